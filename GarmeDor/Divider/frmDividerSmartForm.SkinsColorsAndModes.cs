/*
 * Handles the context-menu actions of a divider overlay form: switching skins, changing the line
 * color, switching functionality modes, a take-off animation that closes the overlay, and requests
 * sent to the control panel window. Skin handlers call ChangeSkinTo and then
 * ChangeSkinCheckMarkTo, and turn failures into AppError reports. Color and mode changes update
 * fields first and then call RecalculateInitialAnglesAndRadiuses before RedrawDivider, so the
 * redraw uses fresh geometry. Control panel requests go through Invoke on its
 * _performActionOnResultContainer delegate with a command string and three arguments, and are
 * skipped when FrmControlPanel is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using ApplicationWrapper;
using System.Threading;

namespace GarmeDor.Divider {
    public partial class frmDividerSmartForm : AppGeneralForm {
        /// <summary>
        /// Applies the "Metal" skin with Color.Blue as the color argument and the current
        /// _fontSize, then moves the menu check mark to the same skin name, so the two calls must
        /// name the same skin. Any exception from either call is reported through AppError instead
        /// of reaching the menu.
        /// </summary>
        private void metalSkinToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Metal", System.Drawing.Color.Blue, _fontSize);
                this.ChangeSkinCheckMarkTo("Metal");
            } catch (Exception err) {
                // The exception's stack trace and message are joined with a space and passed as
                // the third AppError argument. HandleError(true, false) is the reporting call that
                // every skin handler in this file uses.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same pattern as the Metal handler, but the "Coins" skin gets Color.Fuchsia as its color
        /// argument instead of Blue.
        /// </summary>
        private void coinSkinToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Coins", System.Drawing.Color.Fuchsia, _fontSize);
                this.ChangeSkinCheckMarkTo("Coins");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }
        
        /// <summary>
        /// Unit of the divider. RequestNewDividerToBeAdded copies this value together with the
        /// custom unit and the per-unit distances.
        /// </summary>
        private AppDefs.DIVIDER_UNIT _dividerUnit;
        public AppDefs.DIVIDER_UNIT DividerUnit {
            get { return _dividerUnit; }
            set { _dividerUnit = value; }
        }

        /// <summary>
        /// The setter rebuilds the 1-pixel pen, so code that draws with
        /// _normalPenWithDividerLineColorAnd1 picks up the new color. Unlike ChangeLineColorTo, it
        /// neither recalculates nor redraws, so the caller must trigger a redraw to show the
        /// change.
        /// </summary>
        public System.Drawing.Color DividerLineColor {
            get { return _dividerLineColor; }
            set {
                this._dividerLineColor = value;
                _normalPenWithDividerLineColorAnd1 = new Pen(this._dividerLineColor, 1);
            }
        }

        /// <summary>
        /// Lets the user pick any line color. SelectColor reports both cancel and failure by
        /// returning Color.Black and setting Error.ErrorNumber, so the error number is what tells
        /// the cases apart.
        /// </summary>
        private void lineColorSelectToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                AppColorOperationsPrimary colorOperations = new AppColorOperationsPrimary();
                Color color = colorOperations.SelectColor();

                // Black together with the cancel error number means the dialog was dismissed, so
                // nothing changes and no message is shown.
                if (color == Color.Black && colorOperations.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED) {
                    return;
                }

                // Black with any other nonzero error number is a real failure and is shown to the
                // user. Black with error number 0 is a genuine choice of black and falls through
                // to be applied.
                if (color == Color.Black && colorOperations.Error.ErrorNumber != 0) {
                    colorOperations.Error.HandleError(true, false);
                    return;
                }

                // Same steps as ChangeLineColorTo: store the color, rebuild the 1-pixel pen,
                // recalculate, then redraw.
                this._dividerLineColor = color;
                this._normalPenWithDividerLineColorAnd1 = new Pen(this._dividerLineColor, 1);

                this.RecalculateInitialAnglesAndRadiuses();
                this.RedrawDivider();
            } catch (Exception err) {
                // Here the descriptive text is passed as both the second and third arguments, and
                // the stack trace with the message goes fourth. This order differs from the skin
                // handlers.
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT, err.StackTrace + " " + err.Message);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Public way to set the line color with an immediate redraw. It has no try/catch, so any
        /// exception from the recalculation or the redraw reaches the caller.
        /// </summary>
        public void ChangeLineColorTo(System.Drawing.Color color) {
            this._dividerLineColor = color;
            this._normalPenWithDividerLineColorAnd1 = new Pen(this._dividerLineColor, 1);

            this.RecalculateInitialAnglesAndRadiuses();
            this.RedrawDivider();
        }

        /// <summary>
        /// The preset color items below all go straight to ChangeLineColorTo, so unlike the dialog
        /// handler they have no error reporting of their own.
        /// </summary>
        private void lineColorRedToolStripMenuItem_Click(object sender, EventArgs e) {
            this.ChangeLineColorTo(Color.Red);
        }

        private void lineColorGreenToolStripMenuItem_Click(object sender, EventArgs e) {
            this.ChangeLineColorTo(Color.Green);
        }

        private void lineColorBlueToolStripMenuItem_Click(object sender, EventArgs e) {
            this.ChangeLineColorTo(Color.Blue);
        }

        private void lineColorOrangeToolStripMenuItem_Click(object sender, EventArgs e) {
            this.ChangeLineColorTo(Color.Orange);
        }

        private void lineColorYellowToolStripMenuItem_Click(object sender, EventArgs e) {
            this.ChangeLineColorTo(Color.Yellow);
        }

        private void lineColorWhiteToolStripMenuItem_Click(object sender, EventArgs e) {
            this.ChangeLineColorTo(Color.White);
        }

        private void lineColorBlackToolStripMenuItem_Click(object sender, EventArgs e) {
            this.ChangeLineColorTo(Color.Black);
        }

        /// <summary>
        /// Exposes contextMenuStrip1, the menu whose items these handlers serve, to other code.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip DividerContextMenu {
            get { return this.contextMenuStrip1; }
        }

        /// <summary>
        /// Take-off: rotates the circle path mover to -90 degrees, slides the divider off the top
        /// of the screen, hides every window that belongs to it, and ends this thread's message
        /// loop. Each animation frame calls Application.DoEvents and sleeps 2 ms, so the steps are
        /// painted one at a time.
        /// </summary>
        private void dividerTakeOffToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Angle 0 or in (270, 360]: rotates backwards in 3-degree steps toward 270, which
                // points the same way as -90. For angle 300, etaCtr1 is 30 and the loop runs 11
                // times, ending at 267. The snap after the branches then sets the angle exactly.
                if (this._circlePathMover.Angle == 0 || (this._circlePathMover.Angle <= 360 && this._circlePathMover.Angle > 270)) {
                    int etaCtr1 = 0;

                    if (this._circlePathMover.Angle == 0) {
                        // From angle 0 the rotation covers 90 degrees: 31 steps of -3 end at -93
                        // before the snap.
                        etaCtr1 = 90;
                    } else {
                        etaCtr1 = (int)this._circlePathMover.Angle - 270;
                    }

                    // Integer division plus the inclusive bound give etaCtr1/3 + 1 steps, so the
                    // angle can pass the target by up to 3 degrees. The assignment of -90 below
                    // corrects this.
                    for (int i = 0; i <= etaCtr1 / 3; i++) {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(2);

                        this._circlePathMover.Angle = this._circlePathMover.Angle - 3;
                        this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
                        this.RecalculateInitialAnglesAndRadiuses();
                        this.RedrawDivider();
                    }
                } else if (this._circlePathMover.Angle <= 270 && this._circlePathMover.Angle >= 180) {
                    int etaCtr2 = 270 - Math.Abs((int)this._circlePathMover.Angle);

                    for (int i = 0; i <= etaCtr2 / 3; i++) {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(2);
                        this._circlePathMover.Angle = this._circlePathMover.Angle + 3;
                        this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
                        this.RecalculateInitialAnglesAndRadiuses();
                        this.RedrawDivider();
                    }
                } else if (this._circlePathMover.Angle < 180 && this._circlePathMover.Angle >= 90) {
                    // Range [90, 180): keeps stepping +3 until the truncated angle reaches 270.
                    // From 90 that takes 60 steps and lands exactly on 270.
                    while ((int)this._circlePathMover.Angle < 270) {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(2);
                        this._circlePathMover.Angle = this._circlePathMover.Angle + 3;
                        this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
                        this.RecalculateInitialAnglesAndRadiuses();
                        this.RedrawDivider();
                    }
                } else if (this._circlePathMover.Angle <= 90 && this._circlePathMover.Angle > 0) {
                    while ((int)this._circlePathMover.Angle > -90) {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(2);
                        this._circlePathMover.Angle = this._circlePathMover.Angle - 3;
                        this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
                        this.RecalculateInitialAnglesAndRadiuses();
                        this.RedrawDivider();
                    }
                }

                // Snaps to exactly -90 whatever the rotation branch left behind, and redraws once
                // in that pose before the upward slide.
                this._circlePathMover.Angle = -90;
                this._circlePathMover.AfterModifyingAngleOnCirclePathMover();
                this.RecalculateInitialAnglesAndRadiuses();
                this.RedrawDivider();

                // Pixels the divider center moves up per animation frame.
                int etaStep = 25;

                // Moves the center up 25 pixels per frame and lets the dependent forms follow. The
                // test reads the mover's Top, so the loop ends only once the calls in its body
                // carry the mover to -100 or higher.
                while (this._circlePathMover.Top > -100) {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2);
                    this._dividerCenter.Y = this._dividerCenter.Y - etaStep;
                    this.DividerIsMovingSoMoveDependantForms();
                    this.RecalculateInitialAnglesAndRadiuses();
                    this.RedrawDivider();
                }

                // Hides the divider, the four line dragger windows and then the mover with any of
                // its optional helper forms. The helper forms are null-checked one by one because
                // each may not exist.
                this.Hide();
                this._lineDraggerVerticalLineSize.Hide();
                this._lineDraggerVerticalLineSizeSubdivision.Hide();
                this._lineDraggerWidthLine.Hide();
                this._lineDraggerWidthLineSubdivision.Hide();

                if (_circlePathMover != null) {
                    this._circlePathMover.Hide();

                    if (this._circlePathMover.RadiusChangerForm != null) {
                        this._circlePathMover.RadiusChangerForm.Hide();
                    }

                    if (this._circlePathMover.WidthModifierForm != null) {
                        this._circlePathMover.WidthModifierForm.Hide();
                    }

                    if (this._circlePathMover.SizeChangerForm != null) {
                        this._circlePathMover.SizeChangerForm.Hide();
                    }
                }

                // Records the hidden state that the IsHidden property reports.
                this._isHidden = true;
            } catch (Exception) { }

            // Removes this divider's entry, keyed by _dividerName, from the shared DividerPoints
            // of the AppCurrentContext singleton, and clears DividerIsRunning. The 250 ms sleep
            // happens before the message loop is ended.
            try {
                AppCurrentContext.GetInstance().DividerPoints.Remove(this._dividerName);
                this._dividerOperations.DividerIsRunning = false;
                System.Threading.Thread.Sleep(250);
            } catch { }

            try {
                // Application.ExitThread stops the message loop on the current thread and closes
                // the windows that thread owns. It sits in its own try, so it runs even when the
                // cleanup above fails.
                Application.ExitThread();
            } catch { }
        }

        public bool IsHidden {
            get { return _isHidden; }
            set { _isHidden = value; }
        }

	    /// <summary>
	    /// Whether the line length is shown. The setter does not redraw, and the value is copied
	    /// into new divider settings.
	    /// </summary>
	    public bool ShowLineLength {
		    get { return _showLineLength; }
		    set { _showLineLength = value; }
	    }

        /// <summary>
        /// Adds another overlay whose settings are taken from the control panel window
        /// (SAME_AS_CONTROL_PANEL); this one's current state is sent along as well.
        /// </summary>
        private void addNewDividerToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // RequestNewDividerToBeAdded sends the current divider state along with
                // SAME_AS_CONTROL_PANEL. The control panel decides how to use it.
                this.RequestNewDividerToBeAdded(AppDefs.ADD_NEW_DIVIDER_TYPE.SAME_AS_CONTROL_PANEL);
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Name of this divider. It keys the DividerPoints entry removed on take-off and is sent
        /// with ADD_DIVIDER requests.
        /// </summary>
        public string DividerName {
            get { return this._dividerName; }
            set { this._dividerName = value; }
        }

        /// <summary>
        /// Toggles the shared CobbAngleEnabled flag, which lives on the AppCurrentContext singleton
        /// and so is shared rather than per divider. Only switching it on asks the control panel to
        /// show the results container. Switching it off sends nothing.
        /// </summary>
        private void showCobbAngleToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                AppCurrentContext.GetInstance().CobbAngleEnabled = !AppCurrentContext.GetInstance().CobbAngleEnabled;

                if (AppCurrentContext.GetInstance().CobbAngleEnabled == true) {
                    try {
                        if (this.FrmControlPanel != null) {
                            // Invoke runs the delegate on the thread that owns the control panel's
                            // handle and waits for it. The inner catch discards a failure here, so
                            // the flag stays toggled even if showing the results container fails.
                            this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, "SHOW", "", "", "");
                        }
                    } catch (Exception) { }
                }
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DISABLE_ENABLE_COBB_ANGLE_FUNCTIONALITY, AppDefs.ERROR_GUI_COULD_NOT_DISABLE_ENABLE_COBB_ANGLE_FUNCTIONALITY_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_DISABLE_ENABLE_COBB_ANGLE_FUNCTIONALITY_TEXT);
                error.HandleError(true, false);
            }
        }

        private void showResultsContainerToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if (this.FrmControlPanel != null) {
                    // Same SHOW command as when enabling the Cobb angle, but with null instead of
                    // empty strings for the unused arguments. Any failure is ignored.
                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, "SHOW", null, null, null);
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Copies this divider's settings into a new AppDividerSettings object and sends it with
        /// ADD_DIVIDER, the requested type and this divider's name. Nothing happens without a
        /// control panel, and every exception is swallowed, so callers never see a failure.
        /// </summary>
        private void RequestNewDividerToBeAdded(AppDefs.ADD_NEW_DIVIDER_TYPE dividerType) {
            try {
                if (this.FrmControlPanel != null) {
                    AppDividerSettings dividerSettings = new AppDividerSettings();
                    dividerSettings.LineLength = _lineLength;
                    dividerSettings.LineWidth = _lineWidth;
                    dividerSettings.DividerUnit = _dividerUnit;
                    dividerSettings.CustomDividerUnit = _customDividerUnit;
                    dividerSettings.DistanceInPixels = _distanceInPixels;
                    dividerSettings.DistanceInMillimeters = _distanceInMillimeters;
                    dividerSettings.DistanceInCms = _distanceInCms;
                    dividerSettings.DistanceInInches = _distanceInInches;
                    dividerSettings.DistanceInCustomUnit = _distanceInCustomUnit;
                    dividerSettings.DividerLineColor = _dividerLineColor;
                    dividerSettings.SkinName = _skinName;
                    dividerSettings.ShowWhiteEllipse = this._showWhiteEllipse;
                    dividerSettings.FunctionalityMode = this._functionalityMode;
                    dividerSettings.ShowLineLength = this._showLineLength;
                    dividerSettings.ShowTrigonometry = this._showTrigonometry;
                    dividerSettings.LineOverDivider = this._lineOverDivider;
                    dividerSettings.ShowDividerCirclePath = this._showDividerCirclePath;
                    dividerSettings.ShowScreenSplitterLines = this._showScreenSplitterLines;
                    dividerSettings.SubdivisionCount = this._subdivisionCount;
                    dividerSettings.SubdivisionLineLength = this._subdivisionLineLength;
                    dividerSettings.SubdivisionLineWidth = this._subdivisionLineWidth;
                    dividerSettings.ShowDividerName = this._showDividerName;

                    // The three values read from the mover are set only when it exists. Otherwise
                    // they keep the AppDividerSettings defaults.
                    if (_circlePathMover != null) {
                        dividerSettings.ShowAboveAndBelowAngles = _circlePathMover.ShowAboveAndBelowAngles;
                    }

                    dividerSettings.DividersmallControlsVisibility = this._dividersmallControlsVisibility;

                    if (_circlePathMover != null) {
                        dividerSettings.Radius = _circlePathMover.Radius;
                    }

                    if (_circlePathMover != null) {
                        dividerSettings.ShowFourSmallRectangles = _circlePathMover.ShowFourSmallRectangles;
                    }

                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, "ADD_DIVIDER", dividerType, this._dividerName, dividerSettings);
                }
            } catch { }
        }

        /// <summary>
        /// Appends addText to the control panel's results container with the ADD_TEXT command. It
        /// does nothing when no control panel is set, and errors are ignored.
        /// </summary>
        private void SendResultsToContainer(string addText) {
            try {
                if (this.FrmControlPanel != null) {
                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, "ADD_TEXT", addText, null, null);
                }
            } catch { }
        }

        /// <summary>
        /// Must be set for any of the SHOW, ADD_DIVIDER, ADD_TEXT or SHOW_CONTROL_PANEL requests to
        /// have an effect.
        /// </summary>
        public frmControlPanel FrmControlPanel {
            get { return _frmControlPanel; }
            set { _frmControlPanel = value; }
        }

        public string EnteredInstruction {
            get { return _enteredInstruction; }
            set { _enteredInstruction = value; }
        }

        /// <summary>
        /// "Green" skin with Color.Blue as the color argument.
        /// </summary>
        private void greenToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Green", System.Drawing.Color.Blue, _fontSize);
                this.ChangeSkinCheckMarkTo("Green");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Adds extended window style bit 0x80 to the parameters the base class builds, keeping all
        /// the other styles it sets.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams baseParams = base.CreateParams;

                baseParams.ExStyle |= 0x80;

                return baseParams;
            }
        }

        /// <summary>
        /// Asks the control panel to show itself. Any failure is ignored.
        /// </summary>
        private void showControlPanelToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if (this.FrmControlPanel != null) {
                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, "SHOW_CONTROL_PANEL", null, null, null);
                }
            } catch { }
        }

        /// <summary>
        /// "Blue" skin. Like Gray, Yellow, Orange, Red and Purple below, it passes Color.Blue as
        /// the color argument.
        /// </summary>
        private void skinBlueToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Blue", System.Drawing.Color.Blue, _fontSize);
                this.ChangeSkinCheckMarkTo("Blue");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        private void skinGrayToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Gray", System.Drawing.Color.Blue, _fontSize);
                this.ChangeSkinCheckMarkTo("Gray");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        private void skinYellowToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Yellow", System.Drawing.Color.Blue, _fontSize);
                this.ChangeSkinCheckMarkTo("Yellow");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        private void skinOrangeToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Orange", System.Drawing.Color.Blue, _fontSize);
                this.ChangeSkinCheckMarkTo("Orange");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        private void skinRedToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Red", System.Drawing.Color.Blue, _fontSize);
                this.ChangeSkinCheckMarkTo("Red");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        private void skinPurpleToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Purple", System.Drawing.Color.Blue, _fontSize);
                this.ChangeSkinCheckMarkTo("Purple");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// "SmileyGlasses" skin. Like Owl and Goat, it uses Color.Fuchsia.
        /// </summary>
        private void skinSmileyGlassesToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("SmileyGlasses", System.Drawing.Color.Fuchsia, _fontSize);
                this.ChangeSkinCheckMarkTo("SmileyGlasses");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// "Giraffe" is the only skin here that passes Color.Black.
        /// </summary>
        private void skinGiraffeToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Giraffe", System.Drawing.Color.Black, _fontSize);
                this.ChangeSkinCheckMarkTo("Giraffe");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        private void skinOwlToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Owl", System.Drawing.Color.Fuchsia, _fontSize);
                this.ChangeSkinCheckMarkTo("Owl");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        private void skinGoatToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.ChangeSkinTo("Goat", System.Drawing.Color.Fuchsia, _fontSize);
                this.ChangeSkinCheckMarkTo("Goat");
            } catch (Exception err) {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS, err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Whether the white ellipse is shown. The setter does not redraw, and the value is copied
        /// into new divider settings.
        /// </summary>
        public bool ShowWhiteEllipse {
            get { return _showWhiteEllipse; }
            set { _showWhiteEllipse = value; }
        }

        /// <summary>
        /// Sets NORMAL mode, syncs the check marks, recalculates, redraws and then closes the
        /// context menu. Only this handler and the common-point handler close the menu. The other
        /// mode items leave it open.
        /// </summary>
        private void dividerModeNormalToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL;
                this.SetCheckedMenuOptionBasedOnFunctionalityMode();

                this.RecalculateInitialAnglesAndRadiuses();
                this.RedrawDivider();

                this.contextMenuStrip1.Close();
            } catch { }
        }

        /// <summary>
        /// Sets BOTTOM_POINT_COMMON mode with the same steps as the normal-mode handler, including
        /// closing the menu.
        /// </summary>
        private void dividerModeCommonPointToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON;
                this.SetCheckedMenuOptionBasedOnFunctionalityMode();

                this.RecalculateInitialAnglesAndRadiuses();
                this.RedrawDivider();

                this.contextMenuStrip1.Close();
            } catch { }
        }

        /// <summary>
        /// Mode entry point for other code. Four values toggle independent flags instead of
        /// replacing _functionalityMode: LINE_OVER_DIVIDER, SHOW_DIVIDER_CIRCLE_PATH,
        /// SHOW_SCREEN_SPLITTER_LINES and SHOW_WIDTH_MODIFIER_CONTROLS. Passing one of them twice
        /// restores the original state. Any other value becomes the mode. Errors are swallowed.
        /// </summary>
        public void SetDividerModeFromOutside(AppDefs.DIVIDER_FUNCTIONALITY_MODE funcMode) {
            try {
                if (funcMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.LINE_OVER_DIVIDER) {
                    _lineOverDivider = !this._lineOverDivider;
                } else if (funcMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHOW_DIVIDER_CIRCLE_PATH) {
                    _showDividerCirclePath = !this._showDividerCirclePath;
                } else if (funcMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHOW_SCREEN_SPLITTER_LINES) {
                    _showScreenSplitterLines = !this._showScreenSplitterLines;
                } else if (funcMode == AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHOW_WIDTH_MODIFIER_CONTROLS) {
                    _showWidthModifierControls = !this._showWidthModifierControls;

                    // The width modifier form's visibility follows the toggled flag, but only if
                    // the mover and that form exist. Otherwise only the flag changes.
                    if (this._circlePathMover != null && this._circlePathMover.WidthModifierForm != null) {
                        this._circlePathMover.WidthModifierForm.Visible = _showWidthModifierControls;
                    }
                } else {
                    _functionalityMode = funcMode;
                }

                this.SetCheckedMenuOptionBasedOnFunctionalityMode();
                this.SetCheckedMenuOptionBasedOnFunctionalityMode();

                this.RecalculateInitialAnglesAndRadiuses();
                this.RedrawDivider();
            } catch { }
        }

        /// <summary>
        /// Sets PARALLEL_ABOVE mode and redraws. The context menu stays open.
        /// </summary>
        private void dividerModeParallelAboveToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE;
                this.SetCheckedMenuOptionBasedOnFunctionalityMode();

                this.RecalculateInitialAnglesAndRadiuses();
                this.RedrawDivider();
            } catch { }
        }

        /// <summary>
        /// Toggles line-over-divider as a flag separate from _functionalityMode, so it combines
        /// with whichever mode is active.
        /// </summary>
        private void dividerModeLineOverDividerToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                _lineOverDivider = !this._lineOverDivider;

                this.SetCheckedMenuOptionBasedOnFunctionalityMode();

                this.RecalculateInitialAnglesAndRadiuses();
                this.RedrawDivider();
            } catch { }
        }

        /// <summary>
        /// Sets PARALLEL_ABOVE_UNITE_ALL_POINTS mode. The check marks are updated before
        /// recalculating and redrawing.
        /// </summary>
        private void dividerModeParallelAboveUniteAllPointsToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE_UNITE_ALL_POINTS;

                this.SetCheckedMenuOptionBasedOnFunctionalityMode();

                this.RecalculateInitialAnglesAndRadiuses();
                this.RedrawDivider();
            } catch { }
        }
    }
}
