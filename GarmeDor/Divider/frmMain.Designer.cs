namespace GarmeDor.Divider
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlTopMenu = new System.Windows.Forms.Panel();
            this.pnlToolTips = new System.Windows.Forms.Panel();
            this.ucToolTips = new GarmeDor.PrimaryProjects.ucPanel();
            this.lblWatchVideos = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.ucSettings = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlCommandFourth = new System.Windows.Forms.Panel();
            this.ucLicense = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlThirdCommand = new System.Windows.Forms.Panel();
            this.ucForum = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucHelpAndContact = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.btnToolTip = new System.Windows.Forms.Button();
            this.img09 = new System.Windows.Forms.ImageList(this.components);
            this.lblWatchVideosTop = new System.Windows.Forms.LinkLabel();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnLicense = new System.Windows.Forms.Button();
            this.btnForum = new System.Windows.Forms.Button();
            this.btnTopContact = new System.Windows.Forms.Button();
            this.btnTopExit = new System.Windows.Forms.Button();
            this.btnUpDownMenu = new System.Windows.Forms.Button();
            this.imgListMessages4040 = new System.Windows.Forms.ImageList(this.components);
            this.imgList2020 = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuStartup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runOnStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dontRunOnStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.shapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showShapesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.arrangeShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.addAllPredefinedShapesToSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTrianglePointingUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.pnlTopMenu.SuspendLayout();
            this.pnlToolTips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlSettings.SuspendLayout();
            this.pnlCommandFourth.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlTopRight.SuspendLayout();
            this.mnuStartup.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "goDown.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "goUp.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "goRight.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "goLeft.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "mainControlPanel2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "positionAndSize2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(21, "cascadeAndTile2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(22, "drop2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(23, "windowDrop.gif");
            this.imgListGeneral2020.Images.SetKeyName(24, "hiddenWindows.gif");
            this.imgListGeneral2020.Images.SetKeyName(25, "note2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(26, "applicationMaximize2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(27, "applicationMinimize2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(28, "refreshWithRed2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(29, "restart2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(30, "edit2020_2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(31, "shape2020.png");
            this.imgListGeneral2020.Images.SetKeyName(32, "arrange2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(33, "circle2020.png");
            this.imgListGeneral2020.Images.SetKeyName(34, "emptycircle2020.png");
            this.imgListGeneral2020.Images.SetKeyName(35, "ellipse2020.png");
            this.imgListGeneral2020.Images.SetKeyName(36, "emptyellipse2020.png");
            this.imgListGeneral2020.Images.SetKeyName(37, "rectangle2_2020.png");
            this.imgListGeneral2020.Images.SetKeyName(38, "emptyRectangle2020.png");
            this.imgListGeneral2020.Images.SetKeyName(39, "rhombus2020.png");
            this.imgListGeneral2020.Images.SetKeyName(40, "emptyrhombus2020.png");
            this.imgListGeneral2020.Images.SetKeyName(41, "triangleup2020.png");
            this.imgListGeneral2020.Images.SetKeyName(42, "emptytriangleup2020.png");
            this.imgListGeneral2020.Images.SetKeyName(43, "triangledown2020.png");
            this.imgListGeneral2020.Images.SetKeyName(44, "emptytriangledown2020.png");
            this.imgListGeneral2020.Images.SetKeyName(45, "triangleleft2020.png");
            this.imgListGeneral2020.Images.SetKeyName(46, "emptytriangleleft2020.png");
            this.imgListGeneral2020.Images.SetKeyName(47, "triangleright2020.png");
            this.imgListGeneral2020.Images.SetKeyName(48, "emptytriangleright2020.png");
            this.imgListGeneral2020.Images.SetKeyName(49, "add.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.tabMain);
            this.pnlMain.Controls.Add(this.pnlTopMenu);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(532, 323);
            this.pnlMain.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ImageList = this.imgListGeneral2020;
            this.tabMain.Location = new System.Drawing.Point(0, 72);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(532, 251);
            this.tabMain.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage1.ImageIndex = 19;
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(524, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Control Panel";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.ImageIndex = 30;
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(524, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Make A Suggestion!";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlTopMenu
            // 
            this.pnlTopMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlTopMenu.Controls.Add(this.pnlToolTips);
            this.pnlTopMenu.Controls.Add(this.lblWatchVideos);
            this.pnlTopMenu.Controls.Add(this.pictureBox1);
            this.pnlTopMenu.Controls.Add(this.pnlSettings);
            this.pnlTopMenu.Controls.Add(this.pnlCommandFourth);
            this.pnlTopMenu.Controls.Add(this.pnlThirdCommand);
            this.pnlTopMenu.Controls.Add(this.pnlSecondCommand);
            this.pnlTopMenu.Controls.Add(this.pnlFirstCommand);
            this.pnlTopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMenu.Location = new System.Drawing.Point(0, 19);
            this.pnlTopMenu.Name = "pnlTopMenu";
            this.pnlTopMenu.Size = new System.Drawing.Size(532, 53);
            this.pnlTopMenu.TabIndex = 0;
            // 
            // pnlToolTips
            // 
            this.pnlToolTips.Controls.Add(this.ucToolTips);
            this.pnlToolTips.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlToolTips.Location = new System.Drawing.Point(208, 0);
            this.pnlToolTips.Name = "pnlToolTips";
            this.pnlToolTips.Size = new System.Drawing.Size(54, 53);
            this.pnlToolTips.TabIndex = 20;
            // 
            // ucToolTips
            // 
            this.ucToolTips.BackColor = System.Drawing.Color.Transparent;
            this.ucToolTips.ButtonCaption = "ToolTips";
            this.ucToolTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolTips.ImageIndexActive = 0;
            this.ucToolTips.ImageIndexInactive = 1;
            this.ucToolTips.Location = new System.Drawing.Point(0, 0);
            this.ucToolTips.Name = "ucToolTips";
            this.ucToolTips.Size = new System.Drawing.Size(60, 53);
            this.ucToolTips.SizeX = 60;
            this.ucToolTips.SizeY = 53;
            this.ucToolTips.TabIndex = 0;
            this.ucToolTips.ToolTip = "";
            this.ucToolTips.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucToolTips_ClickedUp);
            // 
            // lblWatchVideos
            // 
            this.lblWatchVideos.BackColor = System.Drawing.Color.Transparent;
            this.lblWatchVideos.DisabledLinkColor = System.Drawing.Color.Transparent;
            this.lblWatchVideos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWatchVideos.ForeColor = System.Drawing.Color.Transparent;
            this.lblWatchVideos.Location = new System.Drawing.Point(14, 40);
            this.lblWatchVideos.Name = "lblWatchVideos";
            this.lblWatchVideos.Size = new System.Drawing.Size(85, 13);
            this.lblWatchVideos.TabIndex = 0;
            this.lblWatchVideos.TabStop = true;
            this.lblWatchVideos.Text = "Watch Videos";
            this.toolTip1.SetToolTip(this.lblWatchVideos, "Click to Watch the Screen Divider Videos");
            this.lblWatchVideos.Visible = false;
            this.lblWatchVideos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWatchVideos_LinkClicked);
            this.lblWatchVideos.Click += new System.EventHandler(this.lblWatchVideos_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::GarmeDor.Divider.Properties.Resources.DividerLogo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(164, 53);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Powered By Raldenor, Inc");
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.ucSettings);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSettings.Location = new System.Drawing.Point(262, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(54, 53);
            this.pnlSettings.TabIndex = 11;
            // 
            // ucSettings
            // 
            this.ucSettings.BackColor = System.Drawing.Color.Transparent;
            this.ucSettings.ButtonCaption = "Settings";
            this.ucSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSettings.ImageIndexActive = 0;
            this.ucSettings.ImageIndexInactive = 1;
            this.ucSettings.Location = new System.Drawing.Point(0, 0);
            this.ucSettings.Name = "ucSettings";
            this.ucSettings.Size = new System.Drawing.Size(60, 53);
            this.ucSettings.SizeX = 60;
            this.ucSettings.SizeY = 53;
            this.ucSettings.TabIndex = 0;
            this.ucSettings.ToolTip = "";
            this.ucSettings.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSettings_ClickedUp);
            // 
            // pnlCommandFourth
            // 
            this.pnlCommandFourth.Controls.Add(this.ucLicense);
            this.pnlCommandFourth.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCommandFourth.Location = new System.Drawing.Point(316, 0);
            this.pnlCommandFourth.Name = "pnlCommandFourth";
            this.pnlCommandFourth.Size = new System.Drawing.Size(54, 53);
            this.pnlCommandFourth.TabIndex = 10;
            // 
            // ucLicense
            // 
            this.ucLicense.BackColor = System.Drawing.Color.Transparent;
            this.ucLicense.ButtonCaption = "License";
            this.ucLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLicense.ImageIndexActive = 0;
            this.ucLicense.ImageIndexInactive = 1;
            this.ucLicense.Location = new System.Drawing.Point(0, 0);
            this.ucLicense.Name = "ucLicense";
            this.ucLicense.Size = new System.Drawing.Size(60, 53);
            this.ucLicense.SizeX = 60;
            this.ucLicense.SizeY = 53;
            this.ucLicense.TabIndex = 0;
            this.ucLicense.ToolTip = "";
            this.ucLicense.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucLicense_ClickedUp);
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucForum);
            this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlThirdCommand.Location = new System.Drawing.Point(370, 0);
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new System.Drawing.Size(54, 53);
            this.pnlThirdCommand.TabIndex = 9;
            // 
            // ucForum
            // 
            this.ucForum.BackColor = System.Drawing.Color.Transparent;
            this.ucForum.ButtonCaption = "Forum";
            this.ucForum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucForum.ImageIndexActive = 0;
            this.ucForum.ImageIndexInactive = 1;
            this.ucForum.Location = new System.Drawing.Point(0, 0);
            this.ucForum.Name = "ucForum";
            this.ucForum.Size = new System.Drawing.Size(60, 53);
            this.ucForum.SizeX = 60;
            this.ucForum.SizeY = 53;
            this.ucForum.TabIndex = 0;
            this.ucForum.ToolTip = "Close";
            this.ucForum.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucForum_ClickedUp);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucHelpAndContact);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSecondCommand.Location = new System.Drawing.Point(424, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(54, 53);
            this.pnlSecondCommand.TabIndex = 8;
            // 
            // ucHelpAndContact
            // 
            this.ucHelpAndContact.BackColor = System.Drawing.Color.Transparent;
            this.ucHelpAndContact.ButtonCaption = "Contact";
            this.ucHelpAndContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHelpAndContact.ImageIndexActive = 0;
            this.ucHelpAndContact.ImageIndexInactive = 1;
            this.ucHelpAndContact.Location = new System.Drawing.Point(0, 0);
            this.ucHelpAndContact.Name = "ucHelpAndContact";
            this.ucHelpAndContact.Size = new System.Drawing.Size(60, 53);
            this.ucHelpAndContact.SizeX = 60;
            this.ucHelpAndContact.SizeY = 53;
            this.ucHelpAndContact.TabIndex = 0;
            this.ucHelpAndContact.ToolTip = "Close";
            this.ucHelpAndContact.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucHelpAndContact_ClickedUp);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(478, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(54, 53);
            this.pnlFirstCommand.TabIndex = 7;
            // 
            // ucExit
            // 
            this.ucExit.BackColor = System.Drawing.Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucExit, "Close");
            this.ucExit.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.pnlTopRight);
            this.pnlTop.Controls.Add(this.btnUpDownMenu);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(532, 19);
            this.pnlTop.TabIndex = 3;
            // 
            // pnlTopRight
            // 
            this.pnlTopRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlTopRight.Controls.Add(this.btnToolTip);
            this.pnlTopRight.Controls.Add(this.lblWatchVideosTop);
            this.pnlTopRight.Controls.Add(this.btnSettings);
            this.pnlTopRight.Controls.Add(this.btnLicense);
            this.pnlTopRight.Controls.Add(this.btnForum);
            this.pnlTopRight.Controls.Add(this.btnTopContact);
            this.pnlTopRight.Controls.Add(this.btnTopExit);
            this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopRight.Location = new System.Drawing.Point(17, 0);
            this.pnlTopRight.Name = "pnlTopRight";
            this.pnlTopRight.Size = new System.Drawing.Size(515, 19);
            this.pnlTopRight.TabIndex = 0;
            // 
            // btnToolTip
            // 
            this.btnToolTip.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnToolTip.FlatAppearance.BorderSize = 0;
            this.btnToolTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolTip.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnToolTip.ImageIndex = 8;
            this.btnToolTip.ImageList = this.img09;
            this.btnToolTip.Location = new System.Drawing.Point(65, 0);
            this.btnToolTip.Name = "btnToolTip";
            this.btnToolTip.Size = new System.Drawing.Size(75, 19);
            this.btnToolTip.TabIndex = 1;
            this.btnToolTip.Text = "     ToolTips";
            this.toolTip1.SetToolTip(this.btnToolTip, "Enable/Disable ToolTips");
            this.btnToolTip.UseVisualStyleBackColor = true;
            this.btnToolTip.Click += new System.EventHandler(this.btnToolTip_Click);
            // 
            // img09
            // 
            this.img09.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img09.ImageStream")));
            this.img09.TransparentColor = System.Drawing.Color.Transparent;
            this.img09.Images.SetKeyName(0, "up99.gif");
            this.img09.Images.SetKeyName(1, "down99.gif");
            this.img09.Images.SetKeyName(2, "exit0909.gif");
            this.img09.Images.SetKeyName(3, "contact0909.gif");
            this.img09.Images.SetKeyName(4, "forum0909.gif");
            this.img09.Images.SetKeyName(5, "settings0909.gif");
            this.img09.Images.SetKeyName(6, "magnifier0909.gif");
            this.img09.Images.SetKeyName(7, "color0909.gif");
            this.img09.Images.SetKeyName(8, "tooltip0909.gif");
            this.img09.Images.SetKeyName(9, "license0909.gif");
            this.img09.Images.SetKeyName(10, "tooltipx.gif");
            this.img09.Images.SetKeyName(11, "totray0909.gif");
            // 
            // lblWatchVideosTop
            // 
            this.lblWatchVideosTop.AutoSize = true;
            this.lblWatchVideosTop.Location = new System.Drawing.Point(3, 3);
            this.lblWatchVideosTop.Name = "lblWatchVideosTop";
            this.lblWatchVideosTop.Size = new System.Drawing.Size(74, 13);
            this.lblWatchVideosTop.TabIndex = 0;
            this.lblWatchVideosTop.TabStop = true;
            this.lblWatchVideosTop.Text = "Watch Videos";
            this.toolTip1.SetToolTip(this.lblWatchVideosTop, "Click to Watch the Screen Divider Videos");
            this.lblWatchVideosTop.Visible = false;
            this.lblWatchVideosTop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWatchVideosTop_LinkClicked);
            this.lblWatchVideosTop.Click += new System.EventHandler(this.lblWatchVideosTop_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSettings.ImageIndex = 5;
            this.btnSettings.ImageList = this.img09;
            this.btnSettings.Location = new System.Drawing.Point(140, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(75, 19);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = "   Settings";
            this.toolTip1.SetToolTip(this.btnSettings, "Screen Divider Settings");
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnLicense
            // 
            this.btnLicense.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLicense.FlatAppearance.BorderSize = 0;
            this.btnLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLicense.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnLicense.ImageIndex = 9;
            this.btnLicense.ImageList = this.img09;
            this.btnLicense.Location = new System.Drawing.Point(215, 0);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(75, 19);
            this.btnLicense.TabIndex = 5;
            this.btnLicense.Text = "    License";
            this.toolTip1.SetToolTip(this.btnLicense, "Register Screen Divider");
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnForum
            // 
            this.btnForum.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnForum.FlatAppearance.BorderSize = 0;
            this.btnForum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForum.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnForum.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnForum.ImageIndex = 4;
            this.btnForum.ImageList = this.img09;
            this.btnForum.Location = new System.Drawing.Point(290, 0);
            this.btnForum.Name = "btnForum";
            this.btnForum.Size = new System.Drawing.Size(75, 19);
            this.btnForum.TabIndex = 6;
            this.btnForum.Text = "   Forum";
            this.toolTip1.SetToolTip(this.btnForum, "Go to the Screen Divider Forum");
            this.btnForum.UseVisualStyleBackColor = true;
            this.btnForum.Click += new System.EventHandler(this.btnForum_Click);
            // 
            // btnTopContact
            // 
            this.btnTopContact.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTopContact.FlatAppearance.BorderSize = 0;
            this.btnTopContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTopContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTopContact.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnTopContact.ImageIndex = 3;
            this.btnTopContact.ImageList = this.img09;
            this.btnTopContact.Location = new System.Drawing.Point(365, 0);
            this.btnTopContact.Name = "btnTopContact";
            this.btnTopContact.Size = new System.Drawing.Size(75, 19);
            this.btnTopContact.TabIndex = 7;
            this.btnTopContact.Text = "    Contact";
            this.toolTip1.SetToolTip(this.btnTopContact, "Help, Contact and Movies");
            this.btnTopContact.UseVisualStyleBackColor = true;
            this.btnTopContact.Click += new System.EventHandler(this.btnTopContact_Click);
            // 
            // btnTopExit
            // 
            this.btnTopExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTopExit.FlatAppearance.BorderSize = 0;
            this.btnTopExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTopExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTopExit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnTopExit.ImageIndex = 2;
            this.btnTopExit.ImageList = this.img09;
            this.btnTopExit.Location = new System.Drawing.Point(440, 0);
            this.btnTopExit.Name = "btnTopExit";
            this.btnTopExit.Size = new System.Drawing.Size(75, 19);
            this.btnTopExit.TabIndex = 8;
            this.btnTopExit.Text = "Exit";
            this.toolTip1.SetToolTip(this.btnTopExit, "Quit the Application");
            this.btnTopExit.UseVisualStyleBackColor = true;
            this.btnTopExit.Click += new System.EventHandler(this.btnTopExit_Click);
            // 
            // btnUpDownMenu
            // 
            this.btnUpDownMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpDownMenu.FlatAppearance.BorderSize = 0;
            this.btnUpDownMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpDownMenu.ImageIndex = 0;
            this.btnUpDownMenu.ImageList = this.img09;
            this.btnUpDownMenu.Location = new System.Drawing.Point(0, 0);
            this.btnUpDownMenu.Name = "btnUpDownMenu";
            this.btnUpDownMenu.Size = new System.Drawing.Size(17, 19);
            this.btnUpDownMenu.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnUpDownMenu, "Show/Hide Main Menu");
            this.btnUpDownMenu.UseVisualStyleBackColor = true;
            this.btnUpDownMenu.Click += new System.EventHandler(this.btnUpDownMenu_Click);
            // 
            // imgListMessages4040
            // 
            this.imgListMessages4040.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListMessages4040.ImageStream")));
            this.imgListMessages4040.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListMessages4040.Images.SetKeyName(0, "selectAll4040.gif");
            this.imgListMessages4040.Images.SetKeyName(1, "deselectAll4040.gif");
            this.imgListMessages4040.Images.SetKeyName(2, "recycleBin4040.gif");
            this.imgListMessages4040.Images.SetKeyName(3, "activate4040.gif");
            // 
            // imgList2020
            // 
            this.imgList2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList2020.ImageStream")));
            this.imgList2020.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList2020.Images.SetKeyName(0, "info.gif");
            this.imgList2020.Images.SetKeyName(1, "error.gif");
            this.imgList2020.Images.SetKeyName(2, "question.gif");
            this.imgList2020.Images.SetKeyName(3, "warning.gif");
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.mnuStartup;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // mnuStartup
            // 
            this.mnuStartup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.runOnStartupToolStripMenuItem,
            this.toolStripSeparator1,
            this.shapesToolStripMenuItem,
            this.toolStripSeparator6,
            this.exitToolStripMenuItem});
            this.mnuStartup.Name = "mnuStartup";
            this.mnuStartup.Size = new System.Drawing.Size(184, 104);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.showToolStripMenuItem.Text = "Show Screen Divider";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // runOnStartupToolStripMenuItem
            // 
            this.runOnStartupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dontRunOnStartupToolStripMenuItem,
            this.minimizedToolStripMenuItem,
            this.maximizedToolStripMenuItem});
            this.runOnStartupToolStripMenuItem.Name = "runOnStartupToolStripMenuItem";
            this.runOnStartupToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.runOnStartupToolStripMenuItem.Text = "Start Up Options";
            // 
            // dontRunOnStartupToolStripMenuItem
            // 
            this.dontRunOnStartupToolStripMenuItem.Name = "dontRunOnStartupToolStripMenuItem";
            this.dontRunOnStartupToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.dontRunOnStartupToolStripMenuItem.Text = "Don't Run On Startup";
            this.dontRunOnStartupToolStripMenuItem.Click += new System.EventHandler(this.dontRunOnStartupToolStripMenuItem_Click);
            // 
            // minimizedToolStripMenuItem
            // 
            this.minimizedToolStripMenuItem.Name = "minimizedToolStripMenuItem";
            this.minimizedToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.minimizedToolStripMenuItem.Text = "Minimized";
            this.minimizedToolStripMenuItem.Click += new System.EventHandler(this.minimizedToolStripMenuItem_Click);
            // 
            // maximizedToolStripMenuItem
            // 
            this.maximizedToolStripMenuItem.Name = "maximizedToolStripMenuItem";
            this.maximizedToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.maximizedToolStripMenuItem.Text = "Normal State";
            this.maximizedToolStripMenuItem.Click += new System.EventHandler(this.maximizedToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // shapesToolStripMenuItem
            // 
            this.shapesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showShapesWindowToolStripMenuItem,
            this.toolStripSeparator2,
            this.arrangeShapesToolStripMenuItem,
            this.toolStripSeparator3,
            this.addAllPredefinedShapesToSceneToolStripMenuItem,
            this.toolStripSeparator4,
            this.addCircleToolStripMenuItem,
            this.addEllipseToolStripMenuItem,
            this.addRectangleToolStripMenuItem,
            this.addRhombusToolStripMenuItem,
            this.addTrianglePointingUpToolStripMenuItem,
            this.addTriangleDownToolStripMenuItem,
            this.addTriangleLeftToolStripMenuItem,
            this.addTriangleRightToolStripMenuItem,
            this.toolStripSeparator5,
            this.closeAllShapesToolStripMenuItem});
            this.shapesToolStripMenuItem.Name = "shapesToolStripMenuItem";
            this.shapesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.shapesToolStripMenuItem.Text = "Shapes";
            // 
            // showShapesWindowToolStripMenuItem
            // 
            this.showShapesWindowToolStripMenuItem.Name = "showShapesWindowToolStripMenuItem";
            this.showShapesWindowToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.showShapesWindowToolStripMenuItem.Text = "Show 'Shapes' Window";
            this.showShapesWindowToolStripMenuItem.Click += new System.EventHandler(this.showShapesWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(255, 6);
            // 
            // arrangeShapesToolStripMenuItem
            // 
            this.arrangeShapesToolStripMenuItem.Name = "arrangeShapesToolStripMenuItem";
            this.arrangeShapesToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.arrangeShapesToolStripMenuItem.Text = "Arrange Shapes";
            this.arrangeShapesToolStripMenuItem.Click += new System.EventHandler(this.arrangeShapesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(255, 6);
            // 
            // addAllPredefinedShapesToSceneToolStripMenuItem
            // 
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Name = "addAllPredefinedShapesToSceneToolStripMenuItem";
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Text = "Add All Predefined Shapes To Scene";
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Click += new System.EventHandler(this.addAllPredefinedShapesToSceneToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(255, 6);
            // 
            // addCircleToolStripMenuItem
            // 
            this.addCircleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyCircleToolStripMenuItem});
            this.addCircleToolStripMenuItem.Name = "addCircleToolStripMenuItem";
            this.addCircleToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addCircleToolStripMenuItem.Text = "Add Circle";
            this.addCircleToolStripMenuItem.Click += new System.EventHandler(this.addCircleToolStripMenuItem_Click);
            // 
            // addEmptyCircleToolStripMenuItem
            // 
            this.addEmptyCircleToolStripMenuItem.Name = "addEmptyCircleToolStripMenuItem";
            this.addEmptyCircleToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.addEmptyCircleToolStripMenuItem.Text = "Add Empty Circle";
            this.addEmptyCircleToolStripMenuItem.Click += new System.EventHandler(this.addEmptyCircleToolStripMenuItem_Click);
            // 
            // addEllipseToolStripMenuItem
            // 
            this.addEllipseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyEllipseToolStripMenuItem});
            this.addEllipseToolStripMenuItem.Name = "addEllipseToolStripMenuItem";
            this.addEllipseToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addEllipseToolStripMenuItem.Text = "Add Ellipse";
            this.addEllipseToolStripMenuItem.Click += new System.EventHandler(this.addEllipseToolStripMenuItem_Click);
            // 
            // addEmptyEllipseToolStripMenuItem
            // 
            this.addEmptyEllipseToolStripMenuItem.Name = "addEmptyEllipseToolStripMenuItem";
            this.addEmptyEllipseToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.addEmptyEllipseToolStripMenuItem.Text = "Add Empty Ellipse";
            this.addEmptyEllipseToolStripMenuItem.Click += new System.EventHandler(this.addEmptyEllipseToolStripMenuItem_Click);
            // 
            // addRectangleToolStripMenuItem
            // 
            this.addRectangleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyRectangleToolStripMenuItem});
            this.addRectangleToolStripMenuItem.Name = "addRectangleToolStripMenuItem";
            this.addRectangleToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addRectangleToolStripMenuItem.Text = "Add Rectangle";
            this.addRectangleToolStripMenuItem.Click += new System.EventHandler(this.addRectangleToolStripMenuItem_Click);
            // 
            // addEmptyRectangleToolStripMenuItem
            // 
            this.addEmptyRectangleToolStripMenuItem.Name = "addEmptyRectangleToolStripMenuItem";
            this.addEmptyRectangleToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.addEmptyRectangleToolStripMenuItem.Text = "Add Empty Rectangle";
            this.addEmptyRectangleToolStripMenuItem.Click += new System.EventHandler(this.addEmptyRectangleToolStripMenuItem_Click);
            // 
            // addRhombusToolStripMenuItem
            // 
            this.addRhombusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyRhombusToolStripMenuItem});
            this.addRhombusToolStripMenuItem.Name = "addRhombusToolStripMenuItem";
            this.addRhombusToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addRhombusToolStripMenuItem.Text = "Add Rhombus";
            this.addRhombusToolStripMenuItem.Click += new System.EventHandler(this.addRhombusToolStripMenuItem_Click);
            // 
            // addEmptyRhombusToolStripMenuItem
            // 
            this.addEmptyRhombusToolStripMenuItem.Name = "addEmptyRhombusToolStripMenuItem";
            this.addEmptyRhombusToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.addEmptyRhombusToolStripMenuItem.Text = "Add Empty Rhombus";
            this.addEmptyRhombusToolStripMenuItem.Click += new System.EventHandler(this.addEmptyRhombusToolStripMenuItem_Click);
            // 
            // addTrianglePointingUpToolStripMenuItem
            // 
            this.addTrianglePointingUpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyTriangleUpToolStripMenuItem});
            this.addTrianglePointingUpToolStripMenuItem.Name = "addTrianglePointingUpToolStripMenuItem";
            this.addTrianglePointingUpToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addTrianglePointingUpToolStripMenuItem.Text = "Add Triangle Up";
            this.addTrianglePointingUpToolStripMenuItem.Click += new System.EventHandler(this.addTrianglePointingUpToolStripMenuItem_Click);
            // 
            // addEmptyTriangleUpToolStripMenuItem
            // 
            this.addEmptyTriangleUpToolStripMenuItem.Name = "addEmptyTriangleUpToolStripMenuItem";
            this.addEmptyTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.addEmptyTriangleUpToolStripMenuItem.Text = "Add Empty Triangle Up";
            this.addEmptyTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleUpToolStripMenuItem_Click);
            // 
            // addTriangleDownToolStripMenuItem
            // 
            this.addTriangleDownToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyTriangleDownToolStripMenuItem});
            this.addTriangleDownToolStripMenuItem.Name = "addTriangleDownToolStripMenuItem";
            this.addTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addTriangleDownToolStripMenuItem.Text = "Add Triangle Down";
            this.addTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.addTriangleDownToolStripMenuItem_Click);
            // 
            // addEmptyTriangleDownToolStripMenuItem
            // 
            this.addEmptyTriangleDownToolStripMenuItem.Name = "addEmptyTriangleDownToolStripMenuItem";
            this.addEmptyTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.addEmptyTriangleDownToolStripMenuItem.Text = "Add Empty Triangle Down";
            this.addEmptyTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleDownToolStripMenuItem_Click);
            // 
            // addTriangleLeftToolStripMenuItem
            // 
            this.addTriangleLeftToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyTriangleLeftToolStripMenuItem});
            this.addTriangleLeftToolStripMenuItem.Name = "addTriangleLeftToolStripMenuItem";
            this.addTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addTriangleLeftToolStripMenuItem.Text = "Add Triangle Left";
            this.addTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.addTriangleLeftToolStripMenuItem_Click);
            // 
            // addEmptyTriangleLeftToolStripMenuItem
            // 
            this.addEmptyTriangleLeftToolStripMenuItem.Name = "addEmptyTriangleLeftToolStripMenuItem";
            this.addEmptyTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addEmptyTriangleLeftToolStripMenuItem.Text = "Add Empty Triangle Left";
            this.addEmptyTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleLeftToolStripMenuItem_Click);
            // 
            // addTriangleRightToolStripMenuItem
            // 
            this.addTriangleRightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyTriangleRightToolStripMenuItem});
            this.addTriangleRightToolStripMenuItem.Name = "addTriangleRightToolStripMenuItem";
            this.addTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addTriangleRightToolStripMenuItem.Text = "Add Triangle Right";
            this.addTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.addTriangleRightToolStripMenuItem_Click);
            // 
            // addEmptyTriangleRightToolStripMenuItem
            // 
            this.addEmptyTriangleRightToolStripMenuItem.Name = "addEmptyTriangleRightToolStripMenuItem";
            this.addEmptyTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.addEmptyTriangleRightToolStripMenuItem.Text = "Add Empty Triangle Right";
            this.addEmptyTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleRightToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(255, 6);
            // 
            // closeAllShapesToolStripMenuItem
            // 
            this.closeAllShapesToolStripMenuItem.Name = "closeAllShapesToolStripMenuItem";
            this.closeAllShapesToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.closeAllShapesToolStripMenuItem.Text = "Close All Shapes";
            this.closeAllShapesToolStripMenuItem.Click += new System.EventHandler(this.closeAllShapesToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(180, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(532, 323);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.pnlMain.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.pnlTopMenu.ResumeLayout(false);
            this.pnlToolTips.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlCommandFourth.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTopRight.ResumeLayout(false);
            this.pnlTopRight.PerformLayout();
            this.mnuStartup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlTopRight;
        private System.Windows.Forms.LinkLabel lblWatchVideosTop;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnLicense;
        private System.Windows.Forms.Button btnForum;
        private System.Windows.Forms.Button btnTopContact;
        private System.Windows.Forms.Button btnTopExit;
        private System.Windows.Forms.Button btnUpDownMenu;
        private System.Windows.Forms.ImageList img09;
        private System.Windows.Forms.Panel pnlTopMenu;
        private System.Windows.Forms.Panel pnlSettings;
        private GarmeDor.PrimaryProjects.ucPanel ucSettings;
        private System.Windows.Forms.Panel pnlCommandFourth;
        private GarmeDor.PrimaryProjects.ucPanel ucLicense;
        private System.Windows.Forms.Panel pnlThirdCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucForum;
        private System.Windows.Forms.Panel pnlSecondCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucHelpAndContact;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
        private System.Windows.Forms.LinkLabel lblWatchVideos;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imgList2020;
        private System.Windows.Forms.Panel pnlToolTips;
        private GarmeDor.PrimaryProjects.ucPanel ucToolTips;
        private System.Windows.Forms.ImageList imgListMessages4040;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip mnuStartup;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runOnStartupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dontRunOnStartupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maximizedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Button btnToolTip;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripMenuItem shapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showShapesWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem arrangeShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem addAllPredefinedShapesToSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem addCircleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEllipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRhombusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTrianglePointingUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTriangleDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTriangleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTriangleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEmptyCircleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEmptyEllipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEmptyRectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEmptyRhombusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEmptyTriangleUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEmptyTriangleDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEmptyTriangleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEmptyTriangleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem closeAllShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    }
}
