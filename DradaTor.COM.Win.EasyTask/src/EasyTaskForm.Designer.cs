namespace DradaTor.COM.Win.EasyTask 
{
    partial class EasyTaskForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon niEasyTask;
        private System.Windows.Forms.ContextMenuStrip contextMenuEasyTask;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuNewTask;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolCheckForUpdate;
        private System.Windows.Forms.ToolStripMenuItem toolAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolHelp;
        private System.Windows.Forms.ToolStripMenuItem toolMonitor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolOffline;
        private System.Windows.Forms.Timer synchroStarter;
        private System.ComponentModel.BackgroundWorker synchroThread;
        private System.Windows.Forms.ToolStripMenuItem toolConfig;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasyTaskForm));
            this.niEasyTask = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuEasyTask = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuNewTask = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCheckForUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolOffline = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.synchroStarter = new System.Windows.Forms.Timer(this.components);
            this.synchroThread = new System.ComponentModel.BackgroundWorker();
            this.toolConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuEasyTask.SuspendLayout();
            this.SuspendLayout();
            // 
            // niEasyTask
            // 
            this.niEasyTask.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.niEasyTask.BalloonTipText = "DradaTor.COM Easy Task";
            this.niEasyTask.BalloonTipTitle = "DradaTor.COM Easy Task";
            this.niEasyTask.ContextMenuStrip = this.contextMenuEasyTask;
            this.niEasyTask.Icon = ((System.Drawing.Icon)(resources.GetObject("niEasyTask.Icon")));
            this.niEasyTask.Text = "DradaTor.COM Easy Task";
            this.niEasyTask.Visible = true;
            // 
            // contextMenuEasyTask
            // 
            this.contextMenuEasyTask.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNewTask,
            this.toolStripSeparator1,
            this.toolMonitor,
            this.toolStripSeparator3,
            this.toolConfig,
            this.toolCheckForUpdate,
            this.toolHelp,
            this.toolAbout,
            this.toolStripSeparator4,
            this.toolOffline,
            this.toolStripSeparator2,
            this.menuExit});
            this.contextMenuEasyTask.Name = "contextMenuEasyTask";
            this.contextMenuEasyTask.Size = new System.Drawing.Size(175, 226);
            // 
            // menuNewTask
            // 
            this.menuNewTask.Image = ((System.Drawing.Image)(resources.GetObject("menuNewTask.Image")));
            this.menuNewTask.Name = "menuNewTask";
            this.menuNewTask.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this.menuNewTask.Size = new System.Drawing.Size(174, 22);
            this.menuNewTask.Text = "&New Task ...";
            this.menuNewTask.Click += new System.EventHandler(this.menuNewTask_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(171, 6);
            // 
            // menuExit
            // 
            this.menuExit.Image = ((System.Drawing.Image)(resources.GetObject("menuExit.Image")));
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(174, 22);
            this.menuExit.Text = "&Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // toolCheckForUpdate
            // 
            this.toolCheckForUpdate.Image = ((System.Drawing.Image)(resources.GetObject("toolCheckForUpdate.Image")));
            this.toolCheckForUpdate.Name = "toolCheckForUpdate";
            this.toolCheckForUpdate.Size = new System.Drawing.Size(174, 22);
            this.toolCheckForUpdate.Text = "Check for Update";
            this.toolCheckForUpdate.Click += new System.EventHandler(this.toolCheckForUpdate_Click);
            // 
            // toolAbout
            // 
            this.toolAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolAbout.Image")));
            this.toolAbout.Name = "toolAbout";
            this.toolAbout.Size = new System.Drawing.Size(174, 22);
            this.toolAbout.Text = "&About";
            this.toolAbout.Click += new System.EventHandler(this.toolAbout_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(171, 6);
            // 
            // toolHelp
            // 
            this.toolHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolHelp.Image")));
            this.toolHelp.Name = "toolHelp";
            this.toolHelp.Size = new System.Drawing.Size(174, 22);
            this.toolHelp.Text = "&Help";
            this.toolHelp.Click += new System.EventHandler(this.toolHelp_Click);
            // 
            // toolMonitor
            // 
            this.toolMonitor.Image = ((System.Drawing.Image)(resources.GetObject("toolMonitor.Image")));
            this.toolMonitor.Name = "toolMonitor";
            this.toolMonitor.Size = new System.Drawing.Size(174, 22);
            this.toolMonitor.Text = "&Monitor";
            this.toolMonitor.Click += new System.EventHandler(this.toolMonitor_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(171, 6);
            // 
            // toolOffline
            // 
            this.toolOffline.Name = "toolOffline";
            this.toolOffline.Size = new System.Drawing.Size(174, 22);
            this.toolOffline.Text = "Work Offline";
            this.toolOffline.Click += new System.EventHandler(this.toolOffline_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(171, 6);
            // 
            // synchroStarter
            // 
            this.synchroStarter.Interval = 10000;
            this.synchroStarter.Tick += new System.EventHandler(this.synchroStarter_Tick);
            // 
            // synchroThread
            // 
            this.synchroThread.WorkerReportsProgress = true;
            this.synchroThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.synchroThread_DoWork);
            this.synchroThread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.synchroThread_ProgressChanged);
            this.synchroThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.synchroThread_RunWorkerCompleted);
            // 
            // toolConfig
            // 
            this.toolConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolConfig.Image")));
            this.toolConfig.Name = "toolConfig";
            this.toolConfig.Size = new System.Drawing.Size(174, 22);
            this.toolConfig.Text = "&Configuration";
            this.toolConfig.Click += new System.EventHandler(this.toolConfig_Click);
            // 
            // EasyTaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 155);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EasyTaskForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "DradaTor.COM Easy Task";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.EasyTaskForm_Load);
            this.contextMenuEasyTask.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
