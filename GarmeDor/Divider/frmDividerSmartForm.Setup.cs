namespace GarmeDor.Divider
{
    using ApplicationGeneral;
    using ApplicationWrapper;
    using Divider.Properties;
    using GarmeDor.PrimaryProjects;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// the divider form.
    /// </summary>
    public partial class frmDividerSmartForm : AppGeneralForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="frmDividerSmartForm"/> class.
        /// </summary>
        public frmDividerSmartForm()
        {
            // Set before InitializeComponent so that any event handlers raised while the designer
            // builds the controls already see -1.
            this.index = -1;

            this.InitializeComponent();

            // Set red as default color.
            this._functionalityModeShapeColor = Color.Red;
            this._functionalityModeShapeEllipseAxesColor = Color.Yellow;
            // The BORDER Ellipse and Bitmap.
            this._functionalityModeShapeEllipseShowHideDividerArms = true;
            this._functionalityModeShapeEllipseMode = AppDefs.FUNCTIONALIT_MODE_ELLIPSE.NORMAL;

            // v1.7.0.0
            this.rotatedBitmapSpeedFactor = 1;    // This means no skipping between image frames.
            this._dividerModeImageShowImageRectangle = false;

            this._normalPenWithDividerLineColorAnd1 = new Pen(Color.Red, 1f);
            this._penBrushRed = new Pen(Color.Red, 1f);
            this._fontVerdanaTenRegular = new Font("Verdana", 10, FontStyle.Regular);
            this._fontVerdanaNineRegular = new Font("Verdana", 9, FontStyle.Regular);
            this._fontVerdana6Bold = new Font("Verdana", 6, FontStyle.Bold);

            // the tool tip
            this.toolTip1.SetToolTip(
                this, 
                "Click and drag this to move the Screen Divider around." + AppDefs.NEWLINE
                + "The value shown here represents the distance between " + AppDefs.NEWLINE 
                + " any two adjacent Screen Divider lines when they have a line width of 1.");

            // create this one in advance for adding the new menu entries for the custom units as not not break the base settings.
            this._dinamicMenuItems = new List<ToolStripItem>();

            this._showSliderInstructionString = string.Empty;
            this._showLineLength = false;
            this._showTrigonometry = false;
            this._lineLengthValueTransformed = 0M;

            this._lineOverDivider = false;
            this._showDividerCirclePath = false;
            this._showScreenSplitterLines = false;

            this._unitePoints = new List<Point>();
            this._unitePointsSecond = new List<Point>();
            this._unitePointsThird = new List<Point>();

            // Assign the default functionality mode.
            this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL;
            
            this._showWhiteEllipse = false;

            // Visibility.
            this._isHidden = false;

            this._enteredDistance = string.Empty;
            this._enteredDistanceError = string.Empty;
            this._enteredInstruction = string.Empty;

            // Name.
            this._dividerName = "Joe";

            this._dividerUnit = AppDefs.DIVIDER_UNIT.INCHES;
            this._skinName = AppCurrentContext.GetInstance().SkinName;

            // Alpha 190 keeps this white brush from matching the white transparency key exactly,
            // so areas filled with it stay visible as a pale overlay instead of vanishing.
            this._alphaWhiteBrush = new SolidBrush(Color.FromArgb(190, 255, 255, 255));
            this._alphaCyanBrush = new SolidBrush(Color.FromArgb(70, Color.Cyan.R, Color.Cyan.G, Color.Cyan.B));
                                                                                                                                                                     
            // This runs before the line length, width and center are set below, so the redraw
            // inside ChangeSkinTo works on default field values. The constructor redraws again
            // once those values exist.
            this.ChangeSkinTo(AppCurrentContext.GetInstance().SkinName, AppCurrentContext.GetInstance().DefaultFontColor, AppCurrentContext.GetInstance().DefaultFontSize);

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // White is both the back color and the transparency key, so every white pixel the form
            // paints becomes see-through. Only drawn content shows over the screen, and any pure
            // white in the skin image becomes a hole.
            this.TransparencyKey = Color.White;

            this.BackColor = Color.White;

            this._isDragging = false;

            this._startDraggingX = 0;
            this._startDraggingY = 0;

            this._startDraggingDividerCenterX = 0;
            this._startDraggingDividerCenterY = 0;

            // Initial angle is 0
            this._dividerAngle = 0;

            this._initialPoints = new List<Point>();
            this._initialAngles = new List<int>();
            this._initialRadiuses = new List<int>();

            // Note: Changing the length and the width of the lines
            // seems to bring about a change in the divider image.
            this._lineLength = 75;
            this._lineWidth = 3;

            // Starts centered on the primary screen's working area, which excludes the taskbar. A
            // 1920x1040 working area gives a center of (960, 520).
            this._dividerCenter = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2);

            // Redraw only after the center, line length and width are assigned, because the
            // divider geometry is built from them.
            this.RedrawDivider();

            this.SetUnitsMenuItemCheckBasedOnCurrentDividerUnit();

            // for the 8 units required by the LSF task
            this.distance2PointsAsString = string.Empty;                          

            this.SetCheckedMenuOptionBasedOnFunctionalityMode();

            // Deal with the adding of the menu items.
            try
            {
                // run remove for duplicates in the Add New Menu methods.
                this._dinamicMenuItems.Clear(); 
                // The method's returned list replaces the cleared one. If building fails, an empty
                // list is put in its place so later loops over custom menu items still find a
                // non-null list.
                this._dinamicMenuItems = this.BuildTheDinamicUnitsMenu();                
            }
            catch (Exception ex)
            {
                this._dinamicMenuItems = new List<ToolStripItem>();
            }

            this.showWidthModifierToolStripMenuItem.Checked = true;
            this._subdivisionCount = 0;
            this._subdivisionLineWidth = 1;
            this._subdivisionLineLength = 50;

            // default to null the if cicle will assign it to a new value if needed.
            this._dividerModesForm = null;

            // Divider Controls visibility
            this._dividerVisibility = true;
            this._dividersmallControlsVisibility = true;
            this._showWidthModifierControls = true;
            this._showDividerName = true;

            // DoubleClick Action.
            this._divertedToSubdivisionLineLength = false;

            // Add the new spawned instance of this Divider to the list. This guards against inifinity loop as for each Divider form created.
            if (AppGuiFunction.DividerInstances == null)
            {
                AppGuiFunction.DividerInstances = new List<frmDividerSmartForm>();
            }

            // Every constructed divider registers itself in the shared static list, which is
            // created on first use. Nothing here removes it, so an instance stays listed after it
            // is closed unless other code takes it out.
            AppGuiFunction.DividerInstances.Add(this);

            this._showHideAxes = true;
            this._easyViewControllerWindow = null;
            this._widthForEllipsePen = 1;

            this._dividerAngleLock = false;

            // Upper bound used for the ellipse bitmap size.
            this._ellipseBitmapLimit = 5000;
        }

        /// <summary>
        /// Method which sets the checked scale unit menu based on the current divider unit.
        /// </summary>
        public void SetUnitsMenuItemCheckBasedOnCurrentDividerUnit()
        {
            // The index passed to SetUnitsMenuItemCheck is the fixed menu position of each
            // built-in unit. Pixels is 0, centimeters 1, inches 2 and millimeters 3, so reordering
            // those menu entries means changing these numbers.
            if (this._dividerUnit == AppDefs.DIVIDER_UNIT.INCHES)
            {
                this.SetUnitsMenuItemCheck(2);
                return;
            }

            if (this._dividerUnit == AppDefs.DIVIDER_UNIT.CENTIMETERS)
            {
                this.SetUnitsMenuItemCheck(1);
                return;
            }

            if (this._dividerUnit == AppDefs.DIVIDER_UNIT.PIXELS)
            {
                this.SetUnitsMenuItemCheck(0);
                return;
            }

            if (this._dividerUnit == AppDefs.DIVIDER_UNIT.MILLIMETERS)
            {
                this.SetUnitsMenuItemCheck(3);
                return;
            }

            // A custom unit with no custom unit object selected leaves every check mark as it was.
            if (this._dividerUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT)
            {
                // Uncheck ALl Built In Units For The 8 Default Units.
                if (this._customDividerUnit != null)
                {
                    this.UncheckBuiltInUnits();
                    this.CheckCurrentCustomUnit();
                }
            }
        }

        /// <summary>
        /// Method. Check The Current Custom Unit Tag With The AppUnit Tag.
        /// </summary>
        public void CheckCurrentCustomUnit()
        {
            if (this._dinamicMenuItems != null)
            {
                foreach (var item in this._dinamicMenuItems)
                {
                    if (item is ToolStripMenuItem)
                    {
                        var menuItem = (ToolStripMenuItem)item;
                        // Only items whose Tag is set are treated as custom units, and such a Tag
                        // must be an AppUnit or the cast throws.
                        if (menuItem.Tag != null)
                        {
                            var currentUnit = (AppUnit)menuItem.Tag;
                            // Units are matched by their Tag text ignoring case, so two custom
                            // units whose tags differ only in case would both be checked.
                            if (currentUnit.Tag.ToUpper().Equals(this._customDividerUnit.Tag.ToUpper()))
                            {
                                menuItem.Checked = true;
                            }
                            else
                            {
                                menuItem.Checked = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Change Skin To.
        /// </summary>
        /// <param name="skinName"> The skin name. </param>
        /// <param name="color"> The color. </param>
        /// <param name="fontSize"> The font Size. </param>
        public void ChangeSkinTo(string skinName, Color color, double fontSize)
        {
            // An empty skin name falls back to the current application skin. A null name throws
            // here.
            if (skinName.Equals(string.Empty))
            {
                skinName = AppCurrentContext.GetInstance().SkinName;
            }

            this._skinName = skinName;
            this._fileNameForSkin = Path.Combine(AppCurrentContext.GetInstance().FolderSkins, skinName);
            // The skin image is <skin folder>/<skinName>/bigCircle.gif. If that file is missing,
            // the embedded resource is used, so a skin folder without this file still draws.
            this._fileNameForSkin = Path.Combine(this._fileNameForSkin, "bigCircle.gif");

            if (File.Exists(this._fileNameForSkin))
            {
                // Image.FromFile keeps the file locked for as long as the image lives. The image
                // previously held in _image1 is replaced without being disposed.
                this._image1 = Image.FromFile(this._fileNameForSkin, useEmbeddedColorManagement: true);
            }
            else
            {
                this._image1 = Resources.bigCircle;
            }

            this._fontSize = fontSize;

            // The old brush is disposed before being replaced, so repeated skin changes do not
            // leak GDI brushes.
            if (this._brushForSkin != null)
            {
                this._brushForSkin.Dispose();
            }

            this._brushForSkin = new SolidBrush(color);

            // redraw of the divider.
            this.RecalculateInitialAnglesAndRadiuses();

            this.RedrawDivider();

            // m1.1.0.0
            if (this._circlePathMover != null)
            {
                this._circlePathMover.ChangeSkinTo(skinName, color, fontSize);
            }

            if (this._lineDraggerVerticalLineSize != null)
            {
                this._lineDraggerVerticalLineSize.ChangeSkinTo(skinName, color, fontSize);
            }

            if (this._lineDraggerVerticalLineSizeSubdivision != null)
            {
                this._lineDraggerVerticalLineSizeSubdivision.ChangeSkinTo(skinName, color, fontSize);
            }

            if (this._lineDraggerWidthLine != null)
            {
                this._lineDraggerWidthLine.ChangeSkinTo(skinName, color, fontSize);
            }

            if (this._lineDraggerWidthLineSubdivision != null)
            {
                this._lineDraggerWidthLineSubdivision.ChangeSkinTo(skinName, color, fontSize);
            }
        }
    }
}
