namespace GarmeDor.Divider
{
    partial class frmShapeDialogWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShapeDialogWindow));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlEllipse = new System.Windows.Forms.Panel();
            this.btnShowEllipseTrackBarWindow = new System.Windows.Forms.Button();
            this.btnEllipseGetAxes = new System.Windows.Forms.Button();
            this.btnEllipseOutlineWidth = new System.Windows.Forms.Button();
            this.txtEllipseOutlineWidth = new System.Windows.Forms.NumericUpDown();
            this.lblEllipseOutlineWidth = new System.Windows.Forms.Label();
            this.lblEllipseRatioBetweenMinorAndMajorAxes = new System.Windows.Forms.Label();
            this.chkEllipseMaintainCurrentRatio = new System.Windows.Forms.CheckBox();
            this.btnChooseColorForAxes = new System.Windows.Forms.Button();
            this.lblChooseAxesColor = new System.Windows.Forms.Label();
            this.lblEllipseColor = new System.Windows.Forms.Label();
            this.btnChooseColorForEllipse = new System.Windows.Forms.Button();
            this.btnEllipseSetDetailFactor = new System.Windows.Forms.Button();
            this.txtEllipseSetDetailFactor = new System.Windows.Forms.NumericUpDown();
            this.lblEllipseSetDetailFactor = new System.Windows.Forms.Label();
            this.btnEllipseSetOutlined = new System.Windows.Forms.Button();
            this.btnEllipseSetFilled = new System.Windows.Forms.Button();
            this.btnShowHideDividerArms = new System.Windows.Forms.Button();
            this.btnShowHideAxes = new System.Windows.Forms.Button();
            this.btnActivateEllipseMode = new System.Windows.Forms.Button();
            this.btnEllipseSetMinorAxis = new System.Windows.Forms.Button();
            this.txtEllipseSetMinorAxis = new System.Windows.Forms.NumericUpDown();
            this.lblEllipseSetMinorAxis = new System.Windows.Forms.Label();
            this.btnSetMajorAxis = new System.Windows.Forms.Button();
            this.txtEllipseSetMajorAxis = new System.Windows.Forms.NumericUpDown();
            this.lblEllipseSetMajorAxis = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.btnShowImageRectangle = new System.Windows.Forms.Button();
            this.btnImageSetDividerImage = new System.Windows.Forms.Button();
            this.btnImageDetailFactor = new System.Windows.Forms.Button();
            this.txtImageDetailFactor = new System.Windows.Forms.NumericUpDown();
            this.lblImageDetailFactor = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btnImageHeight = new System.Windows.Forms.Button();
            this.txtImageHeight = new System.Windows.Forms.NumericUpDown();
            this.lblImageHeight = new System.Windows.Forms.Label();
            this.btnImageWidth = new System.Windows.Forms.Button();
            this.txtImageWidth = new System.Windows.Forms.NumericUpDown();
            this.lblImageWidth = new System.Windows.Forms.Label();
            this.btnActivateImageMode = new System.Windows.Forms.Button();
            this.txtEllipseBrowseForImage = new System.Windows.Forms.TextBox();
            this.btnEllipseBrowseForImage = new System.Windows.Forms.Button();
            this.lblEllipseSetImageToRotate = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlDividerArms = new System.Windows.Forms.Panel();
            this.lblDividerRemove = new System.Windows.Forms.Label();
            this.btnRemoveSubdivision = new System.Windows.Forms.Button();
            this.lblDividerAddNew = new System.Windows.Forms.Label();
            this.btnRemoveOneDividerArm = new System.Windows.Forms.Button();
            this.btnAddNewDividerArm = new System.Windows.Forms.Button();
            this.btnAddSubdivisionArm = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlEllipse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEllipseOutlineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEllipseSetDetailFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEllipseSetMinorAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEllipseSetMajorAxis)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageDetailFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageWidth)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.pnlDividerArms.SuspendLayout();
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
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(491, 306);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.tabControl1);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 5);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(491, 301);
            this.pnlMiddle.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(491, 301);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage1.Controls.Add(this.pnlEllipse);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(483, 275);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ellipse";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlEllipse
            // 
            this.pnlEllipse.Controls.Add(this.btnShowEllipseTrackBarWindow);
            this.pnlEllipse.Controls.Add(this.btnEllipseGetAxes);
            this.pnlEllipse.Controls.Add(this.btnEllipseOutlineWidth);
            this.pnlEllipse.Controls.Add(this.txtEllipseOutlineWidth);
            this.pnlEllipse.Controls.Add(this.lblEllipseOutlineWidth);
            this.pnlEllipse.Controls.Add(this.lblEllipseRatioBetweenMinorAndMajorAxes);
            this.pnlEllipse.Controls.Add(this.chkEllipseMaintainCurrentRatio);
            this.pnlEllipse.Controls.Add(this.btnChooseColorForAxes);
            this.pnlEllipse.Controls.Add(this.lblChooseAxesColor);
            this.pnlEllipse.Controls.Add(this.lblEllipseColor);
            this.pnlEllipse.Controls.Add(this.btnChooseColorForEllipse);
            this.pnlEllipse.Controls.Add(this.btnEllipseSetDetailFactor);
            this.pnlEllipse.Controls.Add(this.txtEllipseSetDetailFactor);
            this.pnlEllipse.Controls.Add(this.lblEllipseSetDetailFactor);
            this.pnlEllipse.Controls.Add(this.btnEllipseSetOutlined);
            this.pnlEllipse.Controls.Add(this.btnEllipseSetFilled);
            this.pnlEllipse.Controls.Add(this.btnShowHideDividerArms);
            this.pnlEllipse.Controls.Add(this.btnShowHideAxes);
            this.pnlEllipse.Controls.Add(this.btnActivateEllipseMode);
            this.pnlEllipse.Controls.Add(this.btnEllipseSetMinorAxis);
            this.pnlEllipse.Controls.Add(this.txtEllipseSetMinorAxis);
            this.pnlEllipse.Controls.Add(this.lblEllipseSetMinorAxis);
            this.pnlEllipse.Controls.Add(this.btnSetMajorAxis);
            this.pnlEllipse.Controls.Add(this.txtEllipseSetMajorAxis);
            this.pnlEllipse.Controls.Add(this.lblEllipseSetMajorAxis);
            this.pnlEllipse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEllipse.Location = new System.Drawing.Point(3, 3);
            this.pnlEllipse.Name = "pnlEllipse";
            this.pnlEllipse.Size = new System.Drawing.Size(477, 269);
            this.pnlEllipse.TabIndex = 100;
            // 
            // btnShowEllipseTrackBarWindow
            // 
            this.btnShowEllipseTrackBarWindow.FlatAppearance.BorderSize = 0;
            this.btnShowEllipseTrackBarWindow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowEllipseTrackBarWindow.Location = new System.Drawing.Point(258, 3);
            this.btnShowEllipseTrackBarWindow.Name = "btnShowEllipseTrackBarWindow";
            this.btnShowEllipseTrackBarWindow.Size = new System.Drawing.Size(211, 32);
            this.btnShowEllipseTrackBarWindow.TabIndex = 210;
            this.btnShowEllipseTrackBarWindow.Text = "Show Ellipse TrackBar Window";
            this.btnShowEllipseTrackBarWindow.UseVisualStyleBackColor = true;
            this.btnShowEllipseTrackBarWindow.Click += new System.EventHandler(this.btnShowEllipseTrackBarWindow_Click);
            // 
            // btnEllipseGetAxes
            // 
            this.btnEllipseGetAxes.FlatAppearance.BorderSize = 0;
            this.btnEllipseGetAxes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipseGetAxes.Location = new System.Drawing.Point(258, 41);
            this.btnEllipseGetAxes.Name = "btnEllipseGetAxes";
            this.btnEllipseGetAxes.Size = new System.Drawing.Size(42, 71);
            this.btnEllipseGetAxes.TabIndex = 810;
            this.btnEllipseGetAxes.Text = "Get Axes Value";
            this.btnEllipseGetAxes.UseVisualStyleBackColor = true;
            this.btnEllipseGetAxes.Click += new System.EventHandler(this.btnEllipseGetAxes_Click);
            // 
            // btnEllipseOutlineWidth
            // 
            this.btnEllipseOutlineWidth.FlatAppearance.BorderSize = 0;
            this.btnEllipseOutlineWidth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipseOutlineWidth.Location = new System.Drawing.Point(306, 231);
            this.btnEllipseOutlineWidth.Name = "btnEllipseOutlineWidth";
            this.btnEllipseOutlineWidth.Size = new System.Drawing.Size(163, 32);
            this.btnEllipseOutlineWidth.TabIndex = 1930;
            this.btnEllipseOutlineWidth.Text = "Set Outline Width";
            this.btnEllipseOutlineWidth.UseVisualStyleBackColor = true;
            this.btnEllipseOutlineWidth.Click += new System.EventHandler(this.btnEllipseOutlineWidth_Click);
            // 
            // txtEllipseOutlineWidth
            // 
            this.txtEllipseOutlineWidth.Location = new System.Drawing.Point(341, 208);
            this.txtEllipseOutlineWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtEllipseOutlineWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtEllipseOutlineWidth.Name = "txtEllipseOutlineWidth";
            this.txtEllipseOutlineWidth.Size = new System.Drawing.Size(99, 20);
            this.txtEllipseOutlineWidth.TabIndex = 1920;
            this.txtEllipseOutlineWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblEllipseOutlineWidth
            // 
            this.lblEllipseOutlineWidth.AutoSize = true;
            this.lblEllipseOutlineWidth.Location = new System.Drawing.Point(338, 192);
            this.lblEllipseOutlineWidth.Name = "lblEllipseOutlineWidth";
            this.lblEllipseOutlineWidth.Size = new System.Drawing.Size(104, 13);
            this.lblEllipseOutlineWidth.TabIndex = 1910;
            this.lblEllipseOutlineWidth.Text = "Ellipse Outline Width";
            // 
            // lblEllipseRatioBetweenMinorAndMajorAxes
            // 
            this.lblEllipseRatioBetweenMinorAndMajorAxes.Location = new System.Drawing.Point(5, 115);
            this.lblEllipseRatioBetweenMinorAndMajorAxes.Name = "lblEllipseRatioBetweenMinorAndMajorAxes";
            this.lblEllipseRatioBetweenMinorAndMajorAxes.Size = new System.Drawing.Size(247, 13);
            this.lblEllipseRatioBetweenMinorAndMajorAxes.TabIndex = 820;
            this.lblEllipseRatioBetweenMinorAndMajorAxes.Text = "No Ratio Used";
            this.lblEllipseRatioBetweenMinorAndMajorAxes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkEllipseMaintainCurrentRatio
            // 
            this.chkEllipseMaintainCurrentRatio.AutoSize = true;
            this.chkEllipseMaintainCurrentRatio.Location = new System.Drawing.Point(8, 132);
            this.chkEllipseMaintainCurrentRatio.Name = "chkEllipseMaintainCurrentRatio";
            this.chkEllipseMaintainCurrentRatio.Size = new System.Drawing.Size(284, 17);
            this.chkEllipseMaintainCurrentRatio.TabIndex = 830;
            this.chkEllipseMaintainCurrentRatio.Text = "Keep the Current Ratio Between Minor and Major Axes";
            this.chkEllipseMaintainCurrentRatio.UseVisualStyleBackColor = true;
            this.chkEllipseMaintainCurrentRatio.CheckedChanged += new System.EventHandler(this.chkEllipseMaintainCurrentRatio_CheckedChanged);
            // 
            // btnChooseColorForAxes
            // 
            this.btnChooseColorForAxes.FlatAppearance.BorderSize = 0;
            this.btnChooseColorForAxes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChooseColorForAxes.Location = new System.Drawing.Point(85, 231);
            this.btnChooseColorForAxes.Name = "btnChooseColorForAxes";
            this.btnChooseColorForAxes.Size = new System.Drawing.Size(215, 32);
            this.btnChooseColorForAxes.TabIndex = 1500;
            this.btnChooseColorForAxes.UseVisualStyleBackColor = true;
            this.btnChooseColorForAxes.Click += new System.EventHandler(this.btnChooseColorForAxes_Click);
            // 
            // lblChooseAxesColor
            // 
            this.lblChooseAxesColor.AutoSize = true;
            this.lblChooseAxesColor.Location = new System.Drawing.Point(6, 239);
            this.lblChooseAxesColor.Name = "lblChooseAxesColor";
            this.lblChooseAxesColor.Size = new System.Drawing.Size(57, 13);
            this.lblChooseAxesColor.TabIndex = 1400;
            this.lblChooseAxesColor.Text = "Axes Color";
            // 
            // lblEllipseColor
            // 
            this.lblEllipseColor.AutoSize = true;
            this.lblEllipseColor.Location = new System.Drawing.Point(5, 199);
            this.lblEllipseColor.Name = "lblEllipseColor";
            this.lblEllipseColor.Size = new System.Drawing.Size(64, 13);
            this.lblEllipseColor.TabIndex = 1200;
            this.lblEllipseColor.Text = "Ellipse Color";
            // 
            // btnChooseColorForEllipse
            // 
            this.btnChooseColorForEllipse.FlatAppearance.BorderSize = 0;
            this.btnChooseColorForEllipse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChooseColorForEllipse.Location = new System.Drawing.Point(85, 192);
            this.btnChooseColorForEllipse.Name = "btnChooseColorForEllipse";
            this.btnChooseColorForEllipse.Size = new System.Drawing.Size(215, 32);
            this.btnChooseColorForEllipse.TabIndex = 1300;
            this.btnChooseColorForEllipse.UseVisualStyleBackColor = true;
            this.btnChooseColorForEllipse.Click += new System.EventHandler(this.btnChooseColorForEllipse_Click);
            // 
            // btnEllipseSetDetailFactor
            // 
            this.btnEllipseSetDetailFactor.FlatAppearance.BorderSize = 0;
            this.btnEllipseSetDetailFactor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipseSetDetailFactor.Location = new System.Drawing.Point(190, 155);
            this.btnEllipseSetDetailFactor.Name = "btnEllipseSetDetailFactor";
            this.btnEllipseSetDetailFactor.Size = new System.Drawing.Size(110, 32);
            this.btnEllipseSetDetailFactor.TabIndex = 1100;
            this.btnEllipseSetDetailFactor.Text = "Set Detail";
            this.btnEllipseSetDetailFactor.UseVisualStyleBackColor = true;
            this.btnEllipseSetDetailFactor.Click += new System.EventHandler(this.btnEllipseSetDetailFactor_Click);
            // 
            // txtEllipseSetDetailFactor
            // 
            this.txtEllipseSetDetailFactor.Location = new System.Drawing.Point(85, 163);
            this.txtEllipseSetDetailFactor.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.txtEllipseSetDetailFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtEllipseSetDetailFactor.Name = "txtEllipseSetDetailFactor";
            this.txtEllipseSetDetailFactor.Size = new System.Drawing.Size(99, 20);
            this.txtEllipseSetDetailFactor.TabIndex = 1000;
            this.txtEllipseSetDetailFactor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblEllipseSetDetailFactor
            // 
            this.lblEllipseSetDetailFactor.AutoSize = true;
            this.lblEllipseSetDetailFactor.Location = new System.Drawing.Point(5, 165);
            this.lblEllipseSetDetailFactor.Name = "lblEllipseSetDetailFactor";
            this.lblEllipseSetDetailFactor.Size = new System.Drawing.Size(67, 13);
            this.lblEllipseSetDetailFactor.TabIndex = 900;
            this.lblEllipseSetDetailFactor.Text = "Detail Factor";
            // 
            // btnEllipseSetOutlined
            // 
            this.btnEllipseSetOutlined.FlatAppearance.BorderSize = 0;
            this.btnEllipseSetOutlined.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipseSetOutlined.Location = new System.Drawing.Point(306, 155);
            this.btnEllipseSetOutlined.Name = "btnEllipseSetOutlined";
            this.btnEllipseSetOutlined.Size = new System.Drawing.Size(163, 32);
            this.btnEllipseSetOutlined.TabIndex = 1900;
            this.btnEllipseSetOutlined.Text = "Outline Ellipse";
            this.btnEllipseSetOutlined.UseVisualStyleBackColor = true;
            this.btnEllipseSetOutlined.Click += new System.EventHandler(this.btnEllipseSetOutlined_Click);
            // 
            // btnEllipseSetFilled
            // 
            this.btnEllipseSetFilled.FlatAppearance.BorderSize = 0;
            this.btnEllipseSetFilled.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipseSetFilled.Location = new System.Drawing.Point(306, 117);
            this.btnEllipseSetFilled.Name = "btnEllipseSetFilled";
            this.btnEllipseSetFilled.Size = new System.Drawing.Size(163, 32);
            this.btnEllipseSetFilled.TabIndex = 1800;
            this.btnEllipseSetFilled.Text = "Filled Ellipse";
            this.btnEllipseSetFilled.UseVisualStyleBackColor = true;
            this.btnEllipseSetFilled.Click += new System.EventHandler(this.btnEllipseSetFilled_Click);
            // 
            // btnShowHideDividerArms
            // 
            this.btnShowHideDividerArms.FlatAppearance.BorderSize = 0;
            this.btnShowHideDividerArms.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowHideDividerArms.Location = new System.Drawing.Point(306, 79);
            this.btnShowHideDividerArms.Name = "btnShowHideDividerArms";
            this.btnShowHideDividerArms.Size = new System.Drawing.Size(163, 32);
            this.btnShowHideDividerArms.TabIndex = 1700;
            this.btnShowHideDividerArms.Text = "Show/Hide Divider Arms";
            this.btnShowHideDividerArms.UseVisualStyleBackColor = true;
            this.btnShowHideDividerArms.Click += new System.EventHandler(this.btnShowHideDividerArms_Click);
            // 
            // btnShowHideAxes
            // 
            this.btnShowHideAxes.FlatAppearance.BorderSize = 0;
            this.btnShowHideAxes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowHideAxes.Location = new System.Drawing.Point(306, 41);
            this.btnShowHideAxes.Name = "btnShowHideAxes";
            this.btnShowHideAxes.Size = new System.Drawing.Size(163, 32);
            this.btnShowHideAxes.TabIndex = 1600;
            this.btnShowHideAxes.Text = "Show/Hide Axes";
            this.btnShowHideAxes.UseVisualStyleBackColor = true;
            this.btnShowHideAxes.Click += new System.EventHandler(this.btnShowHideAxes_Click);
            // 
            // btnActivateEllipseMode
            // 
            this.btnActivateEllipseMode.FlatAppearance.BorderSize = 0;
            this.btnActivateEllipseMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnActivateEllipseMode.Location = new System.Drawing.Point(9, 3);
            this.btnActivateEllipseMode.Name = "btnActivateEllipseMode";
            this.btnActivateEllipseMode.Size = new System.Drawing.Size(243, 32);
            this.btnActivateEllipseMode.TabIndex = 200;
            this.btnActivateEllipseMode.Text = "Activate Ellipse Mode";
            this.btnActivateEllipseMode.UseVisualStyleBackColor = true;
            this.btnActivateEllipseMode.Click += new System.EventHandler(this.btnActivateEllipseMode_Click);
            // 
            // btnEllipseSetMinorAxis
            // 
            this.btnEllipseSetMinorAxis.FlatAppearance.BorderSize = 0;
            this.btnEllipseSetMinorAxis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipseSetMinorAxis.Location = new System.Drawing.Point(150, 80);
            this.btnEllipseSetMinorAxis.Name = "btnEllipseSetMinorAxis";
            this.btnEllipseSetMinorAxis.Size = new System.Drawing.Size(102, 32);
            this.btnEllipseSetMinorAxis.TabIndex = 800;
            this.btnEllipseSetMinorAxis.Text = "Set Minor Axis";
            this.btnEllipseSetMinorAxis.UseVisualStyleBackColor = true;
            this.btnEllipseSetMinorAxis.Click += new System.EventHandler(this.btnEllipseSetMinorAxis_Click);
            // 
            // txtEllipseSetMinorAxis
            // 
            this.txtEllipseSetMinorAxis.DecimalPlaces = 2;
            this.txtEllipseSetMinorAxis.Location = new System.Drawing.Point(85, 85);
            this.txtEllipseSetMinorAxis.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtEllipseSetMinorAxis.Name = "txtEllipseSetMinorAxis";
            this.txtEllipseSetMinorAxis.Size = new System.Drawing.Size(59, 20);
            this.txtEllipseSetMinorAxis.TabIndex = 700;
            // 
            // lblEllipseSetMinorAxis
            // 
            this.lblEllipseSetMinorAxis.AutoSize = true;
            this.lblEllipseSetMinorAxis.Location = new System.Drawing.Point(5, 87);
            this.lblEllipseSetMinorAxis.Name = "lblEllipseSetMinorAxis";
            this.lblEllipseSetMinorAxis.Size = new System.Drawing.Size(58, 13);
            this.lblEllipseSetMinorAxis.TabIndex = 600;
            this.lblEllipseSetMinorAxis.Text = "Minor Axis:";
            // 
            // btnSetMajorAxis
            // 
            this.btnSetMajorAxis.FlatAppearance.BorderSize = 0;
            this.btnSetMajorAxis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetMajorAxis.Location = new System.Drawing.Point(150, 41);
            this.btnSetMajorAxis.Name = "btnSetMajorAxis";
            this.btnSetMajorAxis.Size = new System.Drawing.Size(102, 32);
            this.btnSetMajorAxis.TabIndex = 500;
            this.btnSetMajorAxis.Text = "Set Major Axis";
            this.btnSetMajorAxis.UseVisualStyleBackColor = true;
            this.btnSetMajorAxis.Click += new System.EventHandler(this.btnSetMajorAxis_Click);
            // 
            // txtEllipseSetMajorAxis
            // 
            this.txtEllipseSetMajorAxis.DecimalPlaces = 2;
            this.txtEllipseSetMajorAxis.Location = new System.Drawing.Point(85, 47);
            this.txtEllipseSetMajorAxis.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtEllipseSetMajorAxis.Name = "txtEllipseSetMajorAxis";
            this.txtEllipseSetMajorAxis.Size = new System.Drawing.Size(59, 20);
            this.txtEllipseSetMajorAxis.TabIndex = 400;
            // 
            // lblEllipseSetMajorAxis
            // 
            this.lblEllipseSetMajorAxis.AutoSize = true;
            this.lblEllipseSetMajorAxis.Location = new System.Drawing.Point(5, 49);
            this.lblEllipseSetMajorAxis.Name = "lblEllipseSetMajorAxis";
            this.lblEllipseSetMajorAxis.Size = new System.Drawing.Size(58, 13);
            this.lblEllipseSetMajorAxis.TabIndex = 300;
            this.lblEllipseSetMajorAxis.Text = "Major Axis:";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage2.Controls.Add(this.pnlImage);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(483, 271);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Image";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlImage
            // 
            this.pnlImage.Controls.Add(this.btnShowImageRectangle);
            this.pnlImage.Controls.Add(this.btnImageSetDividerImage);
            this.pnlImage.Controls.Add(this.btnImageDetailFactor);
            this.pnlImage.Controls.Add(this.txtImageDetailFactor);
            this.pnlImage.Controls.Add(this.lblImageDetailFactor);
            this.pnlImage.Controls.Add(this.button2);
            this.pnlImage.Controls.Add(this.btnImageHeight);
            this.pnlImage.Controls.Add(this.txtImageHeight);
            this.pnlImage.Controls.Add(this.lblImageHeight);
            this.pnlImage.Controls.Add(this.btnImageWidth);
            this.pnlImage.Controls.Add(this.txtImageWidth);
            this.pnlImage.Controls.Add(this.lblImageWidth);
            this.pnlImage.Controls.Add(this.btnActivateImageMode);
            this.pnlImage.Controls.Add(this.txtEllipseBrowseForImage);
            this.pnlImage.Controls.Add(this.btnEllipseBrowseForImage);
            this.pnlImage.Controls.Add(this.lblEllipseSetImageToRotate);
            this.pnlImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImage.Location = new System.Drawing.Point(3, 3);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(477, 265);
            this.pnlImage.TabIndex = 1;
            // 
            // btnShowImageRectangle
            // 
            this.btnShowImageRectangle.FlatAppearance.BorderSize = 0;
            this.btnShowImageRectangle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowImageRectangle.Location = new System.Drawing.Point(308, 142);
            this.btnShowImageRectangle.Name = "btnShowImageRectangle";
            this.btnShowImageRectangle.Size = new System.Drawing.Size(163, 32);
            this.btnShowImageRectangle.TabIndex = 3500;
            this.btnShowImageRectangle.Text = "Show Image Rectangle";
            this.btnShowImageRectangle.UseVisualStyleBackColor = true;
            this.btnShowImageRectangle.Click += new System.EventHandler(this.btnShowImageRectangle_Click);
            // 
            // btnImageSetDividerImage
            // 
            this.btnImageSetDividerImage.FlatAppearance.BorderSize = 0;
            this.btnImageSetDividerImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImageSetDividerImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImageSetDividerImage.ImageList = this.imgListGeneral2020;
            this.btnImageSetDividerImage.Location = new System.Drawing.Point(101, 66);
            this.btnImageSetDividerImage.Name = "btnImageSetDividerImage";
            this.btnImageSetDividerImage.Size = new System.Drawing.Size(182, 32);
            this.btnImageSetDividerImage.TabIndex = 2400;
            this.btnImageSetDividerImage.Text = "Set Divider Image";
            this.btnImageSetDividerImage.UseVisualStyleBackColor = true;
            this.btnImageSetDividerImage.Click += new System.EventHandler(this.btnImageSetDividerImage_Click);
            // 
            // btnImageDetailFactor
            // 
            this.btnImageDetailFactor.FlatAppearance.BorderSize = 0;
            this.btnImageDetailFactor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImageDetailFactor.Location = new System.Drawing.Point(193, 177);
            this.btnImageDetailFactor.Name = "btnImageDetailFactor";
            this.btnImageDetailFactor.Size = new System.Drawing.Size(110, 32);
            this.btnImageDetailFactor.TabIndex = 3300;
            this.btnImageDetailFactor.Text = "Set Detail";
            this.btnImageDetailFactor.UseVisualStyleBackColor = true;
            this.btnImageDetailFactor.Click += new System.EventHandler(this.btnImageDetailFactor_Click);
            // 
            // txtImageDetailFactor
            // 
            this.txtImageDetailFactor.Location = new System.Drawing.Point(88, 185);
            this.txtImageDetailFactor.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.txtImageDetailFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtImageDetailFactor.Name = "txtImageDetailFactor";
            this.txtImageDetailFactor.Size = new System.Drawing.Size(99, 20);
            this.txtImageDetailFactor.TabIndex = 3200;
            this.txtImageDetailFactor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblImageDetailFactor
            // 
            this.lblImageDetailFactor.AutoSize = true;
            this.lblImageDetailFactor.Location = new System.Drawing.Point(8, 188);
            this.lblImageDetailFactor.Name = "lblImageDetailFactor";
            this.lblImageDetailFactor.Size = new System.Drawing.Size(67, 13);
            this.lblImageDetailFactor.TabIndex = 3100;
            this.lblImageDetailFactor.Text = "Detail Factor";
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Location = new System.Drawing.Point(309, 104);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(163, 32);
            this.button2.TabIndex = 3400;
            this.button2.Text = "Show/Hide Divider Arms";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnImageHeight
            // 
            this.btnImageHeight.FlatAppearance.BorderSize = 0;
            this.btnImageHeight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImageHeight.Location = new System.Drawing.Point(193, 142);
            this.btnImageHeight.Name = "btnImageHeight";
            this.btnImageHeight.Size = new System.Drawing.Size(110, 32);
            this.btnImageHeight.TabIndex = 3000;
            this.btnImageHeight.Text = "Set Image Height";
            this.btnImageHeight.UseVisualStyleBackColor = true;
            this.btnImageHeight.Click += new System.EventHandler(this.btnImageHeight_Click);
            // 
            // txtImageHeight
            // 
            this.txtImageHeight.DecimalPlaces = 2;
            this.txtImageHeight.Location = new System.Drawing.Point(88, 148);
            this.txtImageHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtImageHeight.Name = "txtImageHeight";
            this.txtImageHeight.Size = new System.Drawing.Size(99, 20);
            this.txtImageHeight.TabIndex = 2900;
            // 
            // lblImageHeight
            // 
            this.lblImageHeight.AutoSize = true;
            this.lblImageHeight.Location = new System.Drawing.Point(8, 152);
            this.lblImageHeight.Name = "lblImageHeight";
            this.lblImageHeight.Size = new System.Drawing.Size(70, 13);
            this.lblImageHeight.TabIndex = 2800;
            this.lblImageHeight.Text = "Image Height";
            // 
            // btnImageWidth
            // 
            this.btnImageWidth.FlatAppearance.BorderSize = 0;
            this.btnImageWidth.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImageWidth.Location = new System.Drawing.Point(193, 104);
            this.btnImageWidth.Name = "btnImageWidth";
            this.btnImageWidth.Size = new System.Drawing.Size(110, 32);
            this.btnImageWidth.TabIndex = 2700;
            this.btnImageWidth.Text = "Set Image Width";
            this.btnImageWidth.UseVisualStyleBackColor = true;
            this.btnImageWidth.Click += new System.EventHandler(this.btnImageWidth_Click);
            // 
            // txtImageWidth
            // 
            this.txtImageWidth.DecimalPlaces = 2;
            this.txtImageWidth.Location = new System.Drawing.Point(88, 110);
            this.txtImageWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtImageWidth.Name = "txtImageWidth";
            this.txtImageWidth.Size = new System.Drawing.Size(99, 20);
            this.txtImageWidth.TabIndex = 2600;
            // 
            // lblImageWidth
            // 
            this.lblImageWidth.AutoSize = true;
            this.lblImageWidth.Location = new System.Drawing.Point(8, 114);
            this.lblImageWidth.Name = "lblImageWidth";
            this.lblImageWidth.Size = new System.Drawing.Size(67, 13);
            this.lblImageWidth.TabIndex = 2500;
            this.lblImageWidth.Text = "Image Width";
            // 
            // btnActivateImageMode
            // 
            this.btnActivateImageMode.FlatAppearance.BorderSize = 0;
            this.btnActivateImageMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnActivateImageMode.Location = new System.Drawing.Point(5, 3);
            this.btnActivateImageMode.Name = "btnActivateImageMode";
            this.btnActivateImageMode.Size = new System.Drawing.Size(467, 32);
            this.btnActivateImageMode.TabIndex = 2000;
            this.btnActivateImageMode.Text = "Activate Image Mode";
            this.btnActivateImageMode.UseVisualStyleBackColor = true;
            this.btnActivateImageMode.Click += new System.EventHandler(this.btnActivateImageMode_Click);
            // 
            // txtEllipseBrowseForImage
            // 
            this.txtEllipseBrowseForImage.Location = new System.Drawing.Point(101, 40);
            this.txtEllipseBrowseForImage.Name = "txtEllipseBrowseForImage";
            this.txtEllipseBrowseForImage.Size = new System.Drawing.Size(370, 20);
            this.txtEllipseBrowseForImage.TabIndex = 2200;
            // 
            // btnEllipseBrowseForImage
            // 
            this.btnEllipseBrowseForImage.FlatAppearance.BorderSize = 0;
            this.btnEllipseBrowseForImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEllipseBrowseForImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEllipseBrowseForImage.ImageIndex = 13;
            this.btnEllipseBrowseForImage.ImageList = this.imgListGeneral2020;
            this.btnEllipseBrowseForImage.Location = new System.Drawing.Point(289, 66);
            this.btnEllipseBrowseForImage.Name = "btnEllipseBrowseForImage";
            this.btnEllipseBrowseForImage.Size = new System.Drawing.Size(182, 32);
            this.btnEllipseBrowseForImage.TabIndex = 2300;
            this.btnEllipseBrowseForImage.Text = "Browse for Image";
            this.btnEllipseBrowseForImage.UseVisualStyleBackColor = true;
            this.btnEllipseBrowseForImage.Click += new System.EventHandler(this.btnEllipseBrowseForImage_Click);
            // 
            // lblEllipseSetImageToRotate
            // 
            this.lblEllipseSetImageToRotate.AutoSize = true;
            this.lblEllipseSetImageToRotate.Location = new System.Drawing.Point(5, 43);
            this.lblEllipseSetImageToRotate.Name = "lblEllipseSetImageToRotate";
            this.lblEllipseSetImageToRotate.Size = new System.Drawing.Size(83, 13);
            this.lblEllipseSetImageToRotate.TabIndex = 2100;
            this.lblEllipseSetImageToRotate.Text = "Image to Rotate";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage3.Controls.Add(this.pnlDividerArms);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(483, 271);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Divider Arms";
            // 
            // pnlDividerArms
            // 
            this.pnlDividerArms.Controls.Add(this.lblDividerRemove);
            this.pnlDividerArms.Controls.Add(this.btnRemoveSubdivision);
            this.pnlDividerArms.Controls.Add(this.lblDividerAddNew);
            this.pnlDividerArms.Controls.Add(this.btnRemoveOneDividerArm);
            this.pnlDividerArms.Controls.Add(this.btnAddNewDividerArm);
            this.pnlDividerArms.Controls.Add(this.btnAddSubdivisionArm);
            this.pnlDividerArms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDividerArms.Location = new System.Drawing.Point(0, 0);
            this.pnlDividerArms.Name = "pnlDividerArms";
            this.pnlDividerArms.Size = new System.Drawing.Size(483, 271);
            this.pnlDividerArms.TabIndex = 0;
            // 
            // lblDividerRemove
            // 
            this.lblDividerRemove.AutoSize = true;
            this.lblDividerRemove.Location = new System.Drawing.Point(398, 12);
            this.lblDividerRemove.Name = "lblDividerRemove";
            this.lblDividerRemove.Size = new System.Drawing.Size(47, 13);
            this.lblDividerRemove.TabIndex = 4000;
            this.lblDividerRemove.Text = "Remove";
            // 
            // btnRemoveSubdivision
            // 
            this.btnRemoveSubdivision.FlatAppearance.BorderSize = 0;
            this.btnRemoveSubdivision.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveSubdivision.Location = new System.Drawing.Point(365, 66);
            this.btnRemoveSubdivision.Name = "btnRemoveSubdivision";
            this.btnRemoveSubdivision.Size = new System.Drawing.Size(110, 32);
            this.btnRemoveSubdivision.TabIndex = 6000;
            this.btnRemoveSubdivision.Text = "Subdivision Arm";
            this.btnRemoveSubdivision.UseVisualStyleBackColor = true;
            this.btnRemoveSubdivision.Click += new System.EventHandler(this.btnRemoveSubdivision_Click);
            // 
            // lblDividerAddNew
            // 
            this.lblDividerAddNew.AutoSize = true;
            this.lblDividerAddNew.Location = new System.Drawing.Point(32, 12);
            this.lblDividerAddNew.Name = "lblDividerAddNew";
            this.lblDividerAddNew.Size = new System.Drawing.Size(51, 13);
            this.lblDividerAddNew.TabIndex = 1000;
            this.lblDividerAddNew.Text = "Add New";
            // 
            // btnRemoveOneDividerArm
            // 
            this.btnRemoveOneDividerArm.FlatAppearance.BorderSize = 0;
            this.btnRemoveOneDividerArm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveOneDividerArm.Location = new System.Drawing.Point(365, 28);
            this.btnRemoveOneDividerArm.Name = "btnRemoveOneDividerArm";
            this.btnRemoveOneDividerArm.Size = new System.Drawing.Size(110, 32);
            this.btnRemoveOneDividerArm.TabIndex = 5000;
            this.btnRemoveOneDividerArm.Text = "Divider Arm";
            this.btnRemoveOneDividerArm.UseVisualStyleBackColor = true;
            this.btnRemoveOneDividerArm.Click += new System.EventHandler(this.btnRemoveOneDividerArm_Click);
            // 
            // btnAddNewDividerArm
            // 
            this.btnAddNewDividerArm.FlatAppearance.BorderSize = 0;
            this.btnAddNewDividerArm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddNewDividerArm.Location = new System.Drawing.Point(8, 28);
            this.btnAddNewDividerArm.Name = "btnAddNewDividerArm";
            this.btnAddNewDividerArm.Size = new System.Drawing.Size(110, 32);
            this.btnAddNewDividerArm.TabIndex = 2000;
            this.btnAddNewDividerArm.Text = "Divider Arm";
            this.btnAddNewDividerArm.UseVisualStyleBackColor = true;
            this.btnAddNewDividerArm.Click += new System.EventHandler(this.btnAddNewDividerArm_Click);
            // 
            // btnAddSubdivisionArm
            // 
            this.btnAddSubdivisionArm.FlatAppearance.BorderSize = 0;
            this.btnAddSubdivisionArm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddSubdivisionArm.Location = new System.Drawing.Point(8, 66);
            this.btnAddSubdivisionArm.Name = "btnAddSubdivisionArm";
            this.btnAddSubdivisionArm.Size = new System.Drawing.Size(110, 32);
            this.btnAddSubdivisionArm.TabIndex = 3000;
            this.btnAddSubdivisionArm.Text = "Subdivision Arm";
            this.btnAddSubdivisionArm.UseVisualStyleBackColor = true;
            this.btnAddSubdivisionArm.Click += new System.EventHandler(this.btnAddSubdivisionArm_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(491, 5);
            this.pnlTop.TabIndex = 0;
            // 
            // frmShapeDialogWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(491, 306);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShapeDialogWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Controller Window";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmShapeDialogWindow_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlEllipse.ResumeLayout(false);
            this.pnlEllipse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEllipseOutlineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEllipseSetDetailFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEllipseSetMinorAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEllipseSetMajorAxis)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageDetailFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageWidth)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.pnlDividerArms.ResumeLayout(false);
            this.pnlDividerArms.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlEllipse;
        private System.Windows.Forms.Label lblEllipseSetMajorAxis;
        private System.Windows.Forms.NumericUpDown txtEllipseSetMajorAxis;
        private System.Windows.Forms.Button btnSetMajorAxis;
        private System.Windows.Forms.Button btnEllipseSetMinorAxis;
        private System.Windows.Forms.NumericUpDown txtEllipseSetMinorAxis;
        private System.Windows.Forms.Label lblEllipseSetMinorAxis;
        private System.Windows.Forms.Button btnActivateEllipseMode;
        private System.Windows.Forms.Button btnShowHideAxes;
        private System.Windows.Forms.Button btnShowHideDividerArms;
        private System.Windows.Forms.Button btnEllipseSetOutlined;
        private System.Windows.Forms.Button btnEllipseSetFilled;
        private System.Windows.Forms.Button btnEllipseSetDetailFactor;
        private System.Windows.Forms.NumericUpDown txtEllipseSetDetailFactor;
        private System.Windows.Forms.Label lblEllipseSetDetailFactor;
        private System.Windows.Forms.Label lblEllipseColor;
        private System.Windows.Forms.Button btnChooseColorForEllipse;
        private System.Windows.Forms.Button btnChooseColorForAxes;
        private System.Windows.Forms.Label lblChooseAxesColor;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.TextBox txtEllipseBrowseForImage;
        private System.Windows.Forms.Button btnEllipseBrowseForImage;
        private System.Windows.Forms.Label lblEllipseSetImageToRotate;
        private System.Windows.Forms.Button btnActivateImageMode;
        private System.Windows.Forms.Button btnImageDetailFactor;
        private System.Windows.Forms.NumericUpDown txtImageDetailFactor;
        private System.Windows.Forms.Label lblImageDetailFactor;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnImageHeight;
        private System.Windows.Forms.NumericUpDown txtImageHeight;
        private System.Windows.Forms.Label lblImageHeight;
        private System.Windows.Forms.Button btnImageWidth;
        private System.Windows.Forms.NumericUpDown txtImageWidth;
        private System.Windows.Forms.Label lblImageWidth;
        private System.Windows.Forms.Button btnImageSetDividerImage;
        private System.Windows.Forms.Button btnShowImageRectangle;
        private System.Windows.Forms.CheckBox chkEllipseMaintainCurrentRatio;
        private System.Windows.Forms.Label lblEllipseRatioBetweenMinorAndMajorAxes;
        private System.Windows.Forms.Button btnEllipseOutlineWidth;
        private System.Windows.Forms.NumericUpDown txtEllipseOutlineWidth;
        private System.Windows.Forms.Label lblEllipseOutlineWidth;
        private System.Windows.Forms.Button btnEllipseGetAxes;
        private System.Windows.Forms.Button btnAddSubdivisionArm;
        private System.Windows.Forms.Button btnRemoveOneDividerArm;
        private System.Windows.Forms.Button btnAddNewDividerArm;
        private System.Windows.Forms.Button btnRemoveSubdivision;
        private System.Windows.Forms.Label lblDividerAddNew;
        private System.Windows.Forms.Label lblDividerRemove;
        private System.Windows.Forms.Button btnShowEllipseTrackBarWindow;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel pnlDividerArms;
    }
}
