/*
 * Turns a small borderless, top-most form into a rotation handle that rides on a circle around a
 * screen point and drives a linked frmDividerSmartForm. Mouse drags from the global hook handler,
 * Ctrl and Shift steps, and typed numbers confirmed with Return all change the stored angle. Each
 * change is pushed to the divider as DividerAngle = -(angle + 90) and the divider is redrawn. The
 * handle and its three helper forms are then repositioned from PointOfOrigin, Radius and the
 * angle, and RedrawAngle rebuilds the face bitmap. DividerSmartForm, PointOfOrigin and the helper
 * forms must be assigned before the hook, key or mouse-up paths run, because several of those
 * paths use them without null checks.
 */
namespace GarmeDor.Divider
{
    using ApplicationGeneral;
    using GarmeDor.PrimaryProjects;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmCirclePathMover : Form
    {
        /// <summary>
        /// Full path of the skin image, built by ChangeSkinTo as
        /// FolderSkins/skinName/bigCircle.gif; ResizeFormAndApplyBackgroundImageToASizeOf reloads
        /// from it on every call.
        /// </summary>
        public string _fileNameForSkin;
        private IntPtr handle = IntPtr.Zero;
        /// <summary>
        /// Set on left mouse down and cleared on mouse up; while it is true, each hook mouse event
        /// recomputes the angle from the cursor.
        /// </summary>
        public Boolean _isDragging = false;
        public int _startDraggingX = 0;
        public int _startDraggingY = 0;
        private Boolean _mouseTrapped = false;
        /// <summary>
        /// Current handle angle in degrees; most setters wrap it into 0..360 through
        /// AfterModifyingAngleOnCirclePathMover. The start value 270 gives the divider an angle of
        /// -(270 + 90) = -360.
        /// </summary>
        private double angle = 270;
        /// <summary>
        /// Distance in pixels from the origin to the handle's centre; the width modifier rides at
        /// half of it, and ReceiveInstruction accepts only 51..399.
        /// </summary>
        private int _radius = 100;
        /// <summary>
        /// Centre of the circle, in the same coordinates as Left and Top, so the form is placed
        /// directly from it.
        /// </summary>
        private Point _pointOfOrigin;
        /// <summary>
        /// Besides receiving DividerAngle and redraw calls, this form supplies the context menu,
        /// the angle lock flag, the white-ellipse flag and the instruction text used here.
        /// </summary>
        private frmDividerSmartForm _dividerSmartForm; //creating a proper 'parent--child' relation
        private frmWidthModifier _widthModifierForm;
        /// <summary>
        /// Placed 10 pixels to the right of this form; _sizeChangerForm below is placed 10 pixels
        /// to its left.
        /// </summary>
        private frmLineDragger _radiusChangerForm;
        private frmLineDragger _sizeChangerForm;
        /// <summary>
        /// Skin image drawn unscaled at 0,0; it comes either from the skin file or from the
        /// embedded bigCircle resource.
        /// </summary>
        private Image _backgroundImage;
        private double _fontSize;
        private Brush _brushForSkin;
        private String _skinName;
        /// <summary>
        /// White at alpha 190 of 255, painted as an ellipse behind the angle text when the divider
        /// asks for it.
        /// </summary>
        private Brush _alphaWhiteBrush;
        private String _angleTmpStr;
        /// <summary>
        /// Characters the user has typed toward a manual angle; Return converts them into the
        /// angle, Escape clears them.
        /// </summary>
        private String _enteredDistance;
        /// <summary>
        /// Non-empty means the typed text is drawn in red instead of the skin colour.
        /// </summary>
        private String _enteredDistanceError;
        /// <summary>
        /// Lets the hook handler apply the angle exactly once after a drag, until the next left
        /// press clears it.
        /// </summary>
        private Boolean _afterDraggingOnce;
        /// <summary>
        /// Scratch offset returned by MovePointOnCircle, shared by the positioning methods.
        /// </summary>
        private Point newPoint;
        private Bitmap formBitmap;
        private double _angleTmpDbl;
        private Graphics g;
        private double _angleTmp;
        private Boolean _showAboveAndBelowAngles;
        private Boolean _showFourSmallRectangles;
        private double _angleAboveTmpDbl;
        private double _angleBelowTmpDbl;
        private String _angleAboveTmpStr;
        private String _angleBelowTmpStr;
        private static Boolean systemShutdown;
        private Point _pointLeftTop;
        /// <summary>
        /// comparisonAngle and comparisonAngle2 hold the previous and latest drag angle, so hook
        /// events that give the same angle are skipped.
        /// </summary>
        private double comparisonAngle;
        private double comparisonAngle2;
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private ToolTip toolTip2;

        public frmCirclePathMover()
        {
            InitializeComponent();
            _pointLeftTop = new Point(0, 0);
            _afterDraggingOnce = false;

            // _enteredDistance and _enteredDistanceError must be non-null before ChangeSkinTo,
            // because it calls RedrawAngle, which draws the first and calls Equals on the second.
            _alphaWhiteBrush = new SolidBrush(Color.FromArgb(190, 255, 255, 255));
            _enteredDistance = "";
            _enteredDistanceError = "";

            // Runs while _dividerSmartForm and the helper forms are still null, so only the face
            // is rendered and no other form is touched.
            ChangeSkinTo(ApplicationGeneral.AppCurrentContext.GetInstance().SkinName, ApplicationGeneral.AppCurrentContext.GetInstance().DefaultFontColor, ApplicationGeneral.AppCurrentContext.GetInstance().DefaultFontSize);
            _isDragging = false;
            _startDraggingX = 0;
            _startDraggingY = 0;
            _radius = 100;
            //Make The Form See Through
            SetStyle(ControlStyles.SupportsTransparentBackColor, true); //more important from the property list    
            // Any pixel painted pure white, including pure white in the background bitmap, shows
            // as see-through; the form's back colour is set to the same white so the empty areas
            // vanish.
            TransparencyKey = Color.White;
            BackColor = Color.White;
            _angleTmpStr = "";
            _showAboveAndBelowAngles = false;
            _showFourSmallRectangles = false;
        }

        /// <summary>
        /// An empty skinName falls back to the current context's skin. A missing bigCircle.gif
        /// falls back to the embedded resource. The previous skin brush is disposed before a new
        /// one in the given colour is created. The face is rebuilt at the current size, and the
        /// radius and size draggers get the skin, colour and font size, while the width modifier
        /// gets only the skin name.
        /// </summary>
        public void ChangeSkinTo(String skinName, Color color, double fontSize)
        {
            if (skinName.Equals(""))
            {
                skinName = ApplicationGeneral.AppCurrentContext.GetInstance().SkinName;
            }
            _skinName = skinName;
            _fileNameForSkin = Path.Combine(ApplicationGeneral.AppCurrentContext.GetInstance().FolderSkins, skinName);
            _fileNameForSkin = Path.Combine(_fileNameForSkin, "bigCircle.gif");
            if (File.Exists(_fileNameForSkin))
            {
                _backgroundImage = Image.FromFile(_fileNameForSkin, true);
            }
            else
            {
                _backgroundImage = GarmeDor.Divider.Properties.Resources.bigCircle;
            }
            _fontSize = fontSize;
            if (_brushForSkin != null)
            {
                _brushForSkin.Dispose();
            }
            _brushForSkin = new SolidBrush(color);
            ResizeFormAndApplyBackgroundImageToASizeOf(Width, Height);
            RedrawAngle();
            if (_radiusChangerForm != null)
            {
                _radiusChangerForm.ChangeSkinTo(skinName, color, fontSize);
            }
            if (_sizeChangerForm != null)
            {
                _sizeChangerForm.ChangeSkinTo(skinName, color, fontSize);
            }
            if (_widthModifierForm != null)
            {
                _widthModifierForm.ChangeSkinTo(skinName);
            }
        }

        /// <summary>
        /// Rebuilds the background at the requested size by drawing the skin image unscaled at 0,0
        /// into a fresh bitmap of the form's resulting Width and Height. It does not draw the angle
        /// text; ChangeSkinTo follows it with RedrawAngle.
        /// </summary>
        public void ResizeFormAndApplyBackgroundImageToASizeOf(int width, int height)
        {
            Size = new Size(width, height);
            formBitmap = new Bitmap(Width, Height);
            g = Graphics.FromImage(formBitmap);

            if (File.Exists(_fileNameForSkin))
            {
                _backgroundImage = Image.FromFile(_fileNameForSkin, true);
            }
            else
            {
                _backgroundImage = GarmeDor.Divider.Properties.Resources.bigCircle;
            }

            // The Graphics is disposed before the bitmap becomes BackgroundImage, so all drawing
            // is finished when the form shows it.
            g.DrawImage(_backgroundImage, 0, 0);
            g.Dispose();
            BackgroundImage = formBitmap;
        }

        /// <summary>
        /// A left press starts a drag and clears _afterDraggingOnce, so after release the next hook
        /// event re-applies the final angle once. A right press opens the divider's context menu at
        /// the click point in this form's client coordinates, and only when a divider is linked.
        /// </summary>
        private void frmCirclePathMover_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _afterDraggingOnce = false;
            }
            else
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (_dividerSmartForm != null)
                    {
                        _dividerSmartForm.DividerContextMenu.Show(this, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Empty: drag tracking is done in MouseAndKeyBoardHook_OnMouseActivity, which receives
        /// mouse events outside this small form too.
        /// </summary>
        private void frmCirclePathMover_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Ends the drag, sets or clears the red-text flag depending on whether the angle lies in
        /// 0..360, then wraps the angle and pushes it to the divider and helper forms.
        /// </summary>
        private void frmCirclePathMover_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
            try
            {
                double enteredDistanceD = Convert.ToDouble(angle);
                if ((enteredDistanceD > (double)360) || (enteredDistanceD < (double)0))
                {
                    _enteredDistanceError = "Please enter a valid value: between 0 and 360.";
                }
                else
                {
                    _enteredDistanceError = "";
                }
            }
            catch (Exception)
            {
                _enteredDistanceError = "Please enter a valid value: between 0 and 360.";
            }
            AfterModifyingAngleOnCirclePathMover();
        }

        /// <summary>
        /// Handles every mouse event from the hook. It does nothing while the divider's angle is
        /// locked, converts the cursor position to an angle while dragging, and re-applies the
        /// angle once on the first event after a drag ends.
        /// </summary>
        public void MouseAndKeyBoardHook_OnMouseActivity(object sender, MouseEventArgs e)
        {
            if ((_dividerSmartForm != null) && (_dividerSmartForm.IsDisposed == false) && (_dividerSmartForm.DividerAngleLock))
            {
                return;
            }

            if (_isDragging == true)
            {
                // Keeps the previous drag angle before computing the new one, so the comparison
                // below can detect an unchanged result.
                comparisonAngle = comparisonAngle2; //dragging mouse
                // Mirrors the cursor about the origin's horizontal line (2 * origin.Y - e.Y) so
                // that upward on screen counts as positive, as in a mathematical graph. With the
                // origin at (500,400) and the cursor at (600,300), the point passed is (600,500),
                // which is 100 above the origin in graph terms.
                angle = AppGeometryOperations.GetAngleBasedOnOpositeAndNearSides(new Point(_pointOfOrigin.X, _pointOfOrigin.Y), new Point(e.X, (_pointOfOrigin.Y + _pointOfOrigin.Y) - e.Y));
                comparisonAngle2 = angle;

                if (comparisonAngle == comparisonAngle2)
                {
                    return; //if there is no difference in the mouse movement no need to modify anything
                }

                //the below treatment refers to the way the user drags the mouse around the PointOfOrigin
                _angleTmp = angle;
                // A negative angle from the geometry helper is wrapped into 0..360; for example
                // -30 becomes 330.
                if (_angleTmp < 0)
                {
                    _angleTmp = 360 + _angleTmp;
                }
                angle = _angleTmp;
                // The divider is updated first, then this form and its helpers are moved, then the
                // face is redrawn with the new value; angle 0 gives DividerAngle -90.
                _dividerSmartForm.DividerAngle = (-1 * (angle + 90.0)); //remember to multiply by -1 to fix the direction of the rotation
                _dividerSmartForm.RedrawDivider();
                ModifyLeftAndTop(angle);
                ModifyLeftAndTopForCirclePathMoverHelperForms(angle);
                RedrawAngle();
            }
            else
            {
                // Runs only once after release because the flag is set here and cleared only by
                // the next left press; it uses _dividerSmartForm without a null check.
                if (_afterDraggingOnce == false)
                {
                    _afterDraggingOnce = true;
                    _dividerSmartForm.DividerAngle = (-1 * (angle + 90.0)); //remember to multiply by -1 to fix the direction of the rotation
                    _dividerSmartForm.RedrawDivider();
                    ModifyLeftAndTop(angle);
                    ModifyLeftAndTopForCirclePathMoverHelperForms(angle);
                    RedrawAngle();
                }
            }
        }

        /// <summary>
        /// Will be used when the user enters angle modification command(s) manually, like Shift or Control, which will change the circle angle
        /// </summary>
        public void AfterModifyingAngleOnCirclePathMover()
        {
            // Central place where manual changes take effect. Exactly 360 becomes 0, and a value
            // above 360 loses one full turn, so 370 becomes 10 while 725 would become 365.
            // Negative values are not wrapped here; the Ctrl key path wraps them before calling.
            // It then updates the divider, moves all forms and redraws the face.
            if (angle == 360)
            {
                angle = 0;
            }
            if (angle > 360)
            {
                angle = angle - 360;
            }
            _dividerSmartForm.DividerAngle = (-1 * (angle + 90.0)); //remember to multiply by -1 to fix the direction of the rotation
            _dividerSmartForm.RedrawDivider();
            ModifyLeftAndTop(angle);
            ModifyLeftAndTopForCirclePathMoverHelperForms(angle);
            RedrawAngle();
        }

        /// <summary>
        /// Rebuilds the whole face into a new bitmap on each call: skin image, optional white
        /// ellipse, the angle text, the typed entry, optional above and below angle readouts, and
        /// optional red markers.
        /// </summary>
        public void RedrawAngle()
        {
            formBitmap = new Bitmap(Width, Height);
            g = Graphics.FromImage(formBitmap);
            if (_backgroundImage != null)
            {
                g.DrawImage(_backgroundImage, 0, 0);
            }
            _angleTmpDbl = angle;
            // Truncates to two decimals rather than rounding, so 123.456 shows as 123.45. A
            // negative value is then wrapped, so -0.5 shows as 359.5. ToString uses the current
            // culture's decimal separator.
            _angleTmpDbl = Math.Floor(_angleTmpDbl * 100) / 100;
            if (_angleTmpDbl < 0)
            {
                _angleTmpDbl = 360 + _angleTmpDbl;
            }
            _angleTmpStr = _angleTmpDbl.ToString() + "°";
            // With an empty license key or an empty PrimaryA, angles strictly inside 105..135,
            // 205..235 or 280..315 are shown as the word Trial instead of the number.
            if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals("") || (AppPrimaryCurrentContext.GetInstance()).PrimaryA.Equals(""))
            {
                if ((_angleTmpDbl > 205) && (_angleTmpDbl < 235))
                {
                    _angleTmpStr = "Trial";
                }
                else if ((_angleTmpDbl > 105) && (_angleTmpDbl < 135))
                {
                    _angleTmpStr = "Trial";
                }
                else if ((_angleTmpDbl > 280) && (_angleTmpDbl < 315))
                {
                    _angleTmpStr = "Trial";
                }
            }

            //draw the white ellipse with a transparency of 80% behind
            if ((_dividerSmartForm != null) && (_dividerSmartForm.ShowWhiteEllipse))
            {
                g.FillEllipse(_alphaWhiteBrush, new Rectangle(5, 25, 60, 20));
            }
            // The x position shrinks by 5 pixels per extra character to keep the text roughly
            // centred: one or two characters at 30, "45°" (3 characters) at 25, "123.45°" (7 or
            // more characters) at 5; the y position stays at 27.
            if (_angleTmpStr.Length <= 1)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 30, 27);
            }
            else if (_angleTmpStr.Length == 2)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 30, 27);
            }
            else if (_angleTmpStr.Length == 3)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 25, 27);
            }
            else if (_angleTmpStr.Length == 4)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 20, 27);
            }
            else if (_angleTmpStr.Length == 5)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 15, 27);
            }
            else if (_angleTmpStr.Length == 6)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 10, 27);
            }
            else
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 5, 27);
            }
            if (_enteredDistanceError.Equals(""))
            {
                // The typed entry is drawn under the angle at (20,53), in red while
                // _enteredDistanceError is set.
                g.DrawString(_enteredDistance, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 20, 53);
            }
            else
            {
                g.DrawString(_enteredDistance, new Font("Verdana", (float)_fontSize, FontStyle.Bold), Brushes.Red, 20, 53);
            }

            // Splits the angle into its distances to the two axes that bound its quadrant, shown
            // above and below the main text. For example, 200 gives 20 and 70, 300 gives 60 and
            // 30, 30 gives 60 and 30, and 120 gives 30 and 60. On an exact axis no branch runs,
            // and both strings are blanked further down.
            if (_showAboveAndBelowAngles)
            {
                if ((_angleTmpDbl > 180) && (_angleTmpDbl < 270))
                {
                    _angleAboveTmpDbl = (_angleTmpDbl - 180);
                    _angleBelowTmpDbl = (270 - _angleTmpDbl);
                    _angleAboveTmpDbl = Math.Floor(_angleAboveTmpDbl * 100) / 100;
                    _angleBelowTmpDbl = Math.Floor(_angleBelowTmpDbl * 100) / 100;
                }
                else if ((_angleTmpDbl > 270) && (_angleTmpDbl < 360))
                {
                    _angleAboveTmpDbl = (360 - _angleTmpDbl);
                    _angleBelowTmpDbl = (_angleTmpDbl - 270);
                    _angleAboveTmpDbl = Math.Floor(_angleAboveTmpDbl * 100) / 100;
                    _angleBelowTmpDbl = Math.Floor(_angleBelowTmpDbl * 100) / 100;
                }
                else if ((_angleTmpDbl > 0) && (_angleTmpDbl < 90))
                {
                    _angleAboveTmpDbl = (90 - _angleTmpDbl);
                    _angleBelowTmpDbl = (_angleTmpDbl);
                    _angleAboveTmpDbl = Math.Floor(_angleAboveTmpDbl * 100) / 100;
                    _angleBelowTmpDbl = Math.Floor(_angleBelowTmpDbl * 100) / 100;
                }
                else if ((_angleTmpDbl > 90) && (_angleTmpDbl < 180))
                {
                    _angleAboveTmpDbl = (_angleTmpDbl - 90);
                    _angleBelowTmpDbl = (180 - _angleTmpDbl);
                    _angleAboveTmpDbl = Math.Floor(_angleAboveTmpDbl * 100) / 100;
                    _angleBelowTmpDbl = Math.Floor(_angleBelowTmpDbl * 100) / 100;
                }

                // Flooring each part to two decimals can lose a hundredth; if 90 - 30.01 comes out
                // as 59.98999…, it floors to 59.98 and the sum is 89.99. The 0.01 is added back to
                // the above part in the first quadrant and to the below part elsewhere, so the
                // pair sums to 90 again.
                if ((_angleTmpDbl > (double)0) && (_angleTmpDbl < (double)90))
                {
                    if ((_angleAboveTmpDbl + _angleBelowTmpDbl) < 90)
                    {
                        _angleAboveTmpDbl += 0.01;
                    }
                }
                else
                {
                    if ((_angleAboveTmpDbl + _angleBelowTmpDbl) < 90)
                    {
                        _angleBelowTmpDbl += 0.01;
                    }
                }

                _angleAboveTmpStr = _angleAboveTmpDbl.ToString() + "°";
                _angleBelowTmpStr = _angleBelowTmpDbl.ToString() + "°";
                // On 0, 90, 180, 270 or 360 the split has no meaning, so both readouts are
                // emptied; this also hides values left over from an earlier call.
                if ((_angleTmpDbl == (double)0) || (_angleTmpDbl == (double)90) || (_angleTmpDbl == (double)180) || (_angleTmpDbl == (double)270) || (_angleTmpDbl == (double)360))
                {
                    _angleAboveTmpStr = "";
                    _angleBelowTmpStr = "";
                }
                // Under the same license condition as the main text, either part strictly inside
                // 0..25, 30..45 or 60..85 is shown as Trial.
                if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals("") || (AppPrimaryCurrentContext.GetInstance()).PrimaryA.Equals(""))
                {
                    if ((_angleAboveTmpDbl > 0) && (_angleAboveTmpDbl < 25))
                    {
                        _angleAboveTmpStr = "Trial";
                    }
                    else if ((_angleAboveTmpDbl > 30) && (_angleAboveTmpDbl < 45))
                    {
                        _angleAboveTmpStr = "Trial";
                    }
                    else if ((_angleAboveTmpDbl > 60) && (_angleAboveTmpDbl < 85))
                    {
                        _angleAboveTmpStr = "Trial";
                    }

                    if ((_angleBelowTmpDbl > 0) && (_angleBelowTmpDbl < 25))
                    {
                        _angleBelowTmpStr = "Trial";
                    }
                    else if ((_angleBelowTmpDbl > 30) && (_angleBelowTmpDbl < 45))
                    {
                        _angleBelowTmpStr = "Trial";
                    }
                    else if ((_angleBelowTmpDbl > 60) && (_angleBelowTmpDbl < 85))
                    {
                        _angleBelowTmpStr = "Trial";
                    }
                }

                // The above and below readouts use the same length-to-x rule as the main text, at
                // y 10 and y 44.
                if (_angleAboveTmpStr.Length <= 1)
                {
                    g.DrawString(_angleAboveTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 30, 10);
                }
                else if (_angleAboveTmpStr.Length == 2)
                {
                    g.DrawString(_angleAboveTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 30, 10);
                }
                else if (_angleAboveTmpStr.Length == 3)
                {
                    g.DrawString(_angleAboveTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 25, 10);
                }
                else if (_angleAboveTmpStr.Length == 4)
                {
                    g.DrawString(_angleAboveTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 20, 10);
                }
                else if (_angleAboveTmpStr.Length == 5)
                {
                    g.DrawString(_angleAboveTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 15, 10);
                }
                else if (_angleAboveTmpStr.Length == 6)
                {
                    g.DrawString(_angleAboveTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 10, 10);
                }
                else
                {
                    g.DrawString(_angleAboveTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 5, 10);
                }

                if (_angleBelowTmpStr.Length <= 1)
                {
                    g.DrawString(_angleBelowTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 30, 44);
                }
                else if (_angleBelowTmpStr.Length == 2)
                {
                    g.DrawString(_angleBelowTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 30, 44);
                }
                else if (_angleBelowTmpStr.Length == 3)
                {
                    g.DrawString(_angleBelowTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 25, 44);
                }
                else if (_angleBelowTmpStr.Length == 4)
                {
                    g.DrawString(_angleBelowTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 20, 44);
                }
                else if (_angleBelowTmpStr.Length == 5)
                {
                    g.DrawString(_angleBelowTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 15, 44);
                }
                else if (_angleBelowTmpStr.Length == 6)
                {
                    g.DrawString(_angleBelowTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 10, 44);
                }
                else
                {
                    g.DrawString(_angleBelowTmpStr, new Font("Verdana", (float)_fontSize, FontStyle.Bold), _brushForSkin, 5, 44);
                }
            }
            // Paints four half-transparent red bars near the middle of the top, left, right and
            // bottom edges of the face.
            if (_showFourSmallRectangles)
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(128, 255, 0, 0)), new Rectangle(33, 0, 6, 11));
                g.FillRectangle(new SolidBrush(Color.FromArgb(128, 255, 0, 0)), new Rectangle(0, 33, 8, 6));
                g.FillRectangle(new SolidBrush(Color.FromArgb(128, 255, 0, 0)), new Rectangle(62, 33, 8, 6));
                g.FillRectangle(new SolidBrush(Color.FromArgb(128, 255, 0, 0)), new Rectangle(33, 59, 6, 11));
            }
            g.Dispose();
            BackgroundImage = formBitmap;
        }

        /// <summary>
        /// Renders a plainer face into a local bitmap: the angle is floored to whole degrees, there
        /// is no license masking and there are no above or below readouts. Strings of four or more
        /// characters are placed at x 20, and the typed entry is drawn at y 45.
        /// </summary>
        public void RedrawAngleBACKUP()
        {
            Bitmap backgroundImageTemp = new Bitmap(Width, Height);
            g = Graphics.FromImage(backgroundImageTemp);
            double _fontSizeF = _fontSize;
            Brush _brushForSkinF = _brushForSkin;
            if (_backgroundImage != null)
            {
                g.DrawImage(_backgroundImage, 0, 0);
            }
            _angleTmpDbl = angle;
            _angleTmpDbl = Math.Floor(_angleTmpDbl);
            if (_angleTmpDbl < 0)
            {
                _angleTmpDbl = 360 + _angleTmpDbl;
            }
            _angleTmpStr = _angleTmpDbl.ToString() + "°";

            //draw the white ellipse with a transparency of 80% behind
            if ((_dividerSmartForm != null) && (_dividerSmartForm.ShowWhiteEllipse))
            {
                g.FillEllipse(_alphaWhiteBrush, new Rectangle(5, 25, 60, 20));
            }

            if (_angleTmpStr.Length <= 1)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSizeF, FontStyle.Bold), _brushForSkinF, 30, 27);
            }
            else if (_angleTmpStr.Length == 2)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSizeF, FontStyle.Bold), _brushForSkinF, 30, 27);
            }
            else if (_angleTmpStr.Length == 3)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSizeF, FontStyle.Bold), _brushForSkinF, 25, 27);
            }
            else if (_angleTmpStr.Length == 4)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSizeF, FontStyle.Bold), _brushForSkinF, 20, 27);
            }
            else
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)_fontSizeF, FontStyle.Bold), _brushForSkinF, 20, 27);
            }
            if (_enteredDistanceError.Equals(""))
            {
                g.DrawString(_enteredDistance, new Font("Verdana", (float)_fontSizeF, FontStyle.Bold), _brushForSkinF, 20, 45);
            }
            else
            {
                g.DrawString(_enteredDistance, new Font("Verdana", (float)_fontSizeF, FontStyle.Bold), Brushes.Red, 20, 45);
            }

            g.Dispose();
            BackgroundImage = backgroundImageTemp;
        }

        /// <summary>
        /// Applies a given angle to the divider and moves this form only; it neither stores the
        /// angle in the field nor moves the helper forms nor redraws the face.
        /// </summary>
        public void DividerAndCirclePathMoverOperations(double angle)
        {
            _dividerSmartForm.DividerAngle = (-1 * (angle + 90.0)); //remember to multiply by -1 to fix the direction of the rotation
            _dividerSmartForm.RedrawDivider();
            ModifyLeftAndTop(angle);
        }

        /// <summary>
        /// Gets the offset of the angle on a circle of _radius around (0,0), adds it to the origin
        /// and subtracts half the form size so that the form's centre sits on the circle. For a
        /// 150x50 form, origin (500,400) and an offset of (0,-100), Left is 425 and Top is 475.
        /// </summary>
        public void ModifyLeftAndTop(double angle)
        {
            newPoint = AppGeometryOperations.MovePointOnCircle(_pointLeftTop, _radius, 0.0, angle);
            this.Left = _pointOfOrigin.X + newPoint.X - (this.Width / 2);
            //for top, remember that in Y axis, the values increase from top to bottom, opposed to a mathematical graph where these grow from bottom to top; to fix it, we invert the origin Y with <_pointOfOrigin.Y - newPoint.Y>
            this.Top = _pointOfOrigin.Y - newPoint.Y - (this.Height / 2);
        }

        /// <summary>
        /// Puts the width modifier on the same ray at half the radius (integer division, so 101
        /// gives 50) and flanks this form with the radius dragger 10 pixels to its right and the
        /// size dragger 10 pixels to its left, all top-aligned with it. All three helper forms must
        /// be assigned.
        /// </summary>
        public void ModifyLeftAndTopForCirclePathMoverHelperForms(double angle)
        {
            newPoint = AppGeometryOperations.MovePointOnCircle(_pointLeftTop, _radius / 2, 0.0, angle);
            WidthModifierForm.Left = _pointOfOrigin.X + newPoint.X - (WidthModifierForm.Width / 2);
            //for top, remember that in Y axis, the values increase from top to bottom, opposed to a mathematical graph where these grow from bottom to top; to fix it, we invert the origin Y with <_pointOfOrigin.Y - newPoint.Y>
            WidthModifierForm.Top = _pointOfOrigin.Y - newPoint.Y - (WidthModifierForm.Height / 2);
            _radiusChangerForm.Left = this.Left + this.Width + 10;
            _radiusChangerForm.Top = this.Top;
            _sizeChangerForm.Left = this.Left - _sizeChangerForm.Width - 10;
            _sizeChangerForm.Top = this.Top;
        }

        /// <summary>
        /// Compensates for the angle of this that represents WidthChangerForm at -45 degrees to the angle
        /// </summary>
        /// <param name="angle"></param>
        public void ModifyLeftAndTopForWidthModifier45(double angle)
        {
            angle = angle - 45; //WidthChangerForm is at 45 degrees to the angle of this
            newPoint = AppGeometryOperations.MovePointOnCircle(_pointLeftTop, _radius, 0.0, angle);
            WidthModifierForm.Left = _pointOfOrigin.X + newPoint.X - (WidthModifierForm.Width / 2);
            //for top, remember that in Y axis, the values increase from top to bottom, opposed to a mathematical graph where these grow from bottom to top; to fix it, we invert the origin Y with <_pointOfOrigin.Y - newPoint.Y>
            WidthModifierForm.Top = _pointOfOrigin.Y - newPoint.Y - (WidthModifierForm.Height / 2);
        }

        /// <summary>
        /// Acts on instructions from the draggers, which report mark counts.
        /// </summary>
        public void ReceiveInstruction(AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS instruction, int minus10MarkCount, int plus10MarkCount, int minus5MarkCount, int plus5MarkCount)
        {
            if (instruction == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER)
            {
                // The radius becomes the sum of the two 10-mark counts only when that sum is
                // 51..399; for example 120 + 30 = 150. Otherwise the radius stays as it is, but
                // the forms are still repositioned with it.
                if (((plus10MarkCount + minus10MarkCount) > 50) && ((plus10MarkCount + minus10MarkCount) < 400))
                {
                    _radius = plus10MarkCount + minus10MarkCount;
                }
                ModifyLeftAndTop(angle);
                ModifyLeftAndTopForCirclePathMoverHelperForms(angle);
            }
            else if (instruction == AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA)
            {
                // Opacity is the sum of the two 5-mark counts divided by 100, so 45 + 25 gives
                // 0.70. Values from 0.40 to 1.0 apply as given, values above 1.0 are clamped to
                // 1.0, and negative values become 0.40. A value from 0 up to just under 0.40
                // matches no branch and leaves the opacity unchanged.
                double opacity = ((double)plus5MarkCount / (double)100.0) + ((double)minus5MarkCount / (double)100.0);
                if ((opacity <= (double)1.0) && (opacity >= (double)0.40))
                {
                    SetDividerOpacity(opacity);
                }
                else if (opacity > (double)1.0)
                {
                    SetDividerOpacity((double)1.0);
                    opacity = 1.0;
                }
                else if (opacity < 0.0)
                {
                    SetDividerOpacity((double)0.40);
                    opacity = 0.40;
                }
            }
        }

        /// <summary>
        /// Applies one opacity to this form and to each linked form that is assigned; the divider
        /// also passes it on to its own dependent forms.
        /// </summary>
        public void SetDividerOpacity(double opacity)
        {
            Opacity = opacity;
            if (_dividerSmartForm != null)
            {
                _dividerSmartForm.Opacity = opacity;
                _dividerSmartForm.SetDependandFormsOpacity(opacity);
            }
            if (_widthModifierForm != null)
            {
                _widthModifierForm.Opacity = opacity;
            }
            if (_radiusChangerForm != null)
            {
                _radiusChangerForm.Opacity = opacity;
            }
            if (_sizeChangerForm != null)
            {
                _sizeChangerForm.Opacity = opacity;
            }
        }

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
        /// Setting the origin does not move anything until a positioning method runs.
        /// </summary>
        public Point PointOfOrigin
        {
            get
            {
                return _pointOfOrigin;
            }
            set
            {
                _pointOfOrigin = value;
            }
        }

        /// <summary>
        /// This setter bypasses the 51..399 range used by ReceiveInstruction and does not
        /// reposition the forms.
        /// </summary>
        public int Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                _radius = value;
            }
        }

        public frmWidthModifier WidthModifierForm
        {
            get
            {
                return _widthModifierForm;
            }
            set
            {
                _widthModifierForm = value;
            }
        }

        public frmLineDragger RadiusChangerForm
        {
            get
            {
                return _radiusChangerForm;
            }
            set
            {
                _radiusChangerForm = value;
            }
        }

        public frmLineDragger SizeChangerForm
        {
            get
            {
                return _sizeChangerForm;
            }
            set
            {
                _sizeChangerForm = value;
            }
        }

        /// <summary>
        /// Ctrl and Shift step the angle by amounts from the application context; other keys build,
        /// edit or confirm a typed angle, build a divider instruction, or are forwarded to the
        /// divider.
        /// </summary>
        private void frmCirclePathMover_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                // Ctrl subtracts the clockwise step and wraps a negative result, so 5 minus a step
                // of 10 gives 355. Shift adds the counterclockwise step and leaves values above
                // 360 for AfterModifyingAngleOnCirclePathMover to wrap.
                angle -= ApplicationGeneral.AppCurrentContext.GetInstance().DegressToRotateClockwise;
                if (angle < 0) { angle = 360 - Math.Abs(angle); }
                AfterModifyingAngleOnCirclePathMover();
            }
            else if (e.KeyCode == Keys.ShiftKey)
            {
                angle = angle + ApplicationGeneral.AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise;
                AfterModifyingAngleOnCirclePathMover();
            }
            // This chain is separate from the Ctrl/Shift one above, so those two keys also
            // continue into the checks below after their rotation is applied.
            if (e.KeyCode == Keys.Escape)
            {
                _enteredDistance = "";
                _enteredDistanceError = "";
                AfterModifyingAngleOnCirclePathMover();
            }
            else if ((e.KeyCode == Keys.Back) && (_enteredDistance != null) && (_enteredDistance.Length > 0))
            {
                // Drops the last typed character and checks the rest again. When the entry becomes
                // empty, Convert.ToDecimal fails on the empty string and the error flag is set.
                _enteredDistance = _enteredDistance.Substring(0, _enteredDistance.Length - 1);
                try
                {
                    decimal enteredDistanceD = Convert.ToDecimal(_enteredDistance, System.Globalization.CultureInfo.InvariantCulture);
                    if ((enteredDistanceD > (decimal)360) || (enteredDistanceD < (decimal)0))
                    {
                        _enteredDistanceError = "Please enter a valid value: between 0 and 360.";
                    }
                    else
                    {
                        _enteredDistanceError = "";
                    }
                }
                catch (Exception)
                {
                    _enteredDistanceError = "Please enter a valid value: between 0 and 360.";
                }
                AfterModifyingAngleOnCirclePathMover();
            }
            else
            {
                //try to see if the key is a number
                String tmpStr = AppPrimaryCurrentContext.StringFromKeyStatic(e.KeyCode);
                // Digits and the period key extend the typed entry, which is parsed with the
                // invariant culture so the period is always the decimal separator.
                if ((Char.IsNumber(tmpStr, 0)) || (e.KeyCode == Keys.OemPeriod))
                {
                    try
                    {
                        String _enteredDistanceLastWorking = _enteredDistance;
                        if (e.KeyCode == Keys.OemPeriod)
                        {
                            // Both branches append a period. The else branch also asks the divider
                            // to recalculate and redraw, then returns before validation and before
                            // the face is redrawn.
                            if (_enteredDistance.Contains(tmpStr))
                            {
                                _enteredDistance = _enteredDistance + ".";
                            }
                            else
                            {
                                _enteredDistance = _enteredDistance + ".";
                                _dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                                _dividerSmartForm.RedrawDivider();
                                return;
                            }
                        }
                        else
                        {
                            if (Char.IsNumber(tmpStr, 0))
                            {
                                _enteredDistance = _enteredDistance + tmpStr;
                            }
                        }
                        try
                        {
                            // If the entry fails to parse, for example "12.3.", or falls outside
                            // 0..360, the error flag is set and the previous text is restored.
                            // Typing 5 after "36" gives 365, so the entry reverts to "36" and is
                            // drawn in red.
                            decimal enteredDistanceD = Convert.ToDecimal(_enteredDistance, System.Globalization.CultureInfo.InvariantCulture);
                            if ((enteredDistanceD > (decimal)360) || (enteredDistanceD < (decimal)0))
                            {
                                _enteredDistanceError = "Please enter a valid value: between 0 and 360.";
                                _enteredDistance = _enteredDistanceLastWorking;
                            }
                            else
                            {
                                _enteredDistanceError = "";
                            }
                        }
                        catch (Exception)
                        {
                            _enteredDistanceError = "Please enter a valid value: between 0 and 360.";
                            _enteredDistance = _enteredDistanceLastWorking;
                        }
                        AfterModifyingAngleOnCirclePathMover();
                    }
                    catch (Exception)
                    {
                    }
                    return;
                }
                else if (Char.IsLetter(e.KeyCode.ToString(), 0))
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        _dividerSmartForm.EnteredInstruction = _dividerSmartForm.EnteredInstruction + " ";
                    }
                    else
                    {
                        _dividerSmartForm.EnteredInstruction = _dividerSmartForm.EnteredInstruction + e.KeyCode.ToString();
                    }
                    _dividerSmartForm.ExecuteInstruction();
                    AfterModifyingAngleOnCirclePathMover();
                }

                // Return turns the typed entry into the angle and clears the entry and its error.
                // If the entry is empty or cannot be parsed, an error message is set and the angle
                // is kept.
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        double tempOldAngle = angle;
                        double newManualAngle =Convert.ToDouble(_enteredDistance, System.Globalization.CultureInfo.InvariantCulture);
                        // Under the same license condition used for the Trial labels, an entered
                        // value above 90 is replaced by the old angle, and the divider is given an
                        // explanatory message.
                        if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals("") || (AppPrimaryCurrentContext.GetInstance()).PrimaryA.Equals(""))
                        {
                            if ((newManualAngle) > 90)
                            {
                                newManualAngle = tempOldAngle;
                                if (_dividerSmartForm != null)
                                {
                                    _dividerSmartForm.EnteredDistanceError = "Trial version: you can manually enter only angle values between 0° and 90° (full version goes all the way to 360°)";
                                }
                            }
                        }
                        _enteredDistance = "";
                        _enteredDistanceError = "";
                        angle = newManualAngle;
                    }
                    catch (Exception)
                    {
                        _enteredDistanceError = "Please enter a valid value";
                    }
                    AfterModifyingAngleOnCirclePathMover();
                }
                else
                {
                    // Every other key is forwarded unchanged to the divider's own handler.
                    _dividerSmartForm.KeyPressed(sender, e);
                }
            }
        }

        /// <summary>
        /// The setter stores the raw value with no wrapping, repositioning or redraw; callers
        /// follow it with AfterModifyingAngleOnCirclePathMover or RedrawAngle.
        /// </summary>
        public double Angle
        {
            get
            {
                return angle;
            }
            set
            {
                angle = value;
            }
        }

        public String AngleTmpStr
        {
            get
            {
                return _angleTmpStr;
            }
            set
            {
                _angleTmpStr = value;
            }
        }

        /// <summary>
        /// ORs one extra bit into the extended window style that the base Form builds; it takes
        /// effect when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x80;
                return cp;
            }
        }

        /// <summary>
        /// Shows the drag hint through the shared tooltip helper for 2500 milliseconds; any
        /// exception from the helper is swallowed.
        /// </summary>
        private void frmCirclePathMover_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, "Click and drag this to change the Screen Divider angle. ", this, 2500);
            }
            catch
            {
            }
        }

        public Boolean ShowAboveAndBelowAngles
        {
            get
            {
                return _showAboveAndBelowAngles;
            }
            set
            {
                _showAboveAndBelowAngles = value;
            }
        }

        public Boolean ShowFourSmallRectangles
        {
            get
            {
                return _showFourSmallRectangles;
            }
            set
            {
                _showFourSmallRectangles = value;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns both tooltips, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a borderless, top-most, double-buffered form with a 150x50 client area that is
        /// hidden from the taskbar, and wires the mouse, double-click and key handlers. The
        /// constructor later replaces the back colour set here with white.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.toolTip1.Popup += new PopupEventHandler(AppPrimaryCurrentContext.GetInstance().CancelToolTipWhenSwitchedOff);
            this.toolTip2 = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // frmCirclePathMover
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(150, 50);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmCirclePathMover";
            this.ShowInTaskbar = false;
            this.Text = "frmCirclePathMover";
            this.toolTip1.SetToolTip(this, "Click and drag this to change the Screen Divider angle. ");
            this.TopMost = true;
            this.MouseUp += new MouseEventHandler(this.frmCirclePathMover_MouseUp);
            this.DoubleClick += new EventHandler(this.frmCirclePathMover_DoubleClick);
            this.MouseDown += new MouseEventHandler(this.frmCirclePathMover_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmCirclePathMover_MouseMove);
            this.KeyDown += new KeyEventHandler(this.frmCirclePathMover_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
