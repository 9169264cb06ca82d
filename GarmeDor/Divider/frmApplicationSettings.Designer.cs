using System;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.Divider
{
    public class frmApplicationSettings : GarmeDor.PrimaryProjects.AppGeneralForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApplicationSettings));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlThirdCommand = new System.Windows.Forms.Panel();
            this.ucToolTips = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucSave = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.imageListKeyboard = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlScreenDivider = new System.Windows.Forms.Panel();
            this.grpWidthModifier = new System.Windows.Forms.GroupBox();
            this.chkOverrideWidthModifierValuesWithTheOnesBelow = new System.Windows.Forms.CheckBox();
            this.txtWidthModiferRightSide1 = new System.Windows.Forms.NumericUpDown();
            this.lblWidthModiferRightSide1 = new System.Windows.Forms.Label();
            this.txtWidthModiferRightSide2 = new System.Windows.Forms.NumericUpDown();
            this.lblWidthModiferRightSide2 = new System.Windows.Forms.Label();
            this.txtWidthModiferLeftSide2 = new System.Windows.Forms.NumericUpDown();
            this.lblWidthModiferLeftSide2 = new System.Windows.Forms.Label();
            this.txtWidthModiferLeftSide1 = new System.Windows.Forms.NumericUpDown();
            this.lblWidthModiferLeftSide1 = new System.Windows.Forms.Label();
            this.lblWidthModifierInfo = new System.Windows.Forms.Label();
            this.grpRotateAngle = new System.Windows.Forms.GroupBox();
            this.lblAngleRotationCTRLInfo = new System.Windows.Forms.Label();
            this.lblAngleRotationSHIFTInfo = new System.Windows.Forms.Label();
            this.txtAngleRotationWhenCTRL = new System.Windows.Forms.NumericUpDown();
            this.lblAngleRotationWhenCTRL = new System.Windows.Forms.Label();
            this.txtAngleRotationWhenSHIFT = new System.Windows.Forms.NumericUpDown();
            this.lblAngleRotationWhenSHIFT = new System.Windows.Forms.Label();
            this.lblAngleRotationInfo = new System.Windows.Forms.Label();
            this.btnSaveBehavior = new System.Windows.Forms.Button();
            this.btnBehaviorClose = new System.Windows.Forms.Button();
            this.grpScreenDividerBehavior = new System.Windows.Forms.GroupBox();
            this.rdoOnlyDividerControls = new System.Windows.Forms.RadioButton();
            this.rdoOpacityAllDivider = new System.Windows.Forms.RadioButton();
            this.lblSelectOpacity = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlPixelInterpretation = new System.Windows.Forms.Panel();
            this.btnClosePixelInterpretation = new System.Windows.Forms.Button();
            this.btnSavePixelInterpretation = new System.Windows.Forms.Button();
            this.grpPixelInterpretation = new System.Windows.Forms.GroupBox();
            this.rdoMixedInterpretation = new System.Windows.Forms.RadioButton();
            this.rdoCeilInterpretation = new System.Windows.Forms.RadioButton();
            this.lblPleaseChooseAnInterpretationMode = new System.Windows.Forms.Label();
            this.rdoFloorInterpretation = new System.Windows.Forms.RadioButton();
            this.lblPixelInterpretationMixed = new System.Windows.Forms.Label();
            this.lblPixelInterpretationCeil = new System.Windows.Forms.Label();
            this.lblPixelInterpretationFloor = new System.Windows.Forms.Label();
            this.lblPixelInterpretation1 = new System.Windows.Forms.Label();
            this.lblPixelInterpretation = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pnlApplicationSettings = new System.Windows.Forms.Panel();
            this.grpNewVersionOptions = new System.Windows.Forms.GroupBox();
            this.lblNewVersionCheck = new System.Windows.Forms.Label();
            this.btnCheckForNewVersionNow = new System.Windows.Forms.Button();
            this.chkCheckForNewVersionAtStartup = new System.Windows.Forms.CheckBox();
            this.btnApplicationSettingsClose = new System.Windows.Forms.Button();
            this.btnApplicationSettingsSave = new System.Windows.Forms.Button();
            this.grpStartUp = new System.Windows.Forms.GroupBox();
            this.pnlStartOnSystemStartupRadioButtons = new System.Windows.Forms.Panel();
            this.rdoStartOnSystemStartupMinimized = new System.Windows.Forms.RadioButton();
            this.rdoStartOnSystemStartupMaximized = new System.Windows.Forms.RadioButton();
            this.lblStartOnSystemStartup = new System.Windows.Forms.Label();
            this.chkStartOnStartup = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pnlAudioSettings = new System.Windows.Forms.Panel();
            this.grpAudioSettings = new System.Windows.Forms.GroupBox();
            this.pnlAudioMiddle = new System.Windows.Forms.Panel();
            this.btnResetAudioForBinary = new System.Windows.Forms.Button();
            this.btnResetAudioForFile = new System.Windows.Forms.Button();
            this.btnResetAudioForAudio = new System.Windows.Forms.Button();
            this.btnResetAudioForImage = new System.Windows.Forms.Button();
            this.btnResetAudioForHtml = new System.Windows.Forms.Button();
            this.btnResetAudioForText = new System.Windows.Forms.Button();
            this.btnDownBinary = new System.Windows.Forms.Button();
            this.btnUpBinary = new System.Windows.Forms.Button();
            this.btnDownFile = new System.Windows.Forms.Button();
            this.btnUpFile = new System.Windows.Forms.Button();
            this.btnDownAudio = new System.Windows.Forms.Button();
            this.btnUpAudio = new System.Windows.Forms.Button();
            this.btnDownImage = new System.Windows.Forms.Button();
            this.btnUpImage = new System.Windows.Forms.Button();
            this.btnDownHtml = new System.Windows.Forms.Button();
            this.btnUpHtml = new System.Windows.Forms.Button();
            this.btnDefaultAudioBinary = new System.Windows.Forms.Button();
            this.btnDefaultAudioFile = new System.Windows.Forms.Button();
            this.btnDefaultAudioAudio = new System.Windows.Forms.Button();
            this.btnDefaultAudioImage = new System.Windows.Forms.Button();
            this.btnDefaultAudioHtml = new System.Windows.Forms.Button();
            this.btnDefaultAudioText = new System.Windows.Forms.Button();
            this.btnDownText = new System.Windows.Forms.Button();
            this.btnUpText = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lblAudioFor = new System.Windows.Forms.Label();
            this.lblAudioNewTextItem = new System.Windows.Forms.Label();
            this.lblAudioNewHtmlItem = new System.Windows.Forms.Label();
            this.btnPlayBinaryAudio = new System.Windows.Forms.Button();
            this.lblAudioNewImageItem = new System.Windows.Forms.Label();
            this.btnBrowseBinaryAudio = new System.Windows.Forms.Button();
            this.lblAudioNewAudioItem = new System.Windows.Forms.Label();
            this.txtAudioNewBinaryItem = new System.Windows.Forms.TextBox();
            this.lblAudioNewFileItem = new System.Windows.Forms.Label();
            this.btnPlayFileAudio = new System.Windows.Forms.Button();
            this.lblAudioNewBinaryItem = new System.Windows.Forms.Label();
            this.btnBrowseFileAudio = new System.Windows.Forms.Button();
            this.txtAudioNewTextItem = new System.Windows.Forms.TextBox();
            this.txtAudioNewFileItem = new System.Windows.Forms.TextBox();
            this.btnBrowseTextAudio = new System.Windows.Forms.Button();
            this.btnPlayAudioAudio = new System.Windows.Forms.Button();
            this.btnPlayTextAudio = new System.Windows.Forms.Button();
            this.btnBrowseAudioAudio = new System.Windows.Forms.Button();
            this.txtAudioNewHtmlItem = new System.Windows.Forms.TextBox();
            this.txtAudioNewAudioItem = new System.Windows.Forms.TextBox();
            this.btnBrowseHtmlAudio = new System.Windows.Forms.Button();
            this.btnPlayImageAudio = new System.Windows.Forms.Button();
            this.btnPlayHtmlAudio = new System.Windows.Forms.Button();
            this.btnBrowseImageAudio = new System.Windows.Forms.Button();
            this.txtAudioNewImageItem = new System.Windows.Forms.TextBox();
            this.pnlAudioTop = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkEnableSounds = new System.Windows.Forms.CheckBox();
            this.btnSaveAudio = new System.Windows.Forms.Button();
            this.imageList4040 = new System.Windows.Forms.ImageList(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlScreenDivider.SuspendLayout();
            this.grpWidthModifier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthModiferRightSide1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthModiferRightSide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthModiferLeftSide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthModiferLeftSide1)).BeginInit();
            this.grpRotateAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAngleRotationWhenCTRL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAngleRotationWhenSHIFT)).BeginInit();
            this.grpScreenDividerBehavior.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlPixelInterpretation.SuspendLayout();
            this.grpPixelInterpretation.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.pnlApplicationSettings.SuspendLayout();
            this.grpNewVersionOptions.SuspendLayout();
            this.grpStartUp.SuspendLayout();
            this.pnlStartOnSystemStartupRadioButtons.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlAudioSettings.SuspendLayout();
            this.grpAudioSettings.SuspendLayout();
            this.pnlAudioMiddle.SuspendLayout();
            this.pnlAudioTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "refreshDefault.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "refreshInitial.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "charmap2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "recovery2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "webpage2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "settingsBehaviour2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "audioSettings.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "playSoundGreen2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "goDown.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "goUp.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "resetGray2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "restart2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "applicationSettings22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "mouse2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "mousePositionMiddle.gif");
            this.imgListGeneral2020.Images.SetKeyName(21, "horizontalRight2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(22, "arrowLeft.gif");
            this.imgListGeneral2020.Images.SetKeyName(23, "openFolder.gif");
            this.imgListGeneral2020.Images.SetKeyName(24, "applicationMinimize2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(25, "applicationMaximize2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(26, "update4_2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(27, "systemColors1.gif");
            this.imgListGeneral2020.Images.SetKeyName(28, "arrowLeft2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(29, "loadAddress3.gif");
            this.imgListGeneral2020.Images.SetKeyName(30, "bordertopcolor2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(31, "borderbottomcolor2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(32, "mixed2020.gif");
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTop.Controls.Add(this.pnlThirdCommand);
            this.pnlTop.Controls.Add(this.pnlSecondCommand);
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(684, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucToolTips);
            this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlThirdCommand.Location = new System.Drawing.Point(54, 0);
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new System.Drawing.Size(54, 54);
            this.pnlThirdCommand.TabIndex = 6;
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
            this.ucToolTips.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucToolTips, "Save");
            this.ucToolTips.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucToolTips_ClickedUp);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucSave);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSecondCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(54, 54);
            this.pnlSecondCommand.TabIndex = 5;
            // 
            // ucSave
            // 
            this.ucSave.BackColor = System.Drawing.Color.Transparent;
            this.ucSave.ButtonCaption = "Save";
            this.ucSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSave.ImageIndexActive = 0;
            this.ucSave.ImageIndexInactive = 1;
            this.ucSave.Location = new System.Drawing.Point(0, 0);
            this.ucSave.Name = "ucSave";
            this.ucSave.Size = new System.Drawing.Size(60, 53);
            this.ucSave.SizeX = 60;
            this.ucSave.SizeY = 53;
            this.ucSave.TabIndex = 0;
            this.ucSave.ToolTip = "Save All Settings";
            this.ucSave.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSave_ClickedUp);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(630, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(54, 54);
            this.pnlFirstCommand.TabIndex = 4;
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
            // pnlMiddle
            // 
            this.pnlMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(684, 10);
            this.pnlMiddle.TabIndex = 0;
            // 
            // imageListKeyboard
            // 
            this.imageListKeyboard.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListKeyboard.ImageStream")));
            this.imageListKeyboard.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListKeyboard.Images.SetKeyName(0, "whiteKeyboard10042.gif");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imgListGeneral2020;
            this.tabControl1.Location = new System.Drawing.Point(0, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(684, 490);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlScreenDivider);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(676, 459);
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = "Screen Divider Behavior";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlScreenDivider
            // 
            this.pnlScreenDivider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlScreenDivider.Controls.Add(this.grpWidthModifier);
            this.pnlScreenDivider.Controls.Add(this.grpRotateAngle);
            this.pnlScreenDivider.Controls.Add(this.btnSaveBehavior);
            this.pnlScreenDivider.Controls.Add(this.btnBehaviorClose);
            this.pnlScreenDivider.Controls.Add(this.grpScreenDividerBehavior);
            this.pnlScreenDivider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScreenDivider.Location = new System.Drawing.Point(0, 0);
            this.pnlScreenDivider.Name = "pnlScreenDivider";
            this.pnlScreenDivider.Size = new System.Drawing.Size(676, 459);
            this.pnlScreenDivider.TabIndex = 0;
            // 
            // grpWidthModifier
            // 
            this.grpWidthModifier.Controls.Add(this.chkOverrideWidthModifierValuesWithTheOnesBelow);
            this.grpWidthModifier.Controls.Add(this.txtWidthModiferRightSide1);
            this.grpWidthModifier.Controls.Add(this.lblWidthModiferRightSide1);
            this.grpWidthModifier.Controls.Add(this.txtWidthModiferRightSide2);
            this.grpWidthModifier.Controls.Add(this.lblWidthModiferRightSide2);
            this.grpWidthModifier.Controls.Add(this.txtWidthModiferLeftSide2);
            this.grpWidthModifier.Controls.Add(this.lblWidthModiferLeftSide2);
            this.grpWidthModifier.Controls.Add(this.txtWidthModiferLeftSide1);
            this.grpWidthModifier.Controls.Add(this.lblWidthModiferLeftSide1);
            this.grpWidthModifier.Controls.Add(this.lblWidthModifierInfo);
            this.grpWidthModifier.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpWidthModifier.Location = new System.Drawing.Point(0, 205);
            this.grpWidthModifier.Name = "grpWidthModifier";
            this.grpWidthModifier.Size = new System.Drawing.Size(676, 90);
            this.grpWidthModifier.TabIndex = 1000;
            this.grpWidthModifier.TabStop = false;
            this.grpWidthModifier.Text = "Override Width Modifier Values";
            // 
            // chkOverrideWidthModifierValuesWithTheOnesBelow
            // 
            this.chkOverrideWidthModifierValuesWithTheOnesBelow.AutoSize = true;
            this.chkOverrideWidthModifierValuesWithTheOnesBelow.Location = new System.Drawing.Point(11, 37);
            this.chkOverrideWidthModifierValuesWithTheOnesBelow.Name = "chkOverrideWidthModifierValuesWithTheOnesBelow";
            this.chkOverrideWidthModifierValuesWithTheOnesBelow.Size = new System.Drawing.Size(335, 17);
            this.chkOverrideWidthModifierValuesWithTheOnesBelow.TabIndex = 1200;
            this.chkOverrideWidthModifierValuesWithTheOnesBelow.Text = "I agree to override the Width Modifier values with the ones below:";
            this.chkOverrideWidthModifierValuesWithTheOnesBelow.UseVisualStyleBackColor = true;
            // 
            // txtWidthModiferRightSide1
            // 
            this.txtWidthModiferRightSide1.Location = new System.Drawing.Point(441, 61);
            this.txtWidthModiferRightSide1.Name = "txtWidthModiferRightSide1";
            this.txtWidthModiferRightSide1.Size = new System.Drawing.Size(41, 20);
            this.txtWidthModiferRightSide1.TabIndex = 2000;
            this.txtWidthModiferRightSide1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWidthModiferRightSide1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblWidthModiferRightSide1
            // 
            this.lblWidthModiferRightSide1.AutoSize = true;
            this.lblWidthModiferRightSide1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidthModiferRightSide1.Location = new System.Drawing.Point(422, 63);
            this.lblWidthModiferRightSide1.Name = "lblWidthModiferRightSide1";
            this.lblWidthModiferRightSide1.Size = new System.Drawing.Size(17, 17);
            this.lblWidthModiferRightSide1.TabIndex = 1900;
            this.lblWidthModiferRightSide1.Text = "+";
            // 
            // txtWidthModiferRightSide2
            // 
            this.txtWidthModiferRightSide2.Location = new System.Drawing.Point(367, 61);
            this.txtWidthModiferRightSide2.Name = "txtWidthModiferRightSide2";
            this.txtWidthModiferRightSide2.Size = new System.Drawing.Size(41, 20);
            this.txtWidthModiferRightSide2.TabIndex = 1800;
            this.txtWidthModiferRightSide2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWidthModiferRightSide2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblWidthModiferRightSide2
            // 
            this.lblWidthModiferRightSide2.AutoSize = true;
            this.lblWidthModiferRightSide2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidthModiferRightSide2.Location = new System.Drawing.Point(348, 63);
            this.lblWidthModiferRightSide2.Name = "lblWidthModiferRightSide2";
            this.lblWidthModiferRightSide2.Size = new System.Drawing.Size(17, 17);
            this.lblWidthModiferRightSide2.TabIndex = 1700;
            this.lblWidthModiferRightSide2.Text = "+";
            // 
            // txtWidthModiferLeftSide2
            // 
            this.txtWidthModiferLeftSide2.Location = new System.Drawing.Point(249, 61);
            this.txtWidthModiferLeftSide2.Name = "txtWidthModiferLeftSide2";
            this.txtWidthModiferLeftSide2.Size = new System.Drawing.Size(41, 20);
            this.txtWidthModiferLeftSide2.TabIndex = 1600;
            this.txtWidthModiferLeftSide2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWidthModiferLeftSide2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblWidthModiferLeftSide2
            // 
            this.lblWidthModiferLeftSide2.AutoSize = true;
            this.lblWidthModiferLeftSide2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidthModiferLeftSide2.Location = new System.Drawing.Point(231, 63);
            this.lblWidthModiferLeftSide2.Name = "lblWidthModiferLeftSide2";
            this.lblWidthModiferLeftSide2.Size = new System.Drawing.Size(19, 17);
            this.lblWidthModiferLeftSide2.TabIndex = 1500;
            this.lblWidthModiferLeftSide2.Text = "- ";
            this.lblWidthModiferLeftSide2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtWidthModiferLeftSide1
            // 
            this.txtWidthModiferLeftSide1.Location = new System.Drawing.Point(175, 61);
            this.txtWidthModiferLeftSide1.Name = "txtWidthModiferLeftSide1";
            this.txtWidthModiferLeftSide1.Size = new System.Drawing.Size(41, 20);
            this.txtWidthModiferLeftSide1.TabIndex = 1400;
            this.txtWidthModiferLeftSide1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWidthModiferLeftSide1.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblWidthModiferLeftSide1
            // 
            this.lblWidthModiferLeftSide1.AutoSize = true;
            this.lblWidthModiferLeftSide1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidthModiferLeftSide1.Location = new System.Drawing.Point(157, 63);
            this.lblWidthModiferLeftSide1.Name = "lblWidthModiferLeftSide1";
            this.lblWidthModiferLeftSide1.Size = new System.Drawing.Size(19, 17);
            this.lblWidthModiferLeftSide1.TabIndex = 1300;
            this.lblWidthModiferLeftSide1.Text = "- ";
            // 
            // lblWidthModifierInfo
            // 
            this.lblWidthModifierInfo.Location = new System.Drawing.Point(6, 17);
            this.lblWidthModifierInfo.Name = "lblWidthModifierInfo";
            this.lblWidthModifierInfo.Size = new System.Drawing.Size(508, 19);
            this.lblWidthModifierInfo.TabIndex = 1100;
            this.lblWidthModifierInfo.Text = "Using this section you can override the +- values used to increase the distance between the divider arms.";
            // 
            // grpRotateAngle
            // 
            this.grpRotateAngle.Controls.Add(this.lblAngleRotationCTRLInfo);
            this.grpRotateAngle.Controls.Add(this.lblAngleRotationSHIFTInfo);
            this.grpRotateAngle.Controls.Add(this.txtAngleRotationWhenCTRL);
            this.grpRotateAngle.Controls.Add(this.lblAngleRotationWhenCTRL);
            this.grpRotateAngle.Controls.Add(this.txtAngleRotationWhenSHIFT);
            this.grpRotateAngle.Controls.Add(this.lblAngleRotationWhenSHIFT);
            this.grpRotateAngle.Controls.Add(this.lblAngleRotationInfo);
            this.grpRotateAngle.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRotateAngle.Location = new System.Drawing.Point(0, 91);
            this.grpRotateAngle.Name = "grpRotateAngle";
            this.grpRotateAngle.Size = new System.Drawing.Size(676, 114);
            this.grpRotateAngle.TabIndex = 100;
            this.grpRotateAngle.TabStop = false;
            this.grpRotateAngle.Text = "Set Angle Rotation Values";
            // 
            // lblAngleRotationCTRLInfo
            // 
            this.lblAngleRotationCTRLInfo.AutoSize = true;
            this.lblAngleRotationCTRLInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAngleRotationCTRLInfo.Location = new System.Drawing.Point(453, 93);
            this.lblAngleRotationCTRLInfo.Name = "lblAngleRotationCTRLInfo";
            this.lblAngleRotationCTRLInfo.Size = new System.Drawing.Size(115, 13);
            this.lblAngleRotationCTRLInfo.TabIndex = 800;
            this.lblAngleRotationCTRLInfo.Text = "Degrees Clockwise";
            // 
            // lblAngleRotationSHIFTInfo
            // 
            this.lblAngleRotationSHIFTInfo.AutoSize = true;
            this.lblAngleRotationSHIFTInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAngleRotationSHIFTInfo.Location = new System.Drawing.Point(453, 68);
            this.lblAngleRotationSHIFTInfo.Name = "lblAngleRotationSHIFTInfo";
            this.lblAngleRotationSHIFTInfo.Size = new System.Drawing.Size(163, 13);
            this.lblAngleRotationSHIFTInfo.TabIndex = 500;
            this.lblAngleRotationSHIFTInfo.Text = "Degrees Counter-Clockwise";
            // 
            // txtAngleRotationWhenCTRL
            // 
            this.txtAngleRotationWhenCTRL.Location = new System.Drawing.Point(343, 91);
            this.txtAngleRotationWhenCTRL.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.txtAngleRotationWhenCTRL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtAngleRotationWhenCTRL.Name = "txtAngleRotationWhenCTRL";
            this.txtAngleRotationWhenCTRL.Size = new System.Drawing.Size(104, 20);
            this.txtAngleRotationWhenCTRL.TabIndex = 700;
            this.txtAngleRotationWhenCTRL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAngleRotationWhenCTRL.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblAngleRotationWhenCTRL
            // 
            this.lblAngleRotationWhenCTRL.AutoSize = true;
            this.lblAngleRotationWhenCTRL.Location = new System.Drawing.Point(8, 94);
            this.lblAngleRotationWhenCTRL.Name = "lblAngleRotationWhenCTRL";
            this.lblAngleRotationWhenCTRL.Size = new System.Drawing.Size(326, 13);
            this.lblAngleRotationWhenCTRL.TabIndex = 600;
            this.lblAngleRotationWhenCTRL.Text = "Set number of degrees to rotate the Divider by when pressing CTRL";
            // 
            // txtAngleRotationWhenSHIFT
            // 
            this.txtAngleRotationWhenSHIFT.Location = new System.Drawing.Point(343, 65);
            this.txtAngleRotationWhenSHIFT.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.txtAngleRotationWhenSHIFT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtAngleRotationWhenSHIFT.Name = "txtAngleRotationWhenSHIFT";
            this.txtAngleRotationWhenSHIFT.Size = new System.Drawing.Size(104, 20);
            this.txtAngleRotationWhenSHIFT.TabIndex = 400;
            this.txtAngleRotationWhenSHIFT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAngleRotationWhenSHIFT.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblAngleRotationWhenSHIFT
            // 
            this.lblAngleRotationWhenSHIFT.AutoSize = true;
            this.lblAngleRotationWhenSHIFT.Location = new System.Drawing.Point(8, 68);
            this.lblAngleRotationWhenSHIFT.Name = "lblAngleRotationWhenSHIFT";
            this.lblAngleRotationWhenSHIFT.Size = new System.Drawing.Size(329, 13);
            this.lblAngleRotationWhenSHIFT.TabIndex = 300;
            this.lblAngleRotationWhenSHIFT.Text = "Set number of degrees to rotate the Divider by when pressing SHIFT";
            // 
            // lblAngleRotationInfo
            // 
            this.lblAngleRotationInfo.Location = new System.Drawing.Point(8, 16);
            this.lblAngleRotationInfo.Name = "lblAngleRotationInfo";
            this.lblAngleRotationInfo.Size = new System.Drawing.Size(665, 43);
            this.lblAngleRotationInfo.TabIndex = 200;
            this.lblAngleRotationInfo.Text = resources.GetString("lblAngleRotationInfo.Text");
            // 
            // btnSaveBehavior
            // 
            this.btnSaveBehavior.FlatAppearance.BorderSize = 0;
            this.btnSaveBehavior.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveBehavior.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSaveBehavior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveBehavior.ImageIndex = 5;
            this.btnSaveBehavior.ImageList = this.imgListGeneral2020;
            this.btnSaveBehavior.Location = new System.Drawing.Point(529, 302);
            this.btnSaveBehavior.Name = "btnSaveBehavior";
            this.btnSaveBehavior.Size = new System.Drawing.Size(110, 30);
            this.btnSaveBehavior.TabIndex = 100000;
            this.btnSaveBehavior.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSaveBehavior, "Save Settings");
            this.btnSaveBehavior.UseVisualStyleBackColor = true;
            this.btnSaveBehavior.Click += new System.EventHandler(this.btnSaveBehavior_Click);
            // 
            // btnBehaviorClose
            // 
            this.btnBehaviorClose.ImageIndex = 6;
            this.btnBehaviorClose.ImageList = this.imgListGeneral2020;
            this.btnBehaviorClose.Location = new System.Drawing.Point(645, 303);
            this.btnBehaviorClose.Name = "btnBehaviorClose";
            this.btnBehaviorClose.Size = new System.Drawing.Size(28, 28);
            this.btnBehaviorClose.TabIndex = 100100;
            this.toolTip1.SetToolTip(this.btnBehaviorClose, "Exit This Window!");
            this.btnBehaviorClose.UseVisualStyleBackColor = true;
            this.btnBehaviorClose.Click += new System.EventHandler(this.btnBehaviorClose_Click);
            // 
            // grpScreenDividerBehavior
            // 
            this.grpScreenDividerBehavior.Controls.Add(this.rdoOnlyDividerControls);
            this.grpScreenDividerBehavior.Controls.Add(this.rdoOpacityAllDivider);
            this.grpScreenDividerBehavior.Controls.Add(this.lblSelectOpacity);
            this.grpScreenDividerBehavior.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpScreenDividerBehavior.Location = new System.Drawing.Point(0, 0);
            this.grpScreenDividerBehavior.Name = "grpScreenDividerBehavior";
            this.grpScreenDividerBehavior.Size = new System.Drawing.Size(676, 91);
            this.grpScreenDividerBehavior.TabIndex = 0;
            this.grpScreenDividerBehavior.TabStop = false;
            this.grpScreenDividerBehavior.Text = "Opacity Behavior";
            // 
            // rdoOnlyDividerControls
            // 
            this.rdoOnlyDividerControls.Location = new System.Drawing.Point(196, 40);
            this.rdoOnlyDividerControls.Name = "rdoOnlyDividerControls";
            this.rdoOnlyDividerControls.Size = new System.Drawing.Size(371, 40);
            this.rdoOnlyDividerControls.TabIndex = 2;
            this.rdoOnlyDividerControls.TabStop = true;
            this.rdoOnlyDividerControls.Text = "When the opacity is between 0 and 99%: Divider arms completely visible, all other" +
    " controls affected by opacity setting and top circle hidden";
            this.toolTip1.SetToolTip(this.rdoOnlyDividerControls, "When Divider opacity is 100% the Divider parts are all completely visible");
            this.rdoOnlyDividerControls.UseVisualStyleBackColor = true;
            // 
            // rdoOpacityAllDivider
            // 
            this.rdoOpacityAllDivider.AutoSize = true;
            this.rdoOpacityAllDivider.Location = new System.Drawing.Point(70, 52);
            this.rdoOpacityAllDivider.Name = "rdoOpacityAllDivider";
            this.rdoOpacityAllDivider.Size = new System.Drawing.Size(88, 17);
            this.rdoOpacityAllDivider.TabIndex = 1;
            this.rdoOpacityAllDivider.TabStop = true;
            this.rdoOpacityAllDivider.Text = "Entire Divider";
            this.toolTip1.SetToolTip(this.rdoOpacityAllDivider, "When Divider opacity is changed, all Divider parts are affected by the setting");
            this.rdoOpacityAllDivider.UseVisualStyleBackColor = true;
            // 
            // lblSelectOpacity
            // 
            this.lblSelectOpacity.AutoSize = true;
            this.lblSelectOpacity.Location = new System.Drawing.Point(8, 26);
            this.lblSelectOpacity.Name = "lblSelectOpacity";
            this.lblSelectOpacity.Size = new System.Drawing.Size(106, 13);
            this.lblSelectOpacity.TabIndex = 0;
            this.lblSelectOpacity.Text = "Select Opacity Mode";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage1.Controls.Add(this.pnlPixelInterpretation);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(676, 459);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Pixel Interpretation";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlPixelInterpretation
            // 
            this.pnlPixelInterpretation.Controls.Add(this.btnClosePixelInterpretation);
            this.pnlPixelInterpretation.Controls.Add(this.btnSavePixelInterpretation);
            this.pnlPixelInterpretation.Controls.Add(this.grpPixelInterpretation);
            this.pnlPixelInterpretation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPixelInterpretation.Location = new System.Drawing.Point(0, 0);
            this.pnlPixelInterpretation.Name = "pnlPixelInterpretation";
            this.pnlPixelInterpretation.Size = new System.Drawing.Size(676, 459);
            this.pnlPixelInterpretation.TabIndex = 0;
            // 
            // btnClosePixelInterpretation
            // 
            this.btnClosePixelInterpretation.ImageIndex = 6;
            this.btnClosePixelInterpretation.ImageList = this.imgListGeneral2020;
            this.btnClosePixelInterpretation.Location = new System.Drawing.Point(643, 317);
            this.btnClosePixelInterpretation.Name = "btnClosePixelInterpretation";
            this.btnClosePixelInterpretation.Size = new System.Drawing.Size(28, 28);
            this.btnClosePixelInterpretation.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnClosePixelInterpretation, "Exit This Window!");
            this.btnClosePixelInterpretation.UseVisualStyleBackColor = true;
            this.btnClosePixelInterpretation.Click += new System.EventHandler(this.btnClosePixelInterpretation_Click);
            // 
            // btnSavePixelInterpretation
            // 
            this.btnSavePixelInterpretation.FlatAppearance.BorderSize = 0;
            this.btnSavePixelInterpretation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSavePixelInterpretation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSavePixelInterpretation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSavePixelInterpretation.ImageIndex = 5;
            this.btnSavePixelInterpretation.ImageList = this.imgListGeneral2020;
            this.btnSavePixelInterpretation.Location = new System.Drawing.Point(527, 315);
            this.btnSavePixelInterpretation.Name = "btnSavePixelInterpretation";
            this.btnSavePixelInterpretation.Size = new System.Drawing.Size(110, 30);
            this.btnSavePixelInterpretation.TabIndex = 4;
            this.btnSavePixelInterpretation.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSavePixelInterpretation, "Save Settings");
            this.btnSavePixelInterpretation.UseVisualStyleBackColor = true;
            this.btnSavePixelInterpretation.Click += new System.EventHandler(this.btnSavePixelInterpretation_Click);
            // 
            // grpPixelInterpretation
            // 
            this.grpPixelInterpretation.Controls.Add(this.rdoMixedInterpretation);
            this.grpPixelInterpretation.Controls.Add(this.rdoCeilInterpretation);
            this.grpPixelInterpretation.Controls.Add(this.lblPleaseChooseAnInterpretationMode);
            this.grpPixelInterpretation.Controls.Add(this.rdoFloorInterpretation);
            this.grpPixelInterpretation.Controls.Add(this.lblPixelInterpretationMixed);
            this.grpPixelInterpretation.Controls.Add(this.lblPixelInterpretationCeil);
            this.grpPixelInterpretation.Controls.Add(this.lblPixelInterpretationFloor);
            this.grpPixelInterpretation.Controls.Add(this.lblPixelInterpretation1);
            this.grpPixelInterpretation.Controls.Add(this.lblPixelInterpretation);
            this.grpPixelInterpretation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPixelInterpretation.Location = new System.Drawing.Point(0, 0);
            this.grpPixelInterpretation.Name = "grpPixelInterpretation";
            this.grpPixelInterpretation.Size = new System.Drawing.Size(676, 309);
            this.grpPixelInterpretation.TabIndex = 0;
            this.grpPixelInterpretation.TabStop = false;
            this.grpPixelInterpretation.Text = "Pixel Interpretation";
            // 
            // rdoMixedInterpretation
            // 
            this.rdoMixedInterpretation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoMixedInterpretation.ImageIndex = 32;
            this.rdoMixedInterpretation.ImageList = this.imgListGeneral2020;
            this.rdoMixedInterpretation.Location = new System.Drawing.Point(300, 270);
            this.rdoMixedInterpretation.Name = "rdoMixedInterpretation";
            this.rdoMixedInterpretation.Size = new System.Drawing.Size(75, 31);
            this.rdoMixedInterpretation.TabIndex = 8;
            this.rdoMixedInterpretation.TabStop = true;
            this.rdoMixedInterpretation.Text = "Mixed";
            this.rdoMixedInterpretation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoMixedInterpretation.UseVisualStyleBackColor = true;
            // 
            // rdoCeilInterpretation
            // 
            this.rdoCeilInterpretation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCeilInterpretation.ImageIndex = 30;
            this.rdoCeilInterpretation.ImageList = this.imgListGeneral2020;
            this.rdoCeilInterpretation.Location = new System.Drawing.Point(178, 270);
            this.rdoCeilInterpretation.Name = "rdoCeilInterpretation";
            this.rdoCeilInterpretation.Size = new System.Drawing.Size(75, 31);
            this.rdoCeilInterpretation.TabIndex = 7;
            this.rdoCeilInterpretation.TabStop = true;
            this.rdoCeilInterpretation.Text = "Ceil";
            this.rdoCeilInterpretation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoCeilInterpretation.UseVisualStyleBackColor = true;
            // 
            // lblPleaseChooseAnInterpretationMode
            // 
            this.lblPleaseChooseAnInterpretationMode.AutoSize = true;
            this.lblPleaseChooseAnInterpretationMode.Location = new System.Drawing.Point(8, 242);
            this.lblPleaseChooseAnInterpretationMode.Name = "lblPleaseChooseAnInterpretationMode";
            this.lblPleaseChooseAnInterpretationMode.Size = new System.Drawing.Size(163, 13);
            this.lblPleaseChooseAnInterpretationMode.TabIndex = 6;
            this.lblPleaseChooseAnInterpretationMode.Text = "Choose Pixel Interpretation Mode";
            // 
            // rdoFloorInterpretation
            // 
            this.rdoFloorInterpretation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoFloorInterpretation.ImageIndex = 31;
            this.rdoFloorInterpretation.ImageList = this.imgListGeneral2020;
            this.rdoFloorInterpretation.Location = new System.Drawing.Point(50, 270);
            this.rdoFloorInterpretation.Name = "rdoFloorInterpretation";
            this.rdoFloorInterpretation.Size = new System.Drawing.Size(75, 31);
            this.rdoFloorInterpretation.TabIndex = 5;
            this.rdoFloorInterpretation.TabStop = true;
            this.rdoFloorInterpretation.Text = "Floor";
            this.rdoFloorInterpretation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoFloorInterpretation.UseVisualStyleBackColor = true;
            // 
            // lblPixelInterpretationMixed
            // 
            this.lblPixelInterpretationMixed.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPixelInterpretationMixed.ForeColor = System.Drawing.Color.Red;
            this.lblPixelInterpretationMixed.Location = new System.Drawing.Point(3, 173);
            this.lblPixelInterpretationMixed.Name = "lblPixelInterpretationMixed";
            this.lblPixelInterpretationMixed.Size = new System.Drawing.Size(670, 57);
            this.lblPixelInterpretationMixed.TabIndex = 4;
            this.lblPixelInterpretationMixed.Text = resources.GetString("lblPixelInterpretationMixed.Text");
            // 
            // lblPixelInterpretationCeil
            // 
            this.lblPixelInterpretationCeil.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPixelInterpretationCeil.ForeColor = System.Drawing.Color.Red;
            this.lblPixelInterpretationCeil.Location = new System.Drawing.Point(3, 141);
            this.lblPixelInterpretationCeil.Name = "lblPixelInterpretationCeil";
            this.lblPixelInterpretationCeil.Size = new System.Drawing.Size(670, 32);
            this.lblPixelInterpretationCeil.TabIndex = 3;
            this.lblPixelInterpretationCeil.Text = resources.GetString("lblPixelInterpretationCeil.Text");
            // 
            // lblPixelInterpretationFloor
            // 
            this.lblPixelInterpretationFloor.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPixelInterpretationFloor.ForeColor = System.Drawing.Color.Red;
            this.lblPixelInterpretationFloor.Location = new System.Drawing.Point(3, 120);
            this.lblPixelInterpretationFloor.Name = "lblPixelInterpretationFloor";
            this.lblPixelInterpretationFloor.Size = new System.Drawing.Size(670, 21);
            this.lblPixelInterpretationFloor.TabIndex = 2;
            this.lblPixelInterpretationFloor.Text = "The first mode for interpreting the unit is: Floor which means that the 2.697 valu" +
    "e will be interpreted as 2.69";
            // 
            // lblPixelInterpretation1
            // 
            this.lblPixelInterpretation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPixelInterpretation1.ForeColor = System.Drawing.Color.Red;
            this.lblPixelInterpretation1.Location = new System.Drawing.Point(3, 99);
            this.lblPixelInterpretation1.Name = "lblPixelInterpretation1";
            this.lblPixelInterpretation1.Size = new System.Drawing.Size(670, 21);
            this.lblPixelInterpretation1.TabIndex = 1;
            this.lblPixelInterpretation1.Text = "Screen Divider let’s you choose how you want this interpretation to take place by" +
    " specifying one of three working modes: Floor, Ceil, Mixed.";
            // 
            // lblPixelInterpretation
            // 
            this.lblPixelInterpretation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPixelInterpretation.ForeColor = System.Drawing.Color.Red;
            this.lblPixelInterpretation.Location = new System.Drawing.Point(3, 16);
            this.lblPixelInterpretation.Name = "lblPixelInterpretation";
            this.lblPixelInterpretation.Size = new System.Drawing.Size(670, 83);
            this.lblPixelInterpretation.TabIndex = 0;
            this.lblPixelInterpretation.Text = resources.GetString("lblPixelInterpretation.Text");
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pnlApplicationSettings);
            this.tabPage5.ImageIndex = 10;
            this.tabPage5.Location = new System.Drawing.Point(4, 27);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(676, 459);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Application Settings";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pnlApplicationSettings
            // 
            this.pnlApplicationSettings.Controls.Add(this.grpNewVersionOptions);
            this.pnlApplicationSettings.Controls.Add(this.btnApplicationSettingsClose);
            this.pnlApplicationSettings.Controls.Add(this.btnApplicationSettingsSave);
            this.pnlApplicationSettings.Controls.Add(this.grpStartUp);
            this.pnlApplicationSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlApplicationSettings.Location = new System.Drawing.Point(0, 0);
            this.pnlApplicationSettings.Name = "pnlApplicationSettings";
            this.pnlApplicationSettings.Size = new System.Drawing.Size(676, 459);
            this.pnlApplicationSettings.TabIndex = 0;
            // 
            // grpNewVersionOptions
            // 
            this.grpNewVersionOptions.Controls.Add(this.lblNewVersionCheck);
            this.grpNewVersionOptions.Controls.Add(this.btnCheckForNewVersionNow);
            this.grpNewVersionOptions.Controls.Add(this.chkCheckForNewVersionAtStartup);
            this.grpNewVersionOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpNewVersionOptions.Location = new System.Drawing.Point(0, 116);
            this.grpNewVersionOptions.Name = "grpNewVersionOptions";
            this.grpNewVersionOptions.Size = new System.Drawing.Size(676, 120);
            this.grpNewVersionOptions.TabIndex = 1;
            this.grpNewVersionOptions.TabStop = false;
            this.grpNewVersionOptions.Text = "New Version Check";
            // 
            // lblNewVersionCheck
            // 
            this.lblNewVersionCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewVersionCheck.ForeColor = System.Drawing.Color.Red;
            this.lblNewVersionCheck.Location = new System.Drawing.Point(406, 71);
            this.lblNewVersionCheck.Name = "lblNewVersionCheck";
            this.lblNewVersionCheck.Size = new System.Drawing.Size(248, 49);
            this.lblNewVersionCheck.TabIndex = 2;
            this.lblNewVersionCheck.Text = "After pressing the above button you can even quit the settings form (if you want" +
    ") and you will still receive an answer regarding the availability of a new appli" +
    "cation version.";
            // 
            // btnCheckForNewVersionNow
            // 
            this.btnCheckForNewVersionNow.FlatAppearance.BorderSize = 0;
            this.btnCheckForNewVersionNow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckForNewVersionNow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckForNewVersionNow.ImageIndex = 26;
            this.btnCheckForNewVersionNow.ImageList = this.imgListGeneral2020;
            this.btnCheckForNewVersionNow.Location = new System.Drawing.Point(408, 30);
            this.btnCheckForNewVersionNow.Name = "btnCheckForNewVersionNow";
            this.btnCheckForNewVersionNow.Size = new System.Drawing.Size(238, 32);
            this.btnCheckForNewVersionNow.TabIndex = 1;
            this.btnCheckForNewVersionNow.Text = "Check For Newer Version Now";
            this.btnCheckForNewVersionNow.UseVisualStyleBackColor = true;
            this.btnCheckForNewVersionNow.Click += new System.EventHandler(this.btnCheckForNewVersionNow_Click);
            // 
            // chkCheckForNewVersionAtStartup
            // 
            this.chkCheckForNewVersionAtStartup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCheckForNewVersionAtStartup.ImageIndex = 26;
            this.chkCheckForNewVersionAtStartup.ImageList = this.imgListGeneral2020;
            this.chkCheckForNewVersionAtStartup.Location = new System.Drawing.Point(50, 30);
            this.chkCheckForNewVersionAtStartup.Name = "chkCheckForNewVersionAtStartup";
            this.chkCheckForNewVersionAtStartup.Size = new System.Drawing.Size(238, 33);
            this.chkCheckForNewVersionAtStartup.TabIndex = 0;
            this.chkCheckForNewVersionAtStartup.Text = "Automatically Check For Newer Version";
            this.chkCheckForNewVersionAtStartup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCheckForNewVersionAtStartup.UseVisualStyleBackColor = true;
            // 
            // btnApplicationSettingsClose
            // 
            this.btnApplicationSettingsClose.ImageIndex = 6;
            this.btnApplicationSettingsClose.ImageList = this.imgListGeneral2020;
            this.btnApplicationSettingsClose.Location = new System.Drawing.Point(627, 242);
            this.btnApplicationSettingsClose.Name = "btnApplicationSettingsClose";
            this.btnApplicationSettingsClose.Size = new System.Drawing.Size(28, 28);
            this.btnApplicationSettingsClose.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnApplicationSettingsClose, "Exit This Window!");
            this.btnApplicationSettingsClose.UseVisualStyleBackColor = true;
            this.btnApplicationSettingsClose.Click += new System.EventHandler(this.btnApplicationSettingsClose_Click);
            // 
            // btnApplicationSettingsSave
            // 
            this.btnApplicationSettingsSave.FlatAppearance.BorderSize = 0;
            this.btnApplicationSettingsSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApplicationSettingsSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApplicationSettingsSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplicationSettingsSave.ImageIndex = 5;
            this.btnApplicationSettingsSave.ImageList = this.imgListGeneral2020;
            this.btnApplicationSettingsSave.Location = new System.Drawing.Point(511, 240);
            this.btnApplicationSettingsSave.Name = "btnApplicationSettingsSave";
            this.btnApplicationSettingsSave.Size = new System.Drawing.Size(110, 30);
            this.btnApplicationSettingsSave.TabIndex = 2;
            this.btnApplicationSettingsSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnApplicationSettingsSave, "Save Settings");
            this.btnApplicationSettingsSave.UseVisualStyleBackColor = true;
            this.btnApplicationSettingsSave.Click += new System.EventHandler(this.btnApplicationSettingsSave_Click);
            // 
            // grpStartUp
            // 
            this.grpStartUp.Controls.Add(this.pnlStartOnSystemStartupRadioButtons);
            this.grpStartUp.Controls.Add(this.lblStartOnSystemStartup);
            this.grpStartUp.Controls.Add(this.chkStartOnStartup);
            this.grpStartUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpStartUp.Location = new System.Drawing.Point(0, 0);
            this.grpStartUp.Name = "grpStartUp";
            this.grpStartUp.Size = new System.Drawing.Size(676, 116);
            this.grpStartUp.TabIndex = 0;
            this.grpStartUp.TabStop = false;
            this.grpStartUp.Text = "Start Up Options";
            // 
            // pnlStartOnSystemStartupRadioButtons
            // 
            this.pnlStartOnSystemStartupRadioButtons.Controls.Add(this.rdoStartOnSystemStartupMinimized);
            this.pnlStartOnSystemStartupRadioButtons.Controls.Add(this.rdoStartOnSystemStartupMaximized);
            this.pnlStartOnSystemStartupRadioButtons.Location = new System.Drawing.Point(89, 44);
            this.pnlStartOnSystemStartupRadioButtons.Name = "pnlStartOnSystemStartupRadioButtons";
            this.pnlStartOnSystemStartupRadioButtons.Size = new System.Drawing.Size(304, 65);
            this.pnlStartOnSystemStartupRadioButtons.TabIndex = 1;
            // 
            // rdoStartOnSystemStartupMinimized
            // 
            this.rdoStartOnSystemStartupMinimized.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoStartOnSystemStartupMinimized.ImageIndex = 25;
            this.rdoStartOnSystemStartupMinimized.ImageList = this.imgListGeneral2020;
            this.rdoStartOnSystemStartupMinimized.Location = new System.Drawing.Point(3, 3);
            this.rdoStartOnSystemStartupMinimized.Name = "rdoStartOnSystemStartupMinimized";
            this.rdoStartOnSystemStartupMinimized.Size = new System.Drawing.Size(96, 28);
            this.rdoStartOnSystemStartupMinimized.TabIndex = 0;
            this.rdoStartOnSystemStartupMinimized.Text = "Minimized";
            this.rdoStartOnSystemStartupMinimized.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoStartOnSystemStartupMinimized.UseVisualStyleBackColor = true;
            this.rdoStartOnSystemStartupMinimized.CheckedChanged += new System.EventHandler(this.rdoStartOnSystemStartupMinimized_CheckedChanged);
            // 
            // rdoStartOnSystemStartupMaximized
            // 
            this.rdoStartOnSystemStartupMaximized.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoStartOnSystemStartupMaximized.ImageIndex = 24;
            this.rdoStartOnSystemStartupMaximized.ImageList = this.imgListGeneral2020;
            this.rdoStartOnSystemStartupMaximized.Location = new System.Drawing.Point(3, 32);
            this.rdoStartOnSystemStartupMaximized.Name = "rdoStartOnSystemStartupMaximized";
            this.rdoStartOnSystemStartupMaximized.Size = new System.Drawing.Size(98, 28);
            this.rdoStartOnSystemStartupMaximized.TabIndex = 1;
            this.rdoStartOnSystemStartupMaximized.Text = "Maximized";
            this.rdoStartOnSystemStartupMaximized.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoStartOnSystemStartupMaximized.UseVisualStyleBackColor = true;
            this.rdoStartOnSystemStartupMaximized.CheckedChanged += new System.EventHandler(this.rdoStartOnSystemStartupMaximized_CheckedChanged);
            // 
            // lblStartOnSystemStartup
            // 
            this.lblStartOnSystemStartup.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartOnSystemStartup.ForeColor = System.Drawing.Color.Red;
            this.lblStartOnSystemStartup.Location = new System.Drawing.Point(406, 15);
            this.lblStartOnSystemStartup.Name = "lblStartOnSystemStartup";
            this.lblStartOnSystemStartup.Size = new System.Drawing.Size(248, 101);
            this.lblStartOnSystemStartup.TabIndex = 2;
            this.lblStartOnSystemStartup.Text = resources.GetString("lblStartOnSystemStartup.Text");
            // 
            // chkStartOnStartup
            // 
            this.chkStartOnStartup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStartOnStartup.ImageIndex = 17;
            this.chkStartOnStartup.ImageList = this.imgListGeneral2020;
            this.chkStartOnStartup.Location = new System.Drawing.Point(50, 15);
            this.chkStartOnStartup.Name = "chkStartOnStartup";
            this.chkStartOnStartup.Size = new System.Drawing.Size(161, 30);
            this.chkStartOnStartup.TabIndex = 0;
            this.chkStartOnStartup.Text = "Start on System Startup";
            this.chkStartOnStartup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStartOnStartup.UseVisualStyleBackColor = true;
            this.chkStartOnStartup.CheckedChanged += new System.EventHandler(this.chkStartOnStartup_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.pnlAudioSettings);
            this.tabPage4.ImageIndex = 11;
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(676, 459);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Audio Settings";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // pnlAudioSettings
            // 
            this.pnlAudioSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlAudioSettings.Controls.Add(this.grpAudioSettings);
            this.pnlAudioSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAudioSettings.Location = new System.Drawing.Point(0, 0);
            this.pnlAudioSettings.Name = "pnlAudioSettings";
            this.pnlAudioSettings.Size = new System.Drawing.Size(676, 459);
            this.pnlAudioSettings.TabIndex = 0;
            // 
            // grpAudioSettings
            // 
            this.grpAudioSettings.Controls.Add(this.pnlAudioMiddle);
            this.grpAudioSettings.Controls.Add(this.pnlAudioTop);
            this.grpAudioSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAudioSettings.Location = new System.Drawing.Point(0, 0);
            this.grpAudioSettings.Name = "grpAudioSettings";
            this.grpAudioSettings.Size = new System.Drawing.Size(676, 459);
            this.grpAudioSettings.TabIndex = 0;
            this.grpAudioSettings.TabStop = false;
            this.grpAudioSettings.Text = "Audio Control Settings";
            // 
            // pnlAudioMiddle
            // 
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForBinary);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForFile);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForImage);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForHtml);
            this.pnlAudioMiddle.Controls.Add(this.btnResetAudioForText);
            this.pnlAudioMiddle.Controls.Add(this.btnDownBinary);
            this.pnlAudioMiddle.Controls.Add(this.btnUpBinary);
            this.pnlAudioMiddle.Controls.Add(this.btnDownFile);
            this.pnlAudioMiddle.Controls.Add(this.btnUpFile);
            this.pnlAudioMiddle.Controls.Add(this.btnDownAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnUpAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnDownImage);
            this.pnlAudioMiddle.Controls.Add(this.btnUpImage);
            this.pnlAudioMiddle.Controls.Add(this.btnDownHtml);
            this.pnlAudioMiddle.Controls.Add(this.btnUpHtml);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioBinary);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioFile);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioImage);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioHtml);
            this.pnlAudioMiddle.Controls.Add(this.btnDefaultAudioText);
            this.pnlAudioMiddle.Controls.Add(this.btnDownText);
            this.pnlAudioMiddle.Controls.Add(this.btnUpText);
            this.pnlAudioMiddle.Controls.Add(this.button3);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioFor);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewTextItem);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewHtmlItem);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayBinaryAudio);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewImageItem);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseBinaryAudio);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewAudioItem);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewBinaryItem);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewFileItem);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayFileAudio);
            this.pnlAudioMiddle.Controls.Add(this.lblAudioNewBinaryItem);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseFileAudio);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewTextItem);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewFileItem);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseTextAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayAudioAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayTextAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseAudioAudio);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewHtmlItem);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewAudioItem);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseHtmlAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayImageAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnPlayHtmlAudio);
            this.pnlAudioMiddle.Controls.Add(this.btnBrowseImageAudio);
            this.pnlAudioMiddle.Controls.Add(this.txtAudioNewImageItem);
            this.pnlAudioMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAudioMiddle.Location = new System.Drawing.Point(3, 63);
            this.pnlAudioMiddle.Name = "pnlAudioMiddle";
            this.pnlAudioMiddle.Size = new System.Drawing.Size(670, 393);
            this.pnlAudioMiddle.TabIndex = 1;
            // 
            // btnResetAudioForBinary
            // 
            this.btnResetAudioForBinary.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForBinary.ImageIndex = 16;
            this.btnResetAudioForBinary.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForBinary.Location = new System.Drawing.Point(216, 330);
            this.btnResetAudioForBinary.Name = "btnResetAudioForBinary";
            this.btnResetAudioForBinary.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForBinary.TabIndex = 46;
            this.toolTip1.SetToolTip(this.btnResetAudioForBinary, "Reset Audio For Binary");
            this.btnResetAudioForBinary.UseVisualStyleBackColor = true;
            this.btnResetAudioForBinary.Click += new System.EventHandler(this.btnResetAudioForBinary_Click);
            // 
            // btnResetAudioForFile
            // 
            this.btnResetAudioForFile.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForFile.ImageIndex = 16;
            this.btnResetAudioForFile.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForFile.Location = new System.Drawing.Point(216, 273);
            this.btnResetAudioForFile.Name = "btnResetAudioForFile";
            this.btnResetAudioForFile.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForFile.TabIndex = 38;
            this.toolTip1.SetToolTip(this.btnResetAudioForFile, "Reset Audio For File");
            this.btnResetAudioForFile.UseVisualStyleBackColor = true;
            this.btnResetAudioForFile.Click += new System.EventHandler(this.btnResetAudioForFile_Click);
            // 
            // btnResetAudioForAudio
            // 
            this.btnResetAudioForAudio.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForAudio.ImageIndex = 16;
            this.btnResetAudioForAudio.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForAudio.Location = new System.Drawing.Point(216, 216);
            this.btnResetAudioForAudio.Name = "btnResetAudioForAudio";
            this.btnResetAudioForAudio.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForAudio.TabIndex = 30;
            this.toolTip1.SetToolTip(this.btnResetAudioForAudio, "Reset Audio For Audio");
            this.btnResetAudioForAudio.UseVisualStyleBackColor = true;
            this.btnResetAudioForAudio.Click += new System.EventHandler(this.btnResetAudioForAudio_Click);
            // 
            // btnResetAudioForImage
            // 
            this.btnResetAudioForImage.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForImage.ImageIndex = 16;
            this.btnResetAudioForImage.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForImage.Location = new System.Drawing.Point(216, 159);
            this.btnResetAudioForImage.Name = "btnResetAudioForImage";
            this.btnResetAudioForImage.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForImage.TabIndex = 22;
            this.toolTip1.SetToolTip(this.btnResetAudioForImage, "Reset Audio For Image");
            this.btnResetAudioForImage.UseVisualStyleBackColor = true;
            this.btnResetAudioForImage.Click += new System.EventHandler(this.btnResetAudioForImage_Click);
            // 
            // btnResetAudioForHtml
            // 
            this.btnResetAudioForHtml.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForHtml.ImageIndex = 16;
            this.btnResetAudioForHtml.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForHtml.Location = new System.Drawing.Point(216, 100);
            this.btnResetAudioForHtml.Name = "btnResetAudioForHtml";
            this.btnResetAudioForHtml.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForHtml.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnResetAudioForHtml, "Reset Audio For Html");
            this.btnResetAudioForHtml.UseVisualStyleBackColor = true;
            this.btnResetAudioForHtml.Click += new System.EventHandler(this.btnResetAudioForHtml_Click);
            // 
            // btnResetAudioForText
            // 
            this.btnResetAudioForText.FlatAppearance.BorderSize = 0;
            this.btnResetAudioForText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAudioForText.ImageIndex = 16;
            this.btnResetAudioForText.ImageList = this.imgListGeneral2020;
            this.btnResetAudioForText.Location = new System.Drawing.Point(216, 42);
            this.btnResetAudioForText.Name = "btnResetAudioForText";
            this.btnResetAudioForText.Size = new System.Drawing.Size(28, 28);
            this.btnResetAudioForText.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnResetAudioForText, "Reset Audio For Text");
            this.btnResetAudioForText.UseVisualStyleBackColor = true;
            this.btnResetAudioForText.Click += new System.EventHandler(this.btnResetAudioForText_Click);
            // 
            // btnDownBinary
            // 
            this.btnDownBinary.FlatAppearance.BorderSize = 0;
            this.btnDownBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownBinary.ImageIndex = 14;
            this.btnDownBinary.ImageList = this.imgListGeneral2020;
            this.btnDownBinary.Location = new System.Drawing.Point(165, 331);
            this.btnDownBinary.Name = "btnDownBinary";
            this.btnDownBinary.Size = new System.Drawing.Size(28, 28);
            this.btnDownBinary.TabIndex = 45;
            this.btnDownBinary.UseVisualStyleBackColor = true;
            this.btnDownBinary.Click += new System.EventHandler(this.btnDownBinary_Click);
            // 
            // btnUpBinary
            // 
            this.btnUpBinary.FlatAppearance.BorderSize = 0;
            this.btnUpBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpBinary.ImageIndex = 15;
            this.btnUpBinary.ImageList = this.imgListGeneral2020;
            this.btnUpBinary.Location = new System.Drawing.Point(131, 330);
            this.btnUpBinary.Name = "btnUpBinary";
            this.btnUpBinary.Size = new System.Drawing.Size(28, 28);
            this.btnUpBinary.TabIndex = 44;
            this.btnUpBinary.UseVisualStyleBackColor = true;
            this.btnUpBinary.Click += new System.EventHandler(this.btnUpBinary_Click);
            // 
            // btnDownFile
            // 
            this.btnDownFile.FlatAppearance.BorderSize = 0;
            this.btnDownFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownFile.ImageIndex = 14;
            this.btnDownFile.ImageList = this.imgListGeneral2020;
            this.btnDownFile.Location = new System.Drawing.Point(165, 274);
            this.btnDownFile.Name = "btnDownFile";
            this.btnDownFile.Size = new System.Drawing.Size(28, 28);
            this.btnDownFile.TabIndex = 37;
            this.btnDownFile.UseVisualStyleBackColor = true;
            this.btnDownFile.Click += new System.EventHandler(this.btnDownFile_Click);
            // 
            // btnUpFile
            // 
            this.btnUpFile.FlatAppearance.BorderSize = 0;
            this.btnUpFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpFile.ImageIndex = 15;
            this.btnUpFile.ImageList = this.imgListGeneral2020;
            this.btnUpFile.Location = new System.Drawing.Point(131, 273);
            this.btnUpFile.Name = "btnUpFile";
            this.btnUpFile.Size = new System.Drawing.Size(28, 28);
            this.btnUpFile.TabIndex = 36;
            this.btnUpFile.UseVisualStyleBackColor = true;
            this.btnUpFile.Click += new System.EventHandler(this.btnUpFile_Click);
            // 
            // btnDownAudio
            // 
            this.btnDownAudio.FlatAppearance.BorderSize = 0;
            this.btnDownAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownAudio.ImageIndex = 14;
            this.btnDownAudio.ImageList = this.imgListGeneral2020;
            this.btnDownAudio.Location = new System.Drawing.Point(165, 217);
            this.btnDownAudio.Name = "btnDownAudio";
            this.btnDownAudio.Size = new System.Drawing.Size(28, 28);
            this.btnDownAudio.TabIndex = 29;
            this.btnDownAudio.UseVisualStyleBackColor = true;
            this.btnDownAudio.Click += new System.EventHandler(this.btnDownAudio_Click);
            // 
            // btnUpAudio
            // 
            this.btnUpAudio.FlatAppearance.BorderSize = 0;
            this.btnUpAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpAudio.ImageIndex = 15;
            this.btnUpAudio.ImageList = this.imgListGeneral2020;
            this.btnUpAudio.Location = new System.Drawing.Point(131, 216);
            this.btnUpAudio.Name = "btnUpAudio";
            this.btnUpAudio.Size = new System.Drawing.Size(28, 28);
            this.btnUpAudio.TabIndex = 28;
            this.btnUpAudio.UseVisualStyleBackColor = true;
            this.btnUpAudio.Click += new System.EventHandler(this.btnUpAudio_Click);
            // 
            // btnDownImage
            // 
            this.btnDownImage.FlatAppearance.BorderSize = 0;
            this.btnDownImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownImage.ImageIndex = 14;
            this.btnDownImage.ImageList = this.imgListGeneral2020;
            this.btnDownImage.Location = new System.Drawing.Point(165, 159);
            this.btnDownImage.Name = "btnDownImage";
            this.btnDownImage.Size = new System.Drawing.Size(28, 28);
            this.btnDownImage.TabIndex = 21;
            this.btnDownImage.UseVisualStyleBackColor = true;
            this.btnDownImage.Click += new System.EventHandler(this.btnDownImage_Click);
            // 
            // btnUpImage
            // 
            this.btnUpImage.FlatAppearance.BorderSize = 0;
            this.btnUpImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpImage.ImageIndex = 15;
            this.btnUpImage.ImageList = this.imgListGeneral2020;
            this.btnUpImage.Location = new System.Drawing.Point(131, 158);
            this.btnUpImage.Name = "btnUpImage";
            this.btnUpImage.Size = new System.Drawing.Size(28, 28);
            this.btnUpImage.TabIndex = 20;
            this.btnUpImage.UseVisualStyleBackColor = true;
            this.btnUpImage.Click += new System.EventHandler(this.btnUpImage_Click);
            // 
            // btnDownHtml
            // 
            this.btnDownHtml.FlatAppearance.BorderSize = 0;
            this.btnDownHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownHtml.ImageIndex = 14;
            this.btnDownHtml.ImageList = this.imgListGeneral2020;
            this.btnDownHtml.Location = new System.Drawing.Point(165, 101);
            this.btnDownHtml.Name = "btnDownHtml";
            this.btnDownHtml.Size = new System.Drawing.Size(28, 28);
            this.btnDownHtml.TabIndex = 13;
            this.btnDownHtml.UseVisualStyleBackColor = true;
            this.btnDownHtml.Click += new System.EventHandler(this.btnDownHtml_Click);
            // 
            // btnUpHtml
            // 
            this.btnUpHtml.FlatAppearance.BorderSize = 0;
            this.btnUpHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpHtml.ImageIndex = 15;
            this.btnUpHtml.ImageList = this.imgListGeneral2020;
            this.btnUpHtml.Location = new System.Drawing.Point(131, 100);
            this.btnUpHtml.Name = "btnUpHtml";
            this.btnUpHtml.Size = new System.Drawing.Size(28, 28);
            this.btnUpHtml.TabIndex = 12;
            this.btnUpHtml.UseVisualStyleBackColor = true;
            this.btnUpHtml.Click += new System.EventHandler(this.btnUpHtml_Click);
            // 
            // btnDefaultAudioBinary
            // 
            this.btnDefaultAudioBinary.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioBinary.ImageIndex = 3;
            this.btnDefaultAudioBinary.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioBinary.Location = new System.Drawing.Point(79, 330);
            this.btnDefaultAudioBinary.Name = "btnDefaultAudioBinary";
            this.btnDefaultAudioBinary.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioBinary.TabIndex = 43;
            this.toolTip1.SetToolTip(this.btnDefaultAudioBinary, "Default Audio File For Binary");
            this.btnDefaultAudioBinary.UseVisualStyleBackColor = true;
            this.btnDefaultAudioBinary.Click += new System.EventHandler(this.btnDefaultAudioBinary_Click);
            // 
            // btnDefaultAudioFile
            // 
            this.btnDefaultAudioFile.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioFile.ImageIndex = 3;
            this.btnDefaultAudioFile.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioFile.Location = new System.Drawing.Point(78, 273);
            this.btnDefaultAudioFile.Name = "btnDefaultAudioFile";
            this.btnDefaultAudioFile.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioFile.TabIndex = 35;
            this.toolTip1.SetToolTip(this.btnDefaultAudioFile, "Default Audio File For File");
            this.btnDefaultAudioFile.UseVisualStyleBackColor = true;
            this.btnDefaultAudioFile.Click += new System.EventHandler(this.btnDefaultAudioFile_Click);
            // 
            // btnDefaultAudioAudio
            // 
            this.btnDefaultAudioAudio.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioAudio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioAudio.ImageIndex = 3;
            this.btnDefaultAudioAudio.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioAudio.Location = new System.Drawing.Point(79, 216);
            this.btnDefaultAudioAudio.Name = "btnDefaultAudioAudio";
            this.btnDefaultAudioAudio.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioAudio.TabIndex = 27;
            this.toolTip1.SetToolTip(this.btnDefaultAudioAudio, "Default Audio File For Audio");
            this.btnDefaultAudioAudio.UseVisualStyleBackColor = true;
            this.btnDefaultAudioAudio.Click += new System.EventHandler(this.btnDefaultAudioAudio_Click);
            // 
            // btnDefaultAudioImage
            // 
            this.btnDefaultAudioImage.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioImage.ImageIndex = 3;
            this.btnDefaultAudioImage.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioImage.Location = new System.Drawing.Point(79, 158);
            this.btnDefaultAudioImage.Name = "btnDefaultAudioImage";
            this.btnDefaultAudioImage.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioImage.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btnDefaultAudioImage, "Default Audio File For Image");
            this.btnDefaultAudioImage.UseVisualStyleBackColor = true;
            this.btnDefaultAudioImage.Click += new System.EventHandler(this.btnDefaultAudioImage_Click);
            // 
            // btnDefaultAudioHtml
            // 
            this.btnDefaultAudioHtml.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioHtml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioHtml.ImageIndex = 3;
            this.btnDefaultAudioHtml.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioHtml.Location = new System.Drawing.Point(79, 101);
            this.btnDefaultAudioHtml.Name = "btnDefaultAudioHtml";
            this.btnDefaultAudioHtml.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioHtml.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnDefaultAudioHtml, "Default Audio File For Html");
            this.btnDefaultAudioHtml.UseVisualStyleBackColor = true;
            this.btnDefaultAudioHtml.Click += new System.EventHandler(this.btnDefaultAudioHtml_Click);
            // 
            // btnDefaultAudioText
            // 
            this.btnDefaultAudioText.FlatAppearance.BorderSize = 0;
            this.btnDefaultAudioText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAudioText.ImageIndex = 3;
            this.btnDefaultAudioText.ImageList = this.imgListGeneral2020;
            this.btnDefaultAudioText.Location = new System.Drawing.Point(79, 42);
            this.btnDefaultAudioText.Name = "btnDefaultAudioText";
            this.btnDefaultAudioText.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultAudioText.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnDefaultAudioText, "Default Audio File For Text");
            this.btnDefaultAudioText.UseVisualStyleBackColor = true;
            this.btnDefaultAudioText.Click += new System.EventHandler(this.btnDefaultAudioText_Click);
            // 
            // btnDownText
            // 
            this.btnDownText.FlatAppearance.BorderSize = 0;
            this.btnDownText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownText.ImageIndex = 14;
            this.btnDownText.ImageList = this.imgListGeneral2020;
            this.btnDownText.Location = new System.Drawing.Point(165, 43);
            this.btnDownText.Name = "btnDownText";
            this.btnDownText.Size = new System.Drawing.Size(28, 28);
            this.btnDownText.TabIndex = 5;
            this.btnDownText.UseVisualStyleBackColor = true;
            this.btnDownText.Click += new System.EventHandler(this.btnDownText_Click);
            // 
            // btnUpText
            // 
            this.btnUpText.FlatAppearance.BorderSize = 0;
            this.btnUpText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpText.ImageIndex = 15;
            this.btnUpText.ImageList = this.imgListGeneral2020;
            this.btnUpText.Location = new System.Drawing.Point(131, 42);
            this.btnUpText.Name = "btnUpText";
            this.btnUpText.Size = new System.Drawing.Size(28, 28);
            this.btnUpText.TabIndex = 4;
            this.btnUpText.UseVisualStyleBackColor = true;
            this.btnUpText.Click += new System.EventHandler(this.btnUpText_Click);
            // 
            // button3
            // 
            this.button3.ImageIndex = 6;
            this.button3.ImageList = this.imgListGeneral2020;
            this.button3.Location = new System.Drawing.Point(623, 361);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 28);
            this.button3.TabIndex = 49;
            this.toolTip1.SetToolTip(this.button3, "Exit this window!");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblAudioFor
            // 
            this.lblAudioFor.AutoSize = true;
            this.lblAudioFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudioFor.ForeColor = System.Drawing.Color.Red;
            this.lblAudioFor.Location = new System.Drawing.Point(5, 4);
            this.lblAudioFor.Name = "lblAudioFor";
            this.lblAudioFor.Size = new System.Drawing.Size(410, 13);
            this.lblAudioFor.TabIndex = 0;
            this.lblAudioFor.Text = "Select an audio WAV file to play when one of the following items is added to Clip" +
    "story:";
            // 
            // lblAudioNewTextItem
            // 
            this.lblAudioNewTextItem.AutoSize = true;
            this.lblAudioNewTextItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewTextItem.Location = new System.Drawing.Point(15, 23);
            this.lblAudioNewTextItem.Name = "lblAudioNewTextItem";
            this.lblAudioNewTextItem.Size = new System.Drawing.Size(51, 13);
            this.lblAudioNewTextItem.TabIndex = 1;
            this.lblAudioNewTextItem.Text = "Text Item";
            // 
            // lblAudioNewHtmlItem
            // 
            this.lblAudioNewHtmlItem.AutoSize = true;
            this.lblAudioNewHtmlItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewHtmlItem.Location = new System.Drawing.Point(15, 77);
            this.lblAudioNewHtmlItem.Name = "lblAudioNewHtmlItem";
            this.lblAudioNewHtmlItem.Size = new System.Drawing.Size(51, 13);
            this.lblAudioNewHtmlItem.TabIndex = 9;
            this.lblAudioNewHtmlItem.Text = "Html Item";
            // 
            // btnPlayBinaryAudio
            // 
            this.btnPlayBinaryAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayBinaryAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayBinaryAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayBinaryAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayBinaryAudio.ImageIndex = 13;
            this.btnPlayBinaryAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayBinaryAudio.Location = new System.Drawing.Point(424, 329);
            this.btnPlayBinaryAudio.Name = "btnPlayBinaryAudio";
            this.btnPlayBinaryAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayBinaryAudio.TabIndex = 47;
            this.btnPlayBinaryAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayBinaryAudio, "Play the audio WAV file!");
            this.btnPlayBinaryAudio.UseVisualStyleBackColor = true;
            this.btnPlayBinaryAudio.Click += new System.EventHandler(this.btnPlayBinaryAudio_Click);
            // 
            // lblAudioNewImageItem
            // 
            this.lblAudioNewImageItem.AutoSize = true;
            this.lblAudioNewImageItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewImageItem.Location = new System.Drawing.Point(15, 142);
            this.lblAudioNewImageItem.Name = "lblAudioNewImageItem";
            this.lblAudioNewImageItem.Size = new System.Drawing.Size(59, 13);
            this.lblAudioNewImageItem.TabIndex = 17;
            this.lblAudioNewImageItem.Text = "Image Item";
            // 
            // btnBrowseBinaryAudio
            // 
            this.btnBrowseBinaryAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseBinaryAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseBinaryAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseBinaryAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseBinaryAudio.ImageIndex = 12;
            this.btnBrowseBinaryAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseBinaryAudio.Location = new System.Drawing.Point(540, 329);
            this.btnBrowseBinaryAudio.Name = "btnBrowseBinaryAudio";
            this.btnBrowseBinaryAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseBinaryAudio.TabIndex = 48;
            this.btnBrowseBinaryAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseBinaryAudio, "Browse for the audio file to be played when a new binary element is added to Clip" +
        "story.");
            this.btnBrowseBinaryAudio.UseVisualStyleBackColor = true;
            this.btnBrowseBinaryAudio.Click += new System.EventHandler(this.btnBrowseBinaryAudio_Click);
            // 
            // lblAudioNewAudioItem
            // 
            this.lblAudioNewAudioItem.AutoSize = true;
            this.lblAudioNewAudioItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewAudioItem.Location = new System.Drawing.Point(15, 196);
            this.lblAudioNewAudioItem.Name = "lblAudioNewAudioItem";
            this.lblAudioNewAudioItem.Size = new System.Drawing.Size(57, 13);
            this.lblAudioNewAudioItem.TabIndex = 25;
            this.lblAudioNewAudioItem.Text = "Audio Item";
            // 
            // txtAudioNewBinaryItem
            // 
            this.txtAudioNewBinaryItem.Location = new System.Drawing.Point(78, 307);
            this.txtAudioNewBinaryItem.Name = "txtAudioNewBinaryItem";
            this.txtAudioNewBinaryItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewBinaryItem.TabIndex = 42;
            // 
            // lblAudioNewFileItem
            // 
            this.lblAudioNewFileItem.AutoSize = true;
            this.lblAudioNewFileItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewFileItem.Location = new System.Drawing.Point(15, 253);
            this.lblAudioNewFileItem.Name = "lblAudioNewFileItem";
            this.lblAudioNewFileItem.Size = new System.Drawing.Size(46, 13);
            this.lblAudioNewFileItem.TabIndex = 33;
            this.lblAudioNewFileItem.Text = "File Item";
            // 
            // btnPlayFileAudio
            // 
            this.btnPlayFileAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayFileAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayFileAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayFileAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayFileAudio.ImageIndex = 13;
            this.btnPlayFileAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayFileAudio.Location = new System.Drawing.Point(424, 272);
            this.btnPlayFileAudio.Name = "btnPlayFileAudio";
            this.btnPlayFileAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayFileAudio.TabIndex = 39;
            this.btnPlayFileAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayFileAudio, "Play the audio WAV file!");
            this.btnPlayFileAudio.UseVisualStyleBackColor = true;
            this.btnPlayFileAudio.Click += new System.EventHandler(this.btnPlayFileAudio_Click);
            // 
            // lblAudioNewBinaryItem
            // 
            this.lblAudioNewBinaryItem.AutoSize = true;
            this.lblAudioNewBinaryItem.ForeColor = System.Drawing.Color.Green;
            this.lblAudioNewBinaryItem.Location = new System.Drawing.Point(15, 310);
            this.lblAudioNewBinaryItem.Name = "lblAudioNewBinaryItem";
            this.lblAudioNewBinaryItem.Size = new System.Drawing.Size(59, 13);
            this.lblAudioNewBinaryItem.TabIndex = 41;
            this.lblAudioNewBinaryItem.Text = "Binary Item";
            // 
            // btnBrowseFileAudio
            // 
            this.btnBrowseFileAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseFileAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseFileAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseFileAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseFileAudio.ImageIndex = 12;
            this.btnBrowseFileAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseFileAudio.Location = new System.Drawing.Point(540, 272);
            this.btnBrowseFileAudio.Name = "btnBrowseFileAudio";
            this.btnBrowseFileAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseFileAudio.TabIndex = 40;
            this.btnBrowseFileAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseFileAudio, "Browse for the audio file to be played when a new file element is added to Clips" +
        "tory.");
            this.btnBrowseFileAudio.UseVisualStyleBackColor = true;
            this.btnBrowseFileAudio.Click += new System.EventHandler(this.btnBrowseFileAudio_Click);
            // 
            // txtAudioNewTextItem
            // 
            this.txtAudioNewTextItem.Location = new System.Drawing.Point(78, 20);
            this.txtAudioNewTextItem.Name = "txtAudioNewTextItem";
            this.txtAudioNewTextItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewTextItem.TabIndex = 2;
            // 
            // txtAudioNewFileItem
            // 
            this.txtAudioNewFileItem.Location = new System.Drawing.Point(78, 250);
            this.txtAudioNewFileItem.Name = "txtAudioNewFileItem";
            this.txtAudioNewFileItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewFileItem.TabIndex = 34;
            // 
            // btnBrowseTextAudio
            // 
            this.btnBrowseTextAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseTextAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseTextAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseTextAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseTextAudio.ImageIndex = 12;
            this.btnBrowseTextAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseTextAudio.Location = new System.Drawing.Point(540, 42);
            this.btnBrowseTextAudio.Name = "btnBrowseTextAudio";
            this.btnBrowseTextAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseTextAudio.TabIndex = 8;
            this.btnBrowseTextAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseTextAudio, "Browse for the audio file to be played when a new text element is added to Clipst" +
        "ory.");
            this.btnBrowseTextAudio.UseVisualStyleBackColor = true;
            this.btnBrowseTextAudio.Click += new System.EventHandler(this.btnBrowseTextAudio_Click);
            // 
            // btnPlayAudioAudio
            // 
            this.btnPlayAudioAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayAudioAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayAudioAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayAudioAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayAudioAudio.ImageIndex = 13;
            this.btnPlayAudioAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayAudioAudio.Location = new System.Drawing.Point(424, 215);
            this.btnPlayAudioAudio.Name = "btnPlayAudioAudio";
            this.btnPlayAudioAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayAudioAudio.TabIndex = 31;
            this.btnPlayAudioAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayAudioAudio, "Play the audio WAV file!");
            this.btnPlayAudioAudio.UseVisualStyleBackColor = true;
            this.btnPlayAudioAudio.Click += new System.EventHandler(this.btnPlayAudioAudio_Click);
            // 
            // btnPlayTextAudio
            // 
            this.btnPlayTextAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayTextAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayTextAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayTextAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayTextAudio.ImageIndex = 13;
            this.btnPlayTextAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayTextAudio.Location = new System.Drawing.Point(424, 42);
            this.btnPlayTextAudio.Name = "btnPlayTextAudio";
            this.btnPlayTextAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayTextAudio.TabIndex = 7;
            this.btnPlayTextAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayTextAudio, "Play the audio WAV file!");
            this.btnPlayTextAudio.UseVisualStyleBackColor = true;
            this.btnPlayTextAudio.Click += new System.EventHandler(this.btnPlayTextAudio_Click);
            // 
            // btnBrowseAudioAudio
            // 
            this.btnBrowseAudioAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseAudioAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseAudioAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseAudioAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseAudioAudio.ImageIndex = 12;
            this.btnBrowseAudioAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseAudioAudio.Location = new System.Drawing.Point(540, 215);
            this.btnBrowseAudioAudio.Name = "btnBrowseAudioAudio";
            this.btnBrowseAudioAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseAudioAudio.TabIndex = 32;
            this.btnBrowseAudioAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseAudioAudio, "Browse for the audio file to be played when a new audio element is added to Clips" +
        "tory.");
            this.btnBrowseAudioAudio.UseVisualStyleBackColor = true;
            this.btnBrowseAudioAudio.Click += new System.EventHandler(this.btnBrowseAudioAudio_Click);
            // 
            // txtAudioNewHtmlItem
            // 
            this.txtAudioNewHtmlItem.Location = new System.Drawing.Point(78, 77);
            this.txtAudioNewHtmlItem.Name = "txtAudioNewHtmlItem";
            this.txtAudioNewHtmlItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewHtmlItem.TabIndex = 10;
            // 
            // txtAudioNewAudioItem
            // 
            this.txtAudioNewAudioItem.Location = new System.Drawing.Point(78, 193);
            this.txtAudioNewAudioItem.Name = "txtAudioNewAudioItem";
            this.txtAudioNewAudioItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewAudioItem.TabIndex = 26;
            // 
            // btnBrowseHtmlAudio
            // 
            this.btnBrowseHtmlAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseHtmlAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseHtmlAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseHtmlAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseHtmlAudio.ImageIndex = 12;
            this.btnBrowseHtmlAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseHtmlAudio.Location = new System.Drawing.Point(540, 99);
            this.btnBrowseHtmlAudio.Name = "btnBrowseHtmlAudio";
            this.btnBrowseHtmlAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseHtmlAudio.TabIndex = 16;
            this.btnBrowseHtmlAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseHtmlAudio, "Browse for the audio file to be played when a new html element is added to Clips" +
        "tory.");
            this.btnBrowseHtmlAudio.UseVisualStyleBackColor = true;
            this.btnBrowseHtmlAudio.Click += new System.EventHandler(this.btnBrowseHtmlAudio_Click);
            // 
            // btnPlayImageAudio
            // 
            this.btnPlayImageAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayImageAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayImageAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayImageAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayImageAudio.ImageIndex = 13;
            this.btnPlayImageAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayImageAudio.Location = new System.Drawing.Point(424, 157);
            this.btnPlayImageAudio.Name = "btnPlayImageAudio";
            this.btnPlayImageAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayImageAudio.TabIndex = 23;
            this.btnPlayImageAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayImageAudio, "Play the audio WAV file!");
            this.btnPlayImageAudio.UseVisualStyleBackColor = true;
            this.btnPlayImageAudio.Click += new System.EventHandler(this.btnPlayImageAudio_Click);
            // 
            // btnPlayHtmlAudio
            // 
            this.btnPlayHtmlAudio.FlatAppearance.BorderSize = 0;
            this.btnPlayHtmlAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPlayHtmlAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlayHtmlAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayHtmlAudio.ImageIndex = 13;
            this.btnPlayHtmlAudio.ImageList = this.imgListGeneral2020;
            this.btnPlayHtmlAudio.Location = new System.Drawing.Point(424, 99);
            this.btnPlayHtmlAudio.Name = "btnPlayHtmlAudio";
            this.btnPlayHtmlAudio.Size = new System.Drawing.Size(110, 30);
            this.btnPlayHtmlAudio.TabIndex = 15;
            this.btnPlayHtmlAudio.Text = "Play";
            this.toolTip1.SetToolTip(this.btnPlayHtmlAudio, "Play the audio WAV file!");
            this.btnPlayHtmlAudio.UseVisualStyleBackColor = true;
            this.btnPlayHtmlAudio.Click += new System.EventHandler(this.btnPlayHtmlAudio_Click);
            // 
            // btnBrowseImageAudio
            // 
            this.btnBrowseImageAudio.FlatAppearance.BorderSize = 0;
            this.btnBrowseImageAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowseImageAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowseImageAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseImageAudio.ImageIndex = 12;
            this.btnBrowseImageAudio.ImageList = this.imgListGeneral2020;
            this.btnBrowseImageAudio.Location = new System.Drawing.Point(540, 157);
            this.btnBrowseImageAudio.Name = "btnBrowseImageAudio";
            this.btnBrowseImageAudio.Size = new System.Drawing.Size(110, 30);
            this.btnBrowseImageAudio.TabIndex = 24;
            this.btnBrowseImageAudio.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowseImageAudio, "Browse for the audio file to be played when a new image element is added to Clips" +
        "tory.");
            this.btnBrowseImageAudio.UseVisualStyleBackColor = true;
            this.btnBrowseImageAudio.Click += new System.EventHandler(this.btnBrowseImageAudio_Click);
            // 
            // txtAudioNewImageItem
            // 
            this.txtAudioNewImageItem.Location = new System.Drawing.Point(78, 135);
            this.txtAudioNewImageItem.Name = "txtAudioNewImageItem";
            this.txtAudioNewImageItem.Size = new System.Drawing.Size(572, 20);
            this.txtAudioNewImageItem.TabIndex = 18;
            // 
            // pnlAudioTop
            // 
            this.pnlAudioTop.Controls.Add(this.pictureBox1);
            this.pnlAudioTop.Controls.Add(this.chkEnableSounds);
            this.pnlAudioTop.Controls.Add(this.btnSaveAudio);
            this.pnlAudioTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAudioTop.Location = new System.Drawing.Point(3, 16);
            this.pnlAudioTop.Name = "pnlAudioTop";
            this.pnlAudioTop.Size = new System.Drawing.Size(670, 47);
            this.pnlAudioTop.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(global::GarmeDor.Divider.Properties.Resources.sound4542));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 42);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // chkEnableSounds
            // 
            this.chkEnableSounds.AutoSize = true;
            this.chkEnableSounds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSounds.ForeColor = System.Drawing.Color.Red;
            this.chkEnableSounds.Location = new System.Drawing.Point(54, 3);
            this.chkEnableSounds.Name = "chkEnableSounds";
            this.chkEnableSounds.Size = new System.Drawing.Size(266, 17);
            this.chkEnableSounds.TabIndex = 0;
            this.chkEnableSounds.Text = "Enable sounds throughout the application ";
            this.chkEnableSounds.UseVisualStyleBackColor = true;
            this.chkEnableSounds.CheckedChanged += new System.EventHandler(this.chkEnableSounds_CheckedChanged);
            // 
            // btnSaveAudio
            // 
            this.btnSaveAudio.FlatAppearance.BorderSize = 0;
            this.btnSaveAudio.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSaveAudio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAudio.ImageIndex = 5;
            this.btnSaveAudio.ImageList = this.imgListGeneral2020;
            this.btnSaveAudio.Location = new System.Drawing.Point(540, 9);
            this.btnSaveAudio.Name = "btnSaveAudio";
            this.btnSaveAudio.Size = new System.Drawing.Size(110, 30);
            this.btnSaveAudio.TabIndex = 1;
            this.btnSaveAudio.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSaveAudio, "Save settings");
            this.btnSaveAudio.UseVisualStyleBackColor = true;
            this.btnSaveAudio.Click += new System.EventHandler(this.btnSaveAudio_Click);
            // 
            // imageList4040
            // 
            this.imageList4040.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4040.ImageStream")));
            this.imageList4040.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4040.Images.SetKeyName(0, "whiteKeyboard4040.gif");
            // 
            // frmApplicationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(684, 554);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmApplicationSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmApplicationSettings";
            this.pnlTop.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlScreenDivider.ResumeLayout(false);
            this.grpWidthModifier.ResumeLayout(false);
            this.grpWidthModifier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthModiferRightSide1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthModiferRightSide2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthModiferLeftSide2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidthModiferLeftSide1)).EndInit();
            this.grpRotateAngle.ResumeLayout(false);
            this.grpRotateAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAngleRotationWhenCTRL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAngleRotationWhenSHIFT)).EndInit();
            this.grpScreenDividerBehavior.ResumeLayout(false);
            this.grpScreenDividerBehavior.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.pnlPixelInterpretation.ResumeLayout(false);
            this.grpPixelInterpretation.ResumeLayout(false);
            this.grpPixelInterpretation.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.pnlApplicationSettings.ResumeLayout(false);
            this.grpNewVersionOptions.ResumeLayout(false);
            this.grpStartUp.ResumeLayout(false);
            this.pnlStartOnSystemStartupRadioButtons.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.pnlAudioSettings.ResumeLayout(false);
            this.grpAudioSettings.ResumeLayout(false);
            this.pnlAudioMiddle.ResumeLayout(false);
            this.pnlAudioMiddle.PerformLayout();
            this.pnlAudioTop.ResumeLayout(false);
            this.pnlAudioTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucExit;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.ImageList imageListKeyboard;
        private System.Windows.Forms.Panel pnlSecondCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucSave;
        private System.Windows.Forms.Panel pnlThirdCommand;
        private GarmeDor.PrimaryProjects.ucPanel ucToolTips;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ImageList imageList4040;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel pnlAudioSettings;
        private System.Windows.Forms.GroupBox grpAudioSettings;
        private System.Windows.Forms.Label lblAudioNewHtmlItem;
        private System.Windows.Forms.Label lblAudioFor;
        private System.Windows.Forms.Label lblAudioNewTextItem;
        private System.Windows.Forms.TextBox txtAudioNewTextItem;
        private System.Windows.Forms.Label lblAudioNewBinaryItem;
        private System.Windows.Forms.Label lblAudioNewFileItem;
        private System.Windows.Forms.Label lblAudioNewAudioItem;
        private System.Windows.Forms.Label lblAudioNewImageItem;
        private System.Windows.Forms.Button btnPlayTextAudio;
        private System.Windows.Forms.Button btnBrowseTextAudio;
        private System.Windows.Forms.Button btnPlayHtmlAudio;
        private System.Windows.Forms.Button btnBrowseHtmlAudio;
        private System.Windows.Forms.TextBox txtAudioNewHtmlItem;
        private System.Windows.Forms.Button btnPlayImageAudio;
        private System.Windows.Forms.Button btnBrowseImageAudio;
        private System.Windows.Forms.TextBox txtAudioNewImageItem;
        private System.Windows.Forms.Button btnPlayAudioAudio;
        private System.Windows.Forms.Button btnBrowseAudioAudio;
        private System.Windows.Forms.TextBox txtAudioNewAudioItem;
        private System.Windows.Forms.Button btnPlayFileAudio;
        private System.Windows.Forms.Button btnBrowseFileAudio;
        private System.Windows.Forms.TextBox txtAudioNewFileItem;
        private System.Windows.Forms.Button btnPlayBinaryAudio;
        private System.Windows.Forms.Button btnBrowseBinaryAudio;
        private System.Windows.Forms.TextBox txtAudioNewBinaryItem;
        private System.Windows.Forms.Panel pnlAudioMiddle;
        private System.Windows.Forms.Panel pnlAudioTop;
        private System.Windows.Forms.CheckBox chkEnableSounds;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnSaveAudio;
        private System.Windows.Forms.Button btnDownText;
        private System.Windows.Forms.Button btnUpText;
        private System.Windows.Forms.Button btnDefaultAudioText;
        private System.Windows.Forms.Button btnDefaultAudioHtml;
        private System.Windows.Forms.Button btnDefaultAudioBinary;
        private System.Windows.Forms.Button btnDefaultAudioFile;
        private System.Windows.Forms.Button btnDefaultAudioAudio;
        private System.Windows.Forms.Button btnDefaultAudioImage;
        private System.Windows.Forms.Button btnDownHtml;
        private System.Windows.Forms.Button btnUpHtml;
        private System.Windows.Forms.Button btnDownBinary;
        private System.Windows.Forms.Button btnUpBinary;
        private System.Windows.Forms.Button btnDownFile;
        private System.Windows.Forms.Button btnUpFile;
        private System.Windows.Forms.Button btnDownAudio;
        private System.Windows.Forms.Button btnUpAudio;
        private System.Windows.Forms.Button btnDownImage;
        private System.Windows.Forms.Button btnUpImage;
        private System.Windows.Forms.Button btnResetAudioForBinary;
        private System.Windows.Forms.Button btnResetAudioForFile;
        private System.Windows.Forms.Button btnResetAudioForAudio;
        private System.Windows.Forms.Button btnResetAudioForImage;
        private System.Windows.Forms.Button btnResetAudioForHtml;
        private System.Windows.Forms.Button btnResetAudioForText;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel pnlApplicationSettings;
        private System.Windows.Forms.GroupBox grpStartUp;
        private System.Windows.Forms.CheckBox chkStartOnStartup;
        private System.Windows.Forms.Label lblStartOnSystemStartup;
        private System.Windows.Forms.Button btnApplicationSettingsClose;
        private System.Windows.Forms.Button btnApplicationSettingsSave;
        private System.Windows.Forms.RadioButton rdoStartOnSystemStartupMaximized;
        private System.Windows.Forms.RadioButton rdoStartOnSystemStartupMinimized;
        private System.Windows.Forms.Panel pnlStartOnSystemStartupRadioButtons;
        private System.Windows.Forms.GroupBox grpNewVersionOptions;
        private System.Windows.Forms.CheckBox chkCheckForNewVersionAtStartup;
        private System.Windows.Forms.Button btnCheckForNewVersionNow;
        private System.Windows.Forms.Label lblNewVersionCheck;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel pnlPixelInterpretation;
        private System.Windows.Forms.Button btnClosePixelInterpretation;
        private System.Windows.Forms.Button btnSavePixelInterpretation;
        private System.Windows.Forms.GroupBox grpPixelInterpretation;
        private System.Windows.Forms.Label lblPixelInterpretation;
        private System.Windows.Forms.Label lblPixelInterpretationMixed;
        private System.Windows.Forms.Label lblPixelInterpretationCeil;
        private System.Windows.Forms.Label lblPixelInterpretationFloor;
        private System.Windows.Forms.Label lblPixelInterpretation1;
        private System.Windows.Forms.RadioButton rdoMixedInterpretation;
        private System.Windows.Forms.RadioButton rdoCeilInterpretation;
        private System.Windows.Forms.Label lblPleaseChooseAnInterpretationMode;
        private System.Windows.Forms.RadioButton rdoFloorInterpretation;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlScreenDivider;
        private System.Windows.Forms.GroupBox grpScreenDividerBehavior;
        private System.Windows.Forms.RadioButton rdoOnlyDividerControls;
        private System.Windows.Forms.RadioButton rdoOpacityAllDivider;
        private System.Windows.Forms.Label lblSelectOpacity;
        private System.Windows.Forms.Button btnBehaviorClose;
        private System.Windows.Forms.Button btnSaveBehavior;
        private System.Windows.Forms.GroupBox grpRotateAngle;
        private System.Windows.Forms.Label lblAngleRotationInfo;
        private System.Windows.Forms.NumericUpDown txtAngleRotationWhenSHIFT;
        private System.Windows.Forms.Label lblAngleRotationWhenSHIFT;
        private System.Windows.Forms.NumericUpDown txtAngleRotationWhenCTRL;
        private System.Windows.Forms.Label lblAngleRotationWhenCTRL;
        private System.Windows.Forms.Label lblAngleRotationCTRLInfo;
        private System.Windows.Forms.Label lblAngleRotationSHIFTInfo;
        private System.Windows.Forms.GroupBox grpWidthModifier;
        private System.Windows.Forms.Label lblWidthModifierInfo;
        private System.Windows.Forms.NumericUpDown txtWidthModiferLeftSide1;
        private System.Windows.Forms.Label lblWidthModiferLeftSide1;
        private System.Windows.Forms.NumericUpDown txtWidthModiferLeftSide2;
        private System.Windows.Forms.Label lblWidthModiferLeftSide2;
        private System.Windows.Forms.NumericUpDown txtWidthModiferRightSide1;
        private System.Windows.Forms.Label lblWidthModiferRightSide1;
        private System.Windows.Forms.NumericUpDown txtWidthModiferRightSide2;
        private System.Windows.Forms.Label lblWidthModiferRightSide2;
        private System.Windows.Forms.CheckBox chkOverrideWidthModifierValuesWithTheOnesBelow;

        #region Form Members

        bool _bInitialized;
        frmMain _frmMain;
        bool magnifierCtrl;
        bool magnifierShift;
        string magnifierKey;

        bool colorPickerCtrl;
        bool colorPickerShift;
        string colorPickerKey;

        int _iRenderPaletteAsColor1OrHex2;
        int _iWhenRenderedAsColorAlwaysShow;
        int _iWhenRenderedAsColorAlwaysEdit;

        int _iWhenRenderedAsHexAlwaysShow;
        int _iWhenRenderedAsHexAlwaysEdit;

        int _iNewPaletteDefaultColorItemWidth;
        int _iNewPaletteDefaultColorItemHeight;

        bool _bPreventMinimizedMaximizedRadioButtonsChange;
        #endregion

        #region Form Methods

        /// <summary>
        /// Initialize the application settings form.
        /// </summary>
        public frmApplicationSettings(frmMain _frmMainParam)
        {
            InitializeComponent();

            this.Icon = PrimaryProjects.AppPrimaryDefs.APPLICATION_ICON;

            _frmMain = _frmMainParam;
            _bInitialized = false;
        }//end constructor

        /// <summary>
        /// This function initializes the form by setting the appropriate values and labels.
        /// </summary>
        /// <returns>- returns true if there are no errors
        ///         - returns false if there are errors</returns>
        public bool InitializeForm()
        {
            try
            {
                this.Text = PrimaryProjects.AppPrimaryDefs.APPLICATION_NAME + " - Define Settings";

                this.chkStartOnStartup.Checked = PrimaryProjects.AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists;

                this._bPreventMinimizedMaximizedRadioButtonsChange = true;

                if (PrimaryProjects.AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode.ToUpper() == "NORMAL")
                {
                    rdoStartOnSystemStartupMaximized.Checked = true;
                }

                if (PrimaryProjects.AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode.ToUpper() == "TRAY")
                {
                    rdoStartOnSystemStartupMinimized.Checked = true;
                }

                this._bPreventMinimizedMaximizedRadioButtonsChange = false;

                chkCheckForNewVersionAtStartup.Checked = PrimaryProjects.AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion;


                this.ucSave.SetUpPanel(27, 28, 29, "Save Settings");
                this.ucToolTips.SetUpPanel(12, 13, 14, "Disable ToolTips");

                this.tabControl1.TabPages.Remove(this.tabPage4);

                if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.FLOOR)
                {
                    this.rdoFloorInterpretation.Checked = true;
                }
                else if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.CEIL)
                {
                    this.rdoCeilInterpretation.Checked = true;
                }
                else if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.LESSTHAN5FLOOR_GREATERISCEIL)
                {
                    this.rdoMixedInterpretation.Checked = true;
                }


                if (ApplicationGeneral.AppCurrentContext.GetInstance().OpacityMode == ApplicationGeneral.AppDefs.OPACITY_MODE.ALL)
                {
                    this.rdoOpacityAllDivider.Checked = true;
                }
                else if (ApplicationGeneral.AppCurrentContext.GetInstance().OpacityMode == ApplicationGeneral.AppDefs.OPACITY_MODE.ONLY_DIVIDER_CONTROLS)
                {
                    this.rdoOnlyDividerControls.Checked = true;
                }


                this.txtAngleRotationWhenSHIFT.Value = Convert.ToDecimal(ApplicationGeneral.AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise);
                this.txtAngleRotationWhenCTRL.Value = Convert.ToDecimal(ApplicationGeneral.AppCurrentContext.GetInstance().DegressToRotateClockwise);

                this.chkOverrideWidthModifierValuesWithTheOnesBelow.Checked = ApplicationGeneral.AppCurrentContext.GetInstance().OverrideWidthModifierValues;

                this.txtWidthModiferLeftSide1.Value = Convert.ToDecimal(ApplicationGeneral.AppCurrentContext.GetInstance().WidthModiferLeftBigValue);
                this.txtWidthModiferLeftSide2.Value = Convert.ToDecimal(ApplicationGeneral.AppCurrentContext.GetInstance().WidthModiferLeftSmallValue);

                this.txtWidthModiferRightSide2.Value = Convert.ToDecimal(ApplicationGeneral.AppCurrentContext.GetInstance().WidthModiferRightSmallValue);
                this.txtWidthModiferRightSide1.Value = Convert.ToDecimal(ApplicationGeneral.AppCurrentContext.GetInstance().WidthModiferRightBigValue);
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError
                    (PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_TEXT);
                return false;
            }

            _bInitialized = true;
            return true;
        }//end initialize form

        #endregion

        #region Toolbar Functionality

        /// <summary>
        /// ToolTips OnClick activates/deactivates the toolTip!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="extra"></param>
        private void ucToolTips_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                toolTip1.Active = (!toolTip1.Active);

                if (toolTip1.Active == false)
                {
                    ucToolTips.SetUpPanel(15, 16, 17, "Enable ToolTips");
                }
                else
                {
                    ucToolTips.SetUpPanel(12, 13, 14, "Disable ToolTips");
                }
            }
            catch
            {
            }
        }//end ToolTips clicked event

        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            this.Close();
        }//end exit clicked event

        /// <summary>
        /// This function saves the current settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="extra"></param>
        private void ucSave_ClickedUp(object sender, EventArgs e, object extra)
        {
            this.SaveApplicationSettings();
            this.SaveBehaviorSettings();
            this.SaveInterpretationSettings();
        }//end save clicked event

        /// <summary>
        /// This function closes the current form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }//end cancel settings method

        /// <summary>
        /// This function saves the settings, but does not close the window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            this.SaveNormalSettings();
        }//end save settings method

        public void SaveNormalSettings()
        {
        }//end save normal settings function

        /// <summary>
        /// This function closes the current form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }//end close clicked event

        /// <summary>
        /// This function will complete the play button for Text Item Audio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlayTextAudio_Click(object sender, EventArgs e)
        {
            string filePath = this.txtAudioNewTextItem.Text;

            if (File.Exists(filePath) == false)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                    PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                    "",
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                error.HandleError(true, false);
                return;
            }

            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PlayAudioOnThread));
            th.Name = System.Guid.NewGuid().ToString();
            th.IsBackground = true;
            th.Start(filePath); //notice that it will access whatever object is passed!

            return;
        }

        /// <summary>
        /// This function will handle the playing of an audio file on a thread.
        /// </summary>
        /// <param name="filePath"></param>
        private void PlayAudioOnThread(Object filePath)
        {
            this.PlayAudio(filePath.ToString());
            return;
        }

        /// <summary>
        /// This function will actually call the method that will play the audio file. For now this is not implemented because it must be done by PrimaryOperations!
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private bool PlayAudio(string filePath)
        {
            return true;
        }

        /// <summary>
        /// This function will browse for the audio file that must be set for new Text items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowseTextAudio_Click(object sender, EventArgs e)
        {
            String filePath = string.Empty;

            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Directory.GetCurrentDirectory();

                fd.Title = "Select the audio file to be played for new TEXT elements!";
                fd.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                fd.FilterIndex = 0;
                fd.RestoreDirectory = false;

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    filePath = fd.FileName;
                    this.txtAudioNewTextItem.Text = filePath;
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// This function will browse for the audio file that must be set for new Html items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowseHtmlAudio_Click(object sender, EventArgs e)
        {
            String filePath = string.Empty;

            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Directory.GetCurrentDirectory();

                fd.Title = "Select the audio file to be played for new HTML elements!";
                fd.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                fd.FilterIndex = 0;
                fd.RestoreDirectory = false;

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    filePath = fd.FileName;
                    this.txtAudioNewHtmlItem.Text = filePath;
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnPlayHtmlAudio_Click(object sender, EventArgs e)
        {
            string filePath = this.txtAudioNewHtmlItem.Text;

            if (File.Exists(filePath) == false)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                    PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                    "",
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                error.HandleError(true, false);
                return;
            }

            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PlayAudioOnThread));
            th.Name = System.Guid.NewGuid().ToString();
            th.IsBackground = true;
            th.Start(filePath); //notice that it will access whatever object is passed!

            return;
        }
    
        private void btnBrowseImageAudio_Click(object sender, EventArgs e)
        {
            String filePath = string.Empty;

            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Directory.GetCurrentDirectory();

                fd.Title = "Select the audio file to be played for new IMAGE elements!";
                fd.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                fd.FilterIndex = 0;
                fd.RestoreDirectory = false;

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    filePath = fd.FileName;
                    this.txtAudioNewImageItem.Text = filePath;
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnPlayImageAudio_Click(object sender, EventArgs e)
        {
            string filePath = this.txtAudioNewImageItem.Text;

            if (File.Exists(filePath) == false)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                    PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                    "",
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                error.HandleError(true, false);
                return;
            }

            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PlayAudioOnThread));
            th.Name = System.Guid.NewGuid().ToString();
            th.IsBackground = true;
            th.Start(filePath); //notice that it will access whatever object is passed!

            return;
        }

        private void btnPlayAudioAudio_Click(object sender, EventArgs e)
        {
            string filePath = this.txtAudioNewAudioItem.Text;

            if (File.Exists(filePath) == false)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                    PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                    "",
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                error.HandleError(true, false);
                return;
            }

            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PlayAudioOnThread));
            th.Name = System.Guid.NewGuid().ToString();
            th.IsBackground = true;
            th.Start(filePath); //notice that it will access whatever object is passed!

            return;
        }

        private void btnBrowseAudioAudio_Click(object sender, EventArgs e)
        {
            String filePath = string.Empty;

            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Directory.GetCurrentDirectory();

                fd.Title = "Select the audio file to be played for new AUDIO elements!";
                fd.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                fd.FilterIndex = 0;
                fd.RestoreDirectory = false;

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    filePath = fd.FileName;
                    this.txtAudioNewAudioItem.Text = filePath;
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnPlayFileAudio_Click(object sender, EventArgs e)
        {
            string filePath = this.txtAudioNewFileItem.Text;

            if (File.Exists(filePath) == false)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                    PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                    "",
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                error.HandleError(true, false);
                return;
            }

            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PlayAudioOnThread));
            th.Name = System.Guid.NewGuid().ToString();
            th.IsBackground = true;
            th.Start(filePath); //notice that it will access whatever object is passed!

            return;
        }

        private void btnBrowseFileAudio_Click(object sender, EventArgs e)
        {
            String filePath = string.Empty;

            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Directory.GetCurrentDirectory();

                fd.Title = "Select the audio file to be played for new FILE elements!";
                fd.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                fd.FilterIndex = 0;
                fd.RestoreDirectory = false;

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    filePath = fd.FileName;
                    this.txtAudioNewFileItem.Text = filePath;
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnPlayBinaryAudio_Click(object sender, EventArgs e)
        {
            string filePath = this.txtAudioNewBinaryItem.Text;

            if (File.Exists(filePath) == false)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST,
                    PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS,
                    "",
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT);
                error.HandleError(true, false);
                return;
            }

            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PlayAudioOnThread));
            th.Name = System.Guid.NewGuid().ToString();
            th.IsBackground = true;
            th.Start(filePath); //notice that it will access whatever object is passed!

            return;
        }

        private void btnBrowseBinaryAudio_Click(object sender, EventArgs e)
        {
            String filePath = string.Empty;

            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Directory.GetCurrentDirectory();

                fd.Title = "Select the audio file to be played for new BINARY elements!";
                fd.Filter = "Wav (*.wav)|*.wav|All Files (*.*)|*.*";
                fd.FilterIndex = 0;
                fd.RestoreDirectory = false;

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    filePath = fd.FileName;
                    this.txtAudioNewBinaryItem.Text = filePath;
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void chkEnableSounds_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableSounds.Checked == true)
            {
                this.pnlAudioMiddle.Enabled = true;
            }
            else
            {
                this.pnlAudioMiddle.Enabled = false;
            }
        }

        private void btnSaveAudio_Click(object sender, EventArgs e)
        {
            this.WriteAudioSettings();
        }//end save audio settings method

        public void WriteAudioSettings()
        {
        }//end WriteAudioSettings method

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }//end close clicked event

        private void btnDefaultAudioText_Click(object sender, EventArgs e)
        {
        }

        private void btnDefaultAudioHtml_Click(object sender, EventArgs e)
        {
        }

        private void btnDefaultAudioImage_Click(object sender, EventArgs e)
        {
        }

        private void btnDefaultAudioAudio_Click(object sender, EventArgs e)
        {
        }

        private void btnDefaultAudioFile_Click(object sender, EventArgs e)
        {
        }

        private void btnDefaultAudioBinary_Click(object sender, EventArgs e)
        {
        }

        private void btnUpText_Click(object sender, EventArgs e)
        {
            this.txtAudioNewTextItem.Text = this.txtAudioNewHtmlItem.Text;
        }

        private void btnUpHtml_Click(object sender, EventArgs e)
        {
            this.txtAudioNewHtmlItem.Text = this.txtAudioNewImageItem.Text;
        }

        private void btnUpImage_Click(object sender, EventArgs e)
        {
            this.txtAudioNewImageItem.Text = this.txtAudioNewAudioItem.Text;
        }

        private void btnUpAudio_Click(object sender, EventArgs e)
        {
            this.txtAudioNewAudioItem.Text = this.txtAudioNewFileItem.Text;
        }

        private void btnUpFile_Click(object sender, EventArgs e)
        {
            this.txtAudioNewFileItem.Text = this.txtAudioNewBinaryItem.Text;
        }

        private void btnUpBinary_Click(object sender, EventArgs e)
        {
            this.txtAudioNewBinaryItem.Text = this.txtAudioNewTextItem.Text;
        }

        private void btnDownText_Click(object sender, EventArgs e)
        {
            this.txtAudioNewHtmlItem.Text = this.txtAudioNewTextItem.Text;
        }

        private void btnDownHtml_Click(object sender, EventArgs e)
        {
            this.txtAudioNewImageItem.Text = this.txtAudioNewHtmlItem.Text;
        }

        private void btnDownImage_Click(object sender, EventArgs e)
        {
            this.txtAudioNewAudioItem.Text = this.txtAudioNewImageItem.Text;
        }

        private void btnDownAudio_Click(object sender, EventArgs e)
        {
            this.txtAudioNewFileItem.Text = this.txtAudioNewAudioItem.Text;
        }

        private void btnDownFile_Click(object sender, EventArgs e)
        {
            this.txtAudioNewBinaryItem.Text = this.txtAudioNewFileItem.Text;
        }

        private void btnDownBinary_Click(object sender, EventArgs e)
        {
            this.txtAudioNewTextItem.Text = this.txtAudioNewBinaryItem.Text;
        }

        private void btnResetAudioForText_Click(object sender, EventArgs e)
        {
            this.txtAudioNewTextItem.Text = string.Empty;
        }

        private void btnResetAudioForHtml_Click(object sender, EventArgs e)
        {
            this.txtAudioNewHtmlItem.Text = string.Empty;
        }

        private void btnResetAudioForImage_Click(object sender, EventArgs e)
        {
            this.txtAudioNewImageItem.Text = string.Empty;
        }

        private void btnResetAudioForAudio_Click(object sender, EventArgs e)
        {
            this.txtAudioNewAudioItem.Text = string.Empty;
        }

        private void btnResetAudioForFile_Click(object sender, EventArgs e)
        {
            this.txtAudioNewFileItem.Text = string.Empty;
        }

        private void btnResetAudioForBinary_Click(object sender, EventArgs e)
        {
            this.txtAudioNewBinaryItem.Text = string.Empty;
        }

        private void btnCloseSettingsFromAppSettings_Click(object sender, EventArgs e)
        {
            this.Close();
        }//end close clicked event

        private void chkStartOnStartup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (_bInitialized && _frmMain != null)
                {
                    if ((!chkStartOnStartup.Checked))
                    {
                        _frmMain.dontRunOnStartupToolStripMenuItem_Click(null, null);
                    }
                    else
                    {
                        _frmMain.CreateShortCutAgainBecauseStartupOptionChanged();
                    }

                    _frmMain.ShowImageAccordingToRunningOnStartUp();
                }//end if
            }
            catch (Exception)
            {
            }
        }//end Start On Startup checked

        private void btnApplicationSettingsClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }//end close clicked event

        private void btnApplicationSettingsSave_Click(object sender, EventArgs e)
        {
            this.SaveApplicationSettings();
        }//end save clicked event

        public void SaveApplicationSettings()
        {
            string NEWLINE = ApplicationGeneral.AppDefs.NEWLINE;
            string NEWLINE2 = ApplicationGeneral.AppDefs.NEWLINE;

            try
            {
                PrimaryProjects.AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion = this.chkCheckForNewVersionAtStartup.Checked;

                PrimaryProjects.AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = "NORMAL";
                if (this.rdoStartOnSystemStartupMaximized.Checked)
                {
                    PrimaryProjects.AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = "NORMAL";
                }
                else if (this.rdoStartOnSystemStartupMinimized.Checked)
                {
                    PrimaryProjects.AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = "TRAY";
                }

                WindowsNudger.Operations.AppSettingsOperations apso = new WindowsNudger.Operations.AppSettingsOperations();
                
                apso.SaveApplicationSettings();
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_TEXT);
                error.HandleError(true, false);
            }
        }//save application settings method

        public string BrowserForFolder(string initialDirectory)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();

            if ((initialDirectory != null) && (initialDirectory != String.Empty) && (Directory.Exists(initialDirectory)))
            {
                fb.SelectedPath = initialDirectory;
            }
            else fb.SelectedPath = Directory.GetCurrentDirectory().ToString();

            fb.ShowNewFolderButton = true;
            String returnedValue = String.Empty;

            if (fb.ShowDialog() == DialogResult.OK)
            {
                returnedValue = fb.SelectedPath;
            }
            else returnedValue = String.Empty;

            fb.Dispose();
            fb = null;

            return returnedValue;
        }

        private void btnSaveLineReaderSettings_Click(object sender, EventArgs e)
        {
        }//end save line reader settings

        private void rdoStartOnSystemStartupMinimized_CheckedChanged(object sender, EventArgs e)
        {
            if (this._bPreventMinimizedMaximizedRadioButtonsChange == false)
            {
                this.StartupMinimizedMaximizedOptionChanged();
                this.SaveApplicationSettings();
            }
        }

        public void StartupMinimizedMaximizedOptionChanged()
        {
            try
            {
                if (rdoStartOnSystemStartupMaximized.Checked == true)
                {
                    PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = PrimaryProjects.AppPrimaryDefs.APPLICATION_STARTUP_MODE.APPLICATION_STARTS_MAXIMIZED;
                }
                else if (rdoStartOnSystemStartupMinimized.Checked == true)
                {
                    PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = PrimaryProjects.AppPrimaryDefs.APPLICATION_STARTUP_MODE.APPLICATION_STARTS_MINIMIZED;
                }

                if (this.chkStartOnStartup.Checked == true)
                {
                    _frmMain.CreateShortCutAgainBecauseStartupOptionChanged();
                }
            }
            catch
            {
            }
        }

        private void rdoStartOnSystemStartupMaximized_CheckedChanged(object sender, EventArgs e)
        {
            this.StartupMinimizedMaximizedOptionChanged();
        }

        private void btnCheckForNewVersionNow_Click(object sender, EventArgs e)
        {
            try
            {
                _frmMain.StartVersionCheck("WARN_IF_NO_UPDATE_IS_REQUIRED");
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError
                      (PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION,
                                 PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS,
                                 ex.StackTrace + " " + ex.Message,
                                 PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT);
            }
        }

        private void btnLineReaderSettingsQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePixelInterpretation_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSavePixelInterpretation_Click(object sender, EventArgs e)
        {
            this.SaveInterpretationSettings();
        }

        public void SaveInterpretationSettings()
        {
            string NEWLINE = ApplicationGeneral.AppDefs.NEWLINE;
            string NEWLINE2 = ApplicationGeneral.AppDefs.NEWLINE;

            try
            {
                if (this.rdoFloorInterpretation.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.FLOOR;
                }
                else if (this.rdoCeilInterpretation.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.CEIL;
                }
                else if (this.rdoMixedInterpretation.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.LESSTHAN5FLOOR_GREATERISCEIL;
                }
                
                WindowsNudger.Operations.AppSettingsOperations apso = new WindowsNudger.Operations.AppSettingsOperations();

                apso.SavePixelInterpretationSettings();
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_TEXT);
                error.HandleError(true, false);
            }
        }//end save interpretation settings

        private void btnBehaviorClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSaveBehavior_Click(object sender, EventArgs e)
        {
            this.SaveBehaviorSettings();
        }

        public void SaveBehaviorSettings()
        {
            string NEWLINE = ApplicationGeneral.AppDefs.NEWLINE;
            string NEWLINE2 = ApplicationGeneral.AppDefs.NEWLINE;

            try
            {
                if (this.rdoOpacityAllDivider.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().OpacityMode = ApplicationGeneral.AppDefs.OPACITY_MODE.ALL;
                }
                else if (this.rdoOnlyDividerControls.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().OpacityMode = ApplicationGeneral.AppDefs.OPACITY_MODE.ONLY_DIVIDER_CONTROLS;
                }

                ApplicationGeneral.AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise = Convert.ToInt32(this.txtAngleRotationWhenSHIFT.Value);
                ApplicationGeneral.AppCurrentContext.GetInstance().DegressToRotateClockwise = Convert.ToInt32(this.txtAngleRotationWhenCTRL.Value);

                ApplicationGeneral.AppCurrentContext.GetInstance().OverrideWidthModifierValues = this.chkOverrideWidthModifierValuesWithTheOnesBelow.Checked;

                ApplicationGeneral.AppCurrentContext.GetInstance().WidthModiferLeftBigValue = Convert.ToInt32(this.txtWidthModiferLeftSide1.Value);
                ApplicationGeneral.AppCurrentContext.GetInstance().WidthModiferLeftSmallValue = Convert.ToInt32(this.txtWidthModiferLeftSide2.Value);

                ApplicationGeneral.AppCurrentContext.GetInstance().WidthModiferRightSmallValue = Convert.ToInt32(this.txtWidthModiferRightSide2.Value);
                ApplicationGeneral.AppCurrentContext.GetInstance().WidthModiferRightBigValue = Convert.ToInt32(this.txtWidthModiferRightSide1.Value);

                WindowsNudger.Operations.AppSettingsOperations apso = new WindowsNudger.Operations.AppSettingsOperations();

                apso.SaveBehaviorSettings();
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE,
                    PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion
    }//end frmApplicationSettings class
}//end namespace
