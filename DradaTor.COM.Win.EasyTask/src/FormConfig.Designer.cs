namespace DradaTor.COM.Win.EasyTask
{
    partial class FormConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelSendingPeriod;
        private System.Windows.Forms.NumericUpDown numSendingPeriod;
        private System.Windows.Forms.Label labelMinutes;
        private System.Windows.Forms.CheckBox checkTopMost;
        private System.Windows.Forms.Label labelHotkey;
        private System.Windows.Forms.TextBox textHotkey;
        private System.Windows.Forms.CheckBox checkRunOnStartup;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSendingPeriod = new System.Windows.Forms.Label();
            this.numSendingPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelMinutes = new System.Windows.Forms.Label();
            this.checkTopMost = new System.Windows.Forms.CheckBox();
            this.labelHotkey = new System.Windows.Forms.Label();
            this.textHotkey = new System.Windows.Forms.TextBox();
            this.checkRunOnStartup = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSendingPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSendingPeriod
            // 
            this.labelSendingPeriod.AutoSize = true;
            this.labelSendingPeriod.Location = new System.Drawing.Point(12, 16);
            this.labelSendingPeriod.Name = "labelSendingPeriod";
            this.labelSendingPeriod.Size = new System.Drawing.Size(127, 13);
            this.labelSendingPeriod.TabIndex = 0;
            this.labelSendingPeriod.Text = "Send queued tasks every";
            // 
            // numSendingPeriod
            // 
            this.numSendingPeriod.Location = new System.Drawing.Point(150, 14);
            this.numSendingPeriod.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.numSendingPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSendingPeriod.Name = "numSendingPeriod";
            this.numSendingPeriod.Size = new System.Drawing.Size(60, 20);
            this.numSendingPeriod.TabIndex = 1;
            this.numSendingPeriod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelMinutes
            // 
            this.labelMinutes.AutoSize = true;
            this.labelMinutes.Location = new System.Drawing.Point(216, 16);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Size = new System.Drawing.Size(43, 13);
            this.labelMinutes.TabIndex = 2;
            this.labelMinutes.Text = "minutes";
            // 
            // checkTopMost
            // 
            this.checkTopMost.AutoSize = true;
            this.checkTopMost.Location = new System.Drawing.Point(15, 46);
            this.checkTopMost.Name = "checkTopMost";
            this.checkTopMost.Size = new System.Drawing.Size(195, 17);
            this.checkTopMost.TabIndex = 3;
            this.checkTopMost.Text = "Keep the New Task dialog on top";
            this.checkTopMost.UseVisualStyleBackColor = true;
            // 
            // labelHotkey
            // 
            this.labelHotkey.AutoSize = true;
            this.labelHotkey.Location = new System.Drawing.Point(12, 77);
            this.labelHotkey.Name = "labelHotkey";
            this.labelHotkey.Size = new System.Drawing.Size(101, 13);
            this.labelHotkey.TabIndex = 4;
            this.labelHotkey.Text = "New Task hotkey";
            // 
            // textHotkey
            // 
            this.textHotkey.Location = new System.Drawing.Point(150, 74);
            this.textHotkey.Name = "textHotkey";
            this.textHotkey.ReadOnly = true;
            this.textHotkey.Size = new System.Drawing.Size(122, 20);
            this.textHotkey.TabIndex = 5;
            this.textHotkey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textHotkey_KeyDown);
            // 
            // checkRunOnStartup
            // 
            this.checkRunOnStartup.AutoSize = true;
            this.checkRunOnStartup.Location = new System.Drawing.Point(15, 106);
            this.checkRunOnStartup.Name = "checkRunOnStartup";
            this.checkRunOnStartup.Size = new System.Drawing.Size(199, 17);
            this.checkRunOnStartup.TabIndex = 6;
            this.checkRunOnStartup.Text = "Start Easy Task when I log on";
            this.checkRunOnStartup.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 175);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.checkRunOnStartup);
            this.Controls.Add(this.textHotkey);
            this.Controls.Add(this.labelHotkey);
            this.Controls.Add(this.checkTopMost);
            this.Controls.Add(this.labelMinutes);
            this.Controls.Add(this.numSendingPeriod);
            this.Controls.Add(this.labelSendingPeriod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Task Configuration";
            this.Load += new System.EventHandler(this.FormConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSendingPeriod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
