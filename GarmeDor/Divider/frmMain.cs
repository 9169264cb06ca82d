/*
 * Runs the main window of the divider app, which lives mostly in the notification-area tray and
 * hosts the working UI in two tabs. After the constructor, InitializeForm checks a license value
 * read from the per-user registry, fills the tray menu, and embeds frmControlPanel and
 * frmWantToMakeASuggestion as child forms. Nearly every shape, settings and key command is passed
 * on to that control panel. Closing is intercepted: unless _userPressedQuitButton or the static
 * systemShutdown flag is set, the window hides to the tray, and only a real quit saves the layout
 * and settings. A background thread runs the version check and reports back through
 * ProcessCheckVersionResultFromThread, whose signature is fixed by
 * DelegateThreadResponseCheckVersion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.WindowsNudger.Operations;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using ApplicationWrapper;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace GarmeDor.Divider
{
    public partial class frmMain : AppGeneralForm
    {
        /// <summary>
        /// Signature of the version-check callback. InitializeForm binds an instance to
        /// ProcessCheckVersionResultFromThread and keeps it in the public _dlgDelegateCheckVersion
        /// field. Any code holding this form can invoke it with an AppError, an instruction string,
        /// a result and the options string.
        /// </summary>
        public delegate void DelegateThreadResponseCheckVersion(AppError errorResponse, string instruction, object result, object options);

        /// <summary>
        /// Builds the designer controls and sets the key and quit flags, but loads no license and
        /// creates no control panel. InitializeForm has to run before the handlers that use
        /// _controlPanel.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // The field defaults to false, and PressedKey returns early while it is false. Turning
            // it on here lets arrow-key moves reach the control panel.
            _bEnableKeyActions = true;
            _userPressedQuitButton = false;
        }

        /// <summary>
        /// Returns false with the form's error field filled on any failure. That happens either
        /// when the embedded control panel fails to initialize or when an exception lands in the
        /// catch at the end. The order matters: license state must be settled before
        /// ShowStartUpOptionText sets the title, and the control panel must exist before any
        /// handler that forwards to it can run.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                // Stores the form icon in a shared static so other code can read the same icon
                // without holding a reference to this form.
                AppPrimaryDefs.APPLICATION_ICON = this.Icon; ;
                
                // Created once here. StartVersionCheck does not create it, so the callback field
                // is null until this line has run.
                _dlgDelegateCheckVersion = new DelegateThreadResponseCheckVersion(ProcessCheckVersionResultFromThread);
                
                // The compact strip on the top bar starts hidden while the large button row
                // pnlTopMenu stays visible. btnUpDownMenu_Click and showToolStripMenuItem_Click
                // swap the two.
                pnlTopRight.Visible = false;

                // Tray start (MINIMIZED or UNDETERMINED) shows the tray icon and hides the form. A
                // later Show of the form makes it visible again, so frmMain_Load, OnShown and
                // frmMain_Activated repeat this same test.
                if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.MINIMIZED
                   || AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.UNDETERMINED)
                {
                    notifyIcon1.Visible = true;
                    base.Hide();
                }
                else
                {
                    // Toggling TopMost on and off raises the window above other applications once
                    // without leaving it pinned on top.
                    this.TopMost = true;
                    this.BringToFront();
                    this.TopMost = false;
                }

                notifyIcon1.Text = AppPrimaryDefs.APPLICATION_NAME;

                // Each large menu button gets three image numbers and its tooltip text here,
                // replacing the designer's ImageIndexActive/Inactive values. ucToolTips_ClickedUp
                // later swaps ucToolTips between 12-14 and 15-17 when tooltips are switched.
                ucHelpAndContact.SetUpPanel(87, 88, 89, "Movies Help and Contact Information");
                ucForum.SetUpPanel(6, 7, 8, "Go to the Forum");
                ucLicense.SetUpPanel(9, 10, 11, "License");
                ucSettings.SetUpPanel(3, 4, 5, "Application Settings");
                ucToolTips.SetUpPanel(12, 13, 14, "Disable ToolTips");

                //mnu shortcuts
                this.showToolStripMenuItem.Image = imgListGeneral2020.Images[1];
                // These indexes follow the SetKeyName order of imgListGeneral2020 in
                // InitializeComponent: 3 is exit2020.gif, 26 to 29 are the maximize, minimize,
                // red-refresh and restart images. Inserting an image into that list shifts every
                // number used here.
                this.runOnStartupToolStripMenuItem.Image = imgListGeneral2020.Images[29];
                this.dontRunOnStartupToolStripMenuItem.Image = imgListGeneral2020.Images[28];
                this.maximizedToolStripMenuItem.Image = imgListGeneral2020.Images[27];
                this.minimizedToolStripMenuItem.Image = imgListGeneral2020.Images[26];
                this.exitToolStripMenuItem.Image = imgListGeneral2020.Images[3];

                // Shape items use indexes 31 to 49. Each filled shape and its empty variant sit on
                // consecutive slots, for example 33 circle and 34 empty circle. 49 (add.gif) marks
                // the add-all item, and 2 (reset.gif) marks Close All Shapes.
                this.shapesToolStripMenuItem.Image = imgListGeneral2020.Images[31];
                this.showShapesWindowToolStripMenuItem.Image = imgListGeneral2020.Images[31];
                this.arrangeShapesToolStripMenuItem.Image = imgListGeneral2020.Images[32];
                this.addCircleToolStripMenuItem.Image = imgListGeneral2020.Images[33];
                this.addEmptyCircleToolStripMenuItem.Image = imgListGeneral2020.Images[34];
                this.addEllipseToolStripMenuItem.Image = imgListGeneral2020.Images[35];
                this.addEmptyEllipseToolStripMenuItem.Image = imgListGeneral2020.Images[36];
                this.addRectangleToolStripMenuItem.Image = imgListGeneral2020.Images[37];
                this.addEmptyRectangleToolStripMenuItem.Image = imgListGeneral2020.Images[38];
                this.addRhombusToolStripMenuItem.Image = imgListGeneral2020.Images[39];
                this.addEmptyRhombusToolStripMenuItem.Image = imgListGeneral2020.Images[40];
                this.addTrianglePointingUpToolStripMenuItem.Image = imgListGeneral2020.Images[41];
                this.addEmptyTriangleUpToolStripMenuItem.Image = imgListGeneral2020.Images[42];
                this.addTriangleDownToolStripMenuItem.Image = imgListGeneral2020.Images[43];
                this.addEmptyTriangleDownToolStripMenuItem.Image = imgListGeneral2020.Images[44];
                this.addTriangleLeftToolStripMenuItem.Image = imgListGeneral2020.Images[45];
                this.addEmptyTriangleLeftToolStripMenuItem.Image = imgListGeneral2020.Images[46];
                this.addTriangleRightToolStripMenuItem.Image = imgListGeneral2020.Images[47];
                this.addEmptyTriangleRightToolStripMenuItem.Image = imgListGeneral2020.Images[48];
                this.addAllPredefinedShapesToSceneToolStripMenuItem.Image = imgListGeneral2020.Images[49];
                this.closeAllShapesToolStripMenuItem.Image = imgListGeneral2020.Images[2];
        
                // Draws the start-up check marks from whatever StartUpShortcutExists and
                // ApplicationStartMode the context already holds. GetStatusOfRunningOnStartUp is
                // not called on this path first.
                ShowImageAccordingToRunningOnStartUp();

                // Info
                string sL = string.Empty;
                // Stays null when the registry key is missing or cannot be opened. It becomes an
                // empty string when the key exists but has no default value, and holds that value
                // otherwise.
                object oL2 = null;

                try
                {
                    // Opens a per-user key under Software read-only. OpenSubKey returns null for a
                    // missing key, and any exception is swallowed so start-up goes on without a
                    // license value.
                    using (RegistryKey rkKey = Registry.CurrentUser.OpenSubKey(@"Software\Raldenor\ScreenDivider\InfoMadeBy"))
                    {
                        if (rkKey != null)
                        {
                            try
                            {
                                // Passing string.Empty to GetValue reads the key's unnamed default
                                // value rather than a named one.
                                oL2 = rkKey.GetValue(string.Empty);

                                if (oL2 == null)
                                {
                                    oL2 = string.Empty;
                                }
                            }
                            catch { }
                        }
                    }
                }
                catch (Exception) { }

                // For a missing key this block is skipped, and sL keeps its initial empty value.
                if (oL2 != null)
                {
                    sL = oL2.ToString();

                    // Drops the first character and the last two. For example, the ten characters
                    // ABCDEFGHIJ become BCDEFGHIJ and then BCDEFGH. A three-character value ends
                    // up empty, and values of length two or less are kept unchanged.
                    if (sL.Length > 2)
                    {
                        try
                        {
                            sL = sL.Substring(1);
                            sL = sL.Substring(0, sL.Length - 2);
                        }
                        catch (Exception) { }
                    }
                }

                // Only the exact text NOTFOUND skips the check. Any other result of the trimming,
                // including an empty one, is handed to CheckLicenseSP.
                if (!sL.Equals("NOTFOUND"))
                {
                    AppLicenseOperations lOps = new AppLicenseOperations(1,1);
                    bool bResult = lOps.CheckLicenseSP(sL);

                    // On a failed check both license fields are cleared, which later makes
                    // ShowStartUpOptionText choose the trial title.
                    if (!bResult)
                    {
                        int errorID = lOps.Error.ErrorNumber;

                        AppPrimaryCurrentContext.GetInstance().PrimaryA = string.Empty;
                        ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    }

                    // A valid value is stored only in PrimaryA. ShowStartUpOptionText and
                    // ucLicense_ClickedUp treat the program as licensed only when both PrimaryA
                    // and ActiveLicenseKey are non-empty, and this branch does not set
                    // ActiveLicenseKey.
                    if (bResult)
                    {
                        AppPrimaryCurrentContext.GetInstance().PrimaryA = sL;
                      
                    }
                    else
                    {
                        AppPrimaryCurrentContext.GetInstance().PrimaryA = string.Empty;
                        ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    }
                }
                else
                {
                    // The NOTFOUND case clears both fields, just like a failed check.
                    AppPrimaryCurrentContext.GetInstance().PrimaryA = string.Empty;
                    ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                }

                // Placed after the license branches so the caption reflects the PrimaryA and
                // ActiveLicenseKey values just decided.
                ShowStartUpOptionText();
                string sDestination = AppPrimaryCurrentContext.GetInstance().WorkingFolder;

                // The control panel is assigned to the field before its own initialization runs.
                // On failure its error is copied up and InitializeForm returns false, leaving
                // _controlPanel set but not hosted in the tab.
                _controlPanel = new frmControlPanel();

                if (!_controlPanel.InitializeForm())
                {
                    error = _controlPanel.error;
                    return false;
                }

                // A Form can only be added to another control's Controls collection once TopLevel
                // is false; WinForms rejects a top-level form there. Removing the border and
                // docking with Fill make it look like part of the tab page. Child forms start
                // hidden, so Show is still required.
                _controlPanel.TopMost = false;
                _controlPanel.TopLevel = false;
                tabPage1.Controls.Add(_controlPanel);
                _controlPanel.FormBorderStyle = FormBorderStyle.None;
                _controlPanel.Dock = DockStyle.Fill;
                _controlPanel.Show();
                // Gives the control panel a reference back to this window, set only after it is
                // hosted and shown.
                _controlPanel.FrmMain = this;

                // The suggestion form is embedded the same way as the control panel, but it gets
                // no InitializeForm call and no field keeps a reference to it. It lives only as a
                // child of tabPage2.
                frmWantToMakeASuggestion lFrm = new frmWantToMakeASuggestion();
                lFrm.TopMost = false;
                lFrm.TopLevel = false;
                tabPage2.Controls.Add(lFrm);
                lFrm.FormBorderStyle = FormBorderStyle.None;
                lFrm.Dock = DockStyle.Fill;
                lFrm.Show();

                // InitializationComplete is also set in frmMain_Load, so either path marks the
                // window as ready.
                InitializationComplete = true;
            }
            catch (Exception exp)
            {
                // Any exception during set-up becomes the main-window initialization error, with
                // stack trace and message attached, and the method reports false.
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW_DETAILS, exp.StackTrace + " " + exp.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reused across PressedKey calls. After an outside call this field points at the caller's
        /// own list, so the Clear at the start of the next call empties that same list object.
        /// </summary>
        List<Keys> actualKeys = new List<Keys>();

        /// <summary>
        /// Builds modifier and arrow flags from one of two sources: an AppGenericObject whose
        /// Object1 holds a List&lt;Keys&gt;, or, when that argument is null, the KeyEventArgs. Only
        /// the list source can set isLeft or isRight. So only outside callers can trigger the
        /// MoveSelected calls, which are the only actions taken here.
        /// </summary>
        public void PressedKey(object sender, KeyEventArgs e, object keyPressOutside)
        {
            try
            {
                isControl = false;
                isShift = false;
                isAlt = false;
                isLeft = false;
                isRight = false;
                isEscape = false;

                actualKeys.Clear();

                // When an outside object is given, e is never read and may be null. When no
                // outside object is given, a null e ends in the catch below.
                if (keyPressOutside != null)
                {
                    // An argument that is not an AppGenericObject, or an Object1 that is not a
                    // List<Keys>, throws on the cast and is logged through the catch.
                    keys = (AppGenericObject)keyPressOutside;

                    if (keys.Object1 != null)
                    {
                        actualKeys = (List<Keys>)keys.Object1;
                        if (actualKeys.Contains(Keys.Control))
                        {
                            isControl = true;
                        }
                        if (actualKeys.Contains(Keys.Shift))
                        {
                            isShift = true;
                        }
                        if (actualKeys.Contains(Keys.Alt))
                        {
                            isAlt = true;
                        }
                        if (actualKeys.Contains(Keys.Escape))
                        {
                            isEscape = true;
                        }
                        if (actualKeys.Contains(Keys.Left))
                        {
                            isLeft = true;
                        }
                        if (actualKeys.Contains(Keys.Right))
                        {
                            isRight = true;
                        }
                    }
                }
                else
                {
                    // Modifiers come from the event's flags, and Escape from KeyCode. Arrow keys
                    // are not examined on this path.
                    if (e.Control)
                    {
                        isControl = true;
                    } 
                    if (e.Shift)
                    {
                        isShift = true;
                    }
                    if (e.Alt)
                    {
                        isAlt = true;
                    }
                    if (e.KeyCode == Keys.Escape)
                    {
                        isEscape = true;
                    }
                }

                // The gate comes after the flags are rebuilt, so the fields reflect the latest key
                // even while key actions are disabled.
                if (!_bEnableKeyActions)
                {
                    error = new AppError(AppDefs.ERROR_GUI_KEY_ACTIONS_IS_DISABLED, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_KEY_ACTIONS_IS_DISABLED_DETAILS,
                        AppDefs.ERROR_GUI_KEY_ACTIONS_IS_DISABLED_DETAILS, AppDefs.ERROR_GUI_KEY_ACTIONS_IS_DISABLED_TEXT);
                    LogMessage(error);
                    return;
                }

                // Left is tested first, so a list holding both Left and Right moves the selection
                // left only.
                if (isLeft)
                {
                    _controlPanel.MoveSelected(AppDefs.MOVE_SELETED_POINT_TO.LEFT);
                    return;
                }
                else if (isRight)
                {
                    _controlPanel.MoveSelected(AppDefs.MOVE_SELETED_POINT_TO.RIGHT);
                    return;
                }

            }
            catch (Exception exp)
            {
                // Exceptions here, including a bad cast or a missing control panel, are wrapped in
                // a key-press error and passed to LogMessage rather than shown to the user.
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_DETAILS,
                    exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_TEXT);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Repeats the tray-start test from InitializeForm. In a normal start it restores the saved
        /// menu layout and brings the tooltip state in line with the saved ToolTipsActivated. All
        /// exceptions are swallowed.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.MINIMIZED
                   || AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.UNDETERMINED)
                {
                    notifyIcon1.Visible = true;
                    base.Hide();
                }
                else
                {
                    this.TopMost = true;
                    this.BringToFront();
                    this.TopMost = false;

                    if (!ApplicationGeneral.AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons)
                    {
                        // pnlTopMenu is visible by default, so one toggle switches to the compact
                        // strip. The toggle then writes false back into Big_Icons_Or_Small_Icons,
                        // the same value it read. Passing nulls is fine because the handler does
                        // not read its arguments.
                        btnUpDownMenu_Click(null, null);
                    }
                }

                InitializationComplete = true;

                // Sets Active to the opposite of the saved value and then toggles, so the images
                // and context are updated through the single toggle path. Example: saved false and
                // Active true gives Active = true, then the toggle makes it false, stores false,
                // and shows the Enable ToolTips images.
                if (toolTip1.Active != AppPrimaryCurrentContext.GetInstance().ToolTipsActivated)
                {
                    toolTip1.Active = !AppPrimaryCurrentContext.GetInstance().ToolTipsActivated;
                    ucToolTips_ClickedUp(null, null, null);
                }
                GC.Collect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches between the large button row and the compact strip, and resizes the window to
        /// match. The two heights differ by 53 pixels (390 minus 337), the height of pnlTopMenu.
        /// The choice goes into Big_Icons_Or_Small_Icons, which showToolStripMenuItem_Click reads
        /// to rebuild the same layout.
        /// </summary>
        private void btnUpDownMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (!pnlTopMenu.Visible)
                {
                    btnUpDownMenu.ImageIndex = 0;
                    pnlTopMenu.Visible = true;
                    pnlTopRight.Visible = false;
                    
                    
                    // These two sizes are repeated in showToolStripMenuItem_Click; change both
                    // places together.
                    this.Size = new Size(535, 390);
                    
                    ApplicationGeneral.AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons = true;
                }
                else
                {
                    btnUpDownMenu.ImageIndex = 1;
                    pnlTopMenu.Visible = false;
                    pnlTopRight.Visible = true;

                    this.Size = new Size(535, 337);

                    ApplicationGeneral.AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds this form's mouse handler to the shared hook kept in the context. It creates the
        /// hook object on first use. MouseTrapped prevents a second subscription and makes a
        /// repeated call return true at once. Failures are logged and return false.
        /// </summary>
        public bool StartMouseHook()
        {
            try
            {
                if (AppCurrentContext.GetInstance().MouseTrapped)
                {
                    return true;
                }
                if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook == null)
                {
                    AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook = new AppHookOperations(true, false);
                }
                AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.OnMouseActivity += new MouseEventHandler(MouseAndKeyBoardHook_OnMouseActivityMagnifier);
                AppCurrentContext.GetInstance().MouseTrapped = true;
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE, AppPrimaryDefs.ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE_DETAILS,
                    exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE_TEXT);
                LogMessage(error);
                return false;
            }
            return true;
        }

        public void MouseAndKeyBoardHook_OnMouseActivityMagnifier(Object sender, MouseEventArgs e)
        {
            if ((e.Clicks == 1) && (e.Button == MouseButtons.Left))
            {
            }
        }

        /// <summary>
        /// Removes the handler only while MouseTrapped is set, and returns true when nothing was
        /// trapped. Removing with a new delegate instance works because delegates compare equal
        /// when target and method match. If the shared hook is missing, one is created before the
        /// removal.
        /// </summary>
        public bool StopMouseHook()
        {
            try
            {
                if (AppCurrentContext.GetInstance().MouseTrapped)
                {
                    if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook == null)
                    {
                        AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook = new AppHookOperations(true, false);
                    }

                    AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.OnMouseActivity -= new MouseEventHandler(MouseAndKeyBoardHook_OnMouseActivityMagnifier);
                    AppCurrentContext.GetInstance().MouseTrapped = false;
                    return true;
                }
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE, AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_DETAILS,
                    exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_TEXT);
                LogMessage(error);
                return false; ;
            }
            return true;
        }

        public void LogMessage(AppError logMessage)
        {
            ;
        }

        /// <summary>
        /// Lets the close through only during a session end (systemShutdown, set in WndProc) or
        /// after a quit command set _userPressedQuitButton. Any other close, such as the title-bar
        /// button, is cancelled and the window goes to the tray. A real quit stops the control
        /// panel and the hook, saves layout and settings, removes the tray icon, then pumps
        /// messages briefly.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The static flag is reset, and the session-end case is folded into the quit flag
                // so the save block below runs for it too.
                if (systemShutdown || _userPressedQuitButton)
                {
                    systemShutdown = false;
                    _userPressedQuitButton = true;//no action on cancel or closing for system shutdown
                }
                else
                {
                    e.Cancel = true;
                }
                if (_userPressedQuitButton)
                {
                    // Needs the _controlPanel that InitializeForm creates. The save steps run in
                    // this order: layout first, then the control panel's form values are gathered
                    // and saved.
                    _controlPanel.StopMoverListening();

                    if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook != null)
                    {
                        AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.Stop();
                    }

                    // Captures the current menu layout just before SaveLayoutSettings writes it. A
                    // hidden window (in the tray) reports every panel as invisible, so the choice
                    // already kept in the context is saved then.
                    if (this.Visible)
                    {
                        ApplicationGeneral.AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons = pnlTopMenu.Visible;
                    }
                    AppSettingsOperations lOps = new AppSettingsOperations();
                    lOps.SaveLayoutSettings();

                    _controlPanel.GetFormValuesIntoVariables();
                    _controlPanel.SaveSettings();

                    // Hiding the tray icon before the process ends removes it from the
                    // notification area right away.
                    notifyIcon1.Visible = false;

                    // Three message pumps with two 100 ms pauses, about 200 ms in all, give queued
                    // window messages a chance to be handled before the close completes.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                else
                {
                    // This non-quit branch is the tray path: the close is cancelled and the window
                    // is only hidden.
                    e.Cancel = true;
                    base.Hide();
                    // The tray icon is the only way back to a hidden window.
                    notifyIcon1.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setting the flag before Close is what lets frmMain_FormClosing accept the close.
        /// btnTopExit_Click and exitToolStripMenuItem_Click use the same two steps.
        /// </summary>
        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            _userPressedQuitButton = true;
            this.Close();
        }

        /// <summary>
        /// Joins the enabled modifier names, the two flags as TRUE or FALSE, and the upper-cased
        /// key text with plus signs. Disabled modifiers are dropped. The key text comes from the
        /// context's StringFromKey.
        /// </summary>
        public string GenerateKeyboardSettingLine(bool isCtrl, bool isShift, bool isAlt, bool active, bool requiresActivation, Keys theKey)
        {
            String ctrl = isCtrl ? "CTRL" : String.Empty;
            String shift = isShift ? "SHIFT" : String.Empty;
            String alt = isAlt ? "ALT" : String.Empty;
            String keyChar = AppPrimaryCurrentContext.GetInstance().StringFromKey(theKey);

            // Example with Ctrl and Alt on, active true, activation not required, and key text a:
            // CTRL++ALT+TRUE+FALSE+A is built here and then becomes CTRL+ALT+TRUE+FALSE+A below.
            String lOut = ctrl + "+" + shift + "+" + alt + "+" + active.ToString().ToUpper() + "+" + requiresActivation.ToString().ToUpper() + "+" + keyChar.ToUpper();

            // Each pass replaces non-overlapping pairs, so a run shrinks step by step. With no
            // modifiers, the leading +++ becomes ++ after the first pass and + after the second.
            lOut = lOut.Replace("++", "+");
            lOut = lOut.Replace("++", "+");
            lOut = lOut.Replace("++", "+");

            // TrimStart and TrimEnd remove every leading and trailing plus. For example,
            // +TRUE+FALSE+A becomes TRUE+FALSE+A, and an empty key text leaves no trailing plus.
            lOut = lOut.TrimStart("+".ToCharArray());
            lOut = lOut.TrimEnd("+".ToCharArray());
            lOut = lOut.TrimStart("+".ToCharArray());
            lOut = lOut.TrimEnd("+".ToCharArray());
            lOut = lOut.TrimStart("+".ToCharArray());
            lOut = lOut.TrimEnd("+".ToCharArray());

            return lOut;
        }

        /// <summary>
        /// Opens the license dialog modally. When its initialization fails, the dialog's error is
        /// shown and nothing else happens. Afterwards, a non-empty PrimaryA and ActiveLicenseKey
        /// switch the caption to the licensed form and hide both video links. Otherwise the caption
        /// is left as it was.
        /// </summary>
        private void ucLicense_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                frmEnterLicense lCnt = new frmEnterLicense();
                if (!lCnt.InitializeForm())
                {
                    lCnt.Error.HandleError(true);
                    return;
                }

                lCnt.ShowDialog(this);

                // Both values must be non-empty, the same rule ShowStartUpOptionText uses for the
                // licensed caption.
                if (!ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) &&
                    !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    lblWatchVideos.Visible = false;
                    lblWatchVideosTop.Visible = false;
                    this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;
                }

                // A form shown with ShowDialog is only hidden when it closes, not disposed, so it
                // is disposed here explicitly.
                lCnt.Dispose(); ;
                lCnt = null;

                GC.Collect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes both start-up files named in AppPrimaryDefs, the shortcut and the batch variant;
        /// either may be absent. If a deletion fails, the error is shown and the method returns
        /// before the caption and check marks are redrawn.
        /// </summary>
        public void dontRunOnStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String sStartUpFolder = AppPrimaryCurrentContext.GetInstance().StartUpFolder;

            // The status call brackets the deletions: once before StartUpShortcutExists is read
            // and once after, before the menu checks are redrawn from it.
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();

            if (AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists)
            {
                try
                {
                    string path = System.IO.Path.Combine(sStartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME);
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    path = System.IO.Path.Combine(sStartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT);
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                catch (Exception exp)
                {
                    // A deletion failure leaves the menu checks as they were and reports the error
                    // to the user.
                    error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT, AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_DETAILS,
                        exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_TEXT);
                    LogMessage(error);
                    error.HandleError(true);
                    return;
                }
            }
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            ShowStartUpOptionText();
            ShowImageAccordingToRunningOnStartUp();
        }

        /// <summary>
        /// Writes the start-up shortcut again using the current ApplicationStartMode. The minimized
        /// and normal menu handlers call it only after storing the new mode and saving settings, so
        /// the new shortcut carries the new mode.
        /// </summary>
        public void CreateShortCutAgainBecauseStartupOptionChanged()
        {
            String sStartUpFolder = AppPrimaryCurrentContext.GetInstance().StartUpFolder;

            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();

            AppShortcutOperations lOps = new AppShortcutOperations();
            // Called unconditionally. Picking Minimized or Normal State therefore also creates a
            // start-up shortcut when Don't Run On Startup was checked.
            bool bResult = lOps.CreateShortcut(sStartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME, AppPrimaryCurrentContext.GetInstance().ApplicationStartMode);

            // The message is shown only when CreateShortcut returned false with a non-zero error;
            // the error is kept in the form's error field.
            if (!bResult && lOps.Error.ErrorNumber != 0)
            {
                error = lOps.Error;
                error.HandleError(true);
                return;
            }
            // Reached only on success, or when a false result carried error number 0. The menu is
            // then redrawn from the refreshed status.
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            ShowStartUpOptionText();
            ShowImageAccordingToRunningOnStartUp();
        }

        /// <summary>
        /// Sets the window caption from license state. The name says otherwise, but no start-up
        /// text is touched. Either license field empty gives the trial caption and sets isTrial. A
        /// null field throws on Equals, the catch swallows it, and the caption is left unchanged.
        /// </summary>
        public void ShowStartUpOptionText()
        {
            try
            {
                if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
                    AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    // The trial branch leaves the video links as they are; the designer starts
                    // them hidden.
                    isTrial = true;
                    this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION + " TRIAL MODE";
                }
                else
                {
                    lblWatchVideos.Visible = false;
                    lblWatchVideosTop.Visible = false;
                    this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the three start-up items mutually exclusive. With a shortcut, NORMAL checks Normal
        /// State and MINIMIZED checks Minimized; any other mode, such as UNDETERMINED, leaves the
        /// checks untouched. Without a shortcut, Don't Run On Startup is checked whatever the mode.
        /// </summary>
        public void ShowImageAccordingToRunningOnStartUp()
        {
            try
            {
                if (AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists)
                {
                    if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL)
                    {
                        dontRunOnStartupToolStripMenuItem.Checked = false;
                        minimizedToolStripMenuItem.Checked = false;
                        maximizedToolStripMenuItem.Checked = true;
                    }
                    else if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.MINIMIZED)
                    {
                        dontRunOnStartupToolStripMenuItem.Checked = false;
                        maximizedToolStripMenuItem.Checked = false;
                        minimizedToolStripMenuItem.Checked = true;
                    }
                }
                else
                {
                    maximizedToolStripMenuItem.Checked = false;
                    minimizedToolStripMenuItem.Checked = false;
                    dontRunOnStartupToolStripMenuItem.Checked = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs RunVersionCheck on a new thread and passes the options string through, so the
        /// callback later knows whether to report up-to-date results. myThread keeps only the
        /// latest thread. It is not marked as a background thread, so a running check keeps the
        /// process alive until it ends.
        /// </summary>
        public void StartVersionCheck(String options)
        {
            try
            {
                AppThreadOperations lOps = new AppThreadOperations(this);
                lOps.VersionCheckOptions = options;

                myThread = new Thread(new ThreadStart(lOps.RunVersionCheck));
                myThread.Name = "Version Check";

                myThread.Start();
            }
            catch
            {
            }
        }

        public void ProcessCheckVersionResultFromThread(AppError errorResponse, string instruction, object result, object options)
        {
            try
            {
                if (errorResponse != null && errorResponse.ErrorNumber == 0)
                {
                    if (instruction.Equals("FOUND_VERSION"))
                    {
                        // When result contains no comma, IndexOf returns -1 and Substring throws.
                        // A text that is not a valid version makes the Version constructor throw.
                        // Both end silently in the catch.
                        int iIndex = result.ToString().IndexOf(',');
                        string sOut = result.ToString().Substring(0, iIndex);

                        Version enterpriseVersion = new Version(sOut);
                        Version appVersion = new Version(Application.ProductVersion);

                        // CompareTo is positive only when the remote version is higher; equal
                        // versions give 0 and fall to the branch that reports nothing or says no
                        // update is needed.
                        int iCmp = enterpriseVersion.CompareTo(appVersion);
                        if (iCmp >= 1)
                        {
                            error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS, AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT);
                            error.HandleError(true);

                            // When IsOkOrCancel is true after the question, the page in
                            // AppDefs.A_D_W_P is opened in the default handler.
                            if (error.IsOkOrCancel)
                            {
                                System.Diagnostics.Process.Start(AppDefs.A_D_W_P);
                            }
                        }
                        else if (options.ToString().Equals("WARN_IF_NO_UPDATE_IS_REQUIRED"))
                        {
                            error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED,
                                AppPrimaryDefs.ERROR_TYPE_INFO, AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_TEXT);
                            error.HandleError(true);
                            LogMessage(error);
                        }
                    }
                }
                else if (options.ToString().Equals("WARN_IF_NO_UPDATE_IS_REQUIRED"))
                {
                    // A failed check is reported only when the caller asked to hear about
                    // non-updates, which keeps the automatic check started from OnShown quiet when
                    // offline.
                    error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT,
                        AppPrimaryDefs.ERROR_TYPE_WARNING, AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_DETAILS,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_DETAILS,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_TEXT);
                    error.HandleError(true);
                    LogMessage(error);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the settings dialog with this form as both owner and constructor argument. After
        /// it closes, the main window and tray icon are shown again and the control panel
        /// recomputes its divider widths. The dialog is disposed because ShowDialog does not
        /// dispose it.
        /// </summary>
        private void ucSettings_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                frmApplicationSettings lCnt = new frmApplicationSettings(this);
                if (!lCnt.InitializeForm())
                {
                    lCnt.Error.HandleError(true);
                    return;
                }

                lCnt.ShowDialog(this);
                // A 50 ms pause sits between the dialog closing and the window being shown again.
                Thread.Sleep(50);

                this.Show();
                notifyIcon1.Visible = true;
                _controlPanel.UpdateWidthModifierForAllDividers();
                
                lCnt.Dispose(); ;
                lCnt = null;
                GC.Collect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Flips toolTip1 and stores the new state in the context so it is saved. It also swaps the
        /// large button between its enable and disable images and switches the compact button
        /// between index 8 (tooltip0909.gif) and index 10 (tooltipx.gif). _controlPanel is null
        /// until InitializeForm creates it, so the toggle works before that too.
        /// </summary>
        private void ucToolTips_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                toolTip1.Active = !toolTip1.Active;
                AppPrimaryCurrentContext.GetInstance().ToolTipsActivated = toolTip1.Active;

                if (!toolTip1.Active)
                {
                    ucToolTips.SetUpPanel(15, 16, 17, "Enable ToolTips");
                    btnToolTip.ImageIndex = 10;
                }
                else
                {
                    ucToolTips.SetUpPanel(12, 13, 14, "Disable ToolTips");
                    btnToolTip.ImageIndex = 8;
                }

                if (_controlPanel != null)
                {
                    _controlPanel.SetToolTipEnabled(toolTip1.Active);
                }

                GC.Collect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same quit path as ucExit_ClickedUp, with exceptions from Close swallowed.
        /// </summary>
        private void btnTopExit_Click(object sender, EventArgs e)
        {
            try
            {
                _userPressedQuitButton = true;
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The compact-strip button forwards to the large-button handler, so both layouts share one
        /// toggle.
        /// </summary>
        private void btnToolTip_Click(object sender, EventArgs e)
        {
            ucToolTips_ClickedUp(null, null, null);
        }

        /// <summary>
        /// Opens the movies page with the system's default handler. A failure to start it is shown
        /// through HandleError and passed to LogMessage.
        /// </summary>
        private void lblWatchVideos_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                                exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Twin of lblWatchVideos_Click for the compact strip's label.
        /// </summary>
        private void lblWatchVideosTop_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                                exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Stores the tray start mode in the context and in the settings text, saves the settings,
        /// then rebuilds the shortcut so it starts the program in the tray. The mode is set first
        /// because CreateShortCutAgainBecauseStartupOptionChanged reads it.
        /// </summary>
        private void minimizedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.MINIMIZED;
                AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = "TRAY";

                AppSettingsOperations lOps = new AppSettingsOperations();
                lOps.SaveApplicationSettings();

                CreateShortCutAgainBecauseStartupOptionChanged();
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_DETAILS, exp.StackTrace + " " + exp.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Same steps as minimizedToolStripMenuItem_Click with the NORMAL mode. This item is the
        /// one labelled Normal State, and ShowImageAccordingToRunningOnStartUp checks it for
        /// NORMAL.
        /// </summary>
        private void maximizedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL;
                AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = "NORMAL";

                AppSettingsOperations lOps = new AppSettingsOperations();
                lOps.SaveApplicationSettings();

                CreateShortCutAgainBecauseStartupOptionChanged();
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_DETAILS, exp.StackTrace + " " + exp.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// On the first show in tray mode the window is hidden again. The flag is set only in that
        /// branch, so a normal start keeps checking on later shows. The first show, in every start
        /// mode, also starts the automatic version check when it is switched on.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                if (!_bShownOnce)
                {
                    if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.MINIMIZED
                       || AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.UNDETERMINED)
                    {
                        _bShownOnce = true;
                        notifyIcon1.Visible = true;
                        base.Hide();
                    }
                }

                // Only a newer version speaks up: any option other than WARN_IF_NO_UPDATE_IS_REQUIRED.
                if (AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion)
                {
                    StartVersionCheck("WARN_IF_NEW_VERSION_IS_AVAILABLE");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Minimizing sends the window to the tray instead of the taskbar. The form stays in the
        /// Minimized state, which showToolStripMenuItem_Click resets when the window is restored.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Hide();
                    notifyIcon1.Visible = true;
                }
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY,
                    AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS, exp.StackTrace + " " + exp.Message,
                    AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT);
                LogMessage(error);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Public entry point for showing the window from outside code, using the same path as the
        /// tray menu and a double-click on the icon.
        /// </summary>
        public void ShowMainWindow()
        {
            showToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Makes the window visible and rebuilds the large or compact layout from
        /// Big_Icons_Or_Small_Icons, with the same sizes as btnUpDownMenu_Click. It then restores
        /// the Normal state and brings the window forward. The tray icon stays visible after
        /// restoring.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                notifyIcon1.Visible = true;
                this.Show();
                if (ApplicationGeneral.AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons)
                {
                    pnlTopMenu.Visible = true;
                    pnlTopRight.Visible = false;
                    btnUpDownMenu.ImageIndex = 0;
                    this.Size = new Size(535, 390);
                }
                else
                {
                    btnUpDownMenu.ImageIndex = 1;
                    pnlTopMenu.Visible = false;
                    pnlTopRight.Visible = true;
                    this.Size = new Size(535, 337);
                }
                // frmMain_Resize hid the window while it was Minimized. Without this line a
                // restored window would stay minimized.
                this.WindowState = FormWindowState.Normal;
                this.BringToFront();
                this.Focus();
                this.Activate();
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW, AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_DETAILS,
                    exp.StackTrace + " " + exp.Message,  AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// A double-click on the tray icon uses the same restore path as the Show menu item.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Hides the window to the tray and shows the icon, the only way back to a hidden window.
        /// </summary>
        private void ucTray_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                this.Hide();
                notifyIcon1.Visible = true;
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY,
                    AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS, exp.StackTrace + " " + exp.Message,
                    AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT);
                LogMessage(error);
            }
        }

        /// <summary>
        /// The tray menu's Exit uses the same quit path as the Quit buttons, so the close is not
        /// turned into a hide.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _userPressedQuitButton = true;
            this.Close();
        }

        /// <summary>
        /// Repeats the tray-start hide on the first activation. _bActivatedOnce is set only in that
        /// branch, so in a normal start the test runs again on every activation without effect.
        /// isActivated is set on every activation.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            try
            {
                if (!_bActivatedOnce)
                {
                    if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.MINIMIZED
                       || AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.UNDETERMINED)
                    {
                        _bActivatedOnce = true;
                        notifyIcon1.Visible = true;
                        base.Hide();
                    }
                }
                isActivated = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The LinkClicked handler opens the same movies page as the Click handler above.
        /// </summary>
        private void lblWatchVideos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Counterpart of lblWatchVideos_LinkClicked for the compact strip.
        /// </summary>
        private void lblWatchVideosTop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                   exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Clicking the logo asks a question through an AppError of question type. The movies page
        /// opens only when IsOkOrCancel is true afterwards. A failure to start it is reported as a
        /// browser error.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                AppError lReport = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_TEXT);
                lReport.HandleError(true);

                if (lReport.IsOkOrCancel)
                {
                    System.Diagnostics.Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
                }
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                   exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Same confirm-then-open pattern as the logo click, opening the page held in
        /// AppDefs.A_F_W_P.
        /// </summary>
        private void ucForum_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                AppError lReport = new AppError(AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION, AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS,
                    AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS,
                    AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_TEXT);
                lReport.HandleError(true);

                if (lReport.IsOkOrCancel)
                {
                    System.Diagnostics.Process.Start(AppDefs.A_F_W_P);
                }
            }
            catch (Exception exp)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                   exp.StackTrace + " " + exp.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Opens the support dialog without an owner, unlike the license and settings dialogs.
        /// Dispose follows because ShowDialog does not dispose the form.
        /// </summary>
        private void ucHelpAndContact_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                frmSupport lCnt = new frmSupport();
                if (!lCnt.InitializeForm())
                {
                    lCnt.Error.HandleError(true);
                    return;
                }

                lCnt.ShowDialog();
                lCnt.Dispose(); ;
                lCnt = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The compact-strip buttons forward to the large-button handlers, so each command has one
        /// implementation. The nulls are never read by those handlers.
        /// </summary>
        private void btnTopContact_Click(object sender, EventArgs e)
        {
            ucHelpAndContact_ClickedUp(null, null, null);
        }

        private void btnForum_Click(object sender, EventArgs e)
        {
            ucForum_ClickedUp(null, null, null);
        }

        private void btnLicense_Click(object sender, EventArgs e)
        {
            ucLicense_ClickedUp(null, null, null);
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            ucSettings_ClickedUp(null, null, null);
        }

        /// <summary>
        /// Shows a balloon from the tray icon for timeOut milliseconds. Any exception is swallowed,
        /// so callers get no failure signal.
        /// </summary>
        public void ShowNotification(int timeOut, string messageTitle, string messageText, ToolTipIcon toolTipIcon)
        {
            try
            {
                notifyIcon1.ShowBalloonTip(timeOut, messageTitle, messageText, toolTipIcon);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the other shape items this handler has no try block. An exception from
        /// ShowShapesForm reaches the application's unhandled-exception handling.
        /// </summary>
        private void showShapesWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _controlPanel.ShowShapesForm();
        }

        private void arrangeShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _controlPanel.ArrangeShapes();
            }
            catch (Exception exp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_DETAILS,
                    exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_TEXT);
                error.HandleError(true);
            }
        }

        /// <summary>
        /// Adds all sixteen predefined shapes in red, each 100 by 100, with the same position: the
        /// centre of the primary screen's working area. For a 1920 by 1040 working area that is
        /// (960, 520). If one call throws, the shapes already added stay and the rest are skipped.
        /// </summary>
        private void addAllPredefinedShapesToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Color color = Color.Red;
                Size size = new Size(100, 100);
                Point position = new Point(Screen.PrimaryScreen.WorkingArea.Width/2, Screen.PrimaryScreen.WorkingArea.Height/2);

                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.CIRCLE, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.ELLIPSE, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.RECTANGLE, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.RHOMBUS, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT, null);
                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT, null);
            }
            catch (Exception exp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE, AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_DETAILS,
                    exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_TEXT);
                error.HandleError(true);
            }
        }

        /// <summary>
        /// All sixteen single-shape items funnel into IntermediaryAddPredefinedShapeToScene; only
        /// the shape value differs.
        /// </summary>
        private void addCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.CIRCLE);
        }

        /// <summary>
        /// Adds one predefined shape with the same colour, size and centre position as the add-all
        /// item. It is public, so other code can add shapes with these defaults. Any failure is
        /// shown to the user through HandleError.
        /// </summary>
        public void IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE predefinedShape)
        {
            try
            {
                Color color = Color.Red;
                Size size = new Size(100, 100);
                Point position = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2);

                _controlPanel.AddShapeToScene(null, color, size, position, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, predefinedShape, null);
            }
            catch (Exception exp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_DETAILS,
                    exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_TEXT);
                error.HandleError(true);
            }
        }

        private void addEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.ELLIPSE);
        }

        private void addRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.RECTANGLE);
        }

        private void addRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.RHOMBUS);
        }

        private void addTrianglePointingUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
        }

        private void addTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
        }

        private void addTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
        }

        private void addTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
        }

        private void addEmptyCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
        }

        private void addEmptyEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
        }

        private void addEmptyRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
        }

        private void addEmptyRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
        }

        private void addEmptyTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
        }

        private void addEmptyTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
        }

        private void addEmptyTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
        }

        private void addEmptyTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.IntermediaryAddPredefinedShapeToScene(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
        }

        /// <summary>
        /// Passes the request to the control panel; a failure is shown to the user rather than
        /// logged.
        /// </summary>
        private void closeAllShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _controlPanel.CloseAllShapes();
            }
            catch (Exception exp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES, AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS,
                    exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError(true);
            }
        }


        /// <summary>
        /// 0x11 is the Windows message sent to ask whether the session may end at log-off or
        /// shutdown. WndProc watches for it.
        /// </summary>
        private static int WM_QUERYENDSESSION = 0x11; //the message for a logoff/shutdown event 
        /// <summary>
        /// Static, so every instance sees it. WndProc sets it and frmMain_FormClosing reads and
        /// clears it.
        /// </summary>
        private static bool systemShutdown = false; //flag for logoff/shutdown event's current state.

        /// <summary>
        /// Holds only the most recent version-check thread; each call to StartVersionCheck replaces
        /// it.
        /// </summary>
        Thread myThread;

        /// <summary>
        /// Public so whoever receives this form can call back into
        /// ProcessCheckVersionResultFromThread; it stays null until InitializeForm runs.
        /// </summary>
        public DelegateThreadResponseCheckVersion _dlgDelegateCheckVersion = null;

        /// <summary>
        /// Created in InitializeForm. Most handlers dereference it without a null check, so they
        /// depend on InitializeForm having run.
        /// </summary>
        private frmControlPanel _controlPanel = null;

        private bool _bIsDragging = false;
        /// <summary>
        /// Once-flags for the tray-start hide, set only on the tray path in OnShown and
        /// frmMain_Activated.
        /// </summary>
        private bool _bShownOnce = false;
        private bool _bActivatedOnce = false;
        private bool isTrial = false;
        private bool isActivated = false;

        /// <summary>
        /// Rebuilt from scratch on every PressedKey call; between calls they describe the last key
        /// seen.
        /// </summary>
        bool isControl = false;
        bool isShift = false;
        bool isEscape = false;
        bool isAlt = false;
        bool isLeft = false;
        bool isRight = false;
        AppGenericObject keys = null;

        /// <summary>
        /// Gate read by PressedKey; the constructor sets it to true.
        /// </summary>
        private bool _bEnableKeyActions = false;

        int top = 0;
        int bottom = 0;
        int left = 0;
        int right = 0;
        bool switched = false;

        private bool _bActivationRequiredEnabled = false;

        /// <summary>
        /// Exposed as a property so outside code can mark the next Close as a real quit instead of
        /// a hide to the tray.
        /// </summary>
        private bool _userPressedQuitButton = false;
        public bool UserPressedQuitButton
        {
            get { return _userPressedQuitButton; }
            set { _userPressedQuitButton = value; }
        }

        /// <summary>
        /// The flag is set before the base call, so it is already true when default processing
        /// raises FormClosing during the session end. The message is always passed on, so the
        /// normal handling still runs.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_QUERYENDSESSION)
            {
                systemShutdown = true;
            }
            base.WndProc(ref m);
        }
    }
}
