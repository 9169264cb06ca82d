/*
 * Menu handlers and public properties for the divider overlay form: they show or hide the
 * divider's helper windows, switch the functionality mode, pick shape and axes colours, load an
 * image to rotate, set the rotated-bitmap speed factor and toggle click-through. Almost every
 * handler follows one path: change a field, call RecalculateInitialAnglesAndRadiuses, then call
 * RedrawDivider, so the drawing always reflects the newest state. Visibility is shared state
 * between three methods: the hide handler, ShowDividerControls and ShowHideSmallDividerControls
 * all act on the same circle mover child forms and four line draggers, and the last word on the
 * subdivision draggers goes to _subdivisionCount. Mode handlers also call
 * SetCheckedMenuOptionBasedOnFunctionalityMode after the assignment, so the menu check marks
 * follow the mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.Divider
{
    public partial class frmDividerSmartForm : AppGeneralForm
    {
        #region Public methods and functions

        /// <summary>
        /// Reverses click-through by restoring the window style saved in _initialStyle. It does
        /// nothing when click-through is off, so it can be called more than once.
        /// </summary>
        public void MakeFormClickable()
        {
            if (this._isClickThrough)
            {
                // Reading Handle creates the window handle if the form has none yet, so the saved
                // style is always applied to a real window.
                Window_Library.WindowLibrary.User32Wrappers.SetWindowToClickable(this.Handle, this._initialStyle);

                // Cleared only after the style is restored, so the flag and the window stay in
                // step.
                this._isClickThrough = false;
            }
        }



        #endregion


        #region Handlers

        /// <summary>
        /// Moves control of the divider to a separate controller window and hides every helper
        /// window on the divider itself. An exception at any step ends the handler quietly, and the
        /// steps done before it stay applied.
        /// </summary>
        private void hideDividerControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // No controller has been made yet, so this is the first time the option is used on
                // this divider.
                if (this._dividerController == null)
                {
                    // The new controller is given this divider through InitializeForm, and it is
                    // only shown if that call succeeds.
                    this._dividerController = new frmDividerController();

                    // If initialization fails, the error is reported and the method returns before
                    // anything is hidden, so the divider's own controls keep their state.
                    if (!this._dividerController.InitializeForm(this))
                    {
                        // The error stays on the controller object; the reference is kept, so the
                        // next click takes the else branch and checks IsDisposed.
                        this._dividerController.Error.HandleError(true, false);
                        return;
                    }

                    // Show is called without an owner here, unlike the easy view window further
                    // down, so the controller is not tied to the divider's minimize or close.
                    this._dividerController.Show();
                }
                else
                {

                    // A controller closed by the user stays referenced but disposed, and Show on a
                    // disposed form throws, so a fresh one is built here.
                    if (this._dividerController.IsDisposed == true)
                    {
                        // Same build, initialize and show sequence as the first-use branch, so a
                        // reopened controller starts from the divider's current state.
                        this._dividerController = new frmDividerController();

                        if (!this._dividerController.InitializeForm(this))
                        {
                            this._dividerController.Error.HandleError(true, false);
                            return;
                        }

                        // Only reached when InitializeForm returned true.
                        this._dividerController.Show();

                    }
                    else
                        this._dividerController.Show();
                }
                               

                // Cleared after the controller is up, so the divider's helper controls are hidden
                // while the separate controller window takes over.
                this._dividerVisibility = false;

                // The circle mover and each of its three child forms are checked for null on their
                // own, since any of them can be absent.
                if (this._circlePathMover != null)
                {
                    this._circlePathMover.Hide();

                    // The child forms are separate windows, so hiding the circle mover does not
                    // hide them; each needs its own Hide call.
                    if (this._circlePathMover.WidthModifierForm != null)
                    {
                        this._circlePathMover.WidthModifierForm.Hide();
                    }

                    if (this._circlePathMover.RadiusChangerForm != null)
                    {
                        this._circlePathMover.RadiusChangerForm.Hide();
                    }

                    if (this._circlePathMover.SizeChangerForm != null)
                    {
                        this._circlePathMover.SizeChangerForm.Hide();
                    }

                }


                // The four line draggers handled here are the same four that ShowDividerControls
                // and ShowHideSmallDividerControls change; keep the three lists in step when
                // adding a dragger.
                if (this._lineDraggerVerticalLineSize != null)
                {
                    this._lineDraggerVerticalLineSize.Hide();
                }

                if (this._lineDraggerVerticalLineSizeSubdivision != null)
                {
                    this._lineDraggerVerticalLineSizeSubdivision.Hide();
                }

                if (this._lineDraggerWidthLine != null)
                {
                    this._lineDraggerWidthLine.Hide();
                }


                if (this._lineDraggerWidthLineSubdivision != null)
                {
                    this._lineDraggerWidthLineSubdivision.Hide();
                }

                // The recalculate and redraw pair closes almost every handler in this file, always
                // in this order.
                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();

            }
            catch
            {

            }
        }


        /// <summary>
        /// Public counterpart of the hide handler. It turns every helper window back on but leaves
        /// the controller window as it is.
        /// </summary>
        public void ShowDividerControls()
        {
            try
            {
                // Set before anything is shown, so the flag is already true even if a later Show
                // throws and the rest is skipped.
                this._dividerVisibility = true;

                if (this._circlePathMover != null)
                {
                    this._circlePathMover.Show();



                    // The width modifier comes back only when _showWidthModifierControls is set.
                    // The radius and size changers below are shown whenever they exist.
                    if (this._circlePathMover.WidthModifierForm != null && this._showWidthModifierControls == true)
                    {
                        // Example: with _showWidthModifierControls false, the circle mover, radius
                        // changer and size changer come back while the width modifier stays
                        // hidden.
                        this._circlePathMover.WidthModifierForm.Show();
                    }

                    // These show regardless of _dividersmallControlsVisibility, so after this call
                    // the small controls can be visible while that flag still says hidden.
                    if (this._circlePathMover.RadiusChangerForm != null)
                    {
                        this._circlePathMover.RadiusChangerForm.Show();
                    }

                    if (this._circlePathMover.SizeChangerForm != null)
                    {
                        this._circlePathMover.SizeChangerForm.Show();
                    }

                }


                // Each dragger is shown if it exists; the zero-subdivision check below then hides
                // two of them again.
                if (this._lineDraggerVerticalLineSize != null)
                {
                    this._lineDraggerVerticalLineSize.Show();
                }

                if (this._lineDraggerVerticalLineSizeSubdivision != null)
                {
                    this._lineDraggerVerticalLineSizeSubdivision.Show();
                }

                if (this._lineDraggerWidthLine != null)
                {
                    this._lineDraggerWidthLine.Show();
                }




                if (this._lineDraggerWidthLineSubdivision != null)
                {
                    this._lineDraggerWidthLineSubdivision.Show();
                }

                // With zero subdivisions, the subdivision draggers stay hidden even though the
                // lines above just showed them. This has to run after those Show calls, or they
                // would win.
                if (this._subdivisionCount == 0)
                {
                    this._lineDraggerVerticalLineSizeSubdivision.Visible = false;
                    this._lineDraggerWidthLineSubdivision.Visible = false;
                }

                // Recalculated after every Show call, so the redraw runs with the final set of
                // visible controls.
                RecalculateInitialAnglesAndRadiuses();

                this.RedrawDivider();

            }
            catch
            {

            }
        }


        private void frmDividerSmartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        /// <summary>
        /// One of several mode handlers that differ only in the enum value they store: set the
        /// mode, sync the menu checks, recalculate, redraw.
        /// </summary>
        private void normalShowOnlyOddArmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_ODD_ARMS;

                // Runs after the assignment above, so it sees the new mode.
                SetCheckedMenuOptionBasedOnFunctionalityMode();


                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Same four steps as the odd-arms handler, storing NORMAL_SHOW_ONLY_EVEN_ARMS.
        /// </summary>
        private void normalShowOnlyEvenArmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_EVEN_ARMS;

                SetCheckedMenuOptionBasedOnFunctionalityMode();



                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does nothing when there is no circle mover. The reset handler further down calls this
        /// with null arguments only when the flag is on, which turns it off.
        /// </summary>
        private void showAboveAndBelowAnglesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._circlePathMover != null)
            {
                // Only flips the flag; unlike the four-rectangle option below, no redraw is asked
                // for here.
                this._circlePathMover.ShowAboveAndBelowAngles = !this._circlePathMover.ShowAboveAndBelowAngles;
            }
        }

        /// <summary>
        /// Toggle for the four small rectangles in the angle circle; a missing circle mover makes
        /// the click a no-op.
        /// </summary>
        private void showFourSmallRectanglesInTheAngleCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._circlePathMover != null)
            {
                this._circlePathMover.ShowFourSmallRectangles = !this._circlePathMover.ShowFourSmallRectangles;
                // The angle circle is redrawn at once so the rectangle change shows without
                // waiting for the next divider redraw.
                this._circlePathMover.RedrawAngle();
            }
        }

        /// <summary>
        /// Toggles the name and redraws, without RecalculateInitialAnglesAndRadiuses, unlike the
        /// mode handlers.
        /// </summary>
        private void showHideDividerNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._showDividerName = !this._showDividerName;

            this.RedrawDivider();

        }

        /// <summary>
        /// The setter changes only the field; nothing is redrawn until RedrawDivider next runs.
        /// </summary>
        public bool ShowDividerName
        {
            get
            {
                return this._showDividerName;
            }
            set
            {
                this._showDividerName = value;
            }
        }

        /// <summary>
        /// Mode handler storing NORMAL_PARALLEL_LINE_ON_TOP, with the same menu sync, recalculate
        /// and redraw steps.
        /// </summary>
        private void normalWithLineOnTopSubmenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_ON_TOP;

                SetCheckedMenuOptionBasedOnFunctionalityMode();



                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Mode handler storing NORMAL_PARALLEL_LINE_NEAR_TOP.
        /// </summary>
        private void normalWithLineNearTopSubmenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_NEAR_TOP;

                SetCheckedMenuOptionBasedOnFunctionalityMode();



                RecalculateInitialAnglesAndRadiuses();

                this.RedrawDivider();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Mode handler storing BOTTOM_POINT_COMMON_PARALLEL_LINE_ON_TOP.
        /// </summary>
        private void commonPointWithLineOnTopSubmenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_ON_TOP;


                SetCheckedMenuOptionBasedOnFunctionalityMode();


                RecalculateInitialAnglesAndRadiuses();

                this.RedrawDivider();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Mode handler storing BOTTOM_POINT_COMMON_PARALLEL_LINE_NEAR_TOP.
        /// </summary>
        private void commonPointWithLineNearTopSubmenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_NEAR_TOP;


                SetCheckedMenuOptionBasedOnFunctionalityMode();

                RecalculateInitialAnglesAndRadiuses();

                this.RedrawDivider();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Unlike the hide handler, this leaves _dividerVisibility and the circle mover window
        /// itself untouched; only the small helper windows change.
        /// </summary>
        private void hideSmallDividerControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the shared flag; ShowHideSmallDividerControls then applies it to every
            // helper control.
            this._dividersmallControlsVisibility = !this._dividersmallControlsVisibility;

            this.ShowHideSmallDividerControls();
        }

        /// <summary>
        /// Public so other windows can apply the current small-controls flag. Each control is only
        /// touched when it exists.
        /// </summary>
        public void ShowHideSmallDividerControls()
        {
            try
            {
                // Only the three child forms follow the flag; the circle mover itself keeps
                // whatever visibility it had.
                if (this._circlePathMover != null)
                {
                    // Setting Visible on a form has the same effect as Show or Hide, so one
                    // assignment covers both directions of the toggle.
                    if (this._circlePathMover.WidthModifierForm != null)
                    {
                        this._circlePathMover.WidthModifierForm.Visible = this._dividersmallControlsVisibility;
                    }

                    if (this._circlePathMover.RadiusChangerForm != null)
                    {
                        this._circlePathMover.RadiusChangerForm.Visible = this._dividersmallControlsVisibility;
                    }

                    if (this._circlePathMover.SizeChangerForm != null)
                    {
                        this._circlePathMover.SizeChangerForm.Visible = this._dividersmallControlsVisibility;
                    }
                }


                // Example: flag true and _subdivisionCount 0 leaves both main draggers visible,
                // while the two subdivision draggers are set visible here and then hidden again by
                // the check below.
                if (this._lineDraggerVerticalLineSize != null)
                {
                    this._lineDraggerVerticalLineSize.Visible = this._dividersmallControlsVisibility;
                }
     

                if (this._lineDraggerWidthLine != null)
                {
                    this._lineDraggerWidthLine.Visible = this._dividersmallControlsVisibility;
                }

                if (this._lineDraggerVerticalLineSizeSubdivision != null)
                {
                    this._lineDraggerVerticalLineSizeSubdivision.Visible = this._dividersmallControlsVisibility;
                }                


                if (this._lineDraggerWidthLineSubdivision != null)
                {
                    this._lineDraggerWidthLineSubdivision.Visible = this._dividersmallControlsVisibility;
                }

                // Runs after the loop that applied the small-controls flag, so zero subdivisions
                // keeps the subdivision draggers hidden whatever the flag is.
                if (this._subdivisionCount == 0)
                {
                    this._lineDraggerVerticalLineSizeSubdivision.Visible = false;
                    this._lineDraggerWidthLineSubdivision.Visible = false;
                }


                // The redraw runs even when only window visibility changed, so the drawing
                // reflects the new state at once.
                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();

            }
            catch
            {

            }
        }

        /// <summary>
        /// The setter only stores the value; ShowHideSmallDividerControls must be called afterwards
        /// for the windows to follow it.
        /// </summary>
        public bool DividersmallControlsVisibility
        {
            get
            {
                return this._dividersmallControlsVisibility;
            }
            set
            {
                this._dividersmallControlsVisibility = value;
            }
        }

        /// <summary>
        /// Toggles the radius display and redraws, skipping RecalculateInitialAnglesAndRadiuses
        /// like the name toggle.
        /// </summary>
        private void showDividerRadiusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._showRadius = !this._showRadius;

            this.RedrawDivider();

        }

        /// <summary>
        /// Mode handler storing CIRCLE_AROUND_EACH_DIVIDER_ARM.
        /// </summary>
        private void circlesAroundEachDividerArmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.CIRCLE_AROUND_EACH_DIVIDER_ARM;


                SetCheckedMenuOptionBasedOnFunctionalityMode();



                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the divider to its default look: small controls shown, NORMAL mode, name shown,
        /// and a set of optional overlays turned off. Any exception ends it quietly part way
        /// through.
        /// </summary>
        private void showAllDefaultControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // The flag is set before the call because ShowHideSmallDividerControls applies
                // whatever the flag holds.
                this._dividersmallControlsVisibility = true;
                this.ShowHideSmallDividerControls();

                // The mode is set here without SetCheckedMenuOptionBasedOnFunctionalityMode, so
                // the checked menu item is not updated by this handler.
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL;

                // Set directly rather than through its toggle handler, so it ends true whatever it
                // held before.
                this._showDividerName = true;

                // Each of these options is reset by calling its own toggle handler, and only when
                // it is on. Calling a toggle when it is already off would turn it on instead, so
                // the checks must stay.
                if (this._showWhiteEllipse == true)
                {
                    // showEasyView2ToolStripMenuItem_Click reads neither argument, so null is
                    // enough; it also sets the menu text back to Show Easy View.
                    this.showEasyView2ToolStripMenuItem_Click(null, null);
                }


                if (this._showLineLength == true)
                {
                    this.showLineLengthToolStripMenuItem_Click(null, null);
                }


                if (this._showTrigonometry == true)
                {
                    this.showTrigonometryValuesToolStripMenuItem_Click(null, null);
                }


                // The null check comes first, so the property is never read on a missing circle
                // mover.
                if (this._circlePathMover != null && this._circlePathMover.ShowAboveAndBelowAngles == true)
                {
                    this.showAboveAndBelowAnglesToolStripMenuItem_Click(null, null);
                }

                // showDividerRadiusToolStripMenuItem_Click flips the flag, so with it on this call
                // turns it off and redraws.
                if (this._showRadius == true)
                {
                    this.showDividerRadiusToolStripMenuItem_Click(null, null);
                }

                if (this._circlePathMover != null && this._circlePathMover.ShowFourSmallRectangles == true)
                {
                    this.showFourSmallRectanglesInTheAngleCircleToolStripMenuItem_Click(null, null);
                }

                // One last redraw covers the changes set straight into fields above, such as the
                // mode and the name flag, which had no redraw of their own.
                RedrawDivider();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Selecting the ellipse from the shapes menu is the same as choosing the filled ellipse
        /// item, except that this one is wrapped in try and catch.
        /// </summary>
        private void dividerModeShapesEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE;
                // Choosing the ellipse shape always resets it to filled, whatever fill mode was
                // last used.
                this._functionalityModeShapeEllipseMode = AppDefs.FUNCTIONALIT_MODE_ELLIPSE.FILLED;

                SetCheckedMenuOptionBasedOnFunctionalityMode();



                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Lets the user pick any colour for the shape modes. The mode itself is not changed, so
        /// the colour waits until a shape mode is drawn.
        /// </summary>
        private void dividerModeShapeSelectCustomColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // A new helper is made for each pick, and its Error is read below to tell what the
                // result means.
                AppColorOperationsPrimary colorOperations = new AppColorOperationsPrimary();

                // Example: picking Red returns Red, skips the Black check and is stored;
                // cancelling returns Black with the cancel error number and returns early.
                Color color = colorOperations.SelectColor();

                // SelectColor returns Black both when black is picked and when the dialog is
                // cancelled or fails, so only a Black result needs the error number checked; Black
                // with error number 0 falls through and is applied as the chosen color.
                if (color == Color.Black)
                {
                    // A cancelled selection returns quietly and leaves the current shape color
                    // unchanged, with no error shown.
                    if (colorOperations.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                    {
                        // Returns before the recalculate and redraw, so a cancel costs nothing.
                        return;
                    }
                    else if (colorOperations.Error.ErrorNumber != 0)
                    {
                        // Any other non-zero error is reported, and the old colour stays.
                        colorOperations.Error.HandleError(true, false);

                        return;
                    }
                }

                // Reached by every non-Black colour and by Black with error number 0.
                this._functionalityModeShapeColor = color;

                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();
            }
            catch (Exception e1)
            {

                // Only unexpected exceptions land here; the message and stack trace go into the
                // error's details.
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT, (e1.StackTrace + " " + e1.Message), AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The fixed colour items store a colour without touching the mode, so a colour picked
        /// while another mode is active is kept for later.
        /// </summary>
        private void dividerModeShapeColorRedToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this._functionalityModeShapeColor = Color.Red;

            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        /// <summary>
        /// Fixed colour item: stores Green, recalculates and redraws.
        /// </summary>
        private void dividerModeShapeColorGreenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this._functionalityModeShapeColor = Color.Green;

            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        /// <summary>
        /// Fixed colour item: stores Blue, recalculates and redraws.
        /// </summary>
        private void dividerModeShapeColorBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._functionalityModeShapeColor = Color.Blue;

            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();

        }

        private void dividerModeShapeColorOrangeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this._functionalityModeShapeColor = Color.Orange;

            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        private void dividerModeShapeColorYellowToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this._functionalityModeShapeColor = Color.Yellow;

            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        private void dividerModeShapeColorWhiteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this._functionalityModeShapeColor = Color.White;

            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        private void dividerModeShapeColorBlackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._functionalityModeShapeColor = Color.Black;

            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        /// <summary>
        /// Switches to the ellipse shape mode in its FILLED form and syncs the menu checks.
        /// </summary>
        private void dividerModeShapeEllipseFilledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE;
            this._functionalityModeShapeEllipseMode = AppDefs.FUNCTIONALIT_MODE_ELLIPSE.FILLED;

            SetCheckedMenuOptionBasedOnFunctionalityMode();



            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        /// <summary>
        /// Same as the filled item, but stores FUNCTIONALIT_MODE_ELLIPSE.NORMAL, which this menu
        /// labels outline only.
        /// </summary>
        private void dividerModeShapeEllipseOutlineOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE;
            this._functionalityModeShapeEllipseMode = AppDefs.FUNCTIONALIT_MODE_ELLIPSE.NORMAL;

            SetCheckedMenuOptionBasedOnFunctionalityMode();



            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        /// <summary>
        /// Each speed factor item sets the factor for the rotated bitmap and redraws at once.
        /// </summary>
        private void dividerModeShapeSpeedFactor2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu offers only the values 1 to 4, while the RotatedBitmapSpeedFactor setter
            // accepts any int.
            this.rotatedBitmapSpeedFactor = 2;
            RecalculateInitialAnglesAndRadiuses();
            this.RedrawDivider();
        }

        /// <summary>
        /// Speed factor 3, followed by the usual recalculate and redraw.
        /// </summary>
        private void dividerModeShapeSpeedFactor3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.rotatedBitmapSpeedFactor = 3;

            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        /// <summary>
        /// Speed factor 4, the largest the menu sets.
        /// </summary>
        private void dividerModeShapesSpeedFactor4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.rotatedBitmapSpeedFactor = 4;
            RecalculateInitialAnglesAndRadiuses();


            this.RedrawDivider();
        }

        /// <summary>
        /// Plain store for the element dragger used with the custom shape mode; the setter does no
        /// other work.
        /// </summary>
        public frmElementDragger AttachedFormForCustomShapeMode
        {
            get
            {
                return this._attachedFormForCustomShapeMode;
            }
            set
            {
                this._attachedFormForCustomShapeMode = value;
            }
        }

        /// <summary>
        /// Toggles the white ellipse easy view. It is also called by the reset handler, which
        /// relies on it being a pure flip.
        /// </summary>
        private void showEasyView2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu text is kept in step with the flag, naming the action the next click
                // will take.
                this._showWhiteEllipse = !this._showWhiteEllipse;

                // Example: flag false before the click gives true after it, and the item then
                // reads Hide Easy View.
                if (this._showWhiteEllipse)
                {
                    this.showEasyView2ToolStripMenuItem.Text = "Hide Easy View";
                }
                else
                {
                    this.showEasyView2ToolStripMenuItem.Text = "Show Easy View";
                }

                // The divider is redrawn before the circle mover's angle, so both show the new
                // easy view state.
                RecalculateInitialAnglesAndRadiuses();
                
                RedrawDivider();

                // The angle drawn by the circle mover is redrawn too, since the easy view also
                // changes it.
                if (this._circlePathMover != null)
                {
                    this._circlePathMover.RedrawAngle();
                }

            }
            catch
            {


            }
        }

        /// <summary>
        /// Clears the flag, so keyboard input is no longer sent to the subdivision line length.
        /// </summary>
        private void clearKeyboardDivertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._divertedToSubdivisionLineLength = false;
        }

        /// <summary>
        /// Turns diversion on; the clear item above turns it off, and the
        /// DivertedToSubdivisionLineLength property exposes the same flag.
        /// </summary>
        private void divertInputToLineLengthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._divertedToSubdivisionLineLength = true;
        }

        /// <summary>
        /// Toggles the ellipse axes; only the flag changes, and the redraw shows the result.
        /// </summary>
        private void dividerModeShapesEllipseShowAxesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this._showHideAxes = !this._showHideAxes;

            RecalculateInitialAnglesAndRadiuses();

            this.RedrawDivider();
        }

        /// <summary>
        /// Axes colour picker. It follows the same pattern as the shape colour picker but writes a
        /// different field.
        /// </summary>
        private void dividerModeShapesEllipseSelectAxesColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                AppColorOperationsPrimary colorOperations = new AppColorOperationsPrimary();

                Color color = colorOperations.SelectColor();

                // Same rule as the shape color picker: Black is ambiguous, so the error number
                // decides between cancel, failure and a real black choice.
                if (color == Color.Black)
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

                // Stored apart from _functionalityModeShapeColor, so the axes and the shape can
                // have different colours.
                this._functionalityModeShapeEllipseAxesColor = color;

                RecalculateInitialAnglesAndRadiuses();


                this.RedrawDivider();
            }
            catch (Exception e1)
            {

                // Same error number and text as the shape colour picker, so the message does not
                // say which picker failed.
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT, (e1.StackTrace + " " + e1.Message), AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Toggles whether the divider arms are drawn while a shape mode is on.
        /// </summary>
        private void dividerModeShapesShowHideDividerArmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._functionalityModeShapeEllipseShowHideDividerArms = !this._functionalityModeShapeEllipseShowHideDividerArms;

            RecalculateInitialAnglesAndRadiuses();

            this.RedrawDivider();
        }

        private void dividerModeImageSelectImageToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user choose an image file, loads it and switches the divider to the rotating
        /// image mode.
        /// </summary>
        private void dividerModeImageBrowseForImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is shown above this form through ShowDialogAboveOwner rather than
                // plain ShowDialog.
                OpenFileDialog openDialog = new OpenFileDialog();
                // The dialog starts in the process's current directory; with RestoreDirectory
                // false, choosing a file there can change that directory.
                openDialog.InitialDirectory = Directory.GetCurrentDirectory();
                openDialog.Title = "Select the image which should be rotated!";
                // Every file type is allowed, so a file that is not an image reaches
                // Image.FromFile and is caught by the inner catch.
                openDialog.Filter = "All Files (*.*)|*.*";
                openDialog.FilterIndex = 0;
                openDialog.RestoreDirectory = false;

                // A cancelled dialog changes nothing and skips the redraw.
                if (AppGeneralOperations.ShowDialogAboveOwner(openDialog, this) == DialogResult.OK)
                {
                    // Read only after OK, so FileName holds the chosen path.
                    string fileNameSelected = openDialog.FileName;

                    // The inner try keeps a bad image file to an image error; the mode only
                    // switches to the rotated-image mode once the file loads.
                    try
                    {
                        // Image.FromFile keeps the file open for as long as the image lives.
                        this._rotateImage = Image.FromFile(fileNameSelected);

                        // The mode is set without SetCheckedMenuOptionBasedOnFunctionalityMode, so
                        // the menu check marks are not updated here.
                        this._functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.IMAGE;

                    }
                    catch (Exception e1)
                    {

                        // The details text is built from the caught exception, and the old image
                        // and mode stay in use.
                        this.error = new AppError(AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE, AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE_DETAILS, (e1 + " " + e1.StackTrace), AppDefs.ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE_TEXT);
                        this.error.HandleError(true, false);
                    }

                    // Runs whether or not the image loaded, so a failed load still redraws with
                    // the earlier image and mode.
                    RecalculateInitialAnglesAndRadiuses();


                    this.RedrawDivider();
                }
            }
            catch (Exception e2)
            {
                // The outer catch covers building and showing the dialog as well as the
                // recalculate and redraw after it.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE_DETAILS, (e2.Message + " " + e2.StackTrace), AppDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE_TEXT);
                this.error.HandleError(true, false);

            }

        }



        private void dividerModeShapeSpeedFactor1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.rotatedBitmapSpeedFactor = 1;

            RecalculateInitialAnglesAndRadiuses();
            this.RedrawDivider();
        }

        /// <summary>
        /// Toggles the rectangle drawn around the image; it applies to both the shape and image
        /// modes, as the item name says.
        /// </summary>
        private void dividerModeShapesAndImageShowImageRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._dividerModeImageShowImageRectangle = !this._dividerModeImageShowImageRectangle;

            RecalculateInitialAnglesAndRadiuses();

            this.RedrawDivider();
        }

        /// <summary>
        /// Opens the easy view controller window on first use, rebuilds it if it was closed, and
        /// otherwise toggles its visibility.
        /// </summary>
        private void showEasyControllerWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No window yet: a new one is built and tied to this divider.
            if (this._easyViewControllerWindow == null)
            {
                this._easyViewControllerWindow = new frmShapeDialogWindow();
                // DividerSmartForm is set before InitializeForm runs, so the window already knows
                // its divider while it initializes.
                this._easyViewControllerWindow.DividerSmartForm = this;

                // A failed initialization is reported, but the window is still shown below.
                if (!this._easyViewControllerWindow.InitializeForm())
                {
                    // The error is reported, but unlike the divider controller branch the method
                    // goes on and still shows the window.
                    this._easyViewControllerWindow.Error.HandleError(true, false);
                }

                // Show(this) makes the divider the owner, so the dialog stays above it and is
                // minimized and closed with it.
                this._easyViewControllerWindow.Show(this);

            }
            else
            {
                // A closed dialog leaves a disposed reference behind; it is rebuilt rather than
                // shown again.
                if (this._easyViewControllerWindow.IsDisposed == true)
                {
                    this._easyViewControllerWindow = new frmShapeDialogWindow();
                    this._easyViewControllerWindow.DividerSmartForm = this;

                    if (!this._easyViewControllerWindow.InitializeForm())
                    {
                        this._easyViewControllerWindow.Error.HandleError(true, false);
                    }

                    this._easyViewControllerWindow.Show(this);
                }
                else
                {
                    // An existing live window is toggled; the axes are only refreshed when it
                    // becomes visible.
                    this._easyViewControllerWindow.Visible = !this._easyViewControllerWindow.Visible;

                    // Visible is read back after the toggle, so true here means the window has
                    // just become visible.
                    if (this._easyViewControllerWindow.Visible == true)
                    {
                        // Runs the window's get-axes action so the values it shows match the
                        // divider at the moment it reappears.
                        this._easyViewControllerWindow.Call_btnEllipseGetAxes_Click();
                    }


                }
            }
        }
        #endregion

        #region Getters and setters
        /// <summary>
        /// Public access to the diversion flag that the two menu items set and clear.
        /// </summary>
        public bool DivertedToSubdivisionLineLength
        {
            get
            {
                return this._divertedToSubdivisionLineLength;
            }
            set
            {
                this._divertedToSubdivisionLineLength = value;
            }
        }


        /// <summary>
        /// Plain store for the axes flag; the setter does not redraw.
        /// </summary>
        public bool ShowHideAxes
        {
            get
            {
                return this._showHideAxes;
            }
            set
            {
                this._showHideAxes = value;
            }
        }

        /// <summary>
        /// Plain store for the show or hide divider arms flag that the shape menu toggles.
        /// </summary>
        public bool FunctionalityModeShapeEllipseShowHideDividerArms
        {
            get
            {
                return this._functionalityModeShapeEllipseShowHideDividerArms;
            }
            set
            {
                this._functionalityModeShapeEllipseShowHideDividerArms = value;
            }
        }


        /// <summary>
        /// Backing field for the ellipse fill mode; the menus here set only FILLED or NORMAL.
        /// </summary>
        private AppDefs.FUNCTIONALIT_MODE_ELLIPSE _functionalityModeShapeEllipseMode;
        public AppDefs.FUNCTIONALIT_MODE_ELLIPSE FunctionalityModeShapeEllipseMode
        {
            get
            {
                return this._functionalityModeShapeEllipseMode;
            }
            set
            {
                this._functionalityModeShapeEllipseMode = value;
            }
        }

        /// <summary>
        /// Backs rotatedBitmapSpeedFactor; the menu items set 1, 2, 3 or 4.
        /// </summary>
        public int RotatedBitmapSpeedFactor
        {
            get
            {
                return this.rotatedBitmapSpeedFactor;
            }
            set
            {
                this.rotatedBitmapSpeedFactor = value;
            }
        }

        /// <summary>
        /// The shape colour chosen by the picker or by the fixed colour items; the setter does no
        /// redraw.
        /// </summary>
        public Color FunctionalityModeShapeColor
        {
            get
            {
                return this._functionalityModeShapeColor;
            }
            set
            {
                this._functionalityModeShapeColor = value;
            }
        }

        /// <summary>
        /// The ellipse axes colour, kept separate from the shape colour.
        /// </summary>
        public Color FunctionalityModeShapeEllipseAxesColor
        {
            get
            {
                return this._functionalityModeShapeEllipseAxesColor;
            }
            set
            {
                this._functionalityModeShapeEllipseAxesColor = value;
            }
        }

        /// <summary>
        /// Holds the image loaded by the browse handler; the setter only replaces the reference.
        /// </summary>
        public Image RotateImage
        {
            get
            {
                return this._rotateImage;
            }
            set
            {
                this._rotateImage = value;
            }
        }

        /// <summary>
        /// Flag toggled by the image rectangle menu item.
        /// </summary>
        public bool DividerModeImageShowImageRectangle
        {
            get
            {
                return this._dividerModeImageShowImageRectangle;
            }
            set
            {
                this._dividerModeImageShowImageRectangle = value;
            }
        }

        /// <summary>
        /// Plain store; nothing in this file sets the ellipse pen width other than through this
        /// setter.
        /// </summary>
        public int WidthForEllipsePen
        {
            get
            {
                return this._widthForEllipsePen;
            }
            set
            {
                this._widthForEllipsePen = value;
            }
        }

        /// <summary>
        /// The four distance properties are independent stores: setting one does not convert or
        /// update the others.
        /// </summary>
        public decimal DistanceInPixels
        {
            get
            {
                return this._distanceInPixels;
            }
            set
            {
                this._distanceInPixels = value;
            }
        }


        /// <summary>
        /// Distance in centimetres, stored as given.
        /// </summary>
        public decimal DistanceInCms
        {
            get
            {
                return this._distanceInCms;
            }
            set
            {
                this._distanceInCms = value;
            }
        }

        public decimal DistanceInInches
        {
            get
            {
                return this._distanceInInches;
            }
            set
            {
                this._distanceInInches = value;
            }
        }

        public decimal DistanceInMillimeters
        {
            get
            {
                return this._distanceInMillimeters;
            }
            set
            {
                this._distanceInMillimeters = value;
            }
        }

        /// <summary>
        /// Plain store; nothing in this file reads or writes it except through this property.
        /// </summary>
        public decimal LatestDistanceShownInRedrawDivider
        {
            get
            {
                return this._latestDistanceShownInRedrawDivider;
            }
            set
            {
                this._latestDistanceShownInRedrawDivider = value;
            }
        }

        /// <summary>
        /// Plain store for the latest subdivision line length, in the same way as the distance
        /// above.
        /// </summary>
        public decimal LatestSubdivisionLineLengthShownInRedrawDivider
        {
            get
            {
                return this._latestSubdivisionLineLengthShownInRedrawDivider;
            }
            set
            {
                this._latestSubdivisionLineLengthShownInRedrawDivider = value;
            }
        }
        #endregion

        private void otherMenuOptionsAngleLockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the lock takes effect wherever the divider reads
            // DividerAngleLock.
            this._dividerAngleLock = true;
        }

        /// <summary>
        /// Clears the lock set by the item above; like the set item, it only changes the flag.
        /// </summary>
        private void otherMenuOptionsClearAngleLockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._dividerAngleLock = false;
        }

        /// <summary>
        /// Public access to the angle lock flag that the two menu items set and clear.
        /// </summary>
        public bool DividerAngleLock
        {
            get
            {
                return this._dividerAngleLock;
            }
            set
            {
                this._dividerAngleLock = value;
            }
        }


        /// <summary>
        /// Plain store for the rotated bitmap; the setter does not redraw.
        /// </summary>
        public Bitmap RotatedBitmap
        {
            get
            {
                return this.rotatedBitmap;
            }
            set
            {
                this.rotatedBitmap = value;
            }
        }



        /// <summary>
        /// Toggles click-through. Example: from clickable, opacity drops to 0.1, the window starts
        /// passing clicks through and the item reads Make Divider Clickable; the next click
        /// reverses all three.
        /// </summary>
        private void makeDividerClickThroughAbleToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Click-through and opacity change together: 0.1 while clicks pass through, 1.0 once
            // the divider is clickable again, and the menu text always names the next action.
            if (this._isClickThrough == true)
            {
                // Restores input first, then full opacity.
                this.MakeFormClickable();
                base.Opacity = 1.0;
                // Text set after the state change, so it always names what the next click will do.
                this.makeDividerClickThroughAbleToolStripMenuItem.Text = "Make Divider Click-Through-Able";

            }
            else
            {
                // Opacity is lowered before the style change, so the overlay is already faint once
                // it stops taking clicks.
                base.Opacity = 0.1;
                this.MakeFormClickThroughAble();
                this.makeDividerClickThroughAbleToolStripMenuItem.Text = "Make Divider Clickable";
            }

        }
    }


}
