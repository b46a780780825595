namespace DradaTor.COM.Win.EasyTask
{
    partial class FormMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listTasks;
        private System.Windows.Forms.ColumnHeader columnProfile;
        private System.Windows.Forms.ColumnHeader columnTask;
        private System.Windows.Forms.ColumnHeader columnState;
        private System.Windows.Forms.Label labelWorker;
        private System.Windows.Forms.Button btnClose;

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
            this.listTasks = new System.Windows.Forms.ListView();
            this.columnProfile = new System.Windows.Forms.ColumnHeader();
            this.columnTask = new System.Windows.Forms.ColumnHeader();
            this.columnState = new System.Windows.Forms.ColumnHeader();
            this.labelWorker = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listTasks
            // 
            this.listTasks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnProfile,
            this.columnTask,
            this.columnState});
            this.listTasks.FullRowSelect = true;
            this.listTasks.Location = new System.Drawing.Point(12, 12);
            this.listTasks.Name = "listTasks";
            this.listTasks.Size = new System.Drawing.Size(560, 200);
            this.listTasks.TabIndex = 0;
            this.listTasks.UseCompatibleStateImageBehavior = false;
            this.listTasks.View = System.Windows.Forms.View.Details;
            // 
            // columnProfile
            // 
            this.columnProfile.Text = "Profile";
            this.columnProfile.Width = 100;
            // 
            // columnTask
            // 
            this.columnTask.Text = "Task";
            this.columnTask.Width = 220;
            // 
            // columnState
            // 
            this.columnState.Text = "State";
            this.columnState.Width = 230;
            // 
            // labelWorker
            // 
            this.labelWorker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelWorker.AutoSize = true;
            this.labelWorker.Location = new System.Drawing.Point(12, 225);
            this.labelWorker.Name = "labelWorker";
            this.labelWorker.Size = new System.Drawing.Size(90, 13);
            this.labelWorker.TabIndex = 1;
            this.labelWorker.Text = "Not sending now.";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(497, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FormMonitor
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(584, 255);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelWorker);
            this.Controls.Add(this.listTasks);
            this.MinimizeBox = false;
            this.Name = "FormMonitor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Task Monitor";
            this.VisibleChanged += new System.EventHandler(this.FormMonitor_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
