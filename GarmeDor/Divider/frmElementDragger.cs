/*
 * Shows one shape on screen as a borderless, top-most window whose Region is its outline. The user
 * can drag it, resize it from a 20x20 grip and change it through a context menu. The outline comes
 * either from a predefined shape drawn to the current form size or from an AppShape whose points
 * are scaled by percentage, and every resize rebuilds it. Dragging moves the window on each mouse
 * move, while resizing only shows a preview outline until the grip is released. Callers set
 * ShapeType, PredefinedShape or Shape before InitializeForm, and most menu commands go through the
 * control panel and do nothing without one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ApplicationWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
	/// <summary>
	/// Borderless, top-most shape window. Its outline is set through Region, built either from a
	/// predefined shape or from the points of an AppShape, and it forwards most menu actions to the
	/// control panel.
	/// </summary>
	public class frmElementDragger : GarmeDor.PrimaryProjects.AppGeneralForm
	{
        #region Designer Fields
        /// <summary>
        /// Container that owns contextMenuStrip1, so disposing it in Dispose also disposes the
        /// menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Assigned as the form's ContextMenuStrip, so a right-click anywhere inside the Region
        /// opens it. The click-through handler closes it explicitly before changing the window
        /// style.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addNewDraggerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem startNewDraggerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem closeDraggerToolStripMenuItem;
        /// <summary>
        /// The resize grip. Every region rebuild moves it, and the predefined-shape builder also
        /// sets its Visible flag, which the Resize handler then reads back.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem quickColorPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem colorPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem arrangeShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeAllSameColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapesSameOpacityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem clearBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapesSameBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Parent of the eight filled shapes. Each filled item holds its hollow variant as a child,
        /// so clicking the filled item applies it and hovering opens the hollow one.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem changeShapeToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem circleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyCircleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyEllipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyRectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rhombusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyRhombusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clickThroughOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapeClickThroughAbleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem makeAllShapesClickableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setTransparencyKeyToBackgroundColorToolStripMenuItem;
        /// <summary>
        /// Hidden at design time. Its two children act as a pair of exclusive options read through
        /// ChangeColorTo.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem whenChangingColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whenChangingColorChangeBackgroundColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whenChangingColorChangeTextColorToolStripMenuItem;
        /// <summary>
        /// Hidden at design time. Its children add this shape to, or remove it from, the control
        /// panel's Bezier point list.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem bezierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addPointToBezierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removePointFromBezierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attachShapeToDividerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setBackgroundImageToTheCurrentViewToolStripMenuItem;
        #endregion

        #region Click Through
        /// <summary>
        /// Index passed to the user32 wrappers to read and write the window's extended style when
        /// toggling click-through.
        /// </summary>
        public const int GWL_EXSTYLE = (-20);
        public const int WS_EX_LAYERED = 0x00080000;
        public const int WS_EX_TRANSPARENT = 0x00000020;
        public const int LWA_ALPHA = 0x00000002;
        public const int LWA_COLORKEY = 0x00000001;

        /// <summary>
        /// True only between a successful click-through change and the next MakeShapeClickable,
        /// which uses it to decide whether _initialStyle holds a captured value.
        /// </summary>
        private bool _isClickThrough;
        /// <summary>
        /// Set by the Bezier menu items. The Move handler redraws the first divider only while it
        /// is true.
        /// </summary>
        private bool _isBezier;
        /// <summary>
        /// Extended window style read just before click-through is applied, written back by
        /// MakeShapeClickable.
        /// </summary>
        private int _initialStyle;

        /// <summary>
        /// Solid-colour fill bitmap made anew on each ApplyPropertiesOnce at the form's size at
        /// that moment.
        /// </summary>
        private System.Drawing.Bitmap _bmpDrawForm;
        /// <summary>
        /// Only this pen's Brush is used, to fill the background bitmap. Its colour is reset to
        /// _colorFormColor before each fill.
        /// </summary>
        private Pen penFormForm = new Pen(Color.Red, 1);
        /// <summary>
        /// Point definition for DEFINED_BY_POINTS shapes. While it is null the custom-shape builder
        /// does nothing, so the Region stays as it was.
        /// </summary>
        private ApplicationWrapper.AppShape _shape;
        /// <summary>
        /// Colour painted into the background bitmap. It is kept apart from BackColor, and
        /// SetBackgroundColor and the transparency-key handler keep the two in step.
        /// </summary>
        private Color _colorFormColor;
        /// <summary>
        /// Opacity on a 0 to 255 scale. Every place that applies it divides by 255, so 255 gives
        /// full opacity 1.0 and 0 gives a fully transparent window.
        /// </summary>
        private int _alpha;
        /// <summary>
        /// When set, this image replaces the solid fill on the next ApplyPropertiesOnce. Null means
        /// the colour fill is used.
        /// </summary>
        private Bitmap _selectedBackgroundImage;
        /// <summary>
        /// Layout used only together with _selectedBackgroundImage. The constructor sets it to
        /// Stretch.
        /// </summary>
        private ImageLayout _selectedBackgroundImageLayout;

        /// <summary>
        /// Set on a left-button press and cleared on any mouse release. MouseMove moves the form
        /// only while it is true.
        /// </summary>
        public bool _isDragging;
        /// <summary>
        /// Where inside the form the drag began, in client coordinates. MouseMove subtracts it so
        /// that spot stays under the cursor.
        /// </summary>
        public int _startDraggingX;
        public int _startDraggingY;
        public int _startDraggingLeft;
        public int _startDraggingTop;

        /// <summary>
        /// Point inside the grip where the left button went down. Both the preview in MouseMove and
        /// the final size in MouseUp measure from it.
        /// </summary>
        System.Drawing.Point startResizePoint = new System.Drawing.Point(0, 0);
        /// <summary>
        /// Form size at the start of a resize. The preview outline grows from this size, while
        /// MouseUp adds the movement to the form's current size.
        /// </summary>
        System.Drawing.Size startResizeSize = new System.Drawing.Size(0, 0);

        /// <summary>
        /// The grip is 20x20, matching its design-time size. These values place it and size the
        /// small corner triangles that keep it inside the Region.
        /// </summary>
        private int _pictureBoxWidth = 20;
        private int _pictureBoxHeight = 20;

        #endregion

        #region Custom Properties

        private string _referencePointText;
        /// <summary>
        /// Receives a RedrawDivider call whenever this form's location changes. It must also be set
        /// for "Start New Shape" to do anything.
        /// </summary>
        private frmDividerSmartForm _dividerSmartForm;
        /// <summary>
        /// Exposed through ReferencePoints. Each instance starts with its own empty list.
        /// </summary>
        private List<frmElementDragger> _referencePoints;
        /// <summary>
        /// NONE sends both the Resize handler and the custom builder down the AppShape path. Any
        /// other value selects a branch in BuildRegionFromPredefinedShape.
        /// </summary>
        private ApplicationGeneral.AppDefs.PREDEFINED_SHAPE _predefinedShape;
        /// <summary>
        /// Chooses which builder InitializeForm calls. The predefined builder returns at once
        /// unless this is PREDEFINED.
        /// </summary>
        private ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE _shapeType;

        /// <summary>
        /// Width of the band left around the hole in the hollow shapes, 10 by default. The inner
        /// outline is inset by this amount on every side.
        /// </summary>
        private int _marginOffset;
        /// <summary>
        /// Written by the custom-shape build and by the Empty Triangle Right branch. It holds the
        /// outline before any hole is cut out.
        /// </summary>
        private GraphicsPath _savedGraphicsPath;

        /// <summary>
        /// Target of most menu commands. Every handler that uses it checks for null first or
        /// catches the exception, so a form without a panel still works alone.
        /// </summary>
        private frmControlPanel _frmControlPanel;

        #endregion

        #region AppConstructors
        /// <summary>
        /// InitializeComponent runs first because the later steps move pictureBox1 and hide menu
        /// items that it creates. After construction the form is fully opaque, with no shape, no
        /// background image and predefined shape NONE. No Region is set here, so it stays a plain
        /// rectangle until a caller sets the shape fields and calls InitializeForm.
        /// </summary>
        public frmElementDragger()
        {
            #region AppInitialization
            InitializeComponent();
            #endregion
            #region AppLocalInits
            // Wraps ReturnThisElementImageMethod so other code can fetch this shape's current
            // background through the public delegate field.
            _returnThisElementImageDelegate = new ReturnThisElementImageDelegate(this.ReturnThisElementImageMethod);
            _isClickThrough = false;
            _shape = null;
            _marginOffset = 10;
            _alpha = 255;
            _selectedBackgroundImage = null;
            _predefinedShape = ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.NONE;
            _selectedBackgroundImageLayout = ImageLayout.Stretch;
            _isDragging = false;
            _startDraggingX = 0;
            _startDraggingY = 0;
            #endregion

            // The resize grip starts 20 pixels in from the bottom-right corner, matching its 20x20
            // size.
            pictureBox1.Left = this.Width - _pictureBoxWidth;
            pictureBox1.Top = this.Height - _pictureBoxHeight;

            // Lets the form accept a BackColor with an alpha below 255 instead of rejecting it.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            _alpha = 255;
            _isDragging = false;
            _referencePointText = string.Empty;
            _referencePointText = "Reference Point";
            // A new list per instance, so shapes never share reference points unless a caller
            // assigns the same list through the property.
            _referencePoints = new List<frmElementDragger>();

            // The screensaver program type hides "Start New Shape" and its separator.
            if (ApplicationGeneral.AppCurrentContext.GetInstance().ProgramType == ApplicationGeneral.AppDefs.PROGRAM_TYPE.CUBE_3D_SCREENSAVER_VERSION)
            {
                startNewDraggerToolStripMenuItem.Visible = false;
                toolStripSeparator2.Visible = false;
            }

            // Makes the background the starting colour target, so ChangeColorTo returns BACKGROUND
            // until the text option is chosen.
            whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = true;
          
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so it is null only if construction
            // failed before that point.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the menu, the grip and the form's fixed settings. The form starts at a 64x55
        /// client area, borderless, top-most, double-buffered, left out of the taskbar and centred
        /// on screen. The grip starts at (46, 37), and the constructor then moves it to the corner.
        /// Move and LocationChanged are both wired, so each position change runs the Bezier redraw
        /// check and the divider redraw. Resize is wired to frmLineDragger_Resize, which rebuilds
        /// the Region every time the size changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmElementDragger));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNewDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.changeShapeToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.circleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clickThroughOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapeClickThroughAbleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.makeAllShapesClickableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeAllSameColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapesSameOpacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapesSameBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.backgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickColorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.startNewDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.closeDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whenChangingColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whenChangingColorChangeTextColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bezierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPointToBezierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removePointFromBezierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.attachShapeToDividerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setBackgroundImageToTheCurrentViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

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

            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewDraggerToolStripMenuItem,
            this.arrangeShapesToolStripMenuItem,
            this.toolStripSeparator7,
            this.changeShapeToToolStripMenuItem,
            this.clickThroughOptionsToolStripMenuItem,
            this.makeAllSameColorToolStripMenuItem,
            this.makeShapesSameOpacityToolStripMenuItem,
            this.makeShapesSameBackgroundImageToolStripMenuItem,
            this.toolStripSeparator3,
            this.backgroundImageToolStripMenuItem,
            this.colorPickerToolStripMenuItem,
            this.quickColorPickerToolStripMenuItem,
            this.toolStripSeparator1,
            this.attachShapeToDividerToolStripMenuItem,
            this.startNewDraggerToolStripMenuItem,
            this.toolStripSeparator2,
            this.sendToBackToolStripMenuItem,
            this.bringToFrontToolStripMenuItem,
            this.toolStripSeparator4,
            this.closeAllShapesToolStripMenuItem,
            this.toolStripSeparator5,
            this.closeDraggerToolStripMenuItem,
            this.whenChangingColorToolStripMenuItem,
            this.bezierToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(270, 458);

            this.addNewDraggerToolStripMenuItem.Name = "addNewDraggerToolStripMenuItem";
            this.addNewDraggerToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.addNewDraggerToolStripMenuItem.Text = "Duplicate Shape";
            this.addNewDraggerToolStripMenuItem.Click += new System.EventHandler(this.addNewDraggerToolStripMenuItem_Click);

            this.arrangeShapesToolStripMenuItem.Name = "arrangeShapesToolStripMenuItem";
            this.arrangeShapesToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.arrangeShapesToolStripMenuItem.Text = "Arrange Shapes";
            this.arrangeShapesToolStripMenuItem.Click += new System.EventHandler(this.arrangeShapesToolStripMenuItem_Click);

            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(266, 6);

            this.changeShapeToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.circleToolStripMenuItem,
            this.ellipseToolStripMenuItem,
            this.rectangleToolStripMenuItem,
            this.rhombusToolStripMenuItem,
            this.triangleUpToolStripMenuItem,
            this.triangleDownToolStripMenuItem,
            this.triangleLeftToolStripMenuItem,
            this.triangleRightToolStripMenuItem});
            this.changeShapeToToolStripMenuItem.Name = "changeShapeToToolStripMenuItem";
            this.changeShapeToToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.changeShapeToToolStripMenuItem.Text = "Change Shape To";

            this.circleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyCircleToolStripMenuItem});
            this.circleToolStripMenuItem.Name = "circleToolStripMenuItem";
            this.circleToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.circleToolStripMenuItem.Text = "Circle";
            this.circleToolStripMenuItem.Click += new System.EventHandler(this.circleToolStripMenuItem_Click);

            this.emptyCircleToolStripMenuItem.Name = "emptyCircleToolStripMenuItem";
            this.emptyCircleToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.emptyCircleToolStripMenuItem.Text = "Empty Circle";
            this.emptyCircleToolStripMenuItem.Click += new System.EventHandler(this.emptyCircleToolStripMenuItem_Click);

            this.ellipseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyEllipseToolStripMenuItem});
            this.ellipseToolStripMenuItem.Name = "ellipseToolStripMenuItem";
            this.ellipseToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.ellipseToolStripMenuItem.Text = "Ellipse";
            this.ellipseToolStripMenuItem.Click += new System.EventHandler(this.ellipseToolStripMenuItem_Click);

            this.emptyEllipseToolStripMenuItem.Name = "emptyEllipseToolStripMenuItem";
            this.emptyEllipseToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptyEllipseToolStripMenuItem.Text = "Empty Ellipse";
            this.emptyEllipseToolStripMenuItem.Click += new System.EventHandler(this.emptyEllipseToolStripMenuItem_Click);

            this.rectangleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRectangleToolStripMenuItem});
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);

            this.emptyRectangleToolStripMenuItem.Name = "emptyRectangleToolStripMenuItem";
            this.emptyRectangleToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.emptyRectangleToolStripMenuItem.Text = "Empty Rectangle";
            this.emptyRectangleToolStripMenuItem.Click += new System.EventHandler(this.emptyRectangleToolStripMenuItem_Click);

            this.rhombusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRhombusToolStripMenuItem});
            this.rhombusToolStripMenuItem.Name = "rhombusToolStripMenuItem";
            this.rhombusToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.rhombusToolStripMenuItem.Text = "Rhombus";
            this.rhombusToolStripMenuItem.Click += new System.EventHandler(this.rhombusToolStripMenuItem_Click);

            this.emptyRhombusToolStripMenuItem.Name = "emptyRhombusToolStripMenuItem";
            this.emptyRhombusToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.emptyRhombusToolStripMenuItem.Text = "Empty Rhombus";
            this.emptyRhombusToolStripMenuItem.Click += new System.EventHandler(this.emptyRhombusToolStripMenuItem_Click);

            this.triangleUpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleUpToolStripMenuItem});
            this.triangleUpToolStripMenuItem.Name = "triangleUpToolStripMenuItem";
            this.triangleUpToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.triangleUpToolStripMenuItem.Text = "Triangle Up";
            this.triangleUpToolStripMenuItem.Click += new System.EventHandler(this.triangleUpToolStripMenuItem_Click);

            this.emptyTriangleUpToolStripMenuItem.Name = "emptyTriangleUpToolStripMenuItem";
            this.emptyTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.emptyTriangleUpToolStripMenuItem.Text = "Empty Triangle Up";
            this.emptyTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleUpToolStripMenuItem_Click);

            this.triangleDownToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleDownToolStripMenuItem});
            this.triangleDownToolStripMenuItem.Name = "triangleDownToolStripMenuItem";
            this.triangleDownToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.triangleDownToolStripMenuItem.Text = "Triangle Down";
            this.triangleDownToolStripMenuItem.Click += new System.EventHandler(this.triangleDownToolStripMenuItem_Click);

            this.emptyTriangleDownToolStripMenuItem.Name = "emptyTriangleDownToolStripMenuItem";
            this.emptyTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.emptyTriangleDownToolStripMenuItem.Text = "Empty Triangle Down";
            this.emptyTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleDownToolStripMenuItem_Click);

            this.triangleLeftToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleLeftToolStripMenuItem});
            this.triangleLeftToolStripMenuItem.Name = "triangleLeftToolStripMenuItem";
            this.triangleLeftToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.triangleLeftToolStripMenuItem.Text = "Triangle Left";
            this.triangleLeftToolStripMenuItem.Click += new System.EventHandler(this.triangleLeftToolStripMenuItem_Click);

            this.emptyTriangleLeftToolStripMenuItem.Name = "emptyTriangleLeftToolStripMenuItem";
            this.emptyTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.emptyTriangleLeftToolStripMenuItem.Text = "Empty Triangle Left";
            this.emptyTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleLeftToolStripMenuItem_Click);

            this.triangleRightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleRightToolStripMenuItem});
            this.triangleRightToolStripMenuItem.Name = "triangleRightToolStripMenuItem";
            this.triangleRightToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.triangleRightToolStripMenuItem.Text = "Triangle Right";
            this.triangleRightToolStripMenuItem.Click += new System.EventHandler(this.triangleRightToolStripMenuItem_Click);

            this.emptyTriangleRightToolStripMenuItem.Name = "emptyTriangleRightToolStripMenuItem";
            this.emptyTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.emptyTriangleRightToolStripMenuItem.Text = "Empty Triangle Right";
            this.emptyTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleRightToolStripMenuItem_Click);

            this.clickThroughOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeShapeClickThroughAbleToolStripMenuItem,
            this.toolStripSeparator8,
            this.makeAllShapesClickableToolStripMenuItem});
            this.clickThroughOptionsToolStripMenuItem.Name = "clickThroughOptionsToolStripMenuItem";
            this.clickThroughOptionsToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.clickThroughOptionsToolStripMenuItem.Text = "Click Through Options";

            this.makeShapeClickThroughAbleToolStripMenuItem.Name = "makeShapeClickThroughAbleToolStripMenuItem";
            this.makeShapeClickThroughAbleToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.makeShapeClickThroughAbleToolStripMenuItem.Text = "Make Shape Transparent (Click-Through-Able)";
            this.makeShapeClickThroughAbleToolStripMenuItem.Click += new System.EventHandler(this.makeShapeClickThroughAbleToolStripMenuItem_Click);

            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(303, 6);

            this.makeAllShapesClickableToolStripMenuItem.Name = "makeAllShapesClickableToolStripMenuItem";
            this.makeAllShapesClickableToolStripMenuItem.Size = new System.Drawing.Size(306, 22);
            this.makeAllShapesClickableToolStripMenuItem.Text = "Make All Shapes Clickable";
            this.makeAllShapesClickableToolStripMenuItem.Click += new System.EventHandler(this.makeAllShapesClickableToolStripMenuItem_Click);

            this.makeAllSameColorToolStripMenuItem.Name = "makeAllSameColorToolStripMenuItem";
            this.makeAllSameColorToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.makeAllSameColorToolStripMenuItem.Text = "Make Shapes Same Color";
            this.makeAllSameColorToolStripMenuItem.Click += new System.EventHandler(this.makeAllSameColorToolStripMenuItem_Click);

            this.makeShapesSameOpacityToolStripMenuItem.Name = "makeShapesSameOpacityToolStripMenuItem";
            this.makeShapesSameOpacityToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.makeShapesSameOpacityToolStripMenuItem.Text = "Make Shapes Same Opacity";
            this.makeShapesSameOpacityToolStripMenuItem.Click += new System.EventHandler(this.makeShapesSameOpacityToolStripMenuItem_Click);

            this.makeShapesSameBackgroundImageToolStripMenuItem.Name = "makeShapesSameBackgroundImageToolStripMenuItem";
            this.makeShapesSameBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.makeShapesSameBackgroundImageToolStripMenuItem.Text = "Make Shapes Same Background Image";
            this.makeShapesSameBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.makeShapesSameBackgroundImageToolStripMenuItem_Click);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(266, 6);

            this.backgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setBackgroundImageToolStripMenuItem,
            this.setBackgroundImageToTheCurrentViewToolStripMenuItem,
            this.clearBackgroundImageToolStripMenuItem,
            this.toolStripSeparator6,
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem});
            this.backgroundImageToolStripMenuItem.Name = "backgroundImageToolStripMenuItem";
            this.backgroundImageToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.backgroundImageToolStripMenuItem.Text = "Background Image";

            this.setBackgroundImageToolStripMenuItem.Name = "setBackgroundImageToolStripMenuItem";
            this.setBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.setBackgroundImageToolStripMenuItem.Text = "Set Background Image";
            this.setBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.setBackgroundImageToolStripMenuItem_Click);

            this.clearBackgroundImageToolStripMenuItem.Name = "clearBackgroundImageToolStripMenuItem";
            this.clearBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.clearBackgroundImageToolStripMenuItem.Text = "Clear Background Image";
            this.clearBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.clearBackgroundImageToolStripMenuItem_Click);

            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(290, 6);

            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Name = "setTransparencyKeyToBackgroundColorToolStripMenuItem";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Text = "Set Transparency Key To Background Color";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.setTransparencyKeyToBackgroundColorToolStripMenuItem_Click);

            this.colorPickerToolStripMenuItem.Name = "colorPickerToolStripMenuItem";
            this.colorPickerToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.colorPickerToolStripMenuItem.Text = "Color Picker";
            this.colorPickerToolStripMenuItem.Click += new System.EventHandler(this.colorPickerToolStripMenuItem_Click);

            this.quickColorPickerToolStripMenuItem.Name = "quickColorPickerToolStripMenuItem";
            this.quickColorPickerToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.quickColorPickerToolStripMenuItem.Text = "Quick Color Picker";
            this.quickColorPickerToolStripMenuItem.Click += new System.EventHandler(this.quickColorPickerToolStripMenuItem_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(266, 6);

            this.startNewDraggerToolStripMenuItem.Name = "startNewDraggerToolStripMenuItem";
            this.startNewDraggerToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.startNewDraggerToolStripMenuItem.Text = "Start New Shape";
            this.startNewDraggerToolStripMenuItem.Click += new System.EventHandler(this.startNewDraggerToolStripMenuItem_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(266, 6);

            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.sendToBackToolStripMenuItem.Text = "Send to Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);

            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(266, 6);

            this.closeAllShapesToolStripMenuItem.Name = "closeAllShapesToolStripMenuItem";
            this.closeAllShapesToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.closeAllShapesToolStripMenuItem.Text = "Close All Shapes";
            this.closeAllShapesToolStripMenuItem.Click += new System.EventHandler(this.closeAllShapesToolStripMenuItem_Click);

            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(266, 6);

            this.closeDraggerToolStripMenuItem.Name = "closeDraggerToolStripMenuItem";
            this.closeDraggerToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.closeDraggerToolStripMenuItem.Text = "Close Shape";
            this.closeDraggerToolStripMenuItem.Click += new System.EventHandler(this.closeDraggerToolStripMenuItem_Click);

            this.whenChangingColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem,
            this.whenChangingColorChangeTextColorToolStripMenuItem});
            this.whenChangingColorToolStripMenuItem.Name = "whenChangingColorToolStripMenuItem";
            this.whenChangingColorToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.whenChangingColorToolStripMenuItem.Text = "When Changing Color";
            this.whenChangingColorToolStripMenuItem.Visible = false;

            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Name = "whenChangingColorChangeBackgroundColorToolStripMenuItem";
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Text = "Change Background Color";
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.whenChangingColorChangeBackgroundColorToolStripMenuItem_Click);

            this.whenChangingColorChangeTextColorToolStripMenuItem.Name = "whenChangingColorChangeTextColorToolStripMenuItem";
            this.whenChangingColorChangeTextColorToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.whenChangingColorChangeTextColorToolStripMenuItem.Text = "Change Text Color";
            this.whenChangingColorChangeTextColorToolStripMenuItem.Click += new System.EventHandler(this.whenChangingColorChangeTextColorToolStripMenuItem_Click);

            this.bezierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPointToBezierToolStripMenuItem,
            this.removePointFromBezierToolStripMenuItem});
            this.bezierToolStripMenuItem.Name = "bezierToolStripMenuItem";
            this.bezierToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.bezierToolStripMenuItem.Text = "Bezier";
            this.bezierToolStripMenuItem.Visible = false;

            this.addPointToBezierToolStripMenuItem.Name = "addPointToBezierToolStripMenuItem";
            this.addPointToBezierToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.addPointToBezierToolStripMenuItem.Text = "Add Point To Bezier";
            this.addPointToBezierToolStripMenuItem.Click += new System.EventHandler(this.addPointToBezierToolStripMenuItem_Click);

            this.removePointFromBezierToolStripMenuItem.Name = "removePointFromBezierToolStripMenuItem";
            this.removePointFromBezierToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.removePointFromBezierToolStripMenuItem.Text = "Remove Point from Bezier";
            this.removePointFromBezierToolStripMenuItem.Click += new System.EventHandler(this.removePointFromBezierToolStripMenuItem_Click);

            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::GarmeDor.Divider.Properties.Resources.ResizeGripPic;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(46, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);

            this.attachShapeToDividerToolStripMenuItem.Name = "attachShapeToDividerToolStripMenuItem";
            this.attachShapeToDividerToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.attachShapeToDividerToolStripMenuItem.Text = "Attach Shape To Divider";
            this.attachShapeToDividerToolStripMenuItem.Click += new System.EventHandler(this.attachShapeToDividerToolStripMenuItem_Click);

            this.setBackgroundImageToTheCurrentViewToolStripMenuItem.Name = "setBackgroundImageToTheCurrentViewToolStripMenuItem";
            this.setBackgroundImageToTheCurrentViewToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.setBackgroundImageToTheCurrentViewToolStripMenuItem.Text = "Set Background Image To The Current View";
            this.setBackgroundImageToTheCurrentViewToolStripMenuItem.Click += new System.EventHandler(this.setBackgroundImageToTheCurrentViewToolStripMenuItem_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(64, 55);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmElementDragger";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmElementDragger";
            this.TopMost = true;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmElementDragger_MouseUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmElementDragger_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmElementDragger_MouseDown);
            this.Move += new System.EventHandler(this.frmElementDragger_Move);
            this.Resize += new System.EventHandler(this.frmLineDragger_Resize);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmElementDragger_MouseMove);
            this.LocationChanged += new System.EventHandler(this.frmElementDragger_LocationChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region AppDelegates
        /// <summary>
        /// Signature for fetching this shape's background image with no arguments.
        /// </summary>
        public delegate System.Drawing.Image ReturnThisElementImageDelegate();
        /// <summary>
        /// Filled in by the constructor. Any holder of this form can call it to get
        /// BackgroundImage.
        /// </summary>
        public ReturnThisElementImageDelegate _returnThisElementImageDelegate;
        #endregion

        #region AppGuiMethods
        /// <summary>
        /// Returns whichever image is showing: a chosen file, the generated colour bitmap or a
        /// captured view. It is null before the first ApplyPropertiesOnce.
        /// </summary>
        public System.Drawing.Image ReturnThisElementImageMethod()
        {
            return this.BackgroundImage;
        }
        #endregion

        #region Custom Methods

        /// <summary>
        /// Opacity is reapplied from _alpha because changing the colour does not change it.
        /// </summary>
        public void SetBackgroundColor(System.Drawing.Color myColor)
        {
            // Stored so later calls to ApplyPropertiesOnce paint the fill bitmap in this colour.
            // BackColor is set as well for the areas the bitmap does not cover.
            _colorFormColor = myColor;
            this.BackColor = myColor;

            this.Opacity = _alpha / 255.0;
            // Only requests a repaint. The background bitmap is not rebuilt here, so an existing
            // fill bitmap keeps its old colour until ApplyPropertiesOnce runs.
            this.Invalidate();
        }

        /// <summary>
        /// Applies the new opacity at once. An alpha of 51 gives Opacity 0.2. The background bitmap
        /// is left as it is.
        /// </summary>
        public void SetAlpha(int alpha)
        {
            _alpha = alpha;
            this.Opacity = _alpha / 255.0;
            this.Invalidate();
        }

        /// <summary>
        /// Builds the region once for whichever shape type is set. It returns false after recording
        /// an error on failure.
        /// </summary>
        public bool InitializeForm()
        {
            #region Error Catching Exit
            try
            {
                #region Handle Predefined Shape
                // The predefined outline is built with the grip corner included, so the grip is
                // visible after initialization.
                if (_shapeType == ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED)
                {
                    BuildRegionFromPredefinedShape(_predefinedShape, true);
                }
                #endregion
                #region Handle Custom Shape
                else if (_shapeType == ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS)
                {
                    // This path does nothing unless _predefinedShape is NONE and Shape has been
                    // set. Any other shape type matches neither branch, and the method still
                    // returns true with the Region unchanged.
                    BuildRegionFromCustomeShape(true);
                }
                #endregion
            }
            catch (System.Exception error_)
            {
                // The error is only stored on this.error here, not shown, so the caller checks the
                // false result and decides whether to report it.
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_DETAILS,
                    error_.StackTrace + " " + error_.Message,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_TEXT);
                return false;
            }
            #endregion Error Catching Exit
            return true;
        }
        #endregion

        /// <summary>
        /// The setter replaces the list reference itself, so a caller's list is then shared with
        /// this form.
        /// </summary>
        public List<frmElementDragger> ReferencePoints
        {
            get { return _referencePoints; }
            set { _referencePoints = value; }
        }

        /// <summary>
        /// Duplicates this shape through the control panel, passing this form as the source. It
        /// does nothing without a control panel.
        /// </summary>
        private void addNewDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmControlPanel != null)
            {
                // Colour, size and position are read at the moment of the click, so the new shape
                // starts where this one is now.
                Color bgr = this.BackColor;
                Size sz = this.Size;
                Point pt = this.Location;

                if (_frmControlPanel != null)
                {
                    // The shape type, predefined shape and AppShape are passed along with this
                    // form, so the copy can take the same outline.
                    _frmControlPanel.AddShapeToScene(this, bgr, sz, pt, this.ShapeType, this.PredefinedShape, this._shape, this);
                }
            }
        }

        /// <summary>
        /// Only the left button starts a drag. The grab offset within the form is stored for
        /// MouseMove.
        /// </summary>
        private void frmElementDragger_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // e.X and e.Y are client coordinates, meaning the grab offset inside the form.
                _startDraggingX = e.X;
                _startDraggingY = e.Y;
                // The window position at the press is stored together with the offset.
                _startDraggingLeft = this.Left;
                _startDraggingTop = this.Top;
                _isDragging = true;
            }
        }

        private void frmElementDragger_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button release ends the drag, not only the left one.
            _isDragging = false;
        }

        /// <summary>
        /// Moves the form so the point first grabbed stays under the cursor. With a grab at (10, 5)
        /// and the cursor at client (30, 5) on a form at Left 100, screenX is 130 and the new Left
        /// is 120.
        /// </summary>
        private void frmElementDragger_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                int screenX = e.X + this.Left;
                int screenY = e.Y + this.Top;
                // Top and Left are set separately. Each assignment moves the window and raises
                // Move and LocationChanged, so the divider and Bezier redraws can run twice per
                // mouse move.
                this.Top = screenY - _startDraggingY;
                this.Left = screenX - _startDraggingX;
            }
        }

        /// <summary>
        /// Sets an elliptical region with a 20x20 round hole in the middle. On a 64x55 form the
        /// hole's box starts at (22, 17). It takes no account of the shape type, the grip or the
        /// margin.
        /// </summary>
        public void SetRegion()
        {
            GraphicsPath outerPath = new GraphicsPath();
            outerPath.AddEllipse(new Rectangle(0, 0, this.Width, this.Height));
            Region resultingRegion = new Region(outerPath);
            GraphicsPath innerPath = new GraphicsPath();
            innerPath.AddEllipse(new Rectangle(this.Width / 2 - 10, this.Height / 2 - 10, 20, 20));
            resultingRegion.Exclude(innerPath);
            this.Region = resultingRegion;
        }

        /// <summary>
        /// When either license value is empty, the form is held to at most 75x75. After that the
        /// region is rebuilt, from the custom shape when no predefined shape is set.
        /// </summary>
        private void frmLineDragger_Resize(object sender, EventArgs e)
        {
            if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
            {
                if (this.Width > 75)
                {
                    // Setting Width here raises Resize again. The second pass finds the width at
                    // 75 or less and goes on to rebuild the Region, so one oversized resize
                    // rebuilds twice.
                    this.Width = 75;
                }
                if (this.Height > 75)
                {
                    this.Height = 75;
                }
            }

            if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.NONE)
            {
                // The early return keeps the predefined builder from running for a custom shape.
                // The custom path always asks for the grip corner.
                BuildRegionFromCustomeShape(true);
                return;
            }
            // The grip is shown or hidden according to whether it is visible now, so a resize does
            // not bring back a hidden grip.
            BuildRegionFromPredefinedShape(_predefinedShape, pictureBox1.Visible);
        }

        /// <summary>
        /// Adds an extended style bit and the popup style when the window handle is created. The
        /// change applies only when the handle is created or recreated.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The base parameters are taken first so the form's normal styles stay and only
                // the extra bits are added.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x80;
                // WS_POPUP: under Mono's X11 driver a popup with no caption is left out of the
                // window manager, which would otherwise keep the shape at least 110 px wide
                // against the trial size set in frmLineDragger_Resize.
                cp.Style |= unchecked((int)0x80000000);
                return cp;
            }
        }

        /// <summary>
        /// Starts a new shape with this one's colour, size, position and shape type, but with no
        /// source form. It requires both a divider form and a control panel.
        /// </summary>
        private void startNewDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_dividerSmartForm != null)
            {
                // Colour, size and position come from this shape at click time.
                Color bgr = this.BackColor;
                Size sz = this.Size;
                Point pt = this.Location;

                if (_frmControlPanel != null)
                {
                    // The cast on null selects the overload whose first parameter is a
                    // frmElementDragger. Unlike Duplicate Shape, no source form and no trailing
                    // argument are passed.
                    _frmControlPanel.AddShapeToScene((frmElementDragger)null, bgr, sz, pt, this.ShapeType, this.PredefinedShape, this._shape);
                }
            }
        }

        /// <summary>
        /// Assigning a divider form makes every later location change redraw it and enables "Start
        /// New Shape".
        /// </summary>
        public frmDividerSmartForm DividerSmartForm
        {
            get { return _dividerSmartForm; }
            set { _dividerSmartForm = value; }
        }

        /// <summary>
        /// Keeps the divider line in step with this shape. Any exception, including the case where
        /// no divider is set, is ignored.
        /// </summary>
        private void frmElementDragger_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                this._dividerSmartForm.RedrawDivider();
            }
            catch
            {
            }
        }

        public string ReferencePointText
        {
            get { return _referencePointText; }
            set { _referencePointText = value; }
        }

        private void closeDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises the usual form closing events. Any exception they throw is
                // swallowed here.
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The grab point is kept in grip coordinates, and the size at the start of the drag is the
        /// base for the outline preview.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // Stored in grip-relative coordinates, so later moves on the grip compare directly
            // against it.
            this.startResizePoint = new System.Drawing.Point(e.X, e.Y);
            this.startResizeSize = this.Size;
            // Location is already in screen coordinates, but PointToScreen treats it as client
            // coordinates, and the next line subtracts it back out. For a borderless form at (100,
            // 50), PointToScreen gives (200, 100), and the preview is placed at (99, 49).
            System.Drawing.Point location = this.PointToScreen(this.Location);
            // Places the resize outline preview at the form's top-left in screen coordinates, one
            // pixel outside it.
            GarmeDor.PrimaryProjects.Outline.Show(new System.Drawing.Point(location.X - this.Location.X - 1, this.PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);

            //---The mouse is about to go down more than likely on the resize corner, and we want to show a shadow around the form 

        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // The new size is the current size plus how far the cursor moved on the grip. With a
            // width of 100, a press at x 5 and a release at x 45, the width becomes 140.
            int width = this.Width + e.X - startResizePoint.X;
            // With a height of 55, a press at y 5 and a release at y 2, the height becomes 52.
            int height = this.Height + e.Y - startResizePoint.Y;

            // Neither side may shrink below 30 pixels.
            if (width < 30) 
                width = 30;
            
            if (height < 30) 
                height = 30;
            
            // Setting Size raises Resize, which may clamp the size again and then rebuilds the
            // Region and grip position for the new size.
            this.Size = new System.Drawing.Size(width, height);
            
            // The preview is hidden only after the new size has been applied.
            GarmeDor.PrimaryProjects.Outline.Hide();
        }

        /// <summary>
        /// With a start size of 64x55, a press at (5, 5) and the cursor now at (25, 15), the
        /// preview becomes 84x65.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Only the preview outline follows the mouse. The form itself is resized once, on
            // MouseUp.
            GarmeDor.PrimaryProjects.Outline.Resize(new System.Drawing.Size(startResizeSize.Width + e.X - startResizePoint.X, startResizeSize.Height + e.Y - startResizePoint.Y));
        }
    
        /// <summary>
        /// Rebuilds Region from the AppShape's point lists and ellipses, scaling each from AppShape
        /// units to the current form size. When withCorner is true it also moves the grip to the
        /// AppShape's corner location. Parts whose key is listed in ExcludeRegionKeys go into a
        /// second path that is cut out at the end. Nothing happens unless _predefinedShape is NONE
        /// and _shape is set. Grip visibility is never changed on this path.
        /// </summary>
        public void BuildRegionFromCustomeShape(bool withCorner)
        {
            if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.NONE)
            {
                if (_shape != null)
                {
                    GraphicsPath graphicsPath = new GraphicsPath();
                    GraphicsPath excludePath = new GraphicsPath();

                    // The larger side of the AppShape is the common divisor for both axes.
                    // Coordinates along the shorter side therefore never reach 100 percent of that
                    // side of the form.
                    int shapeDimension = 0;

                    // Ties choose the width. A 200x100 AppShape gives a divisor of 200, and a
                    // 100x250 one gives 250.
                    if (_shape.Size.Width >= _shape.Size.Height)
                    {
                        shapeDimension = _shape.Size.Width;
                    }
                    else
                    {
                        shapeDimension = (_shape.Size.Height);
                    }
                    
                    // A zero-sized AppShape would make every percentage below divide by zero, so
                    // the divisor is forced to at least 1.
                    if (shapeDimension == 0)
                        shapeDimension = 1;

                    #region Draw Polygon Formelement_dragger_copy
                    // With no entries both paths stay empty, so the Region holds at most the grip
                    // triangle added below.
                    if (_shape.Points.Keys.Count > 0)
                    {
                        foreach (string key in _shape.Points.Keys)
                        {
                            // Null entries are skipped. Entries that are neither a point list nor
                            // an AppEllipse are also passed over without adding anything.
                            if (_shape.Points[key] != null)
                            {
                                #region If It Is Polygon
                                if (_shape.Points[key] is List<Point>)
                                {
                                    List<Point> pointsList = (List<Point>)_shape.Points[key];

                                    if (pointsList != null)
                                    {
                                        // (-9999, -9999) marks "no previous point yet". The first
                                        // point is only remembered, and each later point adds a
                                        // line from the one before it. A list with fewer than two
                                        // points adds no line.
                                        Point tempPt = new Point(-9999, -9999);
                                        foreach (Point p2Draw in pointsList)
                                        {
                                            if (tempPt.X == -9999 && tempPt.Y == -9999)
                                            {
                                                tempPt = p2Draw;
                                            }
                                            else
                                            {
                                                // The percentages use integer division before they
                                                // become doubles, so fractions are dropped. A point
                                                // at 50 on a 200-wide AppShape gives 25, and on a
                                                // 120-wide form it lands at 120 * 25 / 100 = 30.
                                                double xPrevious = (tempPt.X * 100) / shapeDimension;
                                                double yPrevious = (tempPt.Y * 100) / shapeDimension;
                                                double xNew = (p2Draw.X * 100) / shapeDimension;
                                                double yNew = (p2Draw.Y * 100) / shapeDimension;

                                                // Keys listed in ExcludeRegionKeys go into
                                                // excludePath, which is cut out of the final region
                                                // below instead of being added to it.
                                                if (!_shape.ExcludeRegionKeys.Contains(key))
                                                {
                                                    // Lines added in a row to one figure are joined end
                                                    // to end, so each point list forms one connected
                                                    // outline until the CloseFigure below.
                                                    graphicsPath.AddLine(new Point(this.Width * (int)xPrevious / 100, this.Height * (int)yPrevious / 100), new Point(this.Width * (int)xNew / 100, this.Height * (int)yNew / 100));
                                                }
                                                else
                                                {
                                                    excludePath.AddLine(new Point(this.Width * (int)xPrevious / 100, this.Height * (int)yPrevious / 100), new Point(this.Width * (int)xNew / 100, this.Height * (int)yNew / 100));
                                                }


                                                tempPt = p2Draw;
                                            }
                                        }
                                        // Each point list is closed as its own figure, so separate
                                        // lists do not join into one outline.
                                        graphicsPath.CloseFigure();
                                        excludePath.CloseFigure();
                                    }
                                }
                                #endregion
                                #region If It Is Ellipse
                                else if (_shape.Points[key] is AppEllipse)
                                {
                                    // An ellipse entry is scaled through its containing rectangle
                                    // rather than through points.
                                    AppEllipse ellipseToDraw = (AppEllipse)_shape.Points[key];

                                    // A rectangle at x 20 with width 100 on a 200-wide AppShape
                                    // gives 10 and 50 percent. On a 120x80 form these become x 12
                                    // and width 60, with y and height scaled against the form's
                                    // height.
                                    double x = (ellipseToDraw.ContainingRectangle.X * 100) / shapeDimension;
                                    double y = (ellipseToDraw.ContainingRectangle.Y * 100) / shapeDimension;
                                    double width = (ellipseToDraw.ContainingRectangle.Width * 100) / shapeDimension;
                                    double height = (ellipseToDraw.ContainingRectangle.Height * 100) / shapeDimension;

                                    Rectangle ellipseRect = new Rectangle(this.Width * (int)x / 100, this.Height * (int)y / 100, this.Width * (int)width / 100, this.Height * (int)height / 100);

                                    if (!_shape.ExcludeRegionKeys.Contains(key))
                                    {
                                        // AddEllipse starts its own closed figure, so it never
                                        // connects to the point lists around it.
                                        graphicsPath.AddEllipse(ellipseRect);
                                    }
                                    else
                                    {
                                        excludePath.AddEllipse(ellipseRect);
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    #endregion

                    #region Decide Position For Special Corner

                    // With withCorner false, no grip triangle is added and the grip keeps its old
                    // position.
                    if (withCorner)
                    {
                        // The corner position is scaled the same way as the polygon points,
                        // through whole percentages of the larger AppShape side.
                        int cellX = (_shape.CornerLocationX * 100) / (shapeDimension);
                        int cellY = (_shape.CornerLocationY * 100) / (shapeDimension);

                        int x = (this.Width * cellX / 100);
                        int y = (this.Height * cellY / 100);

                        // The grip is kept at least 18 pixels inside the right and bottom edges so
                        // it stays on the form. On a form 100 wide, x = 95 becomes 82.
                        if ((this.Width - x) < 18)
                        {
                            x = (this.Width - 18);
                        }
                        if ((this.Height - y) < 18)
                        {
                            y = (this.Height - 18);
                        }

                        // For outlines that do not cover the grip position, a small triangle is
                        // added to the region there so the grip stays visible and clickable.
                        if (_shape.NeedsRegionForCorner)
                        {
                            // Together with the closing fourth point, these vertices form the
                            // lower-right half of an 18x18 square at (x, y). At x 82 and y 40 this
                            // covers (82, 58), (100, 40) and (100, 58).
                            System.Drawing.Point[] pta2 = new System.Drawing.Point[4];
                            pta2[0] = new System.Drawing.Point(x, y + 18);
                            pta2[1] = new System.Drawing.Point(x + 18, y);
                            pta2[2] = new System.Drawing.Point(x + 18, y + 18);
                            pta2[3] = new System.Drawing.Point(x, y + 18);
                            graphicsPath.AddPolygon(pta2);
                        }

                        // The grip is placed at the scaled corner whether or not the extra
                        // triangle was needed.
                        pictureBox1.Left = x;
                        pictureBox1.Top = y;
                    }

                    #endregion

                    // Holds the path before the excluded parts are removed, so it keeps the full
                    // outer outline.
                    _savedGraphicsPath = graphicsPath;
                    // The Region takes the path's default alternate fill mode, so areas where
                    // included figures overlap an even number of times are left out.
                    Region resultingRegion = new Region(graphicsPath);
                    resultingRegion.Exclude(excludePath);

                    // Assigning Region clips both painting and mouse hit testing to the outline,
                    // so clicks outside it fall through to whatever lies behind.
                    this.Region = resultingRegion;
                   
                }
            }
        }

        /// <summary>
        /// Rebuilds Region and moves the resize grip for the current predefined shape. It does
        /// nothing unless the shape type is PREDEFINED. The branches test the
        /// _predefinedShape field, not the parameter, so callers set the field first. Any exception
        /// is caught and dropped.
        /// </summary>
        public void BuildRegionFromPredefinedShape(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE predefinedShape, bool withCorner)
        {
            try
            {
                // Any shape type other than PREDEFINED skips everything, including the grip
                // visibility and the background refresh at the end.
                if (_shapeType == ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED)
                {
                    // A predefined value with no branch here, such as NONE, sets no Region but
                    // still reaches the grip visibility and background steps.
                    if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CIRCLE)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        // The ellipse fills the form's bounding box. Circle and Ellipse therefore
                        // give the same outline, which is round only when the form is square.
                        graphicsPath.AddEllipse(0, 0, this.Width, this.Height);

                        // The ellipse leaves the bottom-right corner outside the region. The
                        // triangle added there keeps the 20x20 grip reachable.
                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            // On a 64x55 form the triangle is (64, 35), (64, 55), (44, 55), the
                            // lower-right half of the grip's 20x20 square.
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        this.Region = resultingRegion;

                        pictureBox1.Visible = true;
                        // The +1 nudges the grip one pixel in from the corner of the region.
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        graphicsPath.AddEllipse(0, 0, this.Width, this.Height);
                        GraphicsPath gp2 = new GraphicsPath();
                        // The hollow shapes cut out the same outline inset by _marginOffset on
                        // every side. With a margin of 10 on a 64x55 form, the hole is 44x35,
                        // leaving a 10-pixel band.
                        gp2.AddEllipse(
                            _marginOffset,
                            _marginOffset,
                            this.Width - 2 * _marginOffset,
                            this.Height - 2 * _marginOffset);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        // The hole is cut after the grip triangle has been added, so the cut also
                        // applies to any part of the triangle lying inside the inner ellipse.
                        resultingRegion.Exclude(gp2);

                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ELLIPSE)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        // Builds the same outline as the Circle branch, except that it does not
                        // set the grip visible directly. The visibility step at the end covers
                        // that.
                        graphicsPath.AddEllipse(0, 0, this.Width, this.Height);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        graphicsPath.AddEllipse(0, 0, this.Width, this.Height);
                        GraphicsPath gp2 = new GraphicsPath();
                        gp2.AddEllipse(
                            _marginOffset,
                            _marginOffset,
                            this.Width - 2 * _marginOffset,
                            this.Height - 2 * _marginOffset);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        resultingRegion.Exclude(gp2);

                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RECTANGLE)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        // The rectangle already covers the bottom-right corner, so no grip
                        // triangle is needed. Here withCorner only decides grip visibility.
                        graphicsPath.AddRectangle(new Rectangle(0, 0, this.Width, this.Height));

                        Region resultingRegion = new Region(graphicsPath);

                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        graphicsPath.AddRectangle(new Rectangle(0, 0, this.Width, this.Height));
                        GraphicsPath gp2 = new GraphicsPath();
                        // With a margin of 10 on a 64x55 form, the hole is the rectangle at (10,
                        // 10) sized 44x35, which leaves a 10-pixel frame.
                        gp2.AddRectangle(new Rectangle(
                                                   _marginOffset,
                                                   _marginOffset,
                                                   this.Width - 2 * _marginOffset,
                                                   this.Height - 2 * _marginOffset));

                        Region resultingRegion = new Region(graphicsPath);
                        resultingRegion.Exclude(gp2);

                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;


                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        // The apex sits at half the width, rounded down by integer division, so a
                        // 65-wide form puts it at x 32.
                        graphicsPath.AddLine(this.Width / 2, 0, this.Width, this.Height);
                        graphicsPath.AddLine(this.Width, this.Height, 0, this.Height);
                        graphicsPath.AddLine(0, this.Height, this.Width / 2, 0);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            // Triangle Up has its bottom corners filled, so its grip triangle and
                            // picture box sit at the top-right corner instead.
                            pts[0] = new System.Drawing.Point(this.Width, 0);
                            pts[1] = new System.Drawing.Point(this.Width, _pictureBoxHeight);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, _pictureBoxHeight);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        // The grip goes one pixel in from the top-right corner, matching the
                        // triangle added above.
                        pictureBox1.Top = 1;
                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        graphicsPath.AddLine(this.Width / 2, 0, this.Width, this.Height);
                        graphicsPath.AddLine(this.Width, this.Height, 0, this.Height);
                        graphicsPath.AddLine(0, this.Height, this.Width / 2, 0);
                        GraphicsPath gp2 = new GraphicsPath();
                        // On a 64x55 form with margin 10, the inner triangle is (32, 10), (54,
                        // 45), (10, 45).
                        gp2.AddLine(this.Width / 2, _marginOffset, this.Width - _marginOffset, this.Height - _marginOffset);
                        gp2.AddLine(this.Width - _marginOffset, this.Height - _marginOffset, _marginOffset, this.Height - _marginOffset);
                        gp2.AddLine(_marginOffset, this.Height - _marginOffset, this.Width / 2, _marginOffset);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            pts[0] = new System.Drawing.Point(this.Width, 0);
                            pts[1] = new System.Drawing.Point(this.Width, _pictureBoxHeight);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, _pictureBoxHeight);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        resultingRegion.Exclude(gp2);

                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        // The base runs along the top edge and the apex sits at the bottom middle,
                        // so the bottom-right corner lies outside and gets the grip triangle.
                        graphicsPath.AddLine(0, 0, this.Width, 0);
                        graphicsPath.AddLine(this.Width, 0, this.Width / 2, this.Height);
                        graphicsPath.AddLine(this.Width / 2, this.Height, 0, 0);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        graphicsPath.AddLine(0, 0, this.Width, 0);
                        graphicsPath.AddLine(this.Width, 0, this.Width / 2, this.Height);
                        graphicsPath.AddLine(this.Width / 2, this.Height, 0, 0);
                        GraphicsPath gp2 = new GraphicsPath();
                        // On a 64x55 form with margin 10, the inner triangle is (10, 10), (54,
                        // 10), (32, 45).
                        gp2.AddLine(_marginOffset, _marginOffset, this.Width - _marginOffset, _marginOffset);
                        gp2.AddLine(this.Width - _marginOffset, _marginOffset, this.Width / 2, this.Height - _marginOffset);
                        gp2.AddLine(this.Width / 2, this.Height - _marginOffset, _marginOffset, _marginOffset);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        resultingRegion.Exclude(gp2);

                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RHOMBUS)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        // The four vertices are the edge midpoints. On a 64x55 form they are (32,
                        // 0), (64, 27), (32, 55) and (0, 27), since 55 / 2 rounds down to 27.
                        graphicsPath.AddLine(this.Width / 2, 0, this.Width, this.Height / 2);
                        graphicsPath.AddLine(this.Width, this.Height / 2, this.Width / 2, this.Height);
                        graphicsPath.AddLine(this.Width / 2, this.Height, 0, this.Height / 2);
                        graphicsPath.AddLine(0, this.Height / 2, this.Width / 2, 0);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        graphicsPath.AddLine(this.Width / 2, 0, this.Width, this.Height / 2);
                        graphicsPath.AddLine(this.Width, this.Height / 2, this.Width / 2, this.Height);
                        graphicsPath.AddLine(this.Width / 2, this.Height, 0, this.Height / 2);
                        graphicsPath.AddLine(0, this.Height / 2, this.Width / 2, 0);
                        GraphicsPath gp2 = new GraphicsPath();
                        graphicsPath.AddLine(this.Width / 2, _marginOffset, this.Width - _marginOffset, this.Height / 2);
                        graphicsPath.AddLine(this.Width - _marginOffset, this.Height / 2, this.Width / 2, this.Height - _marginOffset);
                        graphicsPath.AddLine(this.Width / 2, this.Height - _marginOffset, _marginOffset, this.Height / 2);
                        graphicsPath.AddLine(_marginOffset, this.Height / 2, this.Width / 2, _marginOffset);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[3];
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        resultingRegion.Exclude(gp2);

                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        // The apex sits at the left middle and the base along the right edge, so
                        // the bottom-left corner lies outside the outline.
                        graphicsPath.AddLine(0, this.Height / 2, this.Width, 0);
                        graphicsPath.AddLine(this.Width, 0, this.Width, this.Height);
                        graphicsPath.AddLine(this.Width, this.Height, 0, this.Height / 2);

                        if (withCorner)
                        {
                            // Triangle Left keeps its grip at the bottom-left corner. The repeated
                            // first point closes the polygon explicitly.
                            System.Drawing.Point[] pts = new System.Drawing.Point[4];
                            pts[0] = new System.Drawing.Point(0, this.Height);
                            pts[1] = new System.Drawing.Point(_pictureBoxWidth, this.Height - _pictureBoxHeight);
                            pts[2] = new System.Drawing.Point(_pictureBoxWidth, this.Height);
                            pts[3] = new System.Drawing.Point(0, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        this.Region = resultingRegion;

                        pictureBox1.Left = 1;
                        // Height - 19 equals Height - 20 + 1, the same one-pixel inset used for
                        // the other shapes. On a 55-high form the grip top is 36.
                        pictureBox1.Top = this.Height - 19;

                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        graphicsPath.AddLine(0, this.Height / 2, this.Width, 0);
                        graphicsPath.AddLine(this.Width, 0, this.Width, this.Height);
                        graphicsPath.AddLine(this.Width, this.Height, 0, this.Height / 2);
                        GraphicsPath gp2 = new GraphicsPath();
                        graphicsPath.AddLine(_marginOffset, this.Height / 2, this.Width - _marginOffset, _marginOffset);
                        graphicsPath.AddLine(this.Width - _marginOffset, _marginOffset, this.Width - _marginOffset, this.Height - _marginOffset);
                        graphicsPath.AddLine(this.Width - _marginOffset, this.Height - _marginOffset, _marginOffset, this.Height / 2);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[4];
                            pts[0] = new System.Drawing.Point(0, this.Height);
                            pts[1] = new System.Drawing.Point(_pictureBoxWidth, this.Height - _pictureBoxHeight);
                            pts[2] = new System.Drawing.Point(_pictureBoxWidth, this.Height);
                            pts[3] = new System.Drawing.Point(0, this.Height);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        resultingRegion.Exclude(gp2);

                        this.Region = resultingRegion;

                        pictureBox1.Left = 1;
                        pictureBox1.Top = this.Height - 19;


                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        // The apex sits at the right middle and the base along the left edge, so
                        // the bottom-right corner lies outside and gets the grip triangle.
                        graphicsPath.AddLine(this.Width, this.Height / 2, 0, this.Height);
                        graphicsPath.AddLine(0, this.Height, 0, 0);
                        graphicsPath.AddLine(0, 0, this.Width, this.Height / 2);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[4];
                            // Same triangle as the other bottom-right corners, written with its
                            // first point repeated at the end.
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            pts[3] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            graphicsPath.AddPolygon(pts);
                        }

                        Region resultingRegion = new Region(graphicsPath);
                        this.Region = resultingRegion;

                        // Width - 19 equals Width - 20 + 1, the usual one-pixel inset from the
                        // corner.
                        pictureBox1.Left = this.Width - 19;
                        pictureBox1.Top = this.Height - 19;
                    }
                    else if (_predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT)
                    {
                        GraphicsPath graphicsPath = new GraphicsPath();
                        graphicsPath.AddLine(this.Width, this.Height / 2, 0, this.Height);
                        graphicsPath.AddLine(0, this.Height, 0, 0);
                        graphicsPath.AddLine(0, 0, this.Width, this.Height / 2);
                        GraphicsPath gp2 = new GraphicsPath();
                        // On a 64x55 form with margin 10, the inner triangle is (54, 27), (10,
                        // 45), (10, 10).
                        gp2.AddLine(this.Width - _marginOffset, this.Height / 2, _marginOffset, this.Height - _marginOffset);
                        gp2.AddLine(_marginOffset, this.Height - _marginOffset, _marginOffset, _marginOffset);
                        gp2.AddLine(_marginOffset, _marginOffset, this.Width - _marginOffset, this.Height / 2);

                        if (withCorner)
                        {
                            System.Drawing.Point[] pts = new System.Drawing.Point[4];
                            pts[0] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            pts[1] = new System.Drawing.Point(this.Width, this.Height);
                            pts[2] = new System.Drawing.Point(this.Width - _pictureBoxWidth, this.Height);
                            pts[3] = new System.Drawing.Point(this.Width, this.Height - _pictureBoxHeight);
                            graphicsPath.AddPolygon(pts);
                        }

                        // The saved path includes the grip triangle but not the hole cut next.
                        _savedGraphicsPath = graphicsPath;
                        Region resultingRegion = new Region(graphicsPath);
                        resultingRegion.Exclude(gp2);

                        this.Region = resultingRegion;

                        pictureBox1.Left = this.Width - 19;
                        pictureBox1.Top = this.Height - 19;
                    }

                    // Grip visibility follows withCorner for every predefined shape, including the
                    // earlier branches that set it directly.
                    if (withCorner == false)
                    {
                        pictureBox1.Visible = false;
                    }
                    else
                    {
                        pictureBox1.Visible = true;
                    }

                    // Repaints the background bitmap at the new size. A shape change or resize
                    // always refreshes the fill as well.
                    ApplyPropertiesOnce(0, 0);
                }
            }
            catch (Exception error)
            {
                // If any step throws, Region and the grip keep whatever the steps before it had
                // already set, and nothing is reported.
                string error_string = error.StackTrace;
                string error_string2 = error.Message;
            }
        }

        /// <summary>
        /// Reapplies opacity, window style and background. When no image is chosen, the background
        /// is a solid bitmap in _colorFormColor sized to the form. The X and Y arguments are not
        /// read. It returns false after recording an error if any step throws.
        /// </summary>
        public bool ApplyPropertiesOnce(int X, int Y)
        {
            #region Error Catching Exit
            try
            {
                // Opacity is a 0 to 1 fraction, so an _alpha of 128 gives about 0.502.
                this.Opacity = this._alpha / 255.0;
                // The borderless, top-most and taskbar settings are applied again on each call,
                // not only at construction.
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                this.TopMost = true;
                this.TopLevel = true;
                // Each call raises this shape above other windows, so every predefined rebuild and
                // every background change also brings the shape to the front.
                this.BringToFront();

                // A new bitmap is made on each call, sized to the form as it is now, so the fill
                // always matches the current size.
                _bmpDrawForm = new System.Drawing.Bitmap(this.Width, this.Height);
                // The using block disposes only the Graphics. The bitmap is kept because it may
                // become BackgroundImage below.
                System.Drawing.Graphics graphics = null;
                using (graphics = System.Drawing.Graphics.FromImage(_bmpDrawForm))
                {
                    // Only the pen's Brush is used, so the fill takes the colour set just before
                    // it.
                    this.penFormForm.Color = _colorFormColor;
                    this.penFormForm.Width = 1;
                    // A zero width or height makes the Bitmap constructor above throw, so this
                    // method then records the error and returns false.
                    graphics.FillRectangle(this.penFormForm.Brush, new System.Drawing.Rectangle(0, 0, this.Width, this.Height));
                }

                // A chosen image takes priority over the solid colour fill.
                if (_selectedBackgroundImage != null)
                {
                    // The selected image itself is assigned, and its layout applies only in this
                    // case.
                    this.BackgroundImage = _selectedBackgroundImage;
                    this.BackgroundImageLayout = _selectedBackgroundImageLayout;
                }
                else
                {

                    this.BackgroundImage = _bmpDrawForm;

                }

            }
            catch (System.Exception error_)
            {
                // The error is stored but not shown. Callers such as the menu handlers ignore the
                // false result.
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_DETAILS,
                    error_.StackTrace + " " + error_.Message,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_TEXT);
                return false;
            }
            #endregion Error Catching Exit
            return true;
        }

        #region Custom Public Properties

        #region Predefined Shape Type

        /// <summary>
        /// Setting this alone rebuilds nothing. InitializeForm or ChangeShapeTo must run for the
        /// Region to follow.
        /// </summary>
        public ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE ShapeType 
		{
			set {_shapeType = value;}
			get {return _shapeType;} 
		}


        /// <summary>
        /// Only stores the value. The next Resize reads it to choose the builder, and NONE selects
        /// the AppShape path.
        /// </summary>
        public ApplicationGeneral.AppDefs.PREDEFINED_SHAPE PredefinedShape 
		{
			set {_predefinedShape = value;}
			get {return _predefinedShape;} 
		}
        
        /// <summary>
        /// Takes effect on the next hollow-shape rebuild. A margin of 20 on a 64-wide form leaves a
        /// hole 24 pixels wide.
        /// </summary>
        public int MarginOffset 
		{
			set {_marginOffset = value;}
			get {return _marginOffset;} 
		}


        /// <summary>
        /// Read again on every custom rebuild, so changes to this AppShape show up after the next
        /// resize.
        /// </summary>
        public ApplicationWrapper.AppShape Shape 
		{
			set {_shape = value;}
			get {return _shape;} 
		}
		#endregion Predefined Shape Type

        #region Additional Properties


        /// <summary>
        /// Exposes the grip so other code can show or hide it. The Resize handler passes its
        /// current visibility back in as withCorner.
        /// </summary>
        public PictureBox PictureBox1 
		{
			get {return this.pictureBox1;} 
		}

        /// <summary>
        /// Most menu commands and the Bezier and click handlers use this reference, and each does
        /// nothing while it is null.
        /// </summary>
        public frmControlPanel FrmControlPanel
        {
            get { return _frmControlPanel; }
            set 
            { 
                _frmControlPanel = value;
            }
        }

        #endregion Aditional Properties

        #region ColorDialog

        private void quickColorPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._frmControlPanel != null)
                {
                    // One command both opens and closes the quick picker, so a second click hides
                    // it again.
                    this._frmControlPanel.ShowHideColorPicker();
                }
            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_TEXT);
                // Unlike the silent handlers, failures in colour and arrange commands are shown
                // through HandleError.
                error.HandleError(true, false);
            }
        }

        private void frmElementDragger_MouseClick(object sender, MouseEventArgs e)
        {
            if (this._frmControlPanel != null)
            {
                // A click with any mouse button reports this shape to the control panel.
                this._frmControlPanel.ShapeClicked(this);
            }
        }

        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the z-order among windows changes. Errors are swallowed.
                // ApplyPropertiesOnce later brings the shape to the front again.
                this.SendToBack();
            }
            catch
            {
            }
        }

        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors are swallowed, as with Send to Back.
                this.BringToFront();
            }
            catch
            {
            }
        }



        private void colorPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._frmControlPanel != null)
                {
                    // Passes this form so the control panel can apply the chosen colour to it.
                    this._frmControlPanel.ShowColorPickerIfNecessaryAndChangeProperties(this);
                }
            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS,
                    error_.StackTrace + " " + error_.Message,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The setter only stores the colour. The fill changes on the next ApplyPropertiesOnce,
        /// while SetBackgroundColor also updates BackColor and repaints.
        /// </summary>
        public Color ColorFormColor
        {
            get { return _colorFormColor; }
            set { _colorFormColor = value; }
        }

        /// <summary>
        /// The setter only stores the value. Opacity follows on the next SetAlpha,
        /// SetBackgroundColor or ApplyPropertiesOnce.
        /// </summary>
        public int Alpha
        {
            get { return _alpha; }
            set { _alpha = value; }
        }

        /// <summary>
        /// Asks for confirmation first and stops unless the answer is OK. The close itself runs
        /// through the control panel's delegate via Invoke, on that form's thread.
        /// </summary>
        private void closeAllShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation is built as an AppError of question type, and HandleError shows
                // it and records the answer.
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES,
                    GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    ApplicationGeneral.AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS,
                    ApplicationGeneral.AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS,
                    ApplicationGeneral.AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError(true, false);

                if (!base.Error.IsOkOrCancel)
                    return;

                if (this.FrmControlPanel != null)
                {
                    // Invoke runs the control panel's action delegate on that form's thread and
                    // waits for it to finish. The action name is passed with three null arguments,
                    // and this form may itself be closed as a result.
                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, "CLOSE_ALL_SHAPES", null, null, null);
                }

            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError(true, false);
            }
        }

        public void ShowNotification(string message)
        {
            // The message is shown in the inherited toolTip1, anchored to this form.
            GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip1, message, this, 1000);
        }

        private void arrangeShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmControlPanel != null)
                {
                    // Arranging is done entirely by the control panel across all its shapes.
                    _frmControlPanel.ArrangeShapes();
                }
            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void makeAllSameColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmControlPanel != null)
                {
                    // BackColor is passed rather than _colorFormColor, so after a colour change
                    // that skipped SetBackgroundColor the two may differ.
                    _frmControlPanel.MakeShapesTheSameColor(this.BackColor);
                }
            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_TEXT);
                error.HandleError(true, false);
            }
        }

        private void makeShapesSameOpacityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmControlPanel != null)
                {
                    // The stored _alpha is passed, which is the value from the last SetAlpha or
                    // Alpha assignment.
                    _frmControlPanel.MakeShapesTheSameAlpha(_alpha);
                }

            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region Background Image

        /// <summary>
        /// Loads the chosen file as the selected background and reapplies properties. Load failures
        /// are reported through the error dialog.
        /// </summary>
        private void setBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // The dialog opens in the process's working directory and leaves it unchanged
                // afterwards.
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();

                openFileDialog.Title = "Select an image!";
                openFileDialog.Filter = "JPG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|PNG (*.png)|*.png|BMP (*.bmp)|*.bmp|All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 0;
                openFileDialog.RestoreDirectory = false;

                // The helper shows the dialog above this top-most form so it is not hidden behind
                // the shape.
                if (GarmeDor.PrimaryProjects.AppGeneralOperations.ShowDialogAboveOwner(openFileDialog, this) == DialogResult.OK)
                {
                    // A file that cannot be loaded, or that loads as a metafile instead of a
                    // bitmap, throws here, goes to the error dialog and leaves the previous
                    // selection in place.
                    _selectedBackgroundImage = (Bitmap)Image.FromFile(openFileDialog.FileName);
                    // Applying properties makes the new image visible right away.
                    ApplyPropertiesOnce(0, 0);
                }

            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void clearBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection, ApplyPropertiesOnce falls back to the solid colour bitmap.
                _selectedBackgroundImage = null;
                ApplyPropertiesOnce(0, 0);
            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void makeShapesSameBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmControlPanel != null)
                {
                    // The current selection is passed even when it is null, so other shapes can be
                    // reset to their colour fills.
                    _frmControlPanel.MakeShapesTheSameBackgroundImage(_selectedBackgroundImage);
                }

            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The setter only stores the image. SetBackgroundImageTo stores and applies it in one
        /// step.
        /// </summary>
        public Bitmap SelectedBackgroundImage
        {
            get { return _selectedBackgroundImage; }
            set { _selectedBackgroundImage = value; }
        }

        /// <summary>
        /// Passing null goes back to the solid colour fill.
        /// </summary>
        public void SetBackgroundImageTo(Bitmap bitmap)
        {
            _selectedBackgroundImage = bitmap;
            ApplyPropertiesOnce(0, 0);
        }
        #endregion

        #region Quick Change Shape

        private void circleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each shape item below forwards a fixed enum value here.
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CIRCLE);
        }

        /// <summary>
        /// Sets the type to PREDEFINED first so the builder does not skip, and sets the field
        /// because the builder reads the field, not its parameter. The grip corner is always
        /// requested. A custom AppShape stays stored but stops being used, because Resize now finds
        /// a predefined value instead of NONE.
        /// </summary>
        public void ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE changeTo)
        {
            
            try
            {
                _shapeType = ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED;
                _predefinedShape = changeTo;
                BuildRegionFromPredefinedShape(_predefinedShape, true);
            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_TEXT);
                // The builder swallows its own exceptions, so this dialog shows only errors raised
                // outside it.
                error.HandleError(true, false);            
            }
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ELLIPSE);
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RECTANGLE);
        }

        private void rhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RHOMBUS);
        }

        private void triangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
        }

        private void triangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);

        }

        private void triangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);

        }

        private void triangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);

        }

        private void emptyCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
        }

        private void emptyEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
        }

        private void emptyRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
        }

        private void emptyRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
        }

        private void emptyTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
        }

        private void emptyTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
        }

        private void emptyTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
        }

        private void emptyTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
        }

        #endregion

        #region Click Through Related

        /// <summary>
        /// Makes this shape click-through. The original extended style is saved first so
        /// MakeShapeClickable can restore it.
        /// </summary>
        private void makeShapeClickThroughAbleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The context menu is closed, and pending messages are pumped several times so it
                // disappears before the window style changes.
                this.contextMenuStrip1.Close();
                Application.DoEvents(); 
                Application.DoEvents(); 
                Application.DoEvents(); 
                Application.DoEvents(); 
                Application.DoEvents(); 
                Application.DoEvents(); 
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();

                // The current extended style is saved before any change, so MakeShapeClickable can
                // write it back.
                _initialStyle = Window_Library.WindowLibrary.User32Wrappers.GetWindowLong(this.Handle, unchecked((Window_Library.WindowLibrary.User32Wrappers.GWL)GWL_EXSTYLE));
                // The wrapper receives both the saved style and this shape's alpha. It sets the
                // new style on this form's handle.
                Window_Library.WindowLibrary.User32Wrappers.SetWindowLongOnBehalfOfForm(this.Handle, unchecked((Window_Library.WindowLibrary.User32Wrappers.GWL)GWL_EXSTYLE), _initialStyle, _alpha);
                // Repaints the form after its window style has changed.
                this.Invalidate();
               
                // The flag is set only after the style change succeeds. MakeShapeClickable checks
                // it.
                _isClickThrough = true;
            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_TEXT);
                error.HandleError(true, false);
            }
        }


        private void makeAllShapesClickableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmControlPanel != null)
                {
                    // Makes every shape the control panel manages clickable again, not only this
                    // one.
                    _frmControlPanel.MakeShapesClicable();
                }

            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Does nothing unless this shape was made click-through, so _initialStyle is only written
        /// back after it has been captured.
        /// </summary>
        public void MakeShapeClickable()
        {
            if (_isClickThrough)
            {
                // Writes back the extended style saved when click-through was turned on.
                Window_Library.WindowLibrary.User32Wrappers.SetWindowToClickable(this.Handle, _initialStyle);
                // Cleared so a repeated call does nothing.
                _isClickThrough = false;
            }
        }

        private void makeShapeTransparentToolStripMenuItem_Click(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Makes the current back colour the transparency key, so areas painted in that colour
        /// become see-through. The same colour is then used for the background fill.
        /// </summary>
        private void setTransparencyKeyToBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The colour is read before the key is set, so the fill bitmap is painted in the
                // same colour that becomes transparent.
                _colorFormColor = this.BackColor;
                // Every pixel in this exact colour becomes see-through. With the solid fill, the
                // whole shape interior becomes see-through. With a chosen image, only the pixels
                // that match the colour become see-through.
                this.TransparencyKey = this.BackColor;
                // Rebuilds the fill bitmap in the key colour, so the transparency applies across
                // the whole shape at once.
                ApplyPropertiesOnce(0, 0);
                this.Invalidate();

            }
            catch (System.Exception error_)
            {
                this.error = new GarmeDor.PrimaryProjects.AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS,
                    error_.Message + " " + error_.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        private void whenChangingColorChangeTextColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckColorChangeSelectorMenu(sender);
        }

        /// <summary>
        /// Keeps the two colour-target items mutually exclusive. Senders that are not one of them
        /// are ignored.
        /// </summary>
        public void CheckColorChangeSelectorMenu(object sender)
        {
            // The type test comes first, so any other sender leaves both checks as they are.
            if (sender is ToolStripMenuItem)
            {
                if (sender.Equals(whenChangingColorChangeBackgroundColorToolStripMenuItem))
                {
                    whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = true;
                    whenChangingColorChangeTextColorToolStripMenuItem.Checked = false;
                }
                else if (sender.Equals(whenChangingColorChangeTextColorToolStripMenuItem))
                {
                    whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = false;
                    whenChangingColorChangeTextColorToolStripMenuItem.Checked = true;
                    
                }
            }
        }
        private void whenChangingColorChangeBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckColorChangeSelectorMenu(sender);
        }


        /// <summary>
        /// Reads the colour-change target from the menu checks. Background colour is the default
        /// when neither item is checked.
        /// </summary>
        public ApplicationGeneral.AppDefs.CHANGINING_COLOR_CHANGES ChangeColorTo
        {
            get 
            {
                if (this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked)
                {
                    return ApplicationGeneral.AppDefs.CHANGINING_COLOR_CHANGES.BACKGROUND;
                }
                else if (this.whenChangingColorChangeTextColorToolStripMenuItem.Checked)
                {
                    return ApplicationGeneral.AppDefs.CHANGINING_COLOR_CHANGES.TEXT;
                }
                else
                {
                    return ApplicationGeneral.AppDefs.CHANGINING_COLOR_CHANGES.BACKGROUND;
                }
            }
        }

        /// <summary>
        /// Adds this shape once to the control panel's Bezier points. Any exception, including the
        /// case where no control panel is set, is ignored.
        /// </summary>
        private void addPointToBezierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the list is touched, so the Move handler starts redrawing
                // as soon as the point is added.
                _isBezier = true;

                // The containment test stops repeated clicks from adding the same shape twice.
                if (this._frmControlPanel.BezierPoints.Contains(this) == false)
                {
                    this._frmControlPanel.BezierPoints.Add(this);
                }
            }
            catch
            { }
        }

        private void removePointFromBezierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared first, so this shape's moves stop triggering redraws right
                // away.
                _isBezier = false;
                if (this._frmControlPanel != null)
                {
                    this._frmControlPanel.BezierPoints.Remove(this);
                    // The divider is redrawn after the removal, so its curve no longer includes
                    // this shape.
                    this._frmControlPanel.RedrawFirstDivider();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only shapes marked as Bezier points make the first divider redraw when they move.
        /// </summary>
        private void frmElementDragger_Move(object sender, EventArgs e)
        {
            // During a drag this can fire twice per mouse move, once for Top and once for Left.
            if (this._frmControlPanel != null && _isBezier == true)
            {
                this._frmControlPanel.RedrawFirstDivider();
            }
        }

        /// <summary>
        /// Always attaches to the first registered divider. With no dividers the click does
        /// nothing.
        /// </summary>
        private void attachShapeToDividerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any other registered dividers are never touched by this command.
            if (AppGuiFunction.DividerInstances.Count > 0)
            {
                // A form attached earlier is replaced by this one.
                AppGuiFunction.DividerInstances[0].AttachedFormForCustomShapeMode = this;
            }
        }

        /// <summary>
        /// Captures the form's current rendering as its background. _selectedBackgroundImage is not
        /// changed, so the next ApplyPropertiesOnce replaces this image.
        /// </summary>
        private void setBackgroundImageToTheCurrentViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The capture is taken at the form's current size. DrawToBitmap renders the form
            // together with its child controls, so the grip appears in the captured image.
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            this.DrawToBitmap(bitmap, rect);
            // A later resize of a predefined shape runs ApplyPropertiesOnce, which puts back the
            // colour fill or the chosen image and so discards this capture.
            this.BackgroundImage = bitmap;
        }
        #endregion Quick Change Shape

    }
}
