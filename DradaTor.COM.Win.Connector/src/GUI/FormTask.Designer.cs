namespace DradaTor.COM.Win.Connector.GUI {
	partial class FormTask {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ImageList imageListIcons;
        private System.Windows.Forms.ToolStripStatusLabel statusBasic;
        private System.Windows.Forms.ContextMenuStrip cmStart;
        private System.Windows.Forms.ToolStripMenuItem menuStartNow;
        private System.Windows.Forms.ToolStripMenuItem menuStartToday;
        private System.Windows.Forms.ToolStripMenuItem menuStartTomorrow;
        private System.Windows.Forms.ToolStripMenuItem menuStartNextWeek;
        private System.Windows.Forms.ToolStripMenuItem menuStartNextMonth;
        private System.Windows.Forms.ToolStripMenuItem menuStartYesterday;
        private System.Windows.Forms.ContextMenuStrip cmFinish;
        private System.Windows.Forms.ToolStripMenuItem menuFinishToday;
        private System.Windows.Forms.ToolStripMenuItem menuFinishTomorrow;
        private System.Windows.Forms.ToolStripMenuItem menuFinishFriday;
        private System.Windows.Forms.ToolStripMenuItem menuFinishWeek;
        private System.Windows.Forms.ToolStripMenuItem menuFinishMonth;
        private System.Windows.Forms.ToolStripProgressBar statusProgress;
        private System.Windows.Forms.Button btnCreateTask;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTask));
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.statusBasic = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.cmStart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuStartNow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStartToday = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStartTomorrow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStartNextWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStartNextMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStartYesterday = new System.Windows.Forms.ToolStripMenuItem();
            this.cmFinish = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuFinishToday = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFinishTomorrow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFinishFriday = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFinishWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFinishMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.textTaskText = new System.Windows.Forms.RichTextBox();
            this.btnSetFinish = new System.Windows.Forms.Button();
            this.checkTimed = new System.Windows.Forms.CheckBox();
            this.btnSetStart = new System.Windows.Forms.Button();
            this.labelStart = new System.Windows.Forms.Label();
            this.labelFinish = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.dtFinish = new System.Windows.Forms.DateTimePicker();
            this.textCategory = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textTaskName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.selectPriority = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.selectStatus = new System.Windows.Forms.ComboBox();
            this.selectProfile = new System.Windows.Forms.ComboBox();
            this.treeHierarchy = new System.Windows.Forms.TreeView();
            this.toolRefresh = new System.Windows.Forms.Button();
            this.btnCreateTask = new System.Windows.Forms.Button();
            this.lbMenu = new System.Windows.Forms.ListBox();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelSeparator = new System.Windows.Forms.Panel();
            this.panelManager = new DradaTor.COM.Win.Controls.Library.PanelManager();
            this.panelCategories = new DradaTor.COM.Win.Controls.Library.ManagedPanel();
            this.panelProperties = new DradaTor.COM.Win.Controls.Library.ManagedPanel();
            this.btnSetTsc = new System.Windows.Forms.Button();
            this.dtTsc = new System.Windows.Forms.DateTimePicker();
            this.labelTsc = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textGroup = new System.Windows.Forms.TextBox();
            this.panelTiming = new DradaTor.COM.Win.Controls.Library.ManagedPanel();
            this.panelUserFields = new DradaTor.COM.Win.Controls.Library.ManagedPanel();
            this.panelDescription = new DradaTor.COM.Win.Controls.Library.ManagedPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.panelCaption = new System.Windows.Forms.Panel();
            this.statusBar.SuspendLayout();
            this.cmStart.SuspendLayout();
            this.cmFinish.SuspendLayout();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelManager.SuspendLayout();
            this.panelCategories.SuspendLayout();
            this.panelProperties.SuspendLayout();
            this.panelTiming.SuspendLayout();
            this.panelDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusProgress,
            this.statusBasic});
            this.statusBar.Location = new System.Drawing.Point(0, 348);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(650, 22);
            this.statusBar.SizingGrip = false;
            this.statusBar.TabIndex = 6;
            this.statusBar.Text = "statusStrip1";
            // 
            // statusProgress
            // 
            this.statusProgress.MarqueeAnimationSpeed = 10;
            this.statusProgress.Name = "statusProgress";
            this.statusProgress.Size = new System.Drawing.Size(100, 16);
            this.statusProgress.Step = 30;
            this.statusProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // statusBasic
            // 
            this.statusBasic.AutoSize = false;
            this.statusBasic.BackColor = System.Drawing.SystemColors.Control;
            this.statusBasic.Name = "statusBasic";
            this.statusBasic.Size = new System.Drawing.Size(400, 17);
            this.statusBasic.Text = "Test";
            this.statusBasic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "Domain.ico");
            this.imageListIcons.Images.SetKeyName(1, "Groupbox.png");
            this.imageListIcons.Images.SetKeyName(2, "category.png");
            // 
            // cmStart
            // 
            this.cmStart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStartNow,
            this.menuStartToday,
            this.menuStartTomorrow,
            this.menuStartNextWeek,
            this.menuStartNextMonth,
            this.menuStartYesterday});
            this.cmStart.Name = "cmStart";
            this.cmStart.Size = new System.Drawing.Size(138, 136);
            // 
            // menuStartNow
            // 
            this.menuStartNow.Name = "menuStartNow";
            this.menuStartNow.Size = new System.Drawing.Size(137, 22);
            this.menuStartNow.Text = "Now";
            this.menuStartNow.Click += new System.EventHandler(this.menuStartNow_Click);
            // 
            // menuStartToday
            // 
            this.menuStartToday.Name = "menuStartToday";
            this.menuStartToday.Size = new System.Drawing.Size(137, 22);
            this.menuStartToday.Text = "Today";
            this.menuStartToday.Click += new System.EventHandler(this.menuStartToday_Click);
            // 
            // menuStartTomorrow
            // 
            this.menuStartTomorrow.Name = "menuStartTomorrow";
            this.menuStartTomorrow.Size = new System.Drawing.Size(137, 22);
            this.menuStartTomorrow.Text = "Tomorrow";
            this.menuStartTomorrow.Click += new System.EventHandler(this.menuStartTomorrow_Click);
            // 
            // menuStartNextWeek
            // 
            this.menuStartNextWeek.Name = "menuStartNextWeek";
            this.menuStartNextWeek.Size = new System.Drawing.Size(137, 22);
            this.menuStartNextWeek.Text = "Next week";
            this.menuStartNextWeek.Click += new System.EventHandler(this.menuStartNextWeek_Click);
            // 
            // menuStartNextMonth
            // 
            this.menuStartNextMonth.Name = "menuStartNextMonth";
            this.menuStartNextMonth.Size = new System.Drawing.Size(137, 22);
            this.menuStartNextMonth.Text = "Next month";
            this.menuStartNextMonth.Click += new System.EventHandler(this.menuStartNextMonth_Click);
            // 
            // menuStartYesterday
            // 
            this.menuStartYesterday.Name = "menuStartYesterday";
            this.menuStartYesterday.Size = new System.Drawing.Size(137, 22);
            this.menuStartYesterday.Text = "Yesterday";
            this.menuStartYesterday.Click += new System.EventHandler(this.menuStartYesterday_Click);
            // 
            // cmFinish
            // 
            this.cmFinish.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFinishToday,
            this.menuFinishTomorrow,
            this.menuFinishFriday,
            this.menuFinishWeek,
            this.menuFinishMonth});
            this.cmFinish.Name = "cmFinish";
            this.cmFinish.Size = new System.Drawing.Size(183, 114);
            // 
            // menuFinishToday
            // 
            this.menuFinishToday.Name = "menuFinishToday";
            this.menuFinishToday.Size = new System.Drawing.Size(182, 22);
            this.menuFinishToday.Text = "End of Today";
            this.menuFinishToday.Click += new System.EventHandler(this.menuFinishToday_Click);
            // 
            // menuFinishTomorrow
            // 
            this.menuFinishTomorrow.Name = "menuFinishTomorrow";
            this.menuFinishTomorrow.Size = new System.Drawing.Size(182, 22);
            this.menuFinishTomorrow.Text = "End of Tomorrow";
            this.menuFinishTomorrow.Click += new System.EventHandler(this.menuFinishTomorrow_Click);
            // 
            // menuFinishFriday
            // 
            this.menuFinishFriday.Name = "menuFinishFriday";
            this.menuFinishFriday.Size = new System.Drawing.Size(182, 22);
            this.menuFinishFriday.Text = "End of closest Friday";
            this.menuFinishFriday.Click += new System.EventHandler(this.menuFinishFriday_Click);
            // 
            // menuFinishWeek
            // 
            this.menuFinishWeek.Name = "menuFinishWeek";
            this.menuFinishWeek.Size = new System.Drawing.Size(182, 22);
            this.menuFinishWeek.Text = "End of Week";
            this.menuFinishWeek.Click += new System.EventHandler(this.menuFinishWeek_Click);
            // 
            // menuFinishMonth
            // 
            this.menuFinishMonth.Name = "menuFinishMonth";
            this.menuFinishMonth.Size = new System.Drawing.Size(182, 22);
            this.menuFinishMonth.Text = "End of Month";
            this.menuFinishMonth.Click += new System.EventHandler(this.menuFinishMonth_Click);
            // 
            // textTaskText
            // 
            this.textTaskText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textTaskText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTaskText.Location = new System.Drawing.Point(8, 29);
            this.textTaskText.Margin = new System.Windows.Forms.Padding(8);
            this.textTaskText.Name = "textTaskText";
            this.textTaskText.Size = new System.Drawing.Size(466, 270);
            this.textTaskText.TabIndex = 3;
            this.textTaskText.Text = "";
            // 
            // btnSetFinish
            // 
            this.btnSetFinish.Location = new System.Drawing.Point(398, 72);
            this.btnSetFinish.Name = "btnSetFinish";
            this.btnSetFinish.Size = new System.Drawing.Size(70, 22);
            this.btnSetFinish.TabIndex = 17;
            this.btnSetFinish.Text = "Presets";
            this.btnSetFinish.UseVisualStyleBackColor = true;
            this.btnSetFinish.Click += new System.EventHandler(this.btnSetFinish_Click);
            // 
            // checkTimed
            // 
            this.checkTimed.AutoSize = true;
            this.checkTimed.Location = new System.Drawing.Point(6, 17);
            this.checkTimed.Name = "checkTimed";
            this.checkTimed.Size = new System.Drawing.Size(78, 17);
            this.checkTimed.TabIndex = 11;
            this.checkTimed.Text = "Timed task";
            this.checkTimed.UseVisualStyleBackColor = true;
            this.checkTimed.CheckedChanged += new System.EventHandler(this.checkTimed_CheckedChanged);
            // 
            // btnSetStart
            // 
            this.btnSetStart.Location = new System.Drawing.Point(398, 47);
            this.btnSetStart.Name = "btnSetStart";
            this.btnSetStart.Size = new System.Drawing.Size(70, 22);
            this.btnSetStart.TabIndex = 16;
            this.btnSetStart.Text = "Presets";
            this.btnSetStart.UseVisualStyleBackColor = true;
            this.btnSetStart.Click += new System.EventHandler(this.btnSetStart_Click);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(23, 53);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(66, 13);
            this.labelStart.TabIndex = 14;
            this.labelStart.Text = "Starting from";
            // 
            // labelFinish
            // 
            this.labelFinish.AutoSize = true;
            this.labelFinish.Location = new System.Drawing.Point(23, 79);
            this.labelFinish.Name = "labelFinish";
            this.labelFinish.Size = new System.Drawing.Size(86, 13);
            this.labelFinish.TabIndex = 15;
            this.labelFinish.Text = "To be finished till";
            // 
            // dtStart
            // 
            this.dtStart.CustomFormat = "dd. MMMM yyyy     HH:mm";
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStart.Location = new System.Drawing.Point(130, 47);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(269, 20);
            this.dtStart.TabIndex = 12;
            // 
            // dtFinish
            // 
            this.dtFinish.CustomFormat = "dd. MMMM yyyy     HH:mm";
            this.dtFinish.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFinish.Location = new System.Drawing.Point(130, 73);
            this.dtFinish.Name = "dtFinish";
            this.dtFinish.Size = new System.Drawing.Size(269, 20);
            this.dtFinish.TabIndex = 13;
            // 
            // textCategory
            // 
            this.textCategory.Location = new System.Drawing.Point(119, 39);
            this.textCategory.Name = "textCategory";
            this.textCategory.ReadOnly = true;
            this.textCategory.Size = new System.Drawing.Size(350, 20);
            this.textCategory.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Task name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Task Category";
            // 
            // textTaskName
            // 
            this.textTaskName.Location = new System.Drawing.Point(119, 65);
            this.textTaskName.Name = "textTaskName";
            this.textTaskName.Size = new System.Drawing.Size(350, 20);
            this.textTaskName.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Priority";
            // 
            // selectPriority
            // 
            this.selectPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectPriority.FormattingEnabled = true;
            this.selectPriority.Items.AddRange(new object[] {
            "None",
            "Very Low",
            "Low",
            "Normal",
            "High",
            "Very High",
            "Critical"});
            this.selectPriority.Location = new System.Drawing.Point(119, 91);
            this.selectPriority.Name = "selectPriority";
            this.selectPriority.Size = new System.Drawing.Size(159, 21);
            this.selectPriority.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Status";
            // 
            // selectStatus
            // 
            this.selectStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectStatus.FormattingEnabled = true;
            this.selectStatus.Location = new System.Drawing.Point(119, 118);
            this.selectStatus.Name = "selectStatus";
            this.selectStatus.Size = new System.Drawing.Size(159, 21);
            this.selectStatus.TabIndex = 10;
            this.selectStatus.SelectedIndexChanged += new System.EventHandler(this.selectStatus_SelectedIndexChanged);
            // 
            // selectProfile
            // 
            this.selectProfile.BackColor = System.Drawing.SystemColors.Control;
            this.selectProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectProfile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.selectProfile.FormattingEnabled = true;
            this.selectProfile.Location = new System.Drawing.Point(10, 8);
            this.selectProfile.Name = "selectProfile";
            this.selectProfile.Size = new System.Drawing.Size(429, 21);
            this.selectProfile.TabIndex = 8;
            this.selectProfile.SelectedIndexChanged += new System.EventHandler(this.selectProfile_SelectedIndexChanged);
            // 
            // treeHierarchy
            // 
            this.treeHierarchy.BackColor = System.Drawing.SystemColors.Window;
            this.treeHierarchy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeHierarchy.FullRowSelect = true;
            this.treeHierarchy.HideSelection = false;
            this.treeHierarchy.ImageIndex = 0;
            this.treeHierarchy.ImageList = this.imageListIcons;
            this.treeHierarchy.Location = new System.Drawing.Point(10, 35);
            this.treeHierarchy.Name = "treeHierarchy";
            this.treeHierarchy.SelectedImageIndex = 0;
            this.treeHierarchy.ShowLines = false;
            this.treeHierarchy.Size = new System.Drawing.Size(429, 264);
            this.treeHierarchy.TabIndex = 11;
            this.treeHierarchy.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeHierarchy_AfterSelect);
            // 
            // toolRefresh
            // 
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolRefresh.Image")));
            this.toolRefresh.Location = new System.Drawing.Point(445, 5);
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(30, 29);
            this.toolRefresh.TabIndex = 10;
            this.toolRefresh.UseVisualStyleBackColor = true;
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // btnCreateTask
            // 
            this.btnCreateTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateTask.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateTask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCreateTask.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LimeGreen;
            this.btnCreateTask.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Green;
            this.btnCreateTask.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateTask.Image")));
            this.btnCreateTask.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCreateTask.Location = new System.Drawing.Point(8, 267);
            this.btnCreateTask.Name = "btnCreateTask";
            this.btnCreateTask.Size = new System.Drawing.Size(153, 72);
            this.btnCreateTask.TabIndex = 7;
            this.btnCreateTask.Text = "Create";
            this.btnCreateTask.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCreateTask.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCreateTask.UseVisualStyleBackColor = false;
            this.btnCreateTask.Click += new System.EventHandler(this.btnCreateTask_Click);
            // 
            // lbMenu
            // 
            this.lbMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbMenu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lbMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMenu.FormattingEnabled = true;
            this.lbMenu.ItemHeight = 30;
            this.lbMenu.Location = new System.Drawing.Point(3, 103);
            this.lbMenu.Name = "lbMenu";
            this.lbMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbMenu.Size = new System.Drawing.Size(162, 150);
            this.lbMenu.TabIndex = 14;
            this.lbMenu.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbMenu_DrawItem);
            this.lbMenu.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lbMenu_MeasureItem);
            this.lbMenu.SelectedIndexChanged += new System.EventHandler(this.lbMenu_SelectedIndexChanged);
            this.lbMenu.ClientSizeChanged += new System.EventHandler(this.lbMenu_ClientSizeChanged);
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.pictureBox1);
            this.panelLeft.Controls.Add(this.btnCreateTask);
            this.panelLeft.Controls.Add(this.lbMenu);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(168, 348);
            this.panelLeft.TabIndex = 15;
            this.panelLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLeft_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(8, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(153, 71);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // panelSeparator
            // 
            this.panelSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(0)))));
            this.panelSeparator.Location = new System.Drawing.Point(165, 0);
            this.panelSeparator.Name = "panelSeparator";
            this.panelSeparator.Size = new System.Drawing.Size(4, 348);
            this.panelSeparator.TabIndex = 16;
            // 
            // panelManager
            // 
            this.panelManager.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.panelManager.Controls.Add(this.panelCategories);
            this.panelManager.Controls.Add(this.panelProperties);
            this.panelManager.Controls.Add(this.panelTiming);
            this.panelManager.Controls.Add(this.panelUserFields);
            this.panelManager.Controls.Add(this.panelDescription);
            this.panelManager.Location = new System.Drawing.Point(169, 40);
            this.panelManager.Name = "panelManager";
            this.panelManager.SelectedIndex = 1;
            this.panelManager.SelectedPanel = this.panelProperties;
            this.panelManager.Size = new System.Drawing.Size(482, 308);
            this.panelManager.TabIndex = 17;
            // 
            // panelCategories
            // 
            this.panelCategories.Controls.Add(this.toolRefresh);
            this.panelCategories.Controls.Add(this.selectProfile);
            this.panelCategories.Controls.Add(this.treeHierarchy);
            this.panelCategories.Location = new System.Drawing.Point(0, 0);
            this.panelCategories.Name = "panelCategories";
            this.panelCategories.Size = new System.Drawing.Size(0, 0);
            this.panelCategories.Text = "managedPanel1";
            // 
            // panelProperties
            // 
            this.panelProperties.Controls.Add(this.btnSetTsc);
            this.panelProperties.Controls.Add(this.dtTsc);
            this.panelProperties.Controls.Add(this.labelTsc);
            this.panelProperties.Controls.Add(this.label5);
            this.panelProperties.Controls.Add(this.textGroup);
            this.panelProperties.Controls.Add(this.selectStatus);
            this.panelProperties.Controls.Add(this.label3);
            this.panelProperties.Controls.Add(this.textCategory);
            this.panelProperties.Controls.Add(this.label1);
            this.panelProperties.Controls.Add(this.label4);
            this.panelProperties.Controls.Add(this.textTaskName);
            this.panelProperties.Controls.Add(this.label2);
            this.panelProperties.Controls.Add(this.selectPriority);
            this.panelProperties.Location = new System.Drawing.Point(0, 0);
            this.panelProperties.Name = "panelProperties";
            this.panelProperties.Size = new System.Drawing.Size(482, 308);
            this.panelProperties.Text = "managedPanel1";
            // 
            // btnSetTsc
            // 
            this.btnSetTsc.Location = new System.Drawing.Point(399, 144);
            this.btnSetTsc.Name = "btnSetTsc";
            this.btnSetTsc.Size = new System.Drawing.Size(70, 22);
            this.btnSetTsc.TabIndex = 24;
            this.btnSetTsc.Text = "Presets";
            this.btnSetTsc.UseVisualStyleBackColor = true;
            this.btnSetTsc.Click += new System.EventHandler(this.btnSetFinish_Click);
            // 
            // dtTsc
            // 
            this.dtTsc.CustomFormat = "dd. MM yyyy     HH:mm";
            this.dtTsc.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTsc.Location = new System.Drawing.Point(119, 145);
            this.dtTsc.Name = "dtTsc";
            this.dtTsc.Size = new System.Drawing.Size(282, 20);
            this.dtTsc.TabIndex = 23;
            this.dtTsc.Value = new System.DateTime(2013, 7, 20, 16, 51, 0, 0);
            // 
            // labelTsc
            // 
            this.labelTsc.AutoSize = true;
            this.labelTsc.Location = new System.Drawing.Point(15, 149);
            this.labelTsc.Name = "labelTsc";
            this.labelTsc.Size = new System.Drawing.Size(99, 13);
            this.labelTsc.TabIndex = 22;
            this.labelTsc.Text = "Status Control Date";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Group";
            // 
            // textGroup
            // 
            this.textGroup.Location = new System.Drawing.Point(119, 13);
            this.textGroup.Name = "textGroup";
            this.textGroup.ReadOnly = true;
            this.textGroup.Size = new System.Drawing.Size(349, 20);
            this.textGroup.TabIndex = 20;
            // 
            // panelTiming
            // 
            this.panelTiming.Controls.Add(this.btnSetFinish);
            this.panelTiming.Controls.Add(this.checkTimed);
            this.panelTiming.Controls.Add(this.labelFinish);
            this.panelTiming.Controls.Add(this.dtFinish);
            this.panelTiming.Controls.Add(this.dtStart);
            this.panelTiming.Controls.Add(this.btnSetStart);
            this.panelTiming.Controls.Add(this.labelStart);
            this.panelTiming.Location = new System.Drawing.Point(0, 0);
            this.panelTiming.Name = "panelTiming";
            this.panelTiming.Size = new System.Drawing.Size(0, 0);
            this.panelTiming.Text = "managedPanel2";
            // 
            // panelUserFields
            // 
            this.panelUserFields.Location = new System.Drawing.Point(0, 0);
            this.panelUserFields.Name = "panelUserFields";
            this.panelUserFields.Size = new System.Drawing.Size(0, 0);
            // 
            // panelDescription
            // 
            this.panelDescription.Controls.Add(this.label6);
            this.panelDescription.Controls.Add(this.textTaskText);
            this.panelDescription.Location = new System.Drawing.Point(0, 0);
            this.panelDescription.Name = "panelDescription";
            this.panelDescription.Size = new System.Drawing.Size(482, 308);
            this.panelDescription.Text = "managedPanel1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Enter task description";
            // 
            // panelCaption
            // 
            this.panelCaption.Location = new System.Drawing.Point(169, 0);
            this.panelCaption.Name = "panelCaption";
            this.panelCaption.Size = new System.Drawing.Size(481, 42);
            this.panelCaption.TabIndex = 18;
            this.panelCaption.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCaption_Paint);
            // 
            // FormTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 370);
            this.Controls.Add(this.panelCaption);
            this.Controls.Add(this.panelManager);
            this.Controls.Add(this.panelSeparator);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.statusBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTask";
            this.Text = "New task ...";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTask_FormClosed);
            this.Load += new System.EventHandler(this.FormTask_Load);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.cmStart.ResumeLayout(false);
            this.cmFinish.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelManager.ResumeLayout(false);
            this.panelCategories.ResumeLayout(false);
            this.panelProperties.ResumeLayout(false);
            this.panelProperties.PerformLayout();
            this.panelTiming.ResumeLayout(false);
            this.panelTiming.PerformLayout();
            this.panelDescription.ResumeLayout(false);
            this.panelDescription.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.RichTextBox textTaskText;
        private System.Windows.Forms.Button btnSetFinish;
        private System.Windows.Forms.CheckBox checkTimed;
        private System.Windows.Forms.Button btnSetStart;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label labelFinish;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.DateTimePicker dtFinish;
        private System.Windows.Forms.TextBox textCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textTaskName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox selectPriority;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox selectStatus;
		private System.Windows.Forms.Button toolRefresh;
		private System.Windows.Forms.ComboBox selectProfile;
		private System.Windows.Forms.TreeView treeHierarchy;
		private System.Windows.Forms.ListBox lbMenu;
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panelSeparator;
        private DradaTor.COM.Win.Controls.Library.PanelManager panelManager;
        private DradaTor.COM.Win.Controls.Library.ManagedPanel panelCategories;
        private DradaTor.COM.Win.Controls.Library.ManagedPanel panelTiming;
		private System.Windows.Forms.Panel panelCaption;
		private DradaTor.COM.Win.Controls.Library.ManagedPanel panelProperties;
		private DradaTor.COM.Win.Controls.Library.ManagedPanel panelDescription;
        private DradaTor.COM.Win.Controls.Library.ManagedPanel panelUserFields;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textGroup;
        private System.Windows.Forms.Button btnSetTsc;
        private System.Windows.Forms.DateTimePicker dtTsc;
        private System.Windows.Forms.Label labelTsc;
        private System.Windows.Forms.Label label6;

        public class TabContext {
			public int			index;
			public _Tab			tab;
			public string			label;
			public string			caption;
			public bool			enabled;

			public override string ToString() {
				return label;
			}

			public TabContext(int index, _Tab tab, string label, string caption, bool enabled) {
				this.index		= index;
				this.tab		= tab;
				this.label		= label;
				this.caption		= caption;
				this.enabled		= enabled;
			}
		}
	}
}
