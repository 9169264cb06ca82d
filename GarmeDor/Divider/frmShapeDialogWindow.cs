/*
 * Drives a separate divider window (frmDividerSmartForm) from a tabbed panel of buttons and number
 * boxes. Most handlers check that the divider form is set and not disposed, change one of its
 * properties, then call RecalculateInitialAnglesAndRadiuses before RedrawDivider. Lengths are sent
 * by putting a dot-decimal string in EnteredDistance and simulating Enter through
 * Call_frmDividerSmartForm_KeyDown. DivertedToSubdivisionLineLength chooses the target: false
 * sends it to the main line (major axis, image width) and true to the subdivision line (minor
 * axis, image height). DividerSmartForm must be assigned before InitializeForm, or the form stays
 * unsynchronised. A lazily created track-bar window feeds axis values back through GetInstruction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.Divider
{
    /// <summary>
    /// Defines a form which opens when the ShapeMode is activated.
    /// </summary>
    public partial class frmShapeDialogWindow: AppGeneralForm
    {
        /// <summary>
        /// Scratch fields for GetSubdivisionLineLengthBasedOnCurrentDividerUnit. Each branch writes
        /// them before reading them, so nothing carries over between calls.
        /// </summary>
        private decimal _lineLengthValueTransformed;
        private decimal _lineLengthValueTransformedTmp;

        /// <summary>
        /// The divider window that every handler acts on, set only through the DividerSmartForm
        /// property. Most handlers test it for null and IsDisposed first.
        /// </summary>
        private frmDividerSmartForm _dividerSmartForm;
        /// <summary>
        /// Null until the track-bar button is first pressed; it may later hold a disposed form once
        /// that window has been closed.
        /// </summary>
        private frmEllipseTrackBars _ellipseTrackBarForm;
        public frmShapeDialogWindow()
        {
            // Only builds the controls and wires their events; the divider form is still null
            // here, so values are loaded later by InitializeForm.
            InitializeComponent();
        }
        /// <summary>
        /// Copies the divider's current ellipse and axes colours onto the colour buttons, then
        /// fills the axis boxes from the divider. On any exception it stores an AppError in the
        /// inherited error field and returns false, leaving the caller to report it.
        /// </summary>
        public bool InitializeForm()
        {
           try
            {
                if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
                {
                    btnChooseColorForAxes.BackColor = this._dividerSmartForm.FunctionalityModeShapeEllipseAxesColor;
                    btnChooseColorForEllipse.BackColor = this._dividerSmartForm.FunctionalityModeShapeColor;
                }
                // Calling the handler with null arguments works because it never reads sender or
                // e. An axis value outside a box's 0..10000 range throws here and ends up in the
                // catch below.
                btnEllipseGetAxes_Click(null, null);
            }
            catch (Exception e)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_EASY_ACCESS_DIALOG_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_EASY_ACCESS_DIALOG_WINDOW_DETAILS, e.Message + " " + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_EASY_ACCESS_DIALOG_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The setter only stores the reference; call InitializeForm afterwards to refresh colours
        /// and axis boxes.
        /// </summary>
        public frmDividerSmartForm DividerSmartForm
        {
            get { return this._dividerSmartForm; }
            set { this._dividerSmartForm = value; }
        }

       #region Ellipse

        /// <summary>
        /// Sends the major-axis box to the divider's main line. The subdivision flag is saved,
        /// cleared for the simulated Enter, then restored, so it ends as it was. Replacing "," with
        /// "." makes a comma culture's "12,50" reach the divider as "12.50".
        /// </summary>
        private void btnSetMajorAxis_Click(object sender, EventArgs e)
        {
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                bool divertedToSubdivision = this._dividerSmartForm.DivertedToSubdivisionLineLength;
                this._dividerSmartForm.DivertedToSubdivisionLineLength = false;
                this._dividerSmartForm.EnteredDistance = txtEllipseSetMajorAxis.Value.ToString().Replace(",",".");
                this._dividerSmartForm.Call_frmDividerSmartForm_KeyDown(null, new KeyEventArgs(Keys.Enter));
               
                // Clearing EnteredDistance keeps the next real key press in the divider window
                // from reusing this value.
                this._dividerSmartForm.EnteredDistance = String.Empty;
                this._dividerSmartForm.DivertedToSubdivisionLineLength = divertedToSubdivision;
                
                // puts in the PrimaryProjects thread some time to recalculate the _LatestDistanceShownInRedrawDivider
                Application.DoEvents();
                // The number of DoEvents calls is fixed; nothing checks that the recalculated
                // distance is actually ready before the ratio step below.
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                
                // With the ratio locked, minor = major / ratio, clamped into the minor box's
                // range. Example: ratio 2.5 and major 100 give minor 40. The ratio is non-zero
                // here, because the checkbox handler unchecks itself instead of storing a zero
                // ratio.
                if (this.chkEllipseMaintainCurrentRatio.Checked)
                {
                    decimal txtValueMajorAxis = txtEllipseSetMajorAxis.Value;
                    decimal txtValueSettMinorAxis = txtValueMajorAxis / this.ratioEllipseMajorMinorAxes;
                    txtValueSettMinorAxis = Math.Max(txtEllipseSetMinorAxis.Minimum, Math.Min(txtEllipseSetMinorAxis.Maximum, txtValueSettMinorAxis));
                    // The minor value goes to the subdivision line, and the flag is then set to
                    // false rather than restored to its earlier value.
                    this._dividerSmartForm.DivertedToSubdivisionLineLength = true;
                    this._dividerSmartForm.EnteredDistance = txtValueSettMinorAxis.ToString().Replace(",", ".");
                    this._dividerSmartForm.Call_frmDividerSmartForm_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    this._dividerSmartForm.DivertedToSubdivisionLineLength = false;
                    this._dividerSmartForm.EnteredDistance = String.Empty;
                    // NumericUpDown throws when Value falls outside Minimum..Maximum (0..10000
                    // here), so the derived value is kept within that range above. Any extra
                    // decimals are kept in Value even though only two are shown.
                    txtEllipseSetMinorAxis.Value = txtValueSettMinorAxis;
                    
                }
            }
        }

        /// <summary>
        /// Sends the minor-axis box to the subdivision line by setting the flag to true for the
        /// simulated Enter. Afterwards the flag is set to false whatever it was before.
        /// </summary>
        private void btnEllipseSetMinorAxis_Click(object sender, EventArgs e)
        {
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.DivertedToSubdivisionLineLength = true;
                this._dividerSmartForm.EnteredDistance = txtEllipseSetMinorAxis.Value.ToString().Replace(",", ".");
                this._dividerSmartForm.Call_frmDividerSmartForm_KeyDown(null, new KeyEventArgs(Keys.Enter));
                this._dividerSmartForm.DivertedToSubdivisionLineLength = false;
                this._dividerSmartForm.EnteredDistance = String.Empty;

                // puts in the PrimaryProjects thread some time to recalculate the _LatestDistanceShownInRedrawDivider
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();

                // With the ratio locked, major = minor × ratio, clamped to 0..10000. Example:
                // ratio 1.5 and minor 40 give 60. With ratio 2 and minor 8000 the result of 16000
                // is clamped to 10000, so the locked ratio no longer holds.
                if (this.chkEllipseMaintainCurrentRatio.Checked)
                {
                    decimal txtValueMinorAxis = txtEllipseSetMinorAxis.Value;
                    decimal txtValueSetMajorAxis = txtValueMinorAxis * this.ratioEllipseMajorMinorAxes;
                    txtValueSetMajorAxis = Math.Max(txtEllipseSetMajorAxis.Minimum, Math.Min(txtEllipseSetMajorAxis.Maximum, txtValueSetMajorAxis));
                    bool divertedToSubdivision = this._dividerSmartForm.DivertedToSubdivisionLineLength;
                    this._dividerSmartForm.DivertedToSubdivisionLineLength = false;
                    this._dividerSmartForm.EnteredDistance = txtValueSetMajorAxis.ToString().Replace(",", ".");
                    this._dividerSmartForm.Call_frmDividerSmartForm_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    this._dividerSmartForm.EnteredDistance = String.Empty;
                    this._dividerSmartForm.DivertedToSubdivisionLineLength = divertedToSubdivision;
                    // Setting Value does not trigger any click handler, so the two axis handlers
                    // never call each other recursively.
                    txtEllipseSetMajorAxis.Value = txtValueSetMajorAxis;

                }

            }
        }

        /// <summary>
        /// Switches the divider to ellipse mode. RecalculateInitialAnglesAndRadiuses runs before
        /// RedrawDivider here and in the other handlers, so drawing uses fresh geometry.
        /// </summary>
        private void btnActivateEllipseMode_Click(object sender, EventArgs e)
        {
            // when ellipse form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.FunctionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Flips the divider's axes-visibility flag; each press toggles it, so the button has no
        /// fixed on or off state.
        /// </summary>
        private void btnShowHideAxes_Click(object sender, EventArgs e)
        {
            // when ellipse form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.ShowHideAxes = !this._dividerSmartForm.ShowHideAxes;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Flips the divider-arm visibility flag. The Image tab's button2 toggles the same flag, so
        /// the two buttons share one state.
        /// </summary>
        private void btnShowHideDividerArms_Click(object sender, EventArgs e)
        {
            // when ellipse form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.FunctionalityModeShapeEllipseShowHideDividerArms = !this._dividerSmartForm.FunctionalityModeShapeEllipseShowHideDividerArms;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Also forces ellipse mode, so choosing Filled works from any current mode.
        /// SetCheckedMenuOptionBasedOnFunctionalityMode brings the divider's menu check marks in
        /// line with the new mode.
        /// </summary>
        private void btnEllipseSetFilled_Click(object sender, EventArgs e)
        {
            // when ellipse form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.FunctionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE;
                this._dividerSmartForm.FunctionalityModeShapeEllipseMode = AppDefs.FUNCTIONALIT_MODE_ELLIPSE.FILLED;
                this._dividerSmartForm.SetCheckedMenuOptionBasedOnFunctionalityMode();
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Same as Filled, but sets the ellipse mode to NORMAL, which is the outlined drawing.
        /// </summary>
        private void btnEllipseSetOutlined_Click(object sender, EventArgs e)
        {
            // when ellipse form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.FunctionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE;
                this._dividerSmartForm.FunctionalityModeShapeEllipseMode = AppDefs.FUNCTIONALIT_MODE_ELLIPSE.NORMAL;
                this._dividerSmartForm.SetCheckedMenuOptionBasedOnFunctionalityMode();
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// The box allows 1..4 with no decimals, so the cast yields 1 to 4. It writes the same
        /// RotatedBitmapSpeedFactor property as the Image tab's detail button.
        /// </summary>
        private void btnEllipseSetDetailFactor_Click(object sender, EventArgs e)
        {
            // when ellipse form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.RotatedBitmapSpeedFactor = (int)txtEllipseSetDetailFactor.Value;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Wired to tab changes in the designer but empty, so switching tabs does not change the
        /// divider's mode.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SelectColor returns Black both for a real black choice and on failure, so the error
        /// number tells them apart. Cancel returns at once, skipping the redraw. Any other error is
        /// shown and also returns. Black with error number 0 is accepted as a real choice.
        /// </summary>
        private void btnChooseColorForEllipse_Click(object sender, EventArgs e)
        {
            // when ellipse form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                try
                {
                    AppColorOperationsPrimary colorOperations = new AppColorOperationsPrimary();
                    Color colorSelected = colorOperations.SelectColor();
                    if (colorSelected == Color.Black)
                    {
                        if (colorOperations.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                        {
                            return;
                        }
                        else if (colorOperations.Error.ErrorNumber != 0)
                        {
                            colorOperations.Error.HandleError(true, false);
                            return;
                        }
                    }
                    // The chosen colour goes to the divider and also onto the button's background,
                    // which is how the button shows the current colour.
                    this._dividerSmartForm.FunctionalityModeShapeColor = colorSelected;
                    btnChooseColorForEllipse.BackColor = colorSelected;
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT, ex.StackTrace + " " + ex.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                    this.error.HandleError(true, false);
                }
                // Reached after a successful choice and after a caught exception, but not after
                // the early returns above.
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Same flow as the ellipse colour handler, but stores the colour in
        /// FunctionalityModeShapeEllipseAxesColor.
        /// </summary>
        private void btnChooseColorForAxes_Click(object sender, EventArgs e)
        {
            // when ellipse form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                try
                {
                    AppColorOperationsPrimary colorOperations = new AppColorOperationsPrimary();
                    Color colorSelected = colorOperations.SelectColor();
                    if (colorSelected == Color.Black)
                    {
                        if (colorOperations.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                        {
                            return;
                        }
                        else if (colorOperations.Error.ErrorNumber != 0)
                        {
                            colorOperations.Error.HandleError(true, false);
                            return;
                        }
                    }
                    this._dividerSmartForm.FunctionalityModeShapeEllipseAxesColor = colorSelected;
                    btnChooseColorForAxes.BackColor = colorSelected;
                }
                catch (Exception ex)
                {
                    this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT, ex.StackTrace + " " + ex.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                    this.error.HandleError(true, false);
                }
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        #endregion

        #region Image

        /// <summary>
        /// Lets the user pick any file, then loads it with Image.FromFile to confirm it is an image
        /// before using it. GDI+ keeps a file opened with Image.FromFile locked while the Image
        /// object is alive.
        /// </summary>
        private void btnEllipseBrowseForImage_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog selectImageDialog = new OpenFileDialog();

                selectImageDialog.InitialDirectory = Directory.GetCurrentDirectory();
                selectImageDialog.Title = "Select the image to attach to the Divider!";
                selectImageDialog.Filter = "All Files (*.*)|*.*";
                selectImageDialog.FilterIndex = 0;
                selectImageDialog.RestoreDirectory = false;

                // Only an OK result loads a file; cancelling skips straight to the redraw at the
                // end.
                if (AppGeneralOperations.ShowDialogAboveOwner(selectImageDialog, this) == DialogResult.OK)
                {
                    string imageFileName = selectImageDialog.FileName;
                    try
                    {
                        Image img = Image.FromFile(imageFileName);
                        // This handler writes the path into the box only after the file has
                        // loaded, but the user can still edit the box by hand.
                        txtEllipseBrowseForImage.Text = imageFileName;
                        this._dividerSmartForm.RotateImage = img;

                    }
                    catch (Exception ex)
                    {
                        // A file that is not an image is reported here, and RotateImage keeps its
                        // previous value.
                        this.error = new AppError(AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE, AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE_DETAILS, ex + " " + ex.StackTrace, AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE_TEXT);
                        this.error.HandleError(true, false);
                    }

                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE_TEXT);
                this.error.HandleError(true, false);
            }
            // Runs after success, cancel and handled errors alike, so the divider is always
            // redrawn when this handler finishes.
            this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
            this._dividerSmartForm.RedrawDivider();
        }

        /// <summary>
        /// Switches the divider to image mode; whichever RotateImage was last set is the image that
        /// gets drawn.
        /// </summary>
        private void btnActivateImageMode_Click(object sender, EventArgs e)
        {
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.FunctionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.IMAGE;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Reloads the image from whatever path the text box now holds, so hand-edited paths are
        /// accepted. An empty or invalid path makes Image.FromFile throw, and that is reported as a
        /// warning-type AppError.
        /// </summary>
        private void btnImageSetDividerImage_Click(object sender, EventArgs e)
        {
            try
            {
                string imageFileName = txtEllipseBrowseForImage.Text;
                Image img = Image.FromFile(imageFileName);
                this._dividerSmartForm.RotateImage = img;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE_DETAILS, ex + " " + ex.StackTrace, AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The Image tab's copy of the divider-arm toggle; it flips the same flag as
        /// btnShowHideDividerArms.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // when image form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.FunctionalityModeShapeEllipseShowHideDividerArms = !this._dividerSmartForm.FunctionalityModeShapeEllipseShowHideDividerArms;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Writes the same RotatedBitmapSpeedFactor as the Ellipse tab, so the last detail button
        /// pressed on either tab wins.
        /// </summary>
        private void btnImageDetailFactor_Click(object sender, EventArgs e)
        {
            // when image form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.RotatedBitmapSpeedFactor = (int)txtImageDetailFactor.Value;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// Sends the width along the same path as the major axis: main line, with the flag saved
        /// and restored. There is no DoEvents or ratio step here.
        /// </summary>
        private void btnImageWidth_Click(object sender, EventArgs e)
        {
            // when image form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                bool divertedToSubdivision = this._dividerSmartForm.DivertedToSubdivisionLineLength;
                this._dividerSmartForm.DivertedToSubdivisionLineLength = false;
                this._dividerSmartForm.EnteredDistance = txtImageWidth.Value.ToString().Replace(",", ".");
                this._dividerSmartForm.Call_frmDividerSmartForm_KeyDown(null, new KeyEventArgs(Keys.Enter));
                this._dividerSmartForm.EnteredDistance = String.Empty;
                this._dividerSmartForm.DivertedToSubdivisionLineLength = divertedToSubdivision;
            }
        }

        /// <summary>
        /// Sends the height to the subdivision line. As with the minor axis, the flag is left false
        /// afterwards.
        /// </summary>
        private void btnImageHeight_Click(object sender, EventArgs e)
        {
            // when image form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.DivertedToSubdivisionLineLength = true;
                this._dividerSmartForm.EnteredDistance = txtImageHeight.Value.ToString().Replace(",", ".");
                this._dividerSmartForm.Call_frmDividerSmartForm_KeyDown(null, new KeyEventArgs(Keys.Enter));
                this._dividerSmartForm.DivertedToSubdivisionLineLength = false;
                this._dividerSmartForm.EnteredDistance = String.Empty;
            }
        }

        /// <summary>
        /// Toggles drawing of the image's bounding rectangle on the divider.
        /// </summary>
        private void btnShowImageRectangle_Click(object sender, EventArgs e)
        {
            // when image form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.DividerModeImageShowImageRectangle = !this._dividerSmartForm.DividerModeImageShowImageRectangle;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        #endregion

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even while a child control has focus. Hide
        /// keeps the instance and its control values for the next time it is shown.
        /// </summary>
        private void frmShapeDialogWindow_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }
        }

       
        /// <summary>
        /// The major/minor ratio captured when the lock is turned on. It is only read while the
        /// checkbox is checked, and it does not follow later edits until the lock is turned on
        /// again.
        /// </summary>
        private decimal ratioEllipseMajorMinorAxes;
        
        /// <summary>
        /// A minor axis of 0 would divide by zero here. A major axis of 0 gives a ratio of 0, which
        /// would divide by zero later in btnSetMajorAxis_Click. Unchecking inside the handler calls
        /// it again with Checked false, which resets the label. Example: major 100 and minor 40
        /// give ratio 2.5.
        /// </summary>
        private void chkEllipseMaintainCurrentRatio_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEllipseMaintainCurrentRatio.Checked)
            {
                if (txtEllipseSetMinorAxis.Value == (decimal)0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_RATIO_CANNOT_BE_0, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_RATIO_CANNOT_BE_0_DETAILS, AppDefs.ERROR_GUI_THE_RATIO_CANNOT_BE_0_DETAILS, AppDefs.ERROR_GUI_THE_RATIO_CANNOT_BE_0_TEXT);
                    this.error.HandleError(true,false);
                    chkEllipseMaintainCurrentRatio.Checked = false;
                    return;
                }
                else if ((txtEllipseSetMajorAxis.Value / txtEllipseSetMinorAxis.Value) == (decimal)0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_RATIO_CANNOT_BE_0, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_RATIO_CANNOT_BE_0_DETAILS, AppDefs.ERROR_GUI_THE_RATIO_CANNOT_BE_0_DETAILS, AppDefs.ERROR_GUI_THE_RATIO_CANNOT_BE_0_TEXT);
                    this.error.HandleError(true, false);
                    chkEllipseMaintainCurrentRatio.Checked = false;
                    return;
                }
                else
                {
                    ratioEllipseMajorMinorAxes = txtEllipseSetMajorAxis.Value / txtEllipseSetMinorAxis.Value;
                    lblEllipseRatioBetweenMinorAndMajorAxes.Text = "Locked Ratio Is:" + ratioEllipseMajorMinorAxes;
                }
            }
            else
            {
                lblEllipseRatioBetweenMinorAndMajorAxes.Text = "No Ratio Used";
            }
        }

        /// <summary>
        /// The box range is 1..1000 with no decimals, so the pen width is always a positive whole
        /// number.
        /// </summary>
        private void btnEllipseOutlineWidth_Click(object sender, EventArgs e)
        {
            // when image form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.WidthForEllipsePen = (int)txtEllipseOutlineWidth.Value;
                this._dividerSmartForm.RecalculateInitialAnglesAndRadiuses();
                this._dividerSmartForm.RedrawDivider();
            }
        }

        /// <summary>
        /// A public wrapper so code outside the form can refresh both axis boxes from the divider.
        /// </summary>
        public void Call_btnEllipseGetAxes_Click()
       {
           btnEllipseGetAxes_Click(null, null);
       }

        /// <summary>
        /// The major box gets the divider's last drawn distance, and the minor box gets the
        /// subdivision length converted into the current unit. A value outside 0..10000 makes the
        /// Value setter throw, and this handler does not catch it.
        /// </summary>
        private void btnEllipseGetAxes_Click(object sender, EventArgs e)
        {
            // when image form was first time initialized, _dividerSmartForm should not be null
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                txtEllipseSetMajorAxis.Value = this._dividerSmartForm.LatestDistanceShownInRedrawDivider;
                txtEllipseSetMinorAxis.Value = GetSubdivisionLineLengthBasedOnCurrentDividerUnit();
            }
        }

        /// <summary>
        /// Converts the pixel SubdivisionLineLength plus 1 into the divider's unit; for pixels it
        /// is just L+1. It reads _dividerSmartForm without a null check, so the divider form must
        /// already be set. Centimetres use 2.54·(L+1)/DPI; for example L=95 at 96 DPI gives 2.54.
        /// </summary>
        public decimal GetSubdivisionLineLengthBasedOnCurrentDividerUnit()
        {
            if (this._dividerSmartForm.DividerUnit == AppDefs.DIVIDER_UNIT.PIXELS)
            {
                return ((decimal)(this._dividerSmartForm.SubdivisionLineLength + 1));
            }
            else if (this._dividerSmartForm.DividerUnit == AppDefs.DIVIDER_UNIT.CENTIMETERS)
            {
                ///COMPUTE SmartForm.SubdivisionLineLength IN CENTIMETERS: ((DotsPerInchX / 2.54) pixels ==> 1 cm
                _lineLengthValueTransformed = (decimal)(2.54 * (this._dividerSmartForm.SubdivisionLineLength + 1)) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                // Multiplying by 100 makes ArrangeValueAccordingToInterpretationSetting work on
                // hundredths. For example 2.54 becomes 254, goes through that method, then is
                // divided back to 2.54 if it was unchanged.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * (decimal)100;
                _lineLengthValueTransformedTmp = _dividerSmartForm.ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / (decimal)100;
                return _lineLengthValueTransformed;
            }
            else if (this._dividerSmartForm.DividerUnit == AppDefs.DIVIDER_UNIT.INCHES)
            {
                ///COMPUTE SmartForm.SubdivisionLineLength IN INCH: ((DotsPerInchX) pixels ==> 1 inch
                _lineLengthValueTransformed = (decimal)(this._dividerSmartForm.SubdivisionLineLength + 1) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                // Inches are (L+1)/DPI; for example L=191 at 96 DPI gives 2, and the same
                // hundredths adjustment follows.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * (decimal)100;
                _lineLengthValueTransformedTmp = _dividerSmartForm.ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / (decimal)100;
                return _lineLengthValueTransformed;
            }
            else if (this._dividerSmartForm.DividerUnit == AppDefs.DIVIDER_UNIT.MILLIMETERS)
            {
                ///COMPUTE SmartForm.SubdivisionLineLength IN MILLIMETERS: ((DotsPerInchX / 25.4) pixels ==> 1 mm
                _lineLengthValueTransformed = (decimal)(25.4 * (this._dividerSmartForm.SubdivisionLineLength + 1)) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                // Millimetres are 25.4·(L+1)/DPI; for example L=95 at 96 DPI gives 25.4.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * (decimal)100;
                _lineLengthValueTransformedTmp = _dividerSmartForm.ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / (decimal)100;
                return _lineLengthValueTransformed;
            }
            else if (this._dividerSmartForm.DividerUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT && this._dividerSmartForm.CustomDividerUnit != null)
            {
                ///COMPUTE SmartForm.SubdivisionLineLength IN CUSTOM UNITS: NumberOfPixels pixels ==> LengthInUnits units
                _lineLengthValueTransformed = (this._dividerSmartForm.CustomDividerUnit.LengthInUnits) * ((decimal)(this._dividerSmartForm.SubdivisionLineLength + 1)) / this._dividerSmartForm.CustomDividerUnit.NumberOfPixels;
                // Custom units scale by LengthInUnits/NumberOfPixels; for example 10 units per 50
                // pixels with L=99 gives 10·100/50 = 20.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformed * (decimal)100;
                _lineLengthValueTransformedTmp = _dividerSmartForm.ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / (decimal)100;
                return _lineLengthValueTransformed;
            }
            else
            {
                // Also covers CUSTOM_UNIT with no custom unit set. The minor box then shows 0,
                // which the ratio lock rejects.
                return (decimal)0;
            }
        }

        /// <summary>
        /// A missing or disposed window is replaced by a new one, linked to this form and the
        /// divider, and shown as owned by this form. If its InitializeForm fails, the error is
        /// shown but the window still opens. A live window just has its visibility flipped.
        /// </summary>
        private void btnShowEllipseTrackBarWindow_Click(object sender, EventArgs e)
        {
            // when the window was not opened before, this object is null:
            if (this._ellipseTrackBarForm == null)
            {
                this._ellipseTrackBarForm = new frmEllipseTrackBars();
                this._ellipseTrackBarForm.ShapeDialogWindow = this;
                this._ellipseTrackBarForm.DividerSmartForm = this._dividerSmartForm;
                if (!this._ellipseTrackBarForm.InitializeForm())
                {
                    this._ellipseTrackBarForm.Error.HandleError(true, false);
                }
                this._ellipseTrackBarForm.Show(this);
            }
            else
            {
                // the window was closed, so a new one is created
                if (this._ellipseTrackBarForm.IsDisposed)
                {
                    this._ellipseTrackBarForm = new frmEllipseTrackBars();
                    this._ellipseTrackBarForm.ShapeDialogWindow = this;
                    this._ellipseTrackBarForm.DividerSmartForm = this._dividerSmartForm;
                    if (!this._ellipseTrackBarForm.InitializeForm())
                    {
                        this._ellipseTrackBarForm.Error.HandleError(true, false);
                    }
                    this._ellipseTrackBarForm.Show(this);
                }
                else
                {
                    this._ellipseTrackBarForm.Visible = !this._ellipseTrackBarForm.Visible;
                }
            }
        }

        /// <summary>
        /// Called back with case-insensitive names: VERTICAL sets the minor axis and HORIZONTAL the
        /// major axis, and other pairs are ignored. The box is set before the click handler runs
        /// because the handler reads the box. An out-of-range value or a null name is caught and
        /// reported with FROM, INSTRUCTION and VALUE in the details.
        /// </summary>
        public void GetInstruction(string fromWindow, string instruction, decimal value)
        {
            try
            {
                if (fromWindow.ToUpper().Equals("ELLIPSE_TRACKBARS") && instruction.ToUpper().Equals("VERTICAL"))
                {
                    txtEllipseSetMinorAxis.Value = value;
                    btnEllipseSetMinorAxis_Click(null, null);
                }
                else
                    if (fromWindow.ToUpper().Equals("ELLIPSE_TRACKBARS") && instruction.ToUpper().Equals("HORIZONTAL"))
                    {
                        txtEllipseSetMajorAxis.Value = value;
                        btnSetMajorAxis_Click(null, null);
                    }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION_DETAILS + AppDefs.NEWLINE + "FROM=" + fromWindow + " INSTRUCTION=" + instruction + " VALUE=" + value, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION_TEXT);
                this.error.HandleError(true, false);
            }
        }

        #region DividerMode

        /// <summary>
        /// Each Divider Arms button forwards to the divider's menu-item wrapper; the add and remove
        /// logic lives there.
        /// </summary>
        private void btnAddNewDividerArm_Click(object sender, EventArgs e)
        {
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.Call_addNewLineToolStripMenuItem_Click();
            }
        }

        private void btnAddSubdivisionArm_Click(object sender, EventArgs e)
        {
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.Call_addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem_Click();
            }
        }

        private void btnRemoveOneDividerArm_Click(object sender, EventArgs e)
        {
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                // The Remove Divider Arm button calls the divider's last-line menu action.
                this._dividerSmartForm.Call_lastLineToolStripMenuItem_Click();
            }
        }

        private void btnRemoveSubdivision_Click(object sender, EventArgs e)
        {
            if (this._dividerSmartForm != null && !this._dividerSmartForm.IsDisposed)
            {
                this._dividerSmartForm.Call_removeOneSubdivisionLineToolStripMenuItem_Click();
            }
        }
       
        #endregion


    }
}
