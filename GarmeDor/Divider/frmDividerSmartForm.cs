namespace GarmeDor.Divider
{
    public partial class frmDividerSmartForm : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDividerSmartForm));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addUnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.pixelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.millimetersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centimetersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllDividerModesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalWithLineOnTopSubmenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalWithLineNearTopSubmenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.normalShowOnlyEvenArmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalShowOnlyOddArmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeCommonPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commonPointWithLineOnTopSubmenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commonPointWithLineNearTopSubmenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeParallelAboveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeParallelAboveUniteAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeAscendingLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ascendinLinesSimpleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ascendingLinesWithLineOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeDescendingLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descendingLinesSimpleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descendingLinesWithLineOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vanishingPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapesEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeEllipseFilledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeEllipseOutlineOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeShapesEllipseSelectAxesColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapesEllipseShowAxesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeSelectColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeSelectCustomColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeShapeColorRedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeColorGreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeColorBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeColorOrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeColorYellowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeColorWhiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeColorBlackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeImageBrowseForImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapesAndImageShowImageRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeShapeSpeedFactorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeSpeedFactor2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeSpeedFactor3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapesSpeedFactor4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapeSpeedFactor1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeShapesShowHideDividerArmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeCirclesInEachPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeCirclesEveryOtherPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeCirclesInFirstAndLastPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.circlesAroundEachDividerArmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerModeLineOverDividerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDividerCirclePathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showScreenSplitterLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showWidthModifierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.hideSmallDividerControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideDividerControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTwoNewLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewDividerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateThisDividerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lastLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeOneSubdivisionLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipCopyDistanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipCopyAngleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipCopyLineLengthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showResultsContainerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.otherMenuOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherMenuOptionsAngleLockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.divertInputToLineLengthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.clearKeyboardDivertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherMenuOptionsClearAngleLockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeDividerClickThroughAbleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showCobbAngleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showOtherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLineLengthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showEasyView2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showEasyControllerWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.showTrigonometryValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAboveAndBelowAnglesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDividerRadiusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.showFourSmallRectanglesInTheAngleCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideDividerNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllDefaultControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showControlPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.referencePointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showShapesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.arrangeShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewReferencePointAtTheTopOfEachArmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addAllPredefinedShapesToSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewReferencePointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewEmptyCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewEmptyEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metalSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coinSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.skinColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinGrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinYellowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinOrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinRedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPurpleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.skinAnimalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinGiraffeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinGoatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinOwlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinCowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPenguinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinHippoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinZebraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinMonkeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinSquirelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.skinSmileyGlassesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dividerChangeLineColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lineColorRedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorGreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorOrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorYellowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorWhiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorBlackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringAllToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerHelpWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.dividerTakeOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeDividerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unitsToolStripMenuItem,
            this.dividerModeToolStripMenuItem,
            this.addNewToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.toolStripSeparator3,
            this.copyToolStripMenuItem,
            this.showResultsContainerToolStripMenuItem,
            this.toolStripSeparator9,
            this.otherMenuOptionsToolStripMenuItem,
            this.showCobbAngleToolStripMenuItem,
            this.showOtherToolStripMenuItem,
            this.showControlPanelToolStripMenuItem,
            this.toolStripSeparator6,
            this.referencePointToolStripMenuItem,
            this.skinsToolStripMenuItem,
            this.dividerChangeLineColorToolStripMenuItem,
            this.bringAllToFrontToolStripMenuItem,
            this.toolStripSeparator7,
            this.dividerHelpWindowToolStripMenuItem,
            this.toolStripSeparator17,
            this.dividerTakeOffToolStripMenuItem,
            this.closeDividerToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitApplicationToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(232, 458);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addUnitsToolStripMenuItem,
            this.toolStripSeparator19,
            this.pixelsToolStripMenuItem,
            this.millimetersToolStripMenuItem,
            this.centimetersToolStripMenuItem,
            this.inchesToolStripMenuItem});
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.unitsToolStripMenuItem.Text = "Units";
            // 
            // addUnitsToolStripMenuItem
            // 
            this.addUnitsToolStripMenuItem.Name = "addUnitsToolStripMenuItem";
            this.addUnitsToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.addUnitsToolStripMenuItem.Text = "Add Units";
            this.addUnitsToolStripMenuItem.Click += new System.EventHandler(this.addUnitsToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(135, 6);
            // 
            // pixelsToolStripMenuItem
            // 
            this.pixelsToolStripMenuItem.Name = "pixelsToolStripMenuItem";
            this.pixelsToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.pixelsToolStripMenuItem.Text = "Pixels";
            this.pixelsToolStripMenuItem.Click += new System.EventHandler(this.pixelsToolStripMenuItem_Click);
            // 
            // millimetersToolStripMenuItem
            // 
            this.millimetersToolStripMenuItem.Name = "millimetersToolStripMenuItem";
            this.millimetersToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.millimetersToolStripMenuItem.Text = "Millimeters";
            this.millimetersToolStripMenuItem.Click += new System.EventHandler(this.millimetersToolStripMenuItem_Click);
            // 
            // centimetersToolStripMenuItem
            // 
            this.centimetersToolStripMenuItem.Name = "centimetersToolStripMenuItem";
            this.centimetersToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.centimetersToolStripMenuItem.Text = "Centimeters";
            this.centimetersToolStripMenuItem.Click += new System.EventHandler(this.centimetersToolStripMenuItem_Click);
            // 
            // inchesToolStripMenuItem
            // 
            this.inchesToolStripMenuItem.Name = "inchesToolStripMenuItem";
            this.inchesToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.inchesToolStripMenuItem.Text = "Inches";
            this.inchesToolStripMenuItem.Click += new System.EventHandler(this.inchesToolStripMenuItem_Click);
            // 
            // dividerModeToolStripMenuItem
            // 
            this.dividerModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllDividerModesToolStripMenuItem,
            this.toolStripSeparator4,
            this.dividerModeNormalToolStripMenuItem,
            this.toolStripSeparator12,
            this.dividerModeCommonPointToolStripMenuItem,
            this.toolStripSeparator13,
            this.dividerModeParallelAboveToolStripMenuItem,
            this.dividerModeParallelAboveUniteAllPointsToolStripMenuItem,
            this.toolStripSeparator18,
            this.dividerModeAscendingLinesToolStripMenuItem,
            this.dividerModeDescendingLinesToolStripMenuItem,
            this.vanishingPointToolStripMenuItem,
            this.dividerModeShapesToolStripMenuItem,
            this.toolStripSeparator16,
            this.dividerModeCircleToolStripMenuItem,
            this.toolStripSeparator14,
            this.dividerModeLineOverDividerToolStripMenuItem,
            this.showDividerCirclePathToolStripMenuItem,
            this.showScreenSplitterLinesToolStripMenuItem,
            this.showWidthModifierToolStripMenuItem,
            this.toolStripSeparator15,
            this.hideSmallDividerControlsToolStripMenuItem,
            this.hideDividerControlsToolStripMenuItem});
            this.dividerModeToolStripMenuItem.Name = "dividerModeToolStripMenuItem";
            this.dividerModeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.dividerModeToolStripMenuItem.Text = "Divider Mode";
            // 
            // showAllDividerModesToolStripMenuItem
            // 
            this.showAllDividerModesToolStripMenuItem.Name = "showAllDividerModesToolStripMenuItem";
            this.showAllDividerModesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.showAllDividerModesToolStripMenuItem.Text = "Show All Available Modes";
            this.showAllDividerModesToolStripMenuItem.Click += new System.EventHandler(this.showAllDividerModesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(250, 6);
            // 
            // dividerModeNormalToolStripMenuItem
            // 
            this.dividerModeNormalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalWithLineOnTopSubmenuToolStripMenuItem,
            this.normalWithLineNearTopSubmenuToolStripMenuItem,
            this.toolStripSeparator26,
            this.normalShowOnlyEvenArmsToolStripMenuItem,
            this.normalShowOnlyOddArmsToolStripMenuItem});
            this.dividerModeNormalToolStripMenuItem.Name = "dividerModeNormalToolStripMenuItem";
            this.dividerModeNormalToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeNormalToolStripMenuItem.Text = "Normal";
            this.dividerModeNormalToolStripMenuItem.Click += new System.EventHandler(this.dividerModeNormalToolStripMenuItem_Click);
            // 
            // normalWithLineOnTopSubmenuToolStripMenuItem
            // 
            this.normalWithLineOnTopSubmenuToolStripMenuItem.Name = "normalWithLineOnTopSubmenuToolStripMenuItem";
            this.normalWithLineOnTopSubmenuToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.normalWithLineOnTopSubmenuToolStripMenuItem.Text = "Normal With Line On Top";
            this.normalWithLineOnTopSubmenuToolStripMenuItem.Click += new System.EventHandler(this.normalWithLineOnTopSubmenuToolStripMenuItem_Click);
            // 
            // normalWithLineNearTopSubmenuToolStripMenuItem
            // 
            this.normalWithLineNearTopSubmenuToolStripMenuItem.Name = "normalWithLineNearTopSubmenuToolStripMenuItem";
            this.normalWithLineNearTopSubmenuToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.normalWithLineNearTopSubmenuToolStripMenuItem.Text = "Normal With Line Near Top";
            this.normalWithLineNearTopSubmenuToolStripMenuItem.Click += new System.EventHandler(this.normalWithLineNearTopSubmenuToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(216, 6);
            // 
            // normalShowOnlyEvenArmsToolStripMenuItem
            // 
            this.normalShowOnlyEvenArmsToolStripMenuItem.Name = "normalShowOnlyEvenArmsToolStripMenuItem";
            this.normalShowOnlyEvenArmsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.normalShowOnlyEvenArmsToolStripMenuItem.Text = "Show Only Even Arms";
            this.normalShowOnlyEvenArmsToolStripMenuItem.Click += new System.EventHandler(this.normalShowOnlyEvenArmsToolStripMenuItem_Click);
            // 
            // normalShowOnlyOddArmsToolStripMenuItem
            // 
            this.normalShowOnlyOddArmsToolStripMenuItem.Name = "normalShowOnlyOddArmsToolStripMenuItem";
            this.normalShowOnlyOddArmsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.normalShowOnlyOddArmsToolStripMenuItem.Text = "Show Only Odd Arms";
            this.normalShowOnlyOddArmsToolStripMenuItem.Click += new System.EventHandler(this.normalShowOnlyOddArmsToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(250, 6);
            // 
            // dividerModeCommonPointToolStripMenuItem
            // 
            this.dividerModeCommonPointToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commonPointWithLineOnTopSubmenuToolStripMenuItem,
            this.commonPointWithLineNearTopSubmenuToolStripMenuItem});
            this.dividerModeCommonPointToolStripMenuItem.Name = "dividerModeCommonPointToolStripMenuItem";
            this.dividerModeCommonPointToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeCommonPointToolStripMenuItem.Text = "Common Point";
            this.dividerModeCommonPointToolStripMenuItem.Click += new System.EventHandler(this.dividerModeCommonPointToolStripMenuItem_Click);
            // 
            // commonPointWithLineOnTopSubmenuToolStripMenuItem
            // 
            this.commonPointWithLineOnTopSubmenuToolStripMenuItem.Name = "commonPointWithLineOnTopSubmenuToolStripMenuItem";
            this.commonPointWithLineOnTopSubmenuToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.commonPointWithLineOnTopSubmenuToolStripMenuItem.Text = "Common Point With Line On Top";
            this.commonPointWithLineOnTopSubmenuToolStripMenuItem.Click += new System.EventHandler(this.commonPointWithLineOnTopSubmenuToolStripMenuItem_Click);
            // 
            // commonPointWithLineNearTopSubmenuToolStripMenuItem
            // 
            this.commonPointWithLineNearTopSubmenuToolStripMenuItem.Name = "commonPointWithLineNearTopSubmenuToolStripMenuItem";
            this.commonPointWithLineNearTopSubmenuToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.commonPointWithLineNearTopSubmenuToolStripMenuItem.Text = "Common Point With Line Near Top";
            this.commonPointWithLineNearTopSubmenuToolStripMenuItem.Click += new System.EventHandler(this.commonPointWithLineNearTopSubmenuToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(250, 6);
            // 
            // dividerModeParallelAboveToolStripMenuItem
            // 
            this.dividerModeParallelAboveToolStripMenuItem.Name = "dividerModeParallelAboveToolStripMenuItem";
            this.dividerModeParallelAboveToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeParallelAboveToolStripMenuItem.Text = "Parallel Above";
            this.dividerModeParallelAboveToolStripMenuItem.Click += new System.EventHandler(this.dividerModeParallelAboveToolStripMenuItem_Click);
            // 
            // dividerModeParallelAboveUniteAllPointsToolStripMenuItem
            // 
            this.dividerModeParallelAboveUniteAllPointsToolStripMenuItem.Name = "dividerModeParallelAboveUniteAllPointsToolStripMenuItem";
            this.dividerModeParallelAboveUniteAllPointsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeParallelAboveUniteAllPointsToolStripMenuItem.Text = "Parallel Above Unite All Points";
            this.dividerModeParallelAboveUniteAllPointsToolStripMenuItem.Click += new System.EventHandler(this.dividerModeParallelAboveUniteAllPointsToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(250, 6);
            // 
            // dividerModeAscendingLinesToolStripMenuItem
            // 
            this.dividerModeAscendingLinesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ascendinLinesSimpleToolStripMenuItem,
            this.ascendingLinesWithLineOnTopToolStripMenuItem});
            this.dividerModeAscendingLinesToolStripMenuItem.Name = "dividerModeAscendingLinesToolStripMenuItem";
            this.dividerModeAscendingLinesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeAscendingLinesToolStripMenuItem.Text = "Ascending Lines";
            // 
            // ascendinLinesSimpleToolStripMenuItem
            // 
            this.ascendinLinesSimpleToolStripMenuItem.Name = "ascendinLinesSimpleToolStripMenuItem";
            this.ascendinLinesSimpleToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.ascendinLinesSimpleToolStripMenuItem.Text = "Ascendin Lines";
            this.ascendinLinesSimpleToolStripMenuItem.Click += new System.EventHandler(this.ascendinLinesSimpleToolStripMenuItem_Click);
            // 
            // ascendingLinesWithLineOnTopToolStripMenuItem
            // 
            this.ascendingLinesWithLineOnTopToolStripMenuItem.Name = "ascendingLinesWithLineOnTopToolStripMenuItem";
            this.ascendingLinesWithLineOnTopToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.ascendingLinesWithLineOnTopToolStripMenuItem.Text = "Ascending Lines With Line On Top";
            this.ascendingLinesWithLineOnTopToolStripMenuItem.Click += new System.EventHandler(this.ascendingLinesWithLineOnTopToolStripMenuItem_Click);
            // 
            // dividerModeDescendingLinesToolStripMenuItem
            // 
            this.dividerModeDescendingLinesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.descendingLinesSimpleToolStripMenuItem,
            this.descendingLinesWithLineOnTopToolStripMenuItem});
            this.dividerModeDescendingLinesToolStripMenuItem.Name = "dividerModeDescendingLinesToolStripMenuItem";
            this.dividerModeDescendingLinesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeDescendingLinesToolStripMenuItem.Text = "Descending Lines";
            // 
            // descendingLinesSimpleToolStripMenuItem
            // 
            this.descendingLinesSimpleToolStripMenuItem.Name = "descendingLinesSimpleToolStripMenuItem";
            this.descendingLinesSimpleToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.descendingLinesSimpleToolStripMenuItem.Text = "Descending Lines";
            this.descendingLinesSimpleToolStripMenuItem.Click += new System.EventHandler(this.descendingLinesSimpleToolStripMenuItem_Click);
            // 
            // descendingLinesWithLineOnTopToolStripMenuItem
            // 
            this.descendingLinesWithLineOnTopToolStripMenuItem.Name = "descendingLinesWithLineOnTopToolStripMenuItem";
            this.descendingLinesWithLineOnTopToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.descendingLinesWithLineOnTopToolStripMenuItem.Text = "Descending Lines With Line On Top";
            this.descendingLinesWithLineOnTopToolStripMenuItem.Click += new System.EventHandler(this.descendingLinesWithLineOnTopToolStripMenuItem_Click);
            // 
            // vanishingPointToolStripMenuItem
            // 
            this.vanishingPointToolStripMenuItem.Name = "vanishingPointToolStripMenuItem";
            this.vanishingPointToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.vanishingPointToolStripMenuItem.Text = "Vanishing Point";
            this.vanishingPointToolStripMenuItem.Click += new System.EventHandler(this.vanishingPointToolStripMenuItem_Click);
            // 
            // dividerModeShapesToolStripMenuItem
            // 
            this.dividerModeShapesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dividerModeShapesEllipseToolStripMenuItem,
            this.dividerModeShapeSelectColorToolStripMenuItem,
            this.toolStripSeparator28,
            this.dividerModeImageBrowseForImageToolStripMenuItem,
            this.dividerModeShapesAndImageShowImageRectangleToolStripMenuItem,
            this.toolStripSeparator30,
            this.dividerModeShapeSpeedFactorToolStripMenuItem,
            this.dividerModeShapesShowHideDividerArmsToolStripMenuItem});
            this.dividerModeShapesToolStripMenuItem.Name = "dividerModeShapesToolStripMenuItem";
            this.dividerModeShapesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeShapesToolStripMenuItem.Text = "Shapes and Image";
            // 
            // dividerModeShapesEllipseToolStripMenuItem
            // 
            this.dividerModeShapesEllipseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dividerModeShapeEllipseFilledToolStripMenuItem,
            this.dividerModeShapeEllipseOutlineOnlyToolStripMenuItem,
            this.toolStripSeparator32,
            this.dividerModeShapesEllipseSelectAxesColorToolStripMenuItem,
            this.dividerModeShapesEllipseShowAxesToolStripMenuItem});
            this.dividerModeShapesEllipseToolStripMenuItem.Name = "dividerModeShapesEllipseToolStripMenuItem";
            this.dividerModeShapesEllipseToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.dividerModeShapesEllipseToolStripMenuItem.Text = "Ellipse";
            this.dividerModeShapesEllipseToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapesEllipseToolStripMenuItem_Click);
            // 
            // dividerModeShapeEllipseFilledToolStripMenuItem
            // 
            this.dividerModeShapeEllipseFilledToolStripMenuItem.Name = "dividerModeShapeEllipseFilledToolStripMenuItem";
            this.dividerModeShapeEllipseFilledToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.dividerModeShapeEllipseFilledToolStripMenuItem.Text = "Filled";
            this.dividerModeShapeEllipseFilledToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeEllipseFilledToolStripMenuItem_Click);
            // 
            // dividerModeShapeEllipseOutlineOnlyToolStripMenuItem
            // 
            this.dividerModeShapeEllipseOutlineOnlyToolStripMenuItem.Name = "dividerModeShapeEllipseOutlineOnlyToolStripMenuItem";
            this.dividerModeShapeEllipseOutlineOnlyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.dividerModeShapeEllipseOutlineOnlyToolStripMenuItem.Text = "Outline Only";
            this.dividerModeShapeEllipseOutlineOnlyToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeEllipseOutlineOnlyToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(161, 6);
            // 
            // dividerModeShapesEllipseSelectAxesColorToolStripMenuItem
            // 
            this.dividerModeShapesEllipseSelectAxesColorToolStripMenuItem.Name = "dividerModeShapesEllipseSelectAxesColorToolStripMenuItem";
            this.dividerModeShapesEllipseSelectAxesColorToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.dividerModeShapesEllipseSelectAxesColorToolStripMenuItem.Text = "Select Axes Color";
            this.dividerModeShapesEllipseSelectAxesColorToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapesEllipseSelectAxesColorToolStripMenuItem_Click);
            // 
            // dividerModeShapesEllipseShowAxesToolStripMenuItem
            // 
            this.dividerModeShapesEllipseShowAxesToolStripMenuItem.Name = "dividerModeShapesEllipseShowAxesToolStripMenuItem";
            this.dividerModeShapesEllipseShowAxesToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.dividerModeShapesEllipseShowAxesToolStripMenuItem.Text = "Show/Hide Axes";
            this.dividerModeShapesEllipseShowAxesToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapesEllipseShowAxesToolStripMenuItem_Click);
            // 
            // dividerModeShapeSelectColorToolStripMenuItem
            // 
            this.dividerModeShapeSelectColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dividerModeShapeSelectCustomColorToolStripMenuItem,
            this.toolStripSeparator29,
            this.dividerModeShapeColorRedToolStripMenuItem,
            this.dividerModeShapeColorGreenToolStripMenuItem,
            this.dividerModeShapeColorBlueToolStripMenuItem,
            this.dividerModeShapeColorOrangeToolStripMenuItem,
            this.dividerModeShapeColorYellowToolStripMenuItem,
            this.dividerModeShapeColorWhiteToolStripMenuItem,
            this.dividerModeShapeColorBlackToolStripMenuItem});
            this.dividerModeShapeSelectColorToolStripMenuItem.Name = "dividerModeShapeSelectColorToolStripMenuItem";
            this.dividerModeShapeSelectColorToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.dividerModeShapeSelectColorToolStripMenuItem.Text = "Select Color (For Shapes)";
            // 
            // dividerModeShapeSelectCustomColorToolStripMenuItem
            // 
            this.dividerModeShapeSelectCustomColorToolStripMenuItem.Name = "dividerModeShapeSelectCustomColorToolStripMenuItem";
            this.dividerModeShapeSelectCustomColorToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dividerModeShapeSelectCustomColorToolStripMenuItem.Text = "Select Custom Color";
            this.dividerModeShapeSelectCustomColorToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeSelectCustomColorToolStripMenuItem_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(179, 6);
            // 
            // dividerModeShapeColorRedToolStripMenuItem
            // 
            this.dividerModeShapeColorRedToolStripMenuItem.Name = "dividerModeShapeColorRedToolStripMenuItem";
            this.dividerModeShapeColorRedToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dividerModeShapeColorRedToolStripMenuItem.Text = "Red";
            this.dividerModeShapeColorRedToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeColorRedToolStripMenuItem_Click);
            // 
            // dividerModeShapeColorGreenToolStripMenuItem
            // 
            this.dividerModeShapeColorGreenToolStripMenuItem.Name = "dividerModeShapeColorGreenToolStripMenuItem";
            this.dividerModeShapeColorGreenToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dividerModeShapeColorGreenToolStripMenuItem.Text = "Green";
            this.dividerModeShapeColorGreenToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeColorGreenToolStripMenuItem_Click);
            // 
            // dividerModeShapeColorBlueToolStripMenuItem
            // 
            this.dividerModeShapeColorBlueToolStripMenuItem.Name = "dividerModeShapeColorBlueToolStripMenuItem";
            this.dividerModeShapeColorBlueToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dividerModeShapeColorBlueToolStripMenuItem.Text = "Blue";
            this.dividerModeShapeColorBlueToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeColorBlueToolStripMenuItem_Click);
            // 
            // dividerModeShapeColorOrangeToolStripMenuItem
            // 
            this.dividerModeShapeColorOrangeToolStripMenuItem.Name = "dividerModeShapeColorOrangeToolStripMenuItem";
            this.dividerModeShapeColorOrangeToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dividerModeShapeColorOrangeToolStripMenuItem.Text = "Orange";
            this.dividerModeShapeColorOrangeToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeColorOrangeToolStripMenuItem_Click);
            // 
            // dividerModeShapeColorYellowToolStripMenuItem
            // 
            this.dividerModeShapeColorYellowToolStripMenuItem.Name = "dividerModeShapeColorYellowToolStripMenuItem";
            this.dividerModeShapeColorYellowToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dividerModeShapeColorYellowToolStripMenuItem.Text = "Yellow";
            this.dividerModeShapeColorYellowToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeColorYellowToolStripMenuItem_Click);
            // 
            // dividerModeShapeColorWhiteToolStripMenuItem
            // 
            this.dividerModeShapeColorWhiteToolStripMenuItem.Name = "dividerModeShapeColorWhiteToolStripMenuItem";
            this.dividerModeShapeColorWhiteToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dividerModeShapeColorWhiteToolStripMenuItem.Text = "White";
            this.dividerModeShapeColorWhiteToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeColorWhiteToolStripMenuItem_Click);
            // 
            // dividerModeShapeColorBlackToolStripMenuItem
            // 
            this.dividerModeShapeColorBlackToolStripMenuItem.Name = "dividerModeShapeColorBlackToolStripMenuItem";
            this.dividerModeShapeColorBlackToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.dividerModeShapeColorBlackToolStripMenuItem.Text = "Black";
            this.dividerModeShapeColorBlackToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeColorBlackToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(202, 6);
            // 
            // dividerModeImageBrowseForImageToolStripMenuItem
            // 
            this.dividerModeImageBrowseForImageToolStripMenuItem.Name = "dividerModeImageBrowseForImageToolStripMenuItem";
            this.dividerModeImageBrowseForImageToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.dividerModeImageBrowseForImageToolStripMenuItem.Text = "Browse for Image";
            this.dividerModeImageBrowseForImageToolStripMenuItem.Click += new System.EventHandler(this.dividerModeImageBrowseForImageToolStripMenuItem_Click);
            // 
            // dividerModeShapesAndImageShowImageRectangleToolStripMenuItem
            // 
            this.dividerModeShapesAndImageShowImageRectangleToolStripMenuItem.Name = "dividerModeShapesAndImageShowImageRectangleToolStripMenuItem";
            this.dividerModeShapesAndImageShowImageRectangleToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.dividerModeShapesAndImageShowImageRectangleToolStripMenuItem.Text = "Show Image Rectangle";
            this.dividerModeShapesAndImageShowImageRectangleToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapesAndImageShowImageRectangleToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(202, 6);
            // 
            // dividerModeShapeSpeedFactorToolStripMenuItem
            // 
            this.dividerModeShapeSpeedFactorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dividerModeShapeSpeedFactor2ToolStripMenuItem,
            this.dividerModeShapeSpeedFactor3ToolStripMenuItem,
            this.dividerModeShapesSpeedFactor4ToolStripMenuItem,
            this.dividerModeShapeSpeedFactor1ToolStripMenuItem});
            this.dividerModeShapeSpeedFactorToolStripMenuItem.Name = "dividerModeShapeSpeedFactorToolStripMenuItem";
            this.dividerModeShapeSpeedFactorToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.dividerModeShapeSpeedFactorToolStripMenuItem.Text = "Detail Factor";
            // 
            // dividerModeShapeSpeedFactor2ToolStripMenuItem
            // 
            this.dividerModeShapeSpeedFactor2ToolStripMenuItem.Name = "dividerModeShapeSpeedFactor2ToolStripMenuItem";
            this.dividerModeShapeSpeedFactor2ToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.dividerModeShapeSpeedFactor2ToolStripMenuItem.Text = "2";
            this.dividerModeShapeSpeedFactor2ToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeSpeedFactor2ToolStripMenuItem_Click);
            // 
            // dividerModeShapeSpeedFactor3ToolStripMenuItem
            // 
            this.dividerModeShapeSpeedFactor3ToolStripMenuItem.Name = "dividerModeShapeSpeedFactor3ToolStripMenuItem";
            this.dividerModeShapeSpeedFactor3ToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.dividerModeShapeSpeedFactor3ToolStripMenuItem.Text = "3";
            this.dividerModeShapeSpeedFactor3ToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeSpeedFactor3ToolStripMenuItem_Click);
            // 
            // dividerModeShapesSpeedFactor4ToolStripMenuItem
            // 
            this.dividerModeShapesSpeedFactor4ToolStripMenuItem.Name = "dividerModeShapesSpeedFactor4ToolStripMenuItem";
            this.dividerModeShapesSpeedFactor4ToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.dividerModeShapesSpeedFactor4ToolStripMenuItem.Text = "4";
            this.dividerModeShapesSpeedFactor4ToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapesSpeedFactor4ToolStripMenuItem_Click);
            // 
            // dividerModeShapeSpeedFactor1ToolStripMenuItem
            // 
            this.dividerModeShapeSpeedFactor1ToolStripMenuItem.Name = "dividerModeShapeSpeedFactor1ToolStripMenuItem";
            this.dividerModeShapeSpeedFactor1ToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.dividerModeShapeSpeedFactor1ToolStripMenuItem.Text = "1";
            this.dividerModeShapeSpeedFactor1ToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapeSpeedFactor1ToolStripMenuItem_Click);
            // 
            // dividerModeShapesShowHideDividerArmsToolStripMenuItem
            // 
            this.dividerModeShapesShowHideDividerArmsToolStripMenuItem.Name = "dividerModeShapesShowHideDividerArmsToolStripMenuItem";
            this.dividerModeShapesShowHideDividerArmsToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.dividerModeShapesShowHideDividerArmsToolStripMenuItem.Text = "Show Hide Divider Arms";
            this.dividerModeShapesShowHideDividerArmsToolStripMenuItem.Click += new System.EventHandler(this.dividerModeShapesShowHideDividerArmsToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(250, 6);
            // 
            // dividerModeCircleToolStripMenuItem
            // 
            this.dividerModeCircleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dividerModeCirclesInEachPointToolStripMenuItem,
            this.dividerModeCirclesEveryOtherPointToolStripMenuItem,
            this.dividerModeCirclesInFirstAndLastPointsToolStripMenuItem,
            this.dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem,
            this.circlesAroundEachDividerArmToolStripMenuItem});
            this.dividerModeCircleToolStripMenuItem.Name = "dividerModeCircleToolStripMenuItem";
            this.dividerModeCircleToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeCircleToolStripMenuItem.Text = "Circle";
            // 
            // dividerModeCirclesInEachPointToolStripMenuItem
            // 
            this.dividerModeCirclesInEachPointToolStripMenuItem.Name = "dividerModeCirclesInEachPointToolStripMenuItem";
            this.dividerModeCirclesInEachPointToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.dividerModeCirclesInEachPointToolStripMenuItem.Text = "Circles In Each Point";
            this.dividerModeCirclesInEachPointToolStripMenuItem.Click += new System.EventHandler(this.dividerModeCirclesInEachPointToolStripMenuItem_Click);
            // 
            // dividerModeCirclesEveryOtherPointToolStripMenuItem
            // 
            this.dividerModeCirclesEveryOtherPointToolStripMenuItem.Name = "dividerModeCirclesEveryOtherPointToolStripMenuItem";
            this.dividerModeCirclesEveryOtherPointToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.dividerModeCirclesEveryOtherPointToolStripMenuItem.Text = "Circles Every Other Point - Start With First";
            this.dividerModeCirclesEveryOtherPointToolStripMenuItem.Click += new System.EventHandler(this.dividerModeCirclesEveryOtherPointToolStripMenuItem_Click);
            // 
            // dividerModeCirclesInFirstAndLastPointsToolStripMenuItem
            // 
            this.dividerModeCirclesInFirstAndLastPointsToolStripMenuItem.Name = "dividerModeCirclesInFirstAndLastPointsToolStripMenuItem";
            this.dividerModeCirclesInFirstAndLastPointsToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.dividerModeCirclesInFirstAndLastPointsToolStripMenuItem.Text = "Circles In First And Last Points";
            this.dividerModeCirclesInFirstAndLastPointsToolStripMenuItem.Click += new System.EventHandler(this.dividerModeCirclesInFirstAndLastPointsToolStripMenuItem_Click);
            // 
            // dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem
            // 
            this.dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem.Name = "dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem";
            this.dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem.Text = "Circles Every Other Point - Start With Second";
            this.dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem.Click += new System.EventHandler(this.dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem_Click);
            // 
            // circlesAroundEachDividerArmToolStripMenuItem
            // 
            this.circlesAroundEachDividerArmToolStripMenuItem.Name = "circlesAroundEachDividerArmToolStripMenuItem";
            this.circlesAroundEachDividerArmToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.circlesAroundEachDividerArmToolStripMenuItem.Text = "Circles Around Each Divider Arm";
            this.circlesAroundEachDividerArmToolStripMenuItem.Click += new System.EventHandler(this.circlesAroundEachDividerArmToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(250, 6);
            // 
            // dividerModeLineOverDividerToolStripMenuItem
            // 
            this.dividerModeLineOverDividerToolStripMenuItem.Name = "dividerModeLineOverDividerToolStripMenuItem";
            this.dividerModeLineOverDividerToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.dividerModeLineOverDividerToolStripMenuItem.Text = "Line Over Divider";
            this.dividerModeLineOverDividerToolStripMenuItem.Click += new System.EventHandler(this.dividerModeLineOverDividerToolStripMenuItem_Click);
            // 
            // showDividerCirclePathToolStripMenuItem
            // 
            this.showDividerCirclePathToolStripMenuItem.Name = "showDividerCirclePathToolStripMenuItem";
            this.showDividerCirclePathToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.showDividerCirclePathToolStripMenuItem.Text = "Show Divider Circle Path";
            this.showDividerCirclePathToolStripMenuItem.Click += new System.EventHandler(this.showDividerCirclePathToolStripMenuItem_Click);
            // 
            // showScreenSplitterLinesToolStripMenuItem
            // 
            this.showScreenSplitterLinesToolStripMenuItem.Name = "showScreenSplitterLinesToolStripMenuItem";
            this.showScreenSplitterLinesToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.showScreenSplitterLinesToolStripMenuItem.Text = "Show Screen Splitter Lines";
            this.showScreenSplitterLinesToolStripMenuItem.Click += new System.EventHandler(this.showScreenSplitterLinesToolStripMenuItem_Click);
            // 
            // showWidthModifierToolStripMenuItem
            // 
            this.showWidthModifierToolStripMenuItem.Name = "showWidthModifierToolStripMenuItem";
            this.showWidthModifierToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.showWidthModifierToolStripMenuItem.Text = "Show Width Modifier Controls";
            this.showWidthModifierToolStripMenuItem.Click += new System.EventHandler(this.showWidthModifierToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(250, 6);
            // 
            // hideSmallDividerControlsToolStripMenuItem
            // 
            this.hideSmallDividerControlsToolStripMenuItem.Name = "hideSmallDividerControlsToolStripMenuItem";
            this.hideSmallDividerControlsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.hideSmallDividerControlsToolStripMenuItem.Text = "Show/Hide Small Divider Controls";
            this.hideSmallDividerControlsToolStripMenuItem.Click += new System.EventHandler(this.hideSmallDividerControlsToolStripMenuItem_Click);
            // 
            // hideDividerControlsToolStripMenuItem
            // 
            this.hideDividerControlsToolStripMenuItem.Name = "hideDividerControlsToolStripMenuItem";
            this.hideDividerControlsToolStripMenuItem.Size = new System.Drawing.Size(253, 22);
            this.hideDividerControlsToolStripMenuItem.Text = "Hide All Divider Controls";
            this.hideDividerControlsToolStripMenuItem.Click += new System.EventHandler(this.hideDividerControlsToolStripMenuItem_Click);
            // 
            // addNewToolStripMenuItem
            // 
            this.addNewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewLineToolStripMenuItem,
            this.addTwoNewLinesToolStripMenuItem,
            this.addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem,
            this.toolStripSeparator8,
            this.addNewDividerToolStripMenuItem,
            this.duplicateThisDividerToolStripMenuItem});
            this.addNewToolStripMenuItem.Name = "addNewToolStripMenuItem";
            this.addNewToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.addNewToolStripMenuItem.Text = "Add New";
            // 
            // addNewLineToolStripMenuItem
            // 
            this.addNewLineToolStripMenuItem.Name = "addNewLineToolStripMenuItem";
            this.addNewLineToolStripMenuItem.Size = new System.Drawing.Size(414, 22);
            this.addNewLineToolStripMenuItem.Text = "Add New Line (New Divider Arm)";
            this.addNewLineToolStripMenuItem.Click += new System.EventHandler(this.addNewLineToolStripMenuItem_Click);
            // 
            // addTwoNewLinesToolStripMenuItem
            // 
            this.addTwoNewLinesToolStripMenuItem.Name = "addTwoNewLinesToolStripMenuItem";
            this.addTwoNewLinesToolStripMenuItem.Size = new System.Drawing.Size(414, 22);
            this.addTwoNewLinesToolStripMenuItem.Text = "Add Two New Lines (Two New Divider Arms)";
            this.addTwoNewLinesToolStripMenuItem.Click += new System.EventHandler(this.addTwoNewLinesToolStripMenuItem_Click);
            // 
            // addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem
            // 
            this.addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem.Name = "addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem";
            this.addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem.Size = new System.Drawing.Size(414, 22);
            this.addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem.Text = "Add New Subdivision (Small Line Between The Divider Arms)";
            this.addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem.Click += new System.EventHandler(this.addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(411, 6);
            // 
            // addNewDividerToolStripMenuItem
            // 
            this.addNewDividerToolStripMenuItem.Name = "addNewDividerToolStripMenuItem";
            this.addNewDividerToolStripMenuItem.Size = new System.Drawing.Size(414, 22);
            this.addNewDividerToolStripMenuItem.Text = "Add New Divider (Settings Taken From Controll Panel Window)";
            this.addNewDividerToolStripMenuItem.Click += new System.EventHandler(this.addNewDividerToolStripMenuItem_Click);
            // 
            // duplicateThisDividerToolStripMenuItem
            // 
            this.duplicateThisDividerToolStripMenuItem.Name = "duplicateThisDividerToolStripMenuItem";
            this.duplicateThisDividerToolStripMenuItem.Size = new System.Drawing.Size(414, 22);
            this.duplicateThisDividerToolStripMenuItem.Text = "Duplicate This Divider (Settings Taken From The Current Divider)";
            this.duplicateThisDividerToolStripMenuItem.Click += new System.EventHandler(this.duplicateThisDividerToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lastLineToolStripMenuItem,
            this.removeOneSubdivisionLineToolStripMenuItem});
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            // 
            // lastLineToolStripMenuItem
            // 
            this.lastLineToolStripMenuItem.Name = "lastLineToolStripMenuItem";
            this.lastLineToolStripMenuItem.Size = new System.Drawing.Size(438, 22);
            this.lastLineToolStripMenuItem.Text = "Last Line ( Divider Arm)";
            this.lastLineToolStripMenuItem.Click += new System.EventHandler(this.lastLineToolStripMenuItem_Click);
            // 
            // removeOneSubdivisionLineToolStripMenuItem
            // 
            this.removeOneSubdivisionLineToolStripMenuItem.Name = "removeOneSubdivisionLineToolStripMenuItem";
            this.removeOneSubdivisionLineToolStripMenuItem.Size = new System.Drawing.Size(438, 22);
            this.removeOneSubdivisionLineToolStripMenuItem.Text = "Remove One Subdivision Line (Small Line Between The Divider Arms)";
            this.removeOneSubdivisionLineToolStripMenuItem.Click += new System.EventHandler(this.removeOneSubdivisionLineToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(228, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clipCopyDistanceToolStripMenuItem,
            this.clipCopyAngleToolStripMenuItem,
            this.clipCopyLineLengthToolStripMenuItem});
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // clipCopyDistanceToolStripMenuItem
            // 
            this.clipCopyDistanceToolStripMenuItem.Name = "clipCopyDistanceToolStripMenuItem";
            this.clipCopyDistanceToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.clipCopyDistanceToolStripMenuItem.Text = "Copy Distance";
            this.clipCopyDistanceToolStripMenuItem.Click += new System.EventHandler(this.clipCopyDistanceToolStripMenuItem_Click);
            // 
            // clipCopyAngleToolStripMenuItem
            // 
            this.clipCopyAngleToolStripMenuItem.Name = "clipCopyAngleToolStripMenuItem";
            this.clipCopyAngleToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.clipCopyAngleToolStripMenuItem.Text = "Copy Angle";
            this.clipCopyAngleToolStripMenuItem.Click += new System.EventHandler(this.clipCopyAngleToolStripMenuItem_Click);
            // 
            // clipCopyLineLengthToolStripMenuItem
            // 
            this.clipCopyLineLengthToolStripMenuItem.Name = "clipCopyLineLengthToolStripMenuItem";
            this.clipCopyLineLengthToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.clipCopyLineLengthToolStripMenuItem.Text = "Copy Line Length";
            this.clipCopyLineLengthToolStripMenuItem.Click += new System.EventHandler(this.clipCopyLineLengthToolStripMenuItem_Click);
            // 
            // showResultsContainerToolStripMenuItem
            // 
            this.showResultsContainerToolStripMenuItem.Name = "showResultsContainerToolStripMenuItem";
            this.showResultsContainerToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.showResultsContainerToolStripMenuItem.Text = "Results Container";
            this.showResultsContainerToolStripMenuItem.Click += new System.EventHandler(this.showResultsContainerToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(228, 6);
            // 
            // otherMenuOptionsToolStripMenuItem
            // 
            this.otherMenuOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otherMenuOptionsAngleLockToolStripMenuItem,
            this.divertInputToLineLengthToolStripMenuItem,
            this.makeDividerClickThroughAbleToolStripMenuItem,
            this.toolStripSeparator31,
            this.clearKeyboardDivertToolStripMenuItem,
            this.otherMenuOptionsClearAngleLockToolStripMenuItem});
            this.otherMenuOptionsToolStripMenuItem.Name = "otherMenuOptionsToolStripMenuItem";
            this.otherMenuOptionsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.otherMenuOptionsToolStripMenuItem.Text = "Other Menu Options";
            // 
            // otherMenuOptionsAngleLockToolStripMenuItem
            // 
            this.otherMenuOptionsAngleLockToolStripMenuItem.Name = "otherMenuOptionsAngleLockToolStripMenuItem";
            this.otherMenuOptionsAngleLockToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.otherMenuOptionsAngleLockToolStripMenuItem.Text = "Angle Lock (only when dragging)";
            this.otherMenuOptionsAngleLockToolStripMenuItem.Click += new System.EventHandler(this.otherMenuOptionsAngleLockToolStripMenuItem_Click);
            // 
            // divertInputToLineLengthToolStripMenuItem
            // 
            this.divertInputToLineLengthToolStripMenuItem.Name = "divertInputToLineLengthToolStripMenuItem";
            this.divertInputToLineLengthToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.divertInputToLineLengthToolStripMenuItem.Text = "Divert Keyboard Input To Line Length";
            this.divertInputToLineLengthToolStripMenuItem.Click += new System.EventHandler(this.divertInputToLineLengthToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(268, 6);
            // 
            // clearKeyboardDivertToolStripMenuItem
            // 
            this.clearKeyboardDivertToolStripMenuItem.Name = "clearKeyboardDivertToolStripMenuItem";
            this.clearKeyboardDivertToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.clearKeyboardDivertToolStripMenuItem.Text = "Clear Keyboard Divert";
            this.clearKeyboardDivertToolStripMenuItem.Click += new System.EventHandler(this.clearKeyboardDivertToolStripMenuItem_Click);
            // 
            // otherMenuOptionsClearAngleLockToolStripMenuItem
            // 
            this.otherMenuOptionsClearAngleLockToolStripMenuItem.Name = "otherMenuOptionsClearAngleLockToolStripMenuItem";
            this.otherMenuOptionsClearAngleLockToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.otherMenuOptionsClearAngleLockToolStripMenuItem.Text = "Clear Angle Lock";
            this.otherMenuOptionsClearAngleLockToolStripMenuItem.Click += new System.EventHandler(this.otherMenuOptionsClearAngleLockToolStripMenuItem_Click);
            // 
            // makeDividerClickThroughAbleToolStripMenuItem
            // 
            this.makeDividerClickThroughAbleToolStripMenuItem.Name = "makeDividerClickThroughAbleToolStripMenuItem";
            this.makeDividerClickThroughAbleToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.makeDividerClickThroughAbleToolStripMenuItem.Text = "Make Divider Click-Through-Able";
            this.makeDividerClickThroughAbleToolStripMenuItem.Click += new System.EventHandler(this.makeDividerClickThroughAbleToolStripMenuItem_Click);
            // 
            // showCobbAngleToolStripMenuItem
            // 
            this.showCobbAngleToolStripMenuItem.Name = "showCobbAngleToolStripMenuItem";
            this.showCobbAngleToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.showCobbAngleToolStripMenuItem.Text = "Show Cobb Angle";
            this.showCobbAngleToolStripMenuItem.Click += new System.EventHandler(this.showCobbAngleToolStripMenuItem_Click);
            // 
            // showOtherToolStripMenuItem
            // 
            this.showOtherToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showLineLengthToolStripMenuItem,
            this.showEasyView2ToolStripMenuItem,
            this.showEasyControllerWindowToolStripMenuItem,
            this.toolStripSeparator24,
            this.showTrigonometryValuesToolStripMenuItem,
            this.showAboveAndBelowAnglesToolStripMenuItem,
            this.showDividerRadiusToolStripMenuItem,
            this.toolStripSeparator25,
            this.showFourSmallRectanglesInTheAngleCircleToolStripMenuItem,
            this.showHideDividerNameToolStripMenuItem,
            this.toolStripSeparator27,
            this.showAllDefaultControlsToolStripMenuItem});
            this.showOtherToolStripMenuItem.Name = "showOtherToolStripMenuItem";
            this.showOtherToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.showOtherToolStripMenuItem.Text = "Show Other (Line Length, etc)";
            // 
            // showLineLengthToolStripMenuItem
            // 
            this.showLineLengthToolStripMenuItem.Name = "showLineLengthToolStripMenuItem";
            this.showLineLengthToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showLineLengthToolStripMenuItem.Text = "Show Line Length";
            this.showLineLengthToolStripMenuItem.Click += new System.EventHandler(this.showLineLengthToolStripMenuItem_Click);
            // 
            // showEasyView2ToolStripMenuItem
            // 
            this.showEasyView2ToolStripMenuItem.Name = "showEasyView2ToolStripMenuItem";
            this.showEasyView2ToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showEasyView2ToolStripMenuItem.Text = "Show Easy View";
            this.showEasyView2ToolStripMenuItem.Click += new System.EventHandler(this.showEasyView2ToolStripMenuItem_Click);
            // 
            // showEasyControllerWindowToolStripMenuItem
            // 
            this.showEasyControllerWindowToolStripMenuItem.Name = "showEasyControllerWindowToolStripMenuItem";
            this.showEasyControllerWindowToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showEasyControllerWindowToolStripMenuItem.Text = "Show Easy Controller Window";
            this.showEasyControllerWindowToolStripMenuItem.Click += new System.EventHandler(this.showEasyControllerWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(322, 6);
            // 
            // showTrigonometryValuesToolStripMenuItem
            // 
            this.showTrigonometryValuesToolStripMenuItem.Name = "showTrigonometryValuesToolStripMenuItem";
            this.showTrigonometryValuesToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showTrigonometryValuesToolStripMenuItem.Text = "Show Trigonometry Values";
            this.showTrigonometryValuesToolStripMenuItem.Click += new System.EventHandler(this.showTrigonometryValuesToolStripMenuItem_Click);
            // 
            // showAboveAndBelowAnglesToolStripMenuItem
            // 
            this.showAboveAndBelowAnglesToolStripMenuItem.Name = "showAboveAndBelowAnglesToolStripMenuItem";
            this.showAboveAndBelowAnglesToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showAboveAndBelowAnglesToolStripMenuItem.Text = "Show Above And Below Angles";
            this.showAboveAndBelowAnglesToolStripMenuItem.Click += new System.EventHandler(this.showAboveAndBelowAnglesToolStripMenuItem_Click);
            // 
            // showDividerRadiusToolStripMenuItem
            // 
            this.showDividerRadiusToolStripMenuItem.Name = "showDividerRadiusToolStripMenuItem";
            this.showDividerRadiusToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showDividerRadiusToolStripMenuItem.Text = "Show Divider Radius";
            this.showDividerRadiusToolStripMenuItem.Click += new System.EventHandler(this.showDividerRadiusToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(322, 6);
            // 
            // showFourSmallRectanglesInTheAngleCircleToolStripMenuItem
            // 
            this.showFourSmallRectanglesInTheAngleCircleToolStripMenuItem.Name = "showFourSmallRectanglesInTheAngleCircleToolStripMenuItem";
            this.showFourSmallRectanglesInTheAngleCircleToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showFourSmallRectanglesInTheAngleCircleToolStripMenuItem.Text = "Show Four Small Rectangles In The Angle Circle";
            this.showFourSmallRectanglesInTheAngleCircleToolStripMenuItem.Click += new System.EventHandler(this.showFourSmallRectanglesInTheAngleCircleToolStripMenuItem_Click);
            // 
            // showHideDividerNameToolStripMenuItem
            // 
            this.showHideDividerNameToolStripMenuItem.Name = "showHideDividerNameToolStripMenuItem";
            this.showHideDividerNameToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showHideDividerNameToolStripMenuItem.Text = "Show/Hide Divider Name";
            this.showHideDividerNameToolStripMenuItem.Click += new System.EventHandler(this.showHideDividerNameToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(322, 6);
            // 
            // showAllDefaultControlsToolStripMenuItem
            // 
            this.showAllDefaultControlsToolStripMenuItem.Name = "showAllDefaultControlsToolStripMenuItem";
            this.showAllDefaultControlsToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.showAllDefaultControlsToolStripMenuItem.Text = "Show Default Controls And Behavior";
            this.showAllDefaultControlsToolStripMenuItem.Click += new System.EventHandler(this.showAllDefaultControlsToolStripMenuItem_Click);
            // 
            // showControlPanelToolStripMenuItem
            // 
            this.showControlPanelToolStripMenuItem.Name = "showControlPanelToolStripMenuItem";
            this.showControlPanelToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.showControlPanelToolStripMenuItem.Text = "Show Control Panel";
            this.showControlPanelToolStripMenuItem.Click += new System.EventHandler(this.showControlPanelToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(228, 6);
            // 
            // referencePointToolStripMenuItem
            // 
            this.referencePointToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showShapesWindowToolStripMenuItem,
            this.toolStripSeparator20,
            this.arrangeShapesToolStripMenuItem,
            this.toolStripSeparator23,
            this.addNewReferencePointAtTheTopOfEachArmToolStripMenuItem,
            this.addAllPredefinedShapesToSceneToolStripMenuItem,
            this.toolStripSeparator21,
            this.addNewReferencePointToolStripMenuItem,
            this.addNewEllipseToolStripMenuItem,
            this.addNewRectangleToolStripMenuItem,
            this.addNewRhombusToolStripMenuItem,
            this.addNewTriangleUpToolStripMenuItem,
            this.addNewTriangleDownToolStripMenuItem,
            this.addNewTriangleLeftToolStripMenuItem,
            this.addNewTriangleRightToolStripMenuItem,
            this.toolStripSeparator22,
            this.closeAllShapesToolStripMenuItem});
            this.referencePointToolStripMenuItem.Name = "referencePointToolStripMenuItem";
            this.referencePointToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.referencePointToolStripMenuItem.Text = "Shapes";
            // 
            // showShapesWindowToolStripMenuItem
            // 
            this.showShapesWindowToolStripMenuItem.Name = "showShapesWindowToolStripMenuItem";
            this.showShapesWindowToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.showShapesWindowToolStripMenuItem.Text = "Show \'Shapes\' Window";
            this.showShapesWindowToolStripMenuItem.Click += new System.EventHandler(this.showShapesWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(285, 6);
            // 
            // arrangeShapesToolStripMenuItem
            // 
            this.arrangeShapesToolStripMenuItem.Name = "arrangeShapesToolStripMenuItem";
            this.arrangeShapesToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.arrangeShapesToolStripMenuItem.Text = "Arrange Shapes";
            this.arrangeShapesToolStripMenuItem.Click += new System.EventHandler(this.arrangeShapesToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(285, 6);
            // 
            // addNewReferencePointAtTheTopOfEachArmToolStripMenuItem
            // 
            this.addNewReferencePointAtTheTopOfEachArmToolStripMenuItem.Name = "addNewReferencePointAtTheTopOfEachArmToolStripMenuItem";
            this.addNewReferencePointAtTheTopOfEachArmToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewReferencePointAtTheTopOfEachArmToolStripMenuItem.Text = "Add New Circle At The Top Of Each Arm";
            this.addNewReferencePointAtTheTopOfEachArmToolStripMenuItem.Click += new System.EventHandler(this.addNewReferencePointAtTheTopOfEachArmToolStripMenuItem_Click);
            // 
            // addAllPredefinedShapesToSceneToolStripMenuItem
            // 
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Name = "addAllPredefinedShapesToSceneToolStripMenuItem";
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Text = "Add All Predefined Shapes To Scene";
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Click += new System.EventHandler(this.addAllPredefinedShapesToSceneToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(285, 6);
            // 
            // addNewReferencePointToolStripMenuItem
            // 
            this.addNewReferencePointToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewEmptyCircleToolStripMenuItem});
            this.addNewReferencePointToolStripMenuItem.Name = "addNewReferencePointToolStripMenuItem";
            this.addNewReferencePointToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewReferencePointToolStripMenuItem.Text = "Add Circle";
            this.addNewReferencePointToolStripMenuItem.Click += new System.EventHandler(this.addNewReferencePointToolStripMenuItem_Click);
            // 
            // addNewEmptyCircleToolStripMenuItem
            // 
            this.addNewEmptyCircleToolStripMenuItem.Name = "addNewEmptyCircleToolStripMenuItem";
            this.addNewEmptyCircleToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.addNewEmptyCircleToolStripMenuItem.Text = "Add Empty Circle";
            this.addNewEmptyCircleToolStripMenuItem.Click += new System.EventHandler(this.addNewEmptyCircleToolStripMenuItem_Click);
            // 
            // addNewEllipseToolStripMenuItem
            // 
            this.addNewEllipseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewEmptyEllipseToolStripMenuItem});
            this.addNewEllipseToolStripMenuItem.Name = "addNewEllipseToolStripMenuItem";
            this.addNewEllipseToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewEllipseToolStripMenuItem.Text = "Add Ellipse";
            this.addNewEllipseToolStripMenuItem.Click += new System.EventHandler(this.addNewEllipseToolStripMenuItem_Click);
            // 
            // addNewEmptyEllipseToolStripMenuItem
            // 
            this.addNewEmptyEllipseToolStripMenuItem.Name = "addNewEmptyEllipseToolStripMenuItem";
            this.addNewEmptyEllipseToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.addNewEmptyEllipseToolStripMenuItem.Text = "Add Empty Ellipse";
            this.addNewEmptyEllipseToolStripMenuItem.Click += new System.EventHandler(this.addNewEmptyEllipseToolStripMenuItem_Click);
            // 
            // addNewRectangleToolStripMenuItem
            // 
            this.addNewRectangleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyRectangleToolStripMenuItem});
            this.addNewRectangleToolStripMenuItem.Name = "addNewRectangleToolStripMenuItem";
            this.addNewRectangleToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewRectangleToolStripMenuItem.Text = "Add Rectangle";
            this.addNewRectangleToolStripMenuItem.Click += new System.EventHandler(this.addNewRectangleToolStripMenuItem_Click);
            // 
            // addEmptyRectangleToolStripMenuItem
            // 
            this.addEmptyRectangleToolStripMenuItem.Name = "addEmptyRectangleToolStripMenuItem";
            this.addEmptyRectangleToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.addEmptyRectangleToolStripMenuItem.Text = "Add Empty Rectangle";
            this.addEmptyRectangleToolStripMenuItem.Click += new System.EventHandler(this.addEmptyRectangleToolStripMenuItem_Click);
            // 
            // addNewRhombusToolStripMenuItem
            // 
            this.addNewRhombusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyRhombusToolStripMenuItem});
            this.addNewRhombusToolStripMenuItem.Name = "addNewRhombusToolStripMenuItem";
            this.addNewRhombusToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewRhombusToolStripMenuItem.Text = "Add Rhombus";
            this.addNewRhombusToolStripMenuItem.Click += new System.EventHandler(this.addNewRhombusToolStripMenuItem_Click);
            // 
            // addEmptyRhombusToolStripMenuItem
            // 
            this.addEmptyRhombusToolStripMenuItem.Name = "addEmptyRhombusToolStripMenuItem";
            this.addEmptyRhombusToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.addEmptyRhombusToolStripMenuItem.Text = "Add Empty Rhombus";
            this.addEmptyRhombusToolStripMenuItem.Click += new System.EventHandler(this.addEmptyRhombusToolStripMenuItem_Click);
            // 
            // addNewTriangleUpToolStripMenuItem
            // 
            this.addNewTriangleUpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyTriangleUpToolStripMenuItem});
            this.addNewTriangleUpToolStripMenuItem.Name = "addNewTriangleUpToolStripMenuItem";
            this.addNewTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewTriangleUpToolStripMenuItem.Text = "Add Triangle Up";
            this.addNewTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.addNewTriangleUpToolStripMenuItem_Click);
            // 
            // addEmptyTriangleUpToolStripMenuItem
            // 
            this.addEmptyTriangleUpToolStripMenuItem.Name = "addEmptyTriangleUpToolStripMenuItem";
            this.addEmptyTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.addEmptyTriangleUpToolStripMenuItem.Text = "Add Empty Triangle Up";
            this.addEmptyTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleUpToolStripMenuItem_Click);
            // 
            // addNewTriangleDownToolStripMenuItem
            // 
            this.addNewTriangleDownToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyTriangleDownToolStripMenuItem});
            this.addNewTriangleDownToolStripMenuItem.Name = "addNewTriangleDownToolStripMenuItem";
            this.addNewTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewTriangleDownToolStripMenuItem.Text = "Add Triangle Down";
            this.addNewTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.addNewTriangleDownToolStripMenuItem_Click);
            // 
            // addEmptyTriangleDownToolStripMenuItem
            // 
            this.addEmptyTriangleDownToolStripMenuItem.Name = "addEmptyTriangleDownToolStripMenuItem";
            this.addEmptyTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.addEmptyTriangleDownToolStripMenuItem.Text = "Add Empty Triangle Down";
            this.addEmptyTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleDownToolStripMenuItem_Click);
            // 
            // addNewTriangleLeftToolStripMenuItem
            // 
            this.addNewTriangleLeftToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyTriangleLeftToolStripMenuItem});
            this.addNewTriangleLeftToolStripMenuItem.Name = "addNewTriangleLeftToolStripMenuItem";
            this.addNewTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewTriangleLeftToolStripMenuItem.Text = "Add Triangle Left";
            this.addNewTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.addNewTriangleLeftToolStripMenuItem_Click);
            // 
            // addEmptyTriangleLeftToolStripMenuItem
            // 
            this.addEmptyTriangleLeftToolStripMenuItem.Name = "addEmptyTriangleLeftToolStripMenuItem";
            this.addEmptyTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.addEmptyTriangleLeftToolStripMenuItem.Text = "Add Empty Triangle Left";
            this.addEmptyTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleLeftToolStripMenuItem_Click);
            // 
            // addNewTriangleRightToolStripMenuItem
            // 
            this.addNewTriangleRightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addEmptyTriangleRightToolStripMenuItem});
            this.addNewTriangleRightToolStripMenuItem.Name = "addNewTriangleRightToolStripMenuItem";
            this.addNewTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.addNewTriangleRightToolStripMenuItem.Text = "Add Triangle Right";
            this.addNewTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.addNewTriangleRightToolStripMenuItem_Click);
            // 
            // addEmptyTriangleRightToolStripMenuItem
            // 
            this.addEmptyTriangleRightToolStripMenuItem.Name = "addEmptyTriangleRightToolStripMenuItem";
            this.addEmptyTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addEmptyTriangleRightToolStripMenuItem.Text = "Add Empty Triangle Right";
            this.addEmptyTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleRightToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(285, 6);
            // 
            // closeAllShapesToolStripMenuItem
            // 
            this.closeAllShapesToolStripMenuItem.Name = "closeAllShapesToolStripMenuItem";
            this.closeAllShapesToolStripMenuItem.Size = new System.Drawing.Size(288, 22);
            this.closeAllShapesToolStripMenuItem.Text = "Close All Shapes";
            this.closeAllShapesToolStripMenuItem.Click += new System.EventHandler(this.closeAllShapesToolStripMenuItem_Click);
            // 
            // skinsToolStripMenuItem
            // 
            this.skinsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.metalSkinToolStripMenuItem,
            this.coinSkinToolStripMenuItem,
            this.toolStripSeparator1,
            this.skinColorsToolStripMenuItem,
            this.toolStripSeparator10,
            this.skinAnimalsToolStripMenuItem,
            this.toolStripSeparator11,
            this.skinSmileyGlassesToolStripMenuItem});
            this.skinsToolStripMenuItem.Name = "skinsToolStripMenuItem";
            this.skinsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.skinsToolStripMenuItem.Text = "Skins";
            // 
            // metalSkinToolStripMenuItem
            // 
            this.metalSkinToolStripMenuItem.Name = "metalSkinToolStripMenuItem";
            this.metalSkinToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.metalSkinToolStripMenuItem.Text = "Metal";
            this.metalSkinToolStripMenuItem.Click += new System.EventHandler(this.metalSkinToolStripMenuItem_Click);
            // 
            // coinSkinToolStripMenuItem
            // 
            this.coinSkinToolStripMenuItem.Name = "coinSkinToolStripMenuItem";
            this.coinSkinToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.coinSkinToolStripMenuItem.Text = "Coin";
            this.coinSkinToolStripMenuItem.Click += new System.EventHandler(this.coinSkinToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(147, 6);
            // 
            // skinColorsToolStripMenuItem
            // 
            this.skinColorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.greenToolStripMenuItem,
            this.skinBlueToolStripMenuItem,
            this.skinGrayToolStripMenuItem,
            this.skinYellowToolStripMenuItem,
            this.skinOrangeToolStripMenuItem,
            this.skinRedToolStripMenuItem,
            this.skinPurpleToolStripMenuItem});
            this.skinColorsToolStripMenuItem.Name = "skinColorsToolStripMenuItem";
            this.skinColorsToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.skinColorsToolStripMenuItem.Text = "Colors";
            // 
            // greenToolStripMenuItem
            // 
            this.greenToolStripMenuItem.Name = "greenToolStripMenuItem";
            this.greenToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.greenToolStripMenuItem.Text = "Green";
            this.greenToolStripMenuItem.Click += new System.EventHandler(this.greenToolStripMenuItem_Click);
            // 
            // skinBlueToolStripMenuItem
            // 
            this.skinBlueToolStripMenuItem.Name = "skinBlueToolStripMenuItem";
            this.skinBlueToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.skinBlueToolStripMenuItem.Text = "Blue";
            this.skinBlueToolStripMenuItem.Click += new System.EventHandler(this.skinBlueToolStripMenuItem_Click);
            // 
            // skinGrayToolStripMenuItem
            // 
            this.skinGrayToolStripMenuItem.Name = "skinGrayToolStripMenuItem";
            this.skinGrayToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.skinGrayToolStripMenuItem.Text = "Gray";
            this.skinGrayToolStripMenuItem.Click += new System.EventHandler(this.skinGrayToolStripMenuItem_Click);
            // 
            // skinYellowToolStripMenuItem
            // 
            this.skinYellowToolStripMenuItem.Name = "skinYellowToolStripMenuItem";
            this.skinYellowToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.skinYellowToolStripMenuItem.Text = "Yellow";
            this.skinYellowToolStripMenuItem.Click += new System.EventHandler(this.skinYellowToolStripMenuItem_Click);
            // 
            // skinOrangeToolStripMenuItem
            // 
            this.skinOrangeToolStripMenuItem.Name = "skinOrangeToolStripMenuItem";
            this.skinOrangeToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.skinOrangeToolStripMenuItem.Text = "Orange";
            this.skinOrangeToolStripMenuItem.Click += new System.EventHandler(this.skinOrangeToolStripMenuItem_Click);
            // 
            // skinRedToolStripMenuItem
            // 
            this.skinRedToolStripMenuItem.Name = "skinRedToolStripMenuItem";
            this.skinRedToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.skinRedToolStripMenuItem.Text = "Red";
            this.skinRedToolStripMenuItem.Click += new System.EventHandler(this.skinRedToolStripMenuItem_Click);
            // 
            // skinPurpleToolStripMenuItem
            // 
            this.skinPurpleToolStripMenuItem.Name = "skinPurpleToolStripMenuItem";
            this.skinPurpleToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.skinPurpleToolStripMenuItem.Text = "Purple";
            this.skinPurpleToolStripMenuItem.Click += new System.EventHandler(this.skinPurpleToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(147, 6);
            // 
            // skinAnimalsToolStripMenuItem
            // 
            this.skinAnimalsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.skinGiraffeToolStripMenuItem,
            this.skinGoatToolStripMenuItem,
            this.skinOwlToolStripMenuItem,
            this.skinCowToolStripMenuItem,
            this.skinPenguinToolStripMenuItem,
            this.skinPigToolStripMenuItem,
            this.skinHippoToolStripMenuItem,
            this.skinZebraToolStripMenuItem,
            this.skinMonkeyToolStripMenuItem,
            this.skinSquirelToolStripMenuItem});
            this.skinAnimalsToolStripMenuItem.Name = "skinAnimalsToolStripMenuItem";
            this.skinAnimalsToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.skinAnimalsToolStripMenuItem.Text = "Animals";
            // 
            // skinGiraffeToolStripMenuItem
            // 
            this.skinGiraffeToolStripMenuItem.Name = "skinGiraffeToolStripMenuItem";
            this.skinGiraffeToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinGiraffeToolStripMenuItem.Text = "Giraffe";
            this.skinGiraffeToolStripMenuItem.Click += new System.EventHandler(this.skinGiraffeToolStripMenuItem_Click_1);
            // 
            // skinGoatToolStripMenuItem
            // 
            this.skinGoatToolStripMenuItem.Name = "skinGoatToolStripMenuItem";
            this.skinGoatToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinGoatToolStripMenuItem.Text = "Goat";
            this.skinGoatToolStripMenuItem.Click += new System.EventHandler(this.skinGoatToolStripMenuItem_Click);
            // 
            // skinOwlToolStripMenuItem
            // 
            this.skinOwlToolStripMenuItem.Name = "skinOwlToolStripMenuItem";
            this.skinOwlToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinOwlToolStripMenuItem.Text = "Owl";
            this.skinOwlToolStripMenuItem.Click += new System.EventHandler(this.skinOwlToolStripMenuItem_Click);
            // 
            // skinCowToolStripMenuItem
            // 
            this.skinCowToolStripMenuItem.Name = "skinCowToolStripMenuItem";
            this.skinCowToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinCowToolStripMenuItem.Text = "Cow";
            this.skinCowToolStripMenuItem.Click += new System.EventHandler(this.skinCowToolStripMenuItem_Click);
            // 
            // skinPenguinToolStripMenuItem
            // 
            this.skinPenguinToolStripMenuItem.Name = "skinPenguinToolStripMenuItem";
            this.skinPenguinToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinPenguinToolStripMenuItem.Text = "Penguin";
            this.skinPenguinToolStripMenuItem.Click += new System.EventHandler(this.skinPenguinToolStripMenuItem_Click);
            // 
            // skinPigToolStripMenuItem
            // 
            this.skinPigToolStripMenuItem.Name = "skinPigToolStripMenuItem";
            this.skinPigToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinPigToolStripMenuItem.Text = "Pig";
            this.skinPigToolStripMenuItem.Click += new System.EventHandler(this.skinPigToolStripMenuItem_Click);
            // 
            // skinHippoToolStripMenuItem
            // 
            this.skinHippoToolStripMenuItem.Name = "skinHippoToolStripMenuItem";
            this.skinHippoToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinHippoToolStripMenuItem.Text = "Hippo";
            this.skinHippoToolStripMenuItem.Click += new System.EventHandler(this.skinHippoToolStripMenuItem_Click);
            // 
            // skinZebraToolStripMenuItem
            // 
            this.skinZebraToolStripMenuItem.Name = "skinZebraToolStripMenuItem";
            this.skinZebraToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinZebraToolStripMenuItem.Text = "Zebra";
            this.skinZebraToolStripMenuItem.Click += new System.EventHandler(this.skinZebraToolStripMenuItem_Click);
            // 
            // skinMonkeyToolStripMenuItem
            // 
            this.skinMonkeyToolStripMenuItem.Name = "skinMonkeyToolStripMenuItem";
            this.skinMonkeyToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinMonkeyToolStripMenuItem.Text = "Monkey";
            this.skinMonkeyToolStripMenuItem.Click += new System.EventHandler(this.skinMonkeyToolStripMenuItem_Click);
            // 
            // skinSquirelToolStripMenuItem
            // 
            this.skinSquirelToolStripMenuItem.Name = "skinSquirelToolStripMenuItem";
            this.skinSquirelToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.skinSquirelToolStripMenuItem.Text = "Squirel";
            this.skinSquirelToolStripMenuItem.Click += new System.EventHandler(this.skinSquirelToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(147, 6);
            // 
            // skinSmileyGlassesToolStripMenuItem
            // 
            this.skinSmileyGlassesToolStripMenuItem.Name = "skinSmileyGlassesToolStripMenuItem";
            this.skinSmileyGlassesToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.skinSmileyGlassesToolStripMenuItem.Text = "Smiley Glasses";
            this.skinSmileyGlassesToolStripMenuItem.Click += new System.EventHandler(this.skinSmileyGlassesToolStripMenuItem_Click);
            // 
            // dividerChangeLineColorToolStripMenuItem
            // 
            this.dividerChangeLineColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineColorSelectToolStripMenuItem,
            this.toolStripSeparator5,
            this.lineColorRedToolStripMenuItem,
            this.lineColorGreenToolStripMenuItem,
            this.lineColorBlueToolStripMenuItem,
            this.lineColorOrangeToolStripMenuItem,
            this.lineColorYellowToolStripMenuItem,
            this.lineColorWhiteToolStripMenuItem,
            this.lineColorBlackToolStripMenuItem});
            this.dividerChangeLineColorToolStripMenuItem.Name = "dividerChangeLineColorToolStripMenuItem";
            this.dividerChangeLineColorToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.dividerChangeLineColorToolStripMenuItem.Text = "Line Color";
            // 
            // lineColorSelectToolStripMenuItem
            // 
            this.lineColorSelectToolStripMenuItem.Name = "lineColorSelectToolStripMenuItem";
            this.lineColorSelectToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lineColorSelectToolStripMenuItem.Text = "Select New Color";
            this.lineColorSelectToolStripMenuItem.Click += new System.EventHandler(this.lineColorSelectToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(161, 6);
            // 
            // lineColorRedToolStripMenuItem
            // 
            this.lineColorRedToolStripMenuItem.Name = "lineColorRedToolStripMenuItem";
            this.lineColorRedToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lineColorRedToolStripMenuItem.Text = "Red";
            this.lineColorRedToolStripMenuItem.Click += new System.EventHandler(this.lineColorRedToolStripMenuItem_Click);
            // 
            // lineColorGreenToolStripMenuItem
            // 
            this.lineColorGreenToolStripMenuItem.Name = "lineColorGreenToolStripMenuItem";
            this.lineColorGreenToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lineColorGreenToolStripMenuItem.Text = "Green";
            this.lineColorGreenToolStripMenuItem.Click += new System.EventHandler(this.lineColorGreenToolStripMenuItem_Click);
            // 
            // lineColorBlueToolStripMenuItem
            // 
            this.lineColorBlueToolStripMenuItem.Name = "lineColorBlueToolStripMenuItem";
            this.lineColorBlueToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lineColorBlueToolStripMenuItem.Text = "Blue";
            this.lineColorBlueToolStripMenuItem.Click += new System.EventHandler(this.lineColorBlueToolStripMenuItem_Click);
            // 
            // lineColorOrangeToolStripMenuItem
            // 
            this.lineColorOrangeToolStripMenuItem.Name = "lineColorOrangeToolStripMenuItem";
            this.lineColorOrangeToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lineColorOrangeToolStripMenuItem.Text = "Orange";
            this.lineColorOrangeToolStripMenuItem.Click += new System.EventHandler(this.lineColorOrangeToolStripMenuItem_Click);
            // 
            // lineColorYellowToolStripMenuItem
            // 
            this.lineColorYellowToolStripMenuItem.Name = "lineColorYellowToolStripMenuItem";
            this.lineColorYellowToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lineColorYellowToolStripMenuItem.Text = "Yellow";
            this.lineColorYellowToolStripMenuItem.Click += new System.EventHandler(this.lineColorYellowToolStripMenuItem_Click);
            // 
            // lineColorWhiteToolStripMenuItem
            // 
            this.lineColorWhiteToolStripMenuItem.Name = "lineColorWhiteToolStripMenuItem";
            this.lineColorWhiteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lineColorWhiteToolStripMenuItem.Text = "White";
            this.lineColorWhiteToolStripMenuItem.Click += new System.EventHandler(this.lineColorWhiteToolStripMenuItem_Click);
            // 
            // lineColorBlackToolStripMenuItem
            // 
            this.lineColorBlackToolStripMenuItem.Name = "lineColorBlackToolStripMenuItem";
            this.lineColorBlackToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.lineColorBlackToolStripMenuItem.Text = "Black";
            this.lineColorBlackToolStripMenuItem.Click += new System.EventHandler(this.lineColorBlackToolStripMenuItem_Click);
            // 
            // bringAllToFrontToolStripMenuItem
            // 
            this.bringAllToFrontToolStripMenuItem.Name = "bringAllToFrontToolStripMenuItem";
            this.bringAllToFrontToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.bringAllToFrontToolStripMenuItem.Text = "Bring All To Front";
            this.bringAllToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringAllToFrontToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(228, 6);
            // 
            // dividerHelpWindowToolStripMenuItem
            // 
            this.dividerHelpWindowToolStripMenuItem.Name = "dividerHelpWindowToolStripMenuItem";
            this.dividerHelpWindowToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.dividerHelpWindowToolStripMenuItem.Text = "Help Window";
            this.dividerHelpWindowToolStripMenuItem.Click += new System.EventHandler(this.dividerHelpWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(228, 6);
            // 
            // dividerTakeOffToolStripMenuItem
            // 
            this.dividerTakeOffToolStripMenuItem.Name = "dividerTakeOffToolStripMenuItem";
            this.dividerTakeOffToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.dividerTakeOffToolStripMenuItem.Text = "Take Off";
            this.dividerTakeOffToolStripMenuItem.Click += new System.EventHandler(this.dividerTakeOffToolStripMenuItem_Click);
            // 
            // closeDividerToolStripMenuItem
            // 
            this.closeDividerToolStripMenuItem.Name = "closeDividerToolStripMenuItem";
            this.closeDividerToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.closeDividerToolStripMenuItem.Text = "Close Divider";
            this.closeDividerToolStripMenuItem.Click += new System.EventHandler(this.closeDividerToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(228, 6);
            // 
            // exitApplicationToolStripMenuItem
            // 
            this.exitApplicationToolStripMenuItem.Name = "exitApplicationToolStripMenuItem";
            this.exitApplicationToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exitApplicationToolStripMenuItem.Text = "Exit";
            this.exitApplicationToolStripMenuItem.Click += new System.EventHandler(this.exitApplicationToolStripMenuItem_Click);
            // 
            // frmDividerSmartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(294, 260);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDividerSmartForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDividerSmartForm";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmDividerSmartForm_MouseUp);
            this.DoubleClick += new System.EventHandler(this.frmDividerSmartForm_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmDividerSmartForm_MouseDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDividerSmartForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDividerSmartForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDividerSmartForm_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDividerSmartForm_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
