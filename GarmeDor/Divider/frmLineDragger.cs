/*
 * Implements a small borderless, top-most handle window that the user drags up or down to change
 * one setting of a divider form or a circle-path mover form, the setting being chosen by
 * _instructionToSend. MouseDown records where the handle was grabbed and snapshots the mover's
 * radius, size and opacity. MouseMove then moves the handle vertically and turns its offset into a
 * value passed to ReceiveInstruction on either the divider or the mover, while switching on slider
 * instruction text on the divider. MouseUp snaps the handle back to its anchor beside the divider
 * centre or the mover and has the divider recalculate and redraw. ChangeSkinTo and
 * ResizeFormAndApplyBackgroundImageToASizeOf paint the handle's face from a skin image plus a
 * label for the current mode.
 */
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using GarmeDor.Divider.Properties;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.Divider
{
    public partial class frmLineDragger : Form
    {
        /// <summary>
        /// Full path of the skin image, built by ChangeSkinTo as FolderSkins, then the skin name,
        /// then smallCircle.gif; the resize method reads it again on every call.
        /// </summary>
        public String _fileNameForSkin;
        /// <summary>
        /// True only between a left-button MouseDown and the next MouseUp; MouseMove does nothing
        /// while it is false.
        /// </summary>
        public Boolean _isDragging;
        /// <summary>
        /// Client-relative grab point recorded on MouseDown; only the Y value is used, to keep the
        /// grabbed pixel under the cursor while dragging.
        /// </summary>
        public Int32 _startDraggingX;
        public Int32 _startDraggingY;
        /// <summary>
        /// Screen position of the handle at MouseDown, used as the fixed origin for the radius,
        /// controller-size and opacity offsets, so these values are measured from the press and not
        /// from the previous move.
        /// </summary>
        public Int32 _startDraggingLeft;
        public Int32 _startDraggingTop;
        /// <summary>
        /// Mover radius at the last left press; passed as the base value in radius mode so each
        /// move is applied relative to the radius the drag started from.
        /// </summary>
        private Int32 _radiusWhenClicked;
        /// <summary>
        /// Mover size at the last left press; its width and height are the base values sent in
        /// controller-size mode.
        /// </summary>
        private Size  _sizeOfCirclePathMoverWhenClicked;
        /// <summary>
        /// Mover opacity at the last left press, scaled by 100 before it is sent, so 0.75 is sent
        /// as 75.
        /// </summary>
        private Double _opacityWhenClicked;
        /// <summary>
        /// Divider form that receives line length and width values, shows the slider instructions,
        /// owns the context menu and handles keys.
        /// </summary>
        private frmDividerSmartForm _dividerSmartForm;
        /// <summary>
        /// Mover form that receives radius, controller-size and opacity values; it stays null when
        /// the handle serves only the divider.
        /// </summary>
        private frmCirclePathMover _circlePathMover = null;
        /// <summary>
        /// Image painted at the top-left of the face, either loaded from the skin folder or taken
        /// from the embedded smallCircle resource.
        /// </summary>
        private Image _backgroundImage;
        /// <summary>
        /// Brush for the mode labels; ChangeSkinTo disposes the old one before it creates a new
        /// one.
        /// </summary>
        private Brush _brushForSkin;
        private Double _fontSize;
        /// <summary>
        /// Face bitmap that is rebuilt at the form's size on each resize and assigned as
        /// BackgroundImage.
        /// </summary>
        private Bitmap formBitmap;
        /// <summary>
        /// Graphics for formBitmap, which is disposed once the face has been drawn.
        /// </summary>
        private Graphics g;
        /// <summary>
        /// Selects the label drawn, the anchor position, the drag formula and the target form; it
        /// starts as NONE and is meant to be set through InstructionToSend.
        /// </summary>
        private AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS _instructionToSend;
        /// <summary>
        /// Owns toolTip1, so it is disposed together with the tooltip in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;

        /// <summary>
        /// Builds the handle with the application's current skin, font colour and font size, then
        /// sets it up as a shaped, top-most window.
        /// </summary>
        public frmLineDragger()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the first face is drawn at the designer size,
            // which is 57 by 45 because the form has no border.
            this.ChangeSkinTo(AppCurrentContext.GetInstance().SkinName,
                              AppCurrentContext.GetInstance().DefaultFontColor,
                              AppCurrentContext.GetInstance().DefaultFontSize);
            this._isDragging = false;
            this._startDraggingX = 0;
            this._startDraggingY = 0;
            // White back colour and a white transparency key make every white pixel of the face
            // see-through, so the window takes the shape of the non-white parts of the skin image.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TransparencyKey = Color.White;
            this.BackColor = Color.White;
            // Set after the first paint, so a later ResizeFormAndApplyBackgroundImageToASizeOf
            // call is needed for any mode label to appear.
            _instructionToSend = AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.NONE;
            this.TopMost = true;
        }

        /// <summary>
        /// Loads the skin image and the label brush, then repaints at the current size; skinName
        /// must not be null, and an empty string falls back to the context's skin name.
        /// </summary>
        public void ChangeSkinTo(String skinName, Color color, Double fontSize)
        {
            if (skinName.Equals(String.Empty))
            {
                skinName = AppCurrentContext.GetInstance().SkinName;
            }
            // With FolderSkins set to Skins and skinName set to Blue, the path becomes
            // Skins\Blue\smallCircle.gif.
            _fileNameForSkin = Path.Combine(AppCurrentContext.GetInstance().FolderSkins, skinName);
            _fileNameForSkin = Path.Combine(_fileNameForSkin, "smallCircle.gif");
            // When the skin folder has no smallCircle.gif, the built-in resource is used instead,
            // so a missing file never leaves the face blank.
            if (File.Exists(_fileNameForSkin))
            {
                this._backgroundImage = Image.FromFile(_fileNameForSkin, true);
            }
            else
            {
                this._backgroundImage = Resources.smallCircle;
            }
            this._fontSize = fontSize;
            if (_brushForSkin != null)
            {
                _brushForSkin.Dispose();
            }
            this._brushForSkin = new SolidBrush(color);
            // Repaints at the unchanged size so that the new image and colour take effect at once.
            this.ResizeFormAndApplyBackgroundImageToASizeOf(this.Width, this.Height);
        }  // ChangeSkinTo

        /// <summary>
        /// Resizes the form and rebuilds its face: the skin image is reloaded, drawn unscaled at
        /// 0,0, and then overlaid with the label for the current mode.
        /// </summary>
        public void ResizeFormAndApplyBackgroundImageToASizeOf(Int32 width, Int32 height)
        {
            // Size is set first and the bitmap then reads Width and Height back, so the bitmap
            // matches whatever size the form actually accepted.
            this.Size = new Size(width, height);
            formBitmap = new Bitmap(this.Width, this.Height);
            g = Graphics.FromImage(formBitmap);
            if (File.Exists(_fileNameForSkin))
            {
                this._backgroundImage = Image.FromFile(_fileNameForSkin, true);
            }
            else
            {
                this._backgroundImage = Resources.smallCircle;
            }
            // The image is drawn at its own size, so any part of the form outside it stays on the
            // white back colour and shows as transparent.
            g.DrawImage(_backgroundImage, 0, 0);
            // The label depends on the current mode. NONE and the mover-width mode get no
            // label. Changing InstructionToSend does not redraw, so call this method afterwards to
            // update the label.
            if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE)
            {
                // Each label is placed at a fixed pixel offset; two-line labels use smaller
                // vertical steps so both lines fit on a face about 45 pixels high.
                g.DrawString("Length",
                             new Font("Verdana", 7, FontStyle.Regular),
                             _brushForSkin,
                             new PointF(0, 12));
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION)
            {
                g.DrawString("Subdiv",
                             new Font("Verdana", 6.5f, FontStyle.Regular),
                             _brushForSkin,
                             new PointF(0, 6));
                g.DrawString("Length",
                             new Font("Verdana", 6.5f, FontStyle.Regular),
                             _brushForSkin,
                             new PointF(0, 14));
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH)
            {
                g.DrawString("Width",
                             new Font("Verdana", 7, FontStyle.Regular),
                             _brushForSkin,
                             new PointF(0, 12));
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION)
            {
                g.DrawString("Subdiv",
                             new Font("Verdana", 7, FontStyle.Regular),
                             _brushForSkin,
                             new PointF(0, 8));
                g.DrawString("Width",
                             new Font("Verdana", 7, FontStyle.Regular),
                             _brushForSkin,
                             new PointF(0, 16));
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA)
            {
                g.DrawString("Opaque",
                             new Font("Verdana", 6, FontStyle.Bold),
                             _brushForSkin,
                             new PointF(0, 12));
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER)
            {
                g.DrawString("Radius",
                             new Font("Verdana", 7, FontStyle.Regular),
                             _brushForSkin,
                             new PointF(0, 12));
            }
            // The Graphics is released before the bitmap is handed to the form, so all drawing is
            // finished when the bitmap is shown.
            g.Dispose();
            this.BackgroundImage = formBitmap;
        }

        /// <summary>
        /// A left press starts a drag; a right press opens the divider's context menu at the
        /// cursor.
        /// </summary>
        private void frmLineDragger_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _startDraggingX = e.X;
                _startDraggingY = e.Y;
                // Left and Top are stored alongside the grab point because the radius,
                // controller-size and opacity modes measure how far the form has moved from here.
                _startDraggingLeft = this.Left;
                _startDraggingTop = this.Top;
                // The mover snapshot is taken only when a mover is attached; otherwise the values
                // from the previous press remain.
                if (_circlePathMover != null)
                {
                    _radiusWhenClicked = _circlePathMover.Radius;
                    _sizeOfCirclePathMoverWhenClicked = _circlePathMover.Size;
                    _opacityWhenClicked = _circlePathMover.Opacity;
                }
                _isDragging = true;
            }
            else if (e.Button == MouseButtons.Right)
            {
                // The mover's divider is preferred for the menu; the handle's own divider is used
                // only when no mover is attached.
                if (_circlePathMover != null)
                {
                    if (_circlePathMover.DividerSmartForm != null)
                    {
                        _circlePathMover.DividerSmartForm.DividerContextMenu.Show(this, new Point(e.X, e.Y));                        
                    }
                }
                else
                {
                    if (_dividerSmartForm != null)
                    {
                        this._dividerSmartForm.DividerContextMenu.Show(this, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Ends a drag: the handle returns to its anchor for the mode, then the divider hides the
        /// slider text, recalculates its angles and radii, and redraws; this runs for any mouse
        /// button.
        /// </summary>
        private void frmLineDragger_MouseUp(object sender, MouseEventArgs e)
        {
            // This uses the same anchor placement as ModifyLeftAndTop; the length and width
            // branches read _dividerSmartForm, and the radius, controller-size and opacity
            // branches read _circlePathMover, so the matching form must be set.
            if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE)
            {
                this.Left = this._dividerSmartForm.DividerCenter.X + 35 + 10;
                this.Top = this._dividerSmartForm.DividerCenter.Y;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION)
            {
                this.Left = this._dividerSmartForm.DividerCenter.X + 35 + 10;
                this.Top = this._dividerSmartForm.DividerCenter.Y + 40;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH)
            {
                this.Left = this._dividerSmartForm.DividerCenter.X - this.Width - 35 - 10;
                this.Top = this._dividerSmartForm.DividerCenter.Y;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION)
            {
                this.Left = this._dividerSmartForm.DividerCenter.X - this.Width - 35 - 10;
                this.Top = this._dividerSmartForm.DividerCenter.Y + 40;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER)
            {
                this.Left = this._circlePathMover.Left + this._circlePathMover.Width + 10;
                this.Top = this._circlePathMover.Top;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_CONTROLLER_SIZE)
            {
                this.Left = this._circlePathMover.Left - this.Width - 10;
                this.Top = this._circlePathMover.Top;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA)
            {
                this.Left = this._circlePathMover.Left - this.Width - 10;
                this.Top = this._circlePathMover.Top;
            }
            // Cleared before the divider is updated, so a move event arriving during the redraw is
            // ignored.
            this._isDragging = false;
            if (this._dividerSmartForm != null)
            {
                this._dividerSmartForm.ShowSliderInstructions = false;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// While a drag is in progress the check does nothing, and any exception is swallowed, so
        /// calling this from a mouse hook has no effect.
        /// </summary>
        public void MouseAndKeyBoardHook_OnMouseActivity(Object sender, MouseEventArgs e)
        {
            try
            {
                if (_isDragging)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Places the handle at its resting spot for the current mode: length handles sit 45 pixels
        /// right of the divider centre, width handles 45 pixels left of it, and subdivision handles
        /// 40 pixels lower; mover handles sit 10 pixels beside the mover.
        /// </summary>
        public void ModifyLeftAndTop()
        {
            // With DividerCenter.X at 500, Left becomes 545; in width mode, with Width 57, it
            // becomes 500 - 57 - 45 = 398.
            if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE)
            {
                this.Left = this._dividerSmartForm.DividerCenter.X + 35 + 10;
                this.Top  = this._dividerSmartForm.DividerCenter.Y;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION)
            {
                this.Left = this._dividerSmartForm.DividerCenter.X + 35 + 10;
                this.Top = this._dividerSmartForm.DividerCenter.Y + 40;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH)
            {
                this.Left = this._dividerSmartForm.DividerCenter.X - this.Width - 35 - 10;
                this.Top  = this._dividerSmartForm.DividerCenter.Y;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION)
            {
                this.Left = this._dividerSmartForm.DividerCenter.X - this.Width - 35 - 10;
                this.Top = this._dividerSmartForm.DividerCenter.Y + 40;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER)
            {
                this.Left = this._circlePathMover.Left + this._circlePathMover.Width + 10;
                this.Top  = this._circlePathMover.Top;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_CONTROLLER_SIZE)
            {
                this.Left = this._circlePathMover.Left - this.Width - 10;
                this.Top = this._circlePathMover.Top;
            }
            else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA)
            {
                this.Left = this._circlePathMover.Left - this.Width - 10;
                this.Top = this._circlePathMover.Top;
            }
        }

        /// <summary>
        /// Moves the handle only vertically while dragging and turns its new position into a value
        /// for the divider or mover form in the current mode.
        /// </summary>
        private void frmLineDragger_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                // The length and length-subdivision modes share the movement code and differ only
                // in the instruction text and the base Y used for the value.
                if (this._instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE ||
                    this._instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION)
                {
                    Int32 x = e.X;
                    // e.Y is relative to the form, so adding Top gives a screen Y; subtracting the
                    // grab offset keeps the grabbed pixel under the cursor, so with Top 300, grab
                    // Y 10 and e.Y 25, Top becomes 315.
                    Int32 y = e.Y + this.Top;
                    this.Top = y - _startDraggingY;
                    // Left is pinned to the anchor column in every move, so sideways mouse motion
                    // has no effect.
                    this.Left = this._dividerSmartForm.DividerCenter.X + 35 + 10;
                    // Instruction text and its position are set once per drag, at the first move,
                    // and MouseUp clears the flag again.
                    if (!_dividerSmartForm.ShowSliderInstructions)
                    {
                        _dividerSmartForm.ShowSliderInstructions = true;
                        if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE)
                        {
                            _dividerSmartForm.ShowSliderInstructionString = AppDefs.SLIDER_INSTRUCTIONS_FOR_LINE_LENGTH;
                        }
                        else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION)
                        {
                            _dividerSmartForm.ShowSliderInstructionString = AppDefs.SLIDER_INSTRUCTIONS_FOR_LINE_LENGTH_SUBDIVISION;
                        }
                        _dividerSmartForm.ShowSliderInstructionsX = this.Left;
                        _dividerSmartForm.ShowSliderInstructionsY = this.Top;
                    }
                    if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE)
                    {
                        // The value is the distance from the divider centre up to the handle's
                        // top, so with centre Y 400 and Top 315 it sends 85, and dragging upwards
                        // makes it larger.
                        _dividerSmartForm.ReceiveInstruction(_instructionToSend,
                                                             _dividerSmartForm.DividerCenter.Y - this.Top,
                                                             _dividerSmartForm.LineLength,
                                                             0,
                                                             0);
                    }
                    else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION)
                    {
                        // The subdivision handle rests 40 pixels lower, so 40 is added to the
                        // centre Y; with centre Y 400 and Top 355 the value is also 85.
                        _dividerSmartForm.ReceiveInstruction(_instructionToSend,
                                                             _dividerSmartForm.DividerCenter.Y + 40 - this.Top,
                                                             _dividerSmartForm.LineLength,
                                                             0,
                                                             0);
                    }
                }
                else if (this._instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH ||
                         this._instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION)
                {
                    Int32 x = e.X;
                    Int32 y = e.Y + this.Top;
                    this.Top = y - _startDraggingY;
                    // Same as the length branch, but pinned to the column left of the divider, at
                    // centre X minus Width minus 45.
                    this.Left = this._dividerSmartForm.DividerCenter.X - this.Width - 35 - 10;
                    if (!_dividerSmartForm.ShowSliderInstructions)
                    {
                        _dividerSmartForm.ShowSliderInstructions = true;
                        if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH)
                        {
                            _dividerSmartForm.ShowSliderInstructionString = AppDefs.SLIDER_INSTRUCTIONS_FOR_LINE_WIDTH;
                        }
                        else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION)
                        {
                            _dividerSmartForm.ShowSliderInstructionString = AppDefs.SLIDER_INSTRUCTIONS_FOR_LINE_WIDTH_SUBDIVISION;
                        }
                        _dividerSmartForm.ShowSliderInstructionsX = this.Left;
                        _dividerSmartForm.ShowSliderInstructionsY = this.Top;
                    }
                    if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH)
                    {
                        // Width modes use the same upward-distance formula and also pass the
                        // current LineLength as the third argument.
                        _dividerSmartForm.ReceiveInstruction(_instructionToSend,
                                                             _dividerSmartForm.DividerCenter.Y - this.Top,
                                                             _dividerSmartForm.LineLength,
                                                             0,
                                                             0);
                    }
                    else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION)
                    {
                        _dividerSmartForm.ReceiveInstruction(_instructionToSend,
                                                             _dividerSmartForm.DividerCenter.Y + 40 - this.Top,
                                                             _dividerSmartForm.LineLength,
                                                             0,
                                                             0);
                    }
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER)
                {
                    // Radius mode leaves Left unchanged, so the handle moves only vertically away
                    // from where the drag started.
                    Int32 x = e.X;
                    Int32 y = e.Y + this.Top;
                    this.Top = y - _startDraggingY;
                    // diff is the value returned for the start point and the current point; the
                    // code truncates it to Int32 and then chooses its sign by comparing the two
                    // Top values.
                    Double diff = AppGeometryOperations.GetDistanceBetweenTwoPoints(new Point(_startDraggingLeft,
                                                                                              _startDraggingTop),
                                                                                    new Point(this.Left,
                                                                                              this.Top));
                    if (!_dividerSmartForm.ShowSliderInstructions)
                    {
                        _dividerSmartForm.ShowSliderInstructions = true;
                        _dividerSmartForm.ShowSliderInstructionString  = AppDefs.SLIDER_INSTRUCTIONS_FOR_DIVIDER_RADIUS;
                        _dividerSmartForm.ShowSliderInstructionsX = this.Left;
                        _dividerSmartForm.ShowSliderInstructionsY = this.Top;
                    }
                    // Moving down gives a positive offset and moving up a negative one, both
                    // applied against the radius at the press; starting at Top 200 and moving to
                    // 230 sends +30.
                    if (_startDraggingTop < this.Top)
                    {
                        _circlePathMover.ReceiveInstruction(AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER,
                                                            (Int32)diff,
                                                            _radiusWhenClicked,
                                                            0,
                                                            0);                        
                    }
                    else
                    {
                        _circlePathMover.ReceiveInstruction(AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER,
                                                            0 - (Int32)diff,
                                                            _radiusWhenClicked,
                                                            0,
                                                            0);                        
                    }
                    // The divider is redrawn on each move so the new radius is visible during the
                    // drag.
                    _dividerSmartForm.RedrawDivider();
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_CONTROLLER_SIZE)
                {
                    // Controller-size mode touches neither the divider's instruction text nor its
                    // redraw; it only sends the offset together with the mover's width and height
                    // at the press.
                    Int32 x = e.X;
                    Int32 y = e.Y + this.Top;
                    this.Top = y - _startDraggingY;
                    Double diff = AppGeometryOperations.GetDistanceBetweenTwoPoints(new Point(_startDraggingLeft,
                                                                                              _startDraggingTop),
                                                                                    new Point(this.Left,
                                                                                              this.Top));
                    if (_startDraggingTop < this.Top)
                    {
                        _circlePathMover.ReceiveInstruction(AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_CONTROLLER_SIZE,
                                                            (Int32)diff,
                                                            _sizeOfCirclePathMoverWhenClicked.Width,
                                                            _sizeOfCirclePathMoverWhenClicked.Height,
                                                            0);                        
                    }
                    else
                    {
                        _circlePathMover.ReceiveInstruction(AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_CONTROLLER_SIZE,
                                                            0 - (Int32)diff,
                                                            _sizeOfCirclePathMoverWhenClicked.Width,
                                                            _sizeOfCirclePathMoverWhenClicked.Height,
                                                            0);                        
                    }
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA)
                {
                    // Opacity mode measures distance the same way as radius mode, but with the
                    // opposite sign.
                    Int32 x = e.X;
                    Int32 y = e.Y + this.Top;
                    this.Top = y - _startDraggingY;
                    Double diff = AppGeometryOperations.GetDistanceBetweenTwoPoints(new Point(_startDraggingLeft,
                                                                                              _startDraggingTop),
                                                                                    new Point(this.Left,
                                                                                              this.Top));
                    if (!_dividerSmartForm.ShowSliderInstructions)
                    {
                        _dividerSmartForm.ShowSliderInstructions = true;
                        _dividerSmartForm.ShowSliderInstructionString = AppDefs.SLIDER_INSTRUCTIONS_FOR_DIVIDER_OPACITY;
                        _dividerSmartForm.ShowSliderInstructionsX = this.Left;
                        _dividerSmartForm.ShowSliderInstructionsY = this.Top;
                    }
                    // Moving down sends a negative offset and moving up a positive one, so
                    // dragging upwards raises opacity from the snapshot value; for example, 0.75
                    // is sent as base 75.
                    if (_startDraggingTop < this.Top)
                    {
                        _circlePathMover.ReceiveInstruction(AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA,
                                                            0 - (Int32)diff,
                                                            (Int32)(_opacityWhenClicked * 100),
                                                            0,
                                                            0);                        
                    }
                    else
                    {
                        _circlePathMover.ReceiveInstruction(AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA,
                                                            (Int32)diff,
                                                            (Int32)(_opacityWhenClicked * 100),
                                                            0,
                                                            0);                        
                    }
                    // Redraws the divider after each opacity change, as radius mode does.
                    _dividerSmartForm.RedrawDivider();
                }
            }
        }

        /// <summary>
        /// Divider that receives length and width values, slider text, recalculation and key
        /// events; it must be set before a drag in any mode that reads it.
        /// </summary>
        public frmDividerSmartForm DividerSmartForm
        {
            get
            {
                return _dividerSmartForm;
            }
            set
            {
                _dividerSmartForm = value;
            }
        }

        /// <summary>
        /// After changing the mode, call ModifyLeftAndTop so the handle moves to the anchor for
        /// that mode.
        /// </summary>
        public AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS InstructionToSend
        {
            get
            {
                return _instructionToSend;
            }
            set
            {
                _instructionToSend = value;
            }
        }

        /// <summary>
        /// Mover that receives radius, controller-size and opacity values; assign it before using
        /// those modes.
        /// </summary>
        public frmCirclePathMover CirclePathMover
        {
            get
            {
                return _circlePathMover;
            }
            set
            {
                _circlePathMover = value;
            }
        }

        /// <summary>
        /// Lets a caller set the base radius; the next left press overwrites it whenever a mover is
        /// attached.
        /// </summary>
        public Int32 RadiusWhenClicked
        {
            get
            {
                return _radiusWhenClicked;
            }
            set
            {
                _radiusWhenClicked = value;
            }
        }

        /// <summary>
        /// Lets a caller set the base size; the next left press overwrites it whenever a mover is
        /// attached.
        /// </summary>
        public Size SizeOfCirclePathMoverWhenClicked
        {
            get
            {
                return _sizeOfCirclePathMoverWhenClicked;
            }
            set
            {
                _sizeOfCirclePathMoverWhenClicked = value;
            }
        }

        /// <summary>
        /// Forwards key releases to a divider form; unlike the right-click menu, it prefers the
        /// handle's own divider over the mover's.
        /// </summary>
        private void frmLineDragger_KeyUp(Object sender, KeyEventArgs e)
        {
            if (_dividerSmartForm != null)
            {
                _dividerSmartForm.KeyPressed(sender, e);
            }
            else if (_circlePathMover != null)
            {
                if (_circlePathMover.DividerSmartForm != null)
                {
                    _circlePathMover.DividerSmartForm.KeyPressed(sender, e);
                }
            }
        }

        /// <summary>
        /// Adds a flag to the extended window style when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The bit is ORed into the style, so the base flags are kept.
                cp.ExStyle   |= 128;
                return cp;
            }
        }

        /// <summary>
        /// Shows a tooltip explaining the handle for the current mode; controller-size mode shows
        /// nothing, and any exception is swallowed.
        /// </summary>
        private void frmLineDragger_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            try
            {
                // Each message is shown for toolTip1 on this form with a display value of 2500.
                if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE)
                {
                    AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, "Drag this upwards to modify the Screen Divider line length (the length of the arms of the Divider).", this, 2500);
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION)
                {
                    AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, "Drag this upwards to modify the Screen Divider subdivision line length (the length of the subdivision lines which appear between the arms of the Divider).", this, 2500);
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH)
                {
                    AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, "Drag this upwards to modify the Screen Divider line width (the width of the Divider arms).", this, 2500);
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION)
                {
                    AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, "Drag this upwards to modify the Screen Divider subdivision line width (the width of the lines between the Divider arms).", this, 2500);
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER)
                {
                    AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, "Drag this upwards to modify the Screen Divider radius.", this, 2500);
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_CONTROLLER_SIZE)
                {
                    
                }
                else if (_instructionToSend == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA)
                {
                    // The opacity text says to drag upwards, which matches the positive offset the
                    // move handler sends for upward drags in this mode.
                    AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, "Drag this upwards to modify the Screen Divider opacity.", this, 2500);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            // The components container owns toolTip1, so disposing it also disposes the tooltip.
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
            this.toolTip1 = new ToolTip(components);
            this.SuspendLayout();
            // 
            // frmLineDragger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(57, 45);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLineDragger";
            this.ShowInTaskbar = false;
            this.Text = "frmLineDragger";
            this.TopMost = true;
            this.MouseUp += new MouseEventHandler(this.frmLineDragger_MouseUp);
            this.MouseDoubleClick += new MouseEventHandler(this.frmLineDragger_MouseDoubleClick);
            this.MouseDown += new MouseEventHandler(this.frmLineDragger_MouseDown);
            this.KeyUp += new KeyEventHandler(this.frmLineDragger_KeyUp);
            this.MouseMove += new MouseEventHandler(this.frmLineDragger_MouseMove);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
