using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.Divider.UserControls;

namespace GarmeDor.Divider
{
    /// <summary>
    /// The hub of the application, embedded in the first tab of frmMain. It shows the divider
    /// defaults loaded from controlPanel.file and writes them back, starts every divider on a
    /// thread of its own, and owns the shapes (element draggers) on the scene. Dividers and shapes
    /// reach it through the two public delegates, called with Invoke so that the work runs on this
    /// form's thread.
    /// </summary>
    public partial class frmControlPanel : AppGeneralForm
    {
        /// <summary>
        /// Signature of the action requests that dividers and shapes send: the action string and
        /// up to three arguments whose meaning depends on the action.
        /// </summary>
        public delegate void PerformActionOnResultContainerDelegate(string action, object firstParameter, object secondParameter, object thirdParameter);

        /// <summary>
        /// Signature of the shape request a divider sends ("ADD_SHAPE_TO_SCENE").
        /// </summary>
        public delegate void PerformActionWith7ParamsDelegate(string action, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape shape);

        public PerformActionOnResultContainerDelegate _performActionOnResultContainer;
        public PerformActionWith7ParamsDelegate _performActionWith7Params;

        private frmMain _frmMain;
        private Color _colorDivider;
        private List<frmElementDragger> _lstShapes;
        private List<frmElementDragger> _lstBezierPoints;
        private frmElementDragger _selectedShape;
        private frmDividerHelp _frmResults;
        private frmShapes _frmShapes;
        private object _selectedUnitBeforeRefresh;
        private List<MouseEventHandler> _lstMoverHandlers;
        private int _iDividerCounter;

        public frmControlPanel()
        {
            InitializeComponent();

            // The delegates must exist before any divider or shape can Invoke them.
            _performActionOnResultContainer = new PerformActionOnResultContainerDelegate(PerformActionOnResultContainer);
            _performActionWith7Params = new PerformActionWith7ParamsDelegate(PerformActionWith7Params);

            _colorDivider = Color.Red;
            _lstShapes = new List<frmElementDragger>();
            _lstBezierPoints = new List<frmElementDragger>();
            _selectedShape = null;
            _frmResults = null;
            _frmShapes = null;
            _selectedUnitBeforeRefresh = null;
            _lstMoverHandlers = new List<MouseEventHandler>();
            _iDividerCounter = 0;
        }

        /// <summary>
        /// Fills the controls from the control panel values that Program.cs loaded into
        /// AppCurrentContext. Returns false, with the reason in error, if anything throws.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                AppCurrentContext lContext = AppCurrentContext.GetInstance();

                _colorDivider = lContext.ControlPanelDividerColor;
                btnColor.BackColor = _colorDivider;

                SetNumericValue(nudDistance, lContext.ControlPanelDividerDistance);
                SetNumericValue(nudLength, lContext.ControlPanelDividerLength);
                SetNumericValue(nudLineWidth, lContext.ControlPanelLineWidth);
                SetNumericValue(nudLines, lContext.ControlPanelDividerPoints);
                SetNumericValue(nudRadius, lContext.Radius);

                chkProtection.Checked = lContext.ControlPanelProtection;
                chkShowAboveAndBelowAngles.Checked = lContext.ShowAboveAndBelowAngles;
                chkHideDividerName.Checked = lContext.HideDividerName;
                chkHideSmallControls.Checked = lContext.HideSmallControls;
                chkShowFourSmallRectangles.Checked = lContext.ShowFourSmallRectangles;

                // The modes are numbered 0 to 26 without gaps, so the list index is the mode's
                // value, which is what the settings file stores.
                cmbFunctionalityMode.Items.Clear();
                foreach (string sMode in Enum.GetNames(typeof(AppDefs.DIVIDER_FUNCTIONALITY_MODE)))
                {
                    cmbFunctionalityMode.Items.Add(sMode);
                }
                // The list opens with every mode in view: under Mono a list that scrolls while a
                // divider runs on its own thread can freeze the program.
                cmbFunctionalityMode.MaxDropDownItems = cmbFunctionalityMode.Items.Count;
                if (lContext.FunctionalityIndexControlPanel >= 0 && lContext.FunctionalityIndexControlPanel < cmbFunctionalityMode.Items.Count)
                {
                    cmbFunctionalityMode.SelectedIndex = lContext.FunctionalityIndexControlPanel;
                }
                else
                {
                    cmbFunctionalityMode.SelectedIndex = 0;
                }

                AddDefaultUnitsAndCalibratedUnits();

                if (lContext.ControlPanelDividerUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT && lContext.CustomDividerUnit != null)
                {
                    SelectUnit(lContext.CustomDividerUnit);
                }
                else
                {
                    SelectUnit(lContext.ControlPanelDividerUnit);
                }

                InitializationComplete = true;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The main window. frmMain sets it after embedding and showing this form. The handle that
        /// dividers and shapes Invoke on is made with the main window's, when Application.Run shows
        /// it (a start in the tray hides it again on Load); made here, before its parents', it
        /// would land on the desktop and stay hidden under a window manager.
        /// </summary>
        public frmMain FrmMain
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }

        /// <summary>
        /// The shapes marked as Bezier points by their own context menus.
        /// </summary>
        public List<frmElementDragger> BezierPoints
        {
            get { return _lstBezierPoints; }
        }

        #region Actions sent by dividers and shapes

        /// <summary>
        /// Carries out a request sent with Invoke by a divider or a shape. Unknown actions are
        /// ignored.
        /// </summary>
        private void PerformActionOnResultContainer(string action, object firstParameter, object secondParameter, object thirdParameter)
        {
            if (action.Equals("SHOW"))
            {
                ShowResults();
            }
            else if (action.Equals("ADD_TEXT"))
            {
                // Sent on every redraw while the Cobb angle is on, so only an open results window
                // is updated.
                if (_frmResults != null && !_frmResults.IsDisposed)
                {
                    _frmResults.AddThisToResults((string)firstParameter);
                }
            }
            else if (action.Equals("ADD_DIVIDER"))
            {
                AddDividerRequestedByDivider((AppDefs.ADD_NEW_DIVIDER_TYPE)firstParameter, (string)secondParameter, (AppDividerSettings)thirdParameter);
            }
            else if (action.Equals("SHOW_CONTROL_PANEL"))
            {
                if (_frmMain != null)
                {
                    _frmMain.ShowMainWindow();
                }
            }
            else if (action.Equals("SHOWHELP"))
            {
                ShowHelp();
            }
            else if (action.Equals("USER_PRESSED_EXIT_ON_DIVIDER"))
            {
                // The divider calls Application.Exit next. Without the flag frmMain would cancel
                // its closing and hide in the tray instead of saving and quitting.
                if (_frmMain != null)
                {
                    _frmMain.UserPressedQuitButton = true;
                    // Closed here, on its own thread, it saves and quits as the Quit button does.
                    // Application.Exit on the divider's thread then finds only divider windows
                    // left: Mono closes and disposes every window from the calling thread.
                    _frmMain.Close();
                }
            }
            else if (action.Equals("ADD_NEW_REFERENCE_POINT"))
            {
                frmDividerSmartForm lDivider = (frmDividerSmartForm)secondParameter;
                AddReferencePoint((Color)firstParameter, lDivider.DividerCenter, lDivider);
            }
            else if (action.Equals("RETRIEVE_SELECT_UNIT"))
            {
                _selectedUnitBeforeRefresh = cmbUnit.SelectedItem;
            }
            else if (action.Equals("ADD_DEFAULT_UNITS_AND_CALIBRATED_UNITS"))
            {
                AddDefaultUnitsAndCalibratedUnits();
            }
            else if (action.Equals("SELECT_PREVIOUS_SELECTED_UNIT_IN_CONTROL_PANEL"))
            {
                SelectUnit(_selectedUnitBeforeRefresh);
            }
            else if (action.Equals("ADD_REFERENCE_POINTS_IN_TOP"))
            {
                foreach (Point lPoint in (List<Point>)firstParameter)
                {
                    AddReferencePoint((Color)secondParameter, lPoint, GetFirstDivider());
                }
            }
            else if (action.Equals("SHOW_SHAPES_FORM"))
            {
                ShowShapesForm();
            }
            else if (action.Equals("CLOSE_ALL_SHAPES"))
            {
                CloseAllShapes();
            }
            else if (action.Equals("ARRANGE_SHAPES"))
            {
                ArrangeShapes();
            }
        }

        /// <summary>
        /// Carries out the shape request a divider sends with Invoke.
        /// </summary>
        private void PerformActionWith7Params(string action, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape shape)
        {
            if (action.Equals("ADD_SHAPE_TO_SCENE"))
            {
                AddShapeToScene(null, color, size, location, shapeType, predefinedShape, shape);
            }
        }

        /// <summary>
        /// The results window is a frmDividerHelp without the help text. It is created once and
        /// shown again on later requests.
        /// </summary>
        private void ShowResults()
        {
            try
            {
                if (_frmResults == null || _frmResults.IsDisposed)
                {
                    _frmResults = new frmDividerHelp();
                    _frmResults.Text = "Results";
                    _frmResults.SetThisAsResult(string.Empty);
                }
                _frmResults.Show();
                _frmResults.BringToFront();
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_RESULTS_FORM, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_RESULTS_FORM_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_RESULTS_FORM_TEXT);
                error.HandleError(true, false);
            }
        }

        private void ShowHelp()
        {
            frmDividerHelp lHelp = new frmDividerHelp();
            if (!lHelp.InitializeForm())
            {
                lHelp.Error.HandleError(true, false);
                return;
            }
            lHelp.Show();
        }

        /// <summary>
        /// A small circle shape centred on the given point, attached to the given divider.
        /// </summary>
        private void AddReferencePoint(Color color, Point center, frmDividerSmartForm dividerSmartForm)
        {
            try
            {
                // 40 pixels: the shape's 20 pixel resize grip takes its bottom-right corner, so the
                // centre of the point is left to drag and click.
                AddShapeToScene(null, color, new Size(40, 40), center, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED,
                    AppDefs.PREDEFINED_SHAPE.CIRCLE, null, null, dividerSmartForm);
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region Units

        /// <summary>
        /// Refills the unit list: the four built-in units, then the calibrated units of units.xml
        /// in the working folder, then the custom unit of the settings file unless a calibrated
        /// unit has the same tag.
        /// </summary>
        private void AddDefaultUnitsAndCalibratedUnits()
        {
            cmbUnit.Items.Clear();
            cmbUnit.Items.Add(AppDefs.DIVIDER_UNIT.PIXELS);
            cmbUnit.Items.Add(AppDefs.DIVIDER_UNIT.CENTIMETERS);
            cmbUnit.Items.Add(AppDefs.DIVIDER_UNIT.INCHES);
            cmbUnit.Items.Add(AppDefs.DIVIDER_UNIT.MILLIMETERS);

            try
            {
                string sUnitsFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
                foreach (ucCalibratedUnit lCalibratedUnit in AppGuiFunction.ReadUnitsIntoList(sUnitsFile))
                {
                    cmbUnit.Items.Add(AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(lCalibratedUnit));
                    lCalibratedUnit.Dispose();
                }
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS, AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_TEXT);
                error.HandleError(true, false);
            }

            AppUnit lCustomUnit = AppCurrentContext.GetInstance().CustomDividerUnit;
            if (lCustomUnit != null && FindUnitIndex(lCustomUnit) < 0)
            {
                cmbUnit.Items.Add(lCustomUnit);
            }
        }

        /// <summary>
        /// Index of the list entry for a built-in unit (DIVIDER_UNIT) or a calibrated unit
        /// (AppUnit, matched by its tag without case), or -1.
        /// </summary>
        private int FindUnitIndex(object unit)
        {
            for (int i = 0; i < cmbUnit.Items.Count; i++)
            {
                object lItem = cmbUnit.Items[i];
                if (unit is AppUnit && lItem is AppUnit)
                {
                    if (((AppUnit)lItem).Tag.ToUpper().Equals(((AppUnit)unit).Tag.ToUpper()))
                    {
                        return i;
                    }
                }
                else if (unit != null && unit.Equals(lItem))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Selects the entry of the given unit; the first entry (pixels) when it is not listed.
        /// </summary>
        private void SelectUnit(object unit)
        {
            int iIndex = FindUnitIndex(unit);
            cmbUnit.SelectedIndex = (iIndex >= 0) ? iIndex : 0;
        }

        #endregion

        #region Settings

        /// <summary>
        /// Asks the user for a colour. Returns Color.Empty when the dialog was cancelled (quiet)
        /// or failed (the error is shown).
        /// </summary>
        private Color SelectColor()
        {
            AppColorOperationsPrimary lColorOperations = new AppColorOperationsPrimary();
            Color lColor = lColorOperations.SelectColor();

            // Black together with an error number means cancel (quiet) or failure (shown).
            if (lColor == Color.Black && lColorOperations.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
            {
                return Color.Empty;
            }
            if (lColor == Color.Black && lColorOperations.Error.ErrorNumber != 0)
            {
                lColorOperations.Error.HandleError(true, false);
                return Color.Empty;
            }
            return lColor;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            Color lColor = SelectColor();
            if (lColor.IsEmpty)
            {
                return;
            }

            _colorDivider = lColor;
            btnColor.BackColor = lColor;
        }

        /// <summary>
        /// Copies the values shown in the controls into the control panel values of
        /// AppCurrentContext. A calibrated unit is kept as the custom unit.
        /// </summary>
        public void GetFormValuesIntoVariables()
        {
            try
            {
                AppCurrentContext lContext = AppCurrentContext.GetInstance();

                lContext.ControlPanelDividerColor = _colorDivider;
                lContext.ControlPanelDividerDistance = (int)nudDistance.Value;
                lContext.ControlPanelDividerLength = (int)nudLength.Value;
                lContext.ControlPanelLineWidth = (int)nudLineWidth.Value;
                lContext.ControlPanelDividerPoints = (int)nudLines.Value;
                lContext.ControlPanelProtection = chkProtection.Checked;

                if (cmbUnit.SelectedItem is AppUnit)
                {
                    lContext.ControlPanelDividerUnit = AppDefs.DIVIDER_UNIT.CUSTOM_UNIT;
                    lContext.CustomDividerUnit = (AppUnit)cmbUnit.SelectedItem;
                }
                else if (cmbUnit.SelectedItem != null)
                {
                    lContext.ControlPanelDividerUnit = (AppDefs.DIVIDER_UNIT)cmbUnit.SelectedItem;
                }

                if (cmbFunctionalityMode.SelectedIndex >= 0)
                {
                    lContext.FunctionalityIndexControlPanel = cmbFunctionalityMode.SelectedIndex;
                }

                lContext.ShowAboveAndBelowAngles = chkShowAboveAndBelowAngles.Checked;
                lContext.HideDividerName = chkHideDividerName.Checked;
                lContext.HideSmallControls = chkHideSmallControls.Checked;
                lContext.Radius = (int)nudRadius.Value;
                lContext.ShowFourSmallRectangles = chkShowFourSmallRectangles.Checked;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Writes the control panel values of AppCurrentContext to controlPanel.file in the
        /// working folder, one KEY=value per line, in the form Program.cs reads back: the unit by
        /// its enum name, the functionality mode as its number, booleans as True/False. The
        /// custom unit keys are written only when a custom unit exists.
        /// </summary>
        public void SaveSettings()
        {
            try
            {
                AppCurrentContext lContext = AppCurrentContext.GetInstance();
                string sSeparator = AppDefs.FILES_CONTROL_PANEL_SETTINGS_FILE_SEPARATOR.ToString();
                StringBuilder sbSettings = new StringBuilder();

                sbSettings.Append(AppDefs.CONTROL_PANEL_SKIN_NAME + sSeparator + lContext.SkinName + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_COLOR_R + sSeparator + lContext.ControlPanelDividerColor.R + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_COLOR_G + sSeparator + lContext.ControlPanelDividerColor.G + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_COLOR_B + sSeparator + lContext.ControlPanelDividerColor.B + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_DISTANCE + sSeparator + lContext.ControlPanelDividerDistance + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_LENGTH + sSeparator + lContext.ControlPanelDividerLength + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_LINE_WIDTH + sSeparator + lContext.ControlPanelLineWidth + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_POINTS + sSeparator + lContext.ControlPanelDividerPoints + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_UNIT + sSeparator + lContext.ControlPanelDividerUnit.ToString() + AppDefs.NEWLINE);

                if (lContext.CustomDividerUnit != null)
                {
                    sbSettings.Append(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_UNIT_NAME + sSeparator + lContext.CustomDividerUnit.UnitName + AppDefs.NEWLINE);
                    sbSettings.Append(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_SHORT_UNIT_NAME + sSeparator + lContext.CustomDividerUnit.ShortUnitName + AppDefs.NEWLINE);
                    sbSettings.Append(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_TAG_FOR_UNIT + sSeparator + lContext.CustomDividerUnit.Tag + AppDefs.NEWLINE);
                    sbSettings.Append(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_NUMBER_OF_PIXELS + sSeparator + lContext.CustomDividerUnit.NumberOfPixels + AppDefs.NEWLINE);
                    sbSettings.Append(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_LENGTH_IN_UNITS + sSeparator + lContext.CustomDividerUnit.LengthInUnits + AppDefs.NEWLINE);
                }

                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_FUNCTIONALITY_MODE + sSeparator + lContext.FunctionalityIndexControlPanel + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_SHOW_ABOVE_AND_BELOW_ANGLES + sSeparator + lContext.ShowAboveAndBelowAngles + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_HIDE_DIVIDER_NAME + sSeparator + lContext.HideDividerName + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_HIDE_SMALL_CONTROLS + sSeparator + lContext.HideSmallControls + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_RADIUS + sSeparator + lContext.Radius + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_SHOW_FOUR_RECTANGLES + sSeparator + lContext.ShowFourSmallRectangles + AppDefs.NEWLINE);
                sbSettings.Append(AppDefs.CONTROL_PANEL_DIVIDER_PROTECTION + sSeparator + lContext.ControlPanelProtection);

                File.WriteAllText(Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, AppDefs.CONTROL_PANEL_SETTINGS_FILE), sbSettings.ToString());
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS_TEXT);
                error.HandleError(true, false);
            }
        }

        public void SetToolTipEnabled(bool enabled)
        {
            toolTip1.Active = enabled;
        }

        /// <summary>
        /// Sets a numeric control, keeping the value inside the control's range.
        /// </summary>
        private void SetNumericValue(NumericUpDown numericUpDown, int value)
        {
            decimal dValue = value;
            if (dValue < numericUpDown.Minimum)
            {
                dValue = numericUpDown.Minimum;
            }
            if (dValue > numericUpDown.Maximum)
            {
                dValue = numericUpDown.Maximum;
            }
            numericUpDown.Value = dValue;
        }

        #endregion

        #region Dividers

        private void btnAddDivider_Click(object sender, EventArgs e)
        {
            GetFormValuesIntoVariables();
            AddDivider(GetControlPanelDividerSettings(), AppCurrentContext.GetInstance().ControlPanelDividerDistance,
                AppCurrentContext.GetInstance().ControlPanelDividerPoints);
        }

        /// <summary>
        /// The control panel values of AppCurrentContext as a divider settings snapshot.
        /// </summary>
        private AppDividerSettings GetControlPanelDividerSettings()
        {
            AppCurrentContext lContext = AppCurrentContext.GetInstance();
            AppDividerSettings lSettings = new AppDividerSettings();

            lSettings.LineLength = lContext.ControlPanelDividerLength;
            lSettings.LineWidth = lContext.ControlPanelLineWidth;
            lSettings.DividerUnit = lContext.ControlPanelDividerUnit;
            lSettings.CustomDividerUnit = lContext.CustomDividerUnit;
            lSettings.DividerLineColor = lContext.ControlPanelDividerColor;
            lSettings.SkinName = lContext.SkinName;
            lSettings.FunctionalityMode = (AppDefs.DIVIDER_FUNCTIONALITY_MODE)lContext.FunctionalityIndexControlPanel;
            lSettings.ShowAboveAndBelowAngles = lContext.ShowAboveAndBelowAngles;
            lSettings.ShowDividerName = !lContext.HideDividerName;
            lSettings.DividersmallControlsVisibility = !lContext.HideSmallControls;
            lSettings.Radius = lContext.Radius;
            lSettings.ShowFourSmallRectangles = lContext.ShowFourSmallRectangles;

            return lSettings;
        }

        /// <summary>
        /// ADD_DIVIDER: SAME_AS_ME copies the requesting divider (its snapshot, and the gap and
        /// line count of its points), any other type uses the control panel values.
        /// </summary>
        private void AddDividerRequestedByDivider(AppDefs.ADD_NEW_DIVIDER_TYPE dividerType, string sourceDividerName, AppDividerSettings dividerSettings)
        {
            GetFormValuesIntoVariables();
            int iDistance = AppCurrentContext.GetInstance().ControlPanelDividerDistance;
            int iLines = AppCurrentContext.GetInstance().ControlPanelDividerPoints;

            if (dividerType == AppDefs.ADD_NEW_DIVIDER_TYPE.SAME_AS_ME && dividerSettings != null)
            {
                // The requesting divider waits in Invoke meanwhile, so its points can be read here.
                foreach (frmDividerSmartForm lDivider in AppGuiFunction.DividerInstances.ToArray())
                {
                    if (lDivider.DividerName.Equals(sourceDividerName) && lDivider.InitialPoints.Count > 1)
                    {
                        iDistance = lDivider.InitialPoints[1].X - lDivider.InitialPoints[0].X - 1;
                        iLines = lDivider.InitialPoints.Count;
                        break;
                    }
                }
                AddDivider(dividerSettings, iDistance, iLines);
            }
            else
            {
                AddDivider(GetControlPanelDividerSettings(), iDistance, iLines);
            }
        }

        /// <summary>
        /// Starts a new divider on a thread of its own (STA, background), which runs the divider's
        /// message loop. The shared mouse hook is created here, on this form's thread, when it
        /// does not exist yet, because its sampling runs on the thread that creates it.
        /// </summary>
        private void AddDivider(AppDividerSettings dividerSettings, int distanceInPixels, int numberOfLines)
        {
            try
            {
                if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook == null)
                {
                    AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook = new AppHookOperations(true, false);
                }

                string sDividerName = GenerateDividerName();
                if (sDividerName == null)
                {
                    return;
                }

                Thread lThread = new Thread(delegate() { RunDivider(dividerSettings, sDividerName, distanceInPixels, numberOfLines); });
                lThread.SetApartmentState(ApartmentState.STA);
                lThread.IsBackground = true;
                lThread.Start();
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The checked item without subitems below parent, following the checked items; null
        /// when none is checked.
        /// </summary>
        private ToolStripMenuItem FindCheckedItem(ToolStripMenuItem parent)
        {
            foreach (ToolStripItem lItem in parent.DropDownItems)
            {
                ToolStripMenuItem lMenuItem = lItem as ToolStripMenuItem;
                if (lMenuItem != null && lMenuItem.Checked)
                {
                    return lMenuItem.DropDownItems.Count == 0 ? lMenuItem : FindCheckedItem(lMenuItem);
                }
            }
            return null;
        }

        /// <summary>
        /// "Divider N" with the first N no existing divider uses. Returns null, after showing
        /// the error, if that fails.
        /// </summary>
        private string GenerateDividerName()
        {
            try
            {
                string sName;
                bool bExists;
                do
                {
                    _iDividerCounter++;
                    sName = "Divider " + _iDividerCounter;
                    bExists = false;
                    if (AppGuiFunction.DividerInstances != null)
                    {
                        foreach (frmDividerSmartForm lDivider in AppGuiFunction.DividerInstances.ToArray())
                        {
                            if (lDivider.DividerName.ToUpper().Equals(sName.ToUpper()))
                            {
                                bExists = true;
                            }
                        }
                    }
                }
                while (bExists);
                return sName;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GENERATE_NEW_DIVIDER_NAME, AppDefs.ERROR_GUI_COULD_NOT_GENERATE_NEW_DIVIDER_NAME_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_GENERATE_NEW_DIVIDER_NAME_TEXT);
                error.HandleError(true, false);
                return null;
            }
        }

        /// <summary>
        /// Body of a divider thread: builds the divider with its circle path mover, width
        /// modifier, radius and opacity draggers and four line draggers, shows them, connects the
        /// movers to the mouse hook and runs the divider's message loop. When the loop ends
        /// (CLOSE, TAKEOFF, EXIT) the hook handlers are removed and the divider leaves
        /// DividerInstances.
        /// </summary>
        private void RunDivider(AppDividerSettings dividerSettings, string dividerName, int distanceInPixels, int numberOfLines)
        {
            frmDividerSmartForm lDivider = null;
            List<MouseEventHandler> lstHandlers = new List<MouseEventHandler>();

            try
            {
                int iLineWidth = dividerSettings.LineWidth;

                // The trial limits of the divider's own commands apply to a new divider as well:
                // at most 50 pixels between lines, 3 lines and a line width of 10 (the line
                // length is capped at 75 by RedrawDivider itself).
                if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    if (distanceInPixels > 50)
                    {
                        distanceInPixels = 50;
                    }
                    if (numberOfLines > 3)
                    {
                        numberOfLines = 3;
                    }
                    if (iLineWidth > 10)
                    {
                        iLineWidth = 10;
                    }
                }
                if (distanceInPixels < 1)
                {
                    distanceInPixels = 1;
                }
                if (numberOfLines < 2)
                {
                    numberOfLines = 2;
                }

                // The constructor adds the divider to AppGuiFunction.DividerInstances.
                lDivider = new frmDividerSmartForm();
                lDivider.FrmControlPanel = this;
                lDivider.DividerOperations = new AppDividerOperations();
                lDivider.DividerOperations.DividerIsRunning = true;
                lDivider.DividerName = dividerName;
                lDivider.LineLength = dividerSettings.LineLength;
                lDivider.LineWidth = iLineWidth;
                lDivider.DividerLineColor = dividerSettings.DividerLineColor;
                lDivider.ShowWhiteEllipse = dividerSettings.ShowWhiteEllipse;
                lDivider.ShowLineLength = dividerSettings.ShowLineLength;
                lDivider.ShowTrigonometry = dividerSettings.ShowTrigonometry;
                lDivider.LineOverDivider = dividerSettings.LineOverDivider;
                lDivider.ShowDividerCirclePath = dividerSettings.ShowDividerCirclePath;
                lDivider.ShowScreenSplitterLines = dividerSettings.ShowScreenSplitterLines;
                lDivider.SubdivisionCount = dividerSettings.SubdivisionCount;
                lDivider.SubdivisionLineLength = dividerSettings.SubdivisionLineLength;
                lDivider.SubdivisionLineWidth = dividerSettings.SubdivisionLineWidth;
                lDivider.ShowDividerName = dividerSettings.ShowDividerName;
                lDivider.DividersmallControlsVisibility = dividerSettings.DividersmallControlsVisibility;

                // The lines lie on one row, laid out as the typed distance does it: from x 50,
                // each line distance + 1 pixels after the previous one.
                List<Point> lstPoints = new List<Point>();
                for (int i = 0; i < numberOfLines; i++)
                {
                    lstPoints.Add(new Point(50 + i * (distanceInPixels + 1), 0));
                }
                lDivider.InitialPoints = lstPoints;

                frmCirclePathMover lMover = new frmCirclePathMover();
                lMover.DividerSmartForm = lDivider;
                lMover.PointOfOrigin = lDivider.DividerCenter;
                lMover.Radius = dividerSettings.Radius;
                lMover.ShowAboveAndBelowAngles = dividerSettings.ShowAboveAndBelowAngles;
                lMover.ShowFourSmallRectangles = dividerSettings.ShowFourSmallRectangles;
                // The skin circle is 70x70 (the divider draws the radius line to Left + 35).
                lMover.ResizeFormAndApplyBackgroundImageToASizeOf(70, 70);

                frmWidthModifier lWidthModifier = new frmWidthModifier();
                lWidthModifier.DividerSmartForm = lDivider;
                lMover.WidthModifierForm = lWidthModifier;
                lMover.RadiusChangerForm = CreateLineDragger(lDivider, lMover, AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_RADIUS_FOR_DRAGGER);
                // The handle on the mover's left changes the opacity: it is the only one of the
                // mover's handle instructions that the mover carries out.
                lMover.SizeChangerForm = CreateLineDragger(lDivider, lMover, AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_ALPHA);
                lDivider.CirclePathMover = lMover;

                lDivider.LineDraggerVerticalLineSize = CreateLineDragger(lDivider, null, AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE);
                lDivider.LineDraggerVerticalLineSizeSubdivision = CreateLineDragger(lDivider, null, AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION);
                lDivider.LineDraggerWidthLine = CreateLineDragger(lDivider, null, AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH);
                lDivider.LineDraggerWidthLineSubdivision = CreateLineDragger(lDivider, null, AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS.MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION);

                // A custom unit without its unit data falls back to pixels.
                AppDefs.DIVIDER_UNIT lUnit = dividerSettings.DividerUnit;
                if (lUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT && dividerSettings.CustomDividerUnit == null)
                {
                    lUnit = AppDefs.DIVIDER_UNIT.PIXELS;
                }
                lDivider.CustomDividerUnit = (lUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT) ? dividerSettings.CustomDividerUnit : null;
                lDivider.ConvertFromCurrentUnitTo(lUnit);
                lDivider.SetUnitsMenuItemCheckBasedOnCurrentDividerUnit();

                if (dividerSettings.SkinName != null && !dividerSettings.SkinName.Equals(string.Empty))
                {
                    // A skin of the divider's Skins menu is applied as its item applies it, with the
                    // label colour of that skin; the check mark finds the item.
                    lDivider.ChangeSkinCheckMarkTo(dividerSettings.SkinName);
                    ToolStripMenuItem lSkinItem = FindCheckedItem((ToolStripMenuItem)lDivider.ContextMenuStrip.Items["skinsToolStripMenuItem"]);
                    if (lSkinItem != null)
                    {
                        lSkinItem.PerformClick();
                    }
                    else
                    {
                        lDivider.ChangeSkinTo(dividerSettings.SkinName, AppCurrentContext.GetInstance().DefaultFontColor, AppCurrentContext.GetInstance().DefaultFontSize);
                    }
                }

                // Sets the mode (or switches on one of the four layered options) and redraws.
                lDivider.SetDividerModeFromOutside(dividerSettings.FunctionalityMode);

                // The divider draws in screen coordinates over a maximized window. Where
                // maximizing has no effect (an X server without a window manager), the window
                // would stay small, so it is placed over the whole screen first.
                lDivider.StartPosition = FormStartPosition.Manual;
                lDivider.Bounds = Screen.PrimaryScreen.Bounds;

                // The divider first, so the small forms shown after it stay above it.
                lDivider.Show();
                lMover.Show();
                lDivider.ShowHideSmallDividerControls();
                lDivider.DividerIsMovingSoMoveDependantForms();

                lstHandlers.Add(ListenToMouseHook(lMover, new MouseEventHandler(lMover.MouseAndKeyBoardHook_OnMouseActivity)));
                lstHandlers.Add(ListenToMouseHook(lMover.RadiusChangerForm, new MouseEventHandler(lMover.RadiusChangerForm.MouseAndKeyBoardHook_OnMouseActivity)));
                lstHandlers.Add(ListenToMouseHook(lMover.SizeChangerForm, new MouseEventHandler(lMover.SizeChangerForm.MouseAndKeyBoardHook_OnMouseActivity)));
                lstHandlers.Add(ListenToMouseHook(lDivider.LineDraggerVerticalLineSize, new MouseEventHandler(lDivider.LineDraggerVerticalLineSize.MouseAndKeyBoardHook_OnMouseActivity)));
                lstHandlers.Add(ListenToMouseHook(lDivider.LineDraggerVerticalLineSizeSubdivision, new MouseEventHandler(lDivider.LineDraggerVerticalLineSizeSubdivision.MouseAndKeyBoardHook_OnMouseActivity)));
                lstHandlers.Add(ListenToMouseHook(lDivider.LineDraggerWidthLine, new MouseEventHandler(lDivider.LineDraggerWidthLine.MouseAndKeyBoardHook_OnMouseActivity)));
                lstHandlers.Add(ListenToMouseHook(lDivider.LineDraggerWidthLineSubdivision, new MouseEventHandler(lDivider.LineDraggerWidthLineSubdivision.MouseAndKeyBoardHook_OnMouseActivity)));

                Application.Run(lDivider);
            }
            catch (ThreadAbortException)
            {
                // The end of the program aborts the divider threads: no error to report.
            }
            catch (Exception exc)
            {
                AppError lError = new AppError(AppDefs.ERROR_GUI_SORRY_BUT_THERE_WAS_A_PROBLEM_TRYING_TO_SETUP_THE_NEW_DIVIDER,
                    AppDefs.ERROR_GUI_SORRY_BUT_THERE_WAS_A_PROBLEM_TRYING_TO_SETUP_THE_NEW_DIVIDER_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_SORRY_BUT_THERE_WAS_A_PROBLEM_TRYING_TO_SETUP_THE_NEW_DIVIDER_TEXT);
                lError.HandleError(true, false);
            }
            finally
            {
                StopListening(lstHandlers);
                if (lDivider != null && AppGuiFunction.DividerInstances != null)
                {
                    AppGuiFunction.DividerInstances.Remove(lDivider);
                }
            }
        }

        /// <summary>
        /// A handle of the divider or of its circle path mover; its label follows the instruction.
        /// </summary>
        private frmLineDragger CreateLineDragger(frmDividerSmartForm dividerSmartForm, frmCirclePathMover circlePathMover, AppDefs.DIVIDER_SMART_FORM_INSTRUCTIONS instruction)
        {
            frmLineDragger lLineDragger = new frmLineDragger();
            lLineDragger.DividerSmartForm = dividerSmartForm;
            lLineDragger.CirclePathMover = circlePathMover;
            lLineDragger.InstructionToSend = instruction;
            // Redraws the label, which is chosen from the instruction.
            lLineDragger.ResizeFormAndApplyBackgroundImageToASizeOf(lLineDragger.Width, lLineDragger.Height);
            return lLineDragger;
        }

        /// <summary>
        /// Subscribes a mover's or dragger's handler to the shared mouse hook. The hook raises its
        /// events on the main thread, while the form lives on its divider's thread, so each event
        /// is passed on with BeginInvoke. Returns the subscribed handler.
        /// </summary>
        private MouseEventHandler ListenToMouseHook(Form form, MouseEventHandler handler)
        {
            MouseEventHandler lHookHandler = delegate(object sender, MouseEventArgs e)
            {
                try
                {
                    if (!form.IsDisposed && form.IsHandleCreated)
                    {
                        form.BeginInvoke(handler, sender, e);
                    }
                }
                catch
                {
                }
            };

            lock (_lstMoverHandlers)
            {
                _lstMoverHandlers.Add(lHookHandler);
            }
            AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.OnMouseActivity += lHookHandler;
            return lHookHandler;
        }

        private void StopListening(List<MouseEventHandler> handlers)
        {
            lock (_lstMoverHandlers)
            {
                foreach (MouseEventHandler lHandler in handlers)
                {
                    if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook != null)
                    {
                        AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.OnMouseActivity -= lHandler;
                    }
                    _lstMoverHandlers.Remove(lHandler);
                }
            }
        }

        /// <summary>
        /// Removes every mover and dragger handler from the mouse hook (on quit).
        /// </summary>
        public void StopMoverListening()
        {
            List<MouseEventHandler> lstHandlers;
            lock (_lstMoverHandlers)
            {
                lstHandlers = new List<MouseEventHandler>(_lstMoverHandlers);
            }
            StopListening(lstHandlers);
        }

        /// <summary>
        /// Asks each divider, on its own thread, to re-render its width modifier after the
        /// behaviour settings changed.
        /// </summary>
        public void UpdateWidthModifierForAllDividers()
        {
            if (AppGuiFunction.DividerInstances == null)
            {
                return;
            }
            foreach (frmDividerSmartForm lDivider in AppGuiFunction.DividerInstances.ToArray())
            {
                if (!lDivider.IsDisposed && lDivider.IsHandleCreated)
                {
                    lDivider.BeginInvoke(new MethodInvoker(lDivider.UpdateWidthModifierBecauseSettingsHaveChanged));
                }
            }
        }

        /// <summary>
        /// Redraws the first divider on its own thread (the Bezier points changed).
        /// </summary>
        public void RedrawFirstDivider()
        {
            frmDividerSmartForm lDivider = GetFirstDivider();
            if (lDivider != null && !lDivider.IsDisposed && lDivider.IsHandleCreated)
            {
                lDivider.BeginInvoke(new MethodInvoker(lDivider.RedrawDivider));
            }
        }

        private frmDividerSmartForm GetFirstDivider()
        {
            if (AppGuiFunction.DividerInstances != null && AppGuiFunction.DividerInstances.Count > 0)
            {
                return AppGuiFunction.DividerInstances[0];
            }
            return null;
        }

        #endregion

        #region Shapes

        /// <summary>
        /// Opens the shapes window (user-defined shapes), created once.
        /// </summary>
        public void ShowShapesForm()
        {
            try
            {
                if (_frmShapes == null || _frmShapes.IsDisposed)
                {
                    _frmShapes = new frmShapes();
                    if (!_frmShapes.InitializeForm(this))
                    {
                        _frmShapes.Error.HandleError(true, false);
                        _frmShapes = null;
                        return;
                    }
                }
                _frmShapes.Show();
                _frmShapes.BringToFront();
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM, AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Adds a shape window centred on location. originalReferencePoint, when given, gets
        /// the new shape in its ReferencePoints.
        /// </summary>
        public void AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape shape)
        {
            AddShapeToScene(originalReferencePoint, color, size, location, shapeType, predefinedShape, shape, null, GetFirstDivider());
        }

        /// <summary>
        /// As the 7-argument form; the new shape also takes the opacity and background image of
        /// sourceShape (a shape duplicating itself).
        /// </summary>
        public void AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape shape, frmElementDragger sourceShape)
        {
            AddShapeToScene(originalReferencePoint, color, size, location, shapeType, predefinedShape, shape, sourceShape, GetFirstDivider());
        }

        private void AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape shape,
            frmElementDragger sourceShape, frmDividerSmartForm dividerSmartForm)
        {
            try
            {
                frmElementDragger lShape = new frmElementDragger();
                lShape.FrmControlPanel = this;
                lShape.DividerSmartForm = dividerSmartForm;
                // Shape type and shape come before the size, because a resize rebuilds the region
                // from them.
                lShape.ShapeType = shapeType;
                lShape.PredefinedShape = predefinedShape;
                lShape.Shape = shape;
                lShape.StartPosition = FormStartPosition.Manual;
                lShape.Size = size;
                // Centred on the size the shape really got (the trial mode holds it smaller).
                lShape.Location = new Point(location.X - lShape.Width / 2, location.Y - lShape.Height / 2);
                if (sourceShape != null)
                {
                    lShape.Alpha = sourceShape.Alpha;
                    lShape.SelectedBackgroundImage = sourceShape.SelectedBackgroundImage;
                }
                lShape.SetBackgroundColor(color);

                if (!lShape.InitializeForm())
                {
                    lShape.Error.HandleError(true, false);
                    return;
                }

                lShape.FormClosed += new FormClosedEventHandler(shape_FormClosed);
                _lstShapes.Add(lShape);
                if (originalReferencePoint != null)
                {
                    originalReferencePoint.ReferencePoints.Add(lShape);
                }

                // Mono gives a newly shown form the keyboard, and a shape, being outside the window
                // manager, never hands it back; the form that had it (a divider, on its own
                // thread, and its typed commands) gets it again.
                Form lActiveForm = Form.ActiveForm;
                lShape.Show();
                if (lActiveForm != null)
                {
                    lActiveForm.BeginInvoke(new MethodInvoker(delegate { lActiveForm.Focus(); }));
                }
                lShape.ApplyPropertiesOnce(0, 0);
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE, AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS,
                    exc.StackTrace + " " + exc.Message, AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// A shape closed by itself leaves the lists.
        /// </summary>
        private void shape_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmElementDragger lShape = (frmElementDragger)sender;
            _lstShapes.Remove(lShape);
            _lstBezierPoints.Remove(lShape);
            if (_selectedShape == lShape)
            {
                _selectedShape = null;
            }
        }

        public void CloseAllShapes()
        {
            foreach (frmElementDragger lShape in _lstShapes.ToArray())
            {
                lShape.Close();
            }
            _lstShapes.Clear();
            _lstBezierPoints.Clear();
            _selectedShape = null;
        }

        /// <summary>
        /// Lays the shapes out in rows from the top left of the primary working area, 10 pixels
        /// apart.
        /// </summary>
        public void ArrangeShapes()
        {
            Rectangle lArea = Screen.PrimaryScreen.WorkingArea;
            int iX = lArea.Left + 10;
            int iY = lArea.Top + 10;
            int iRowHeight = 0;

            foreach (frmElementDragger lShape in _lstShapes)
            {
                if (iX + lShape.Width > lArea.Right && iX > lArea.Left + 10)
                {
                    iX = lArea.Left + 10;
                    iY = iY + iRowHeight + 10;
                    iRowHeight = 0;
                }
                lShape.Location = new Point(iX, iY);
                iX = iX + lShape.Width + 10;
                iRowHeight = Math.Max(iRowHeight, lShape.Height);
            }
        }

        /// <summary>
        /// The clicked shape becomes the selected one, which the arrow keys move.
        /// </summary>
        public void ShapeClicked(frmElementDragger shape)
        {
            _selectedShape = shape;
        }

        /// <summary>
        /// Moves the selected shape one pixel left or right.
        /// </summary>
        public void MoveSelected(AppDefs.MOVE_SELETED_POINT_TO moveTo)
        {
            if (_selectedShape == null || _selectedShape.IsDisposed)
            {
                return;
            }
            if (moveTo == AppDefs.MOVE_SELETED_POINT_TO.LEFT)
            {
                _selectedShape.Left = _selectedShape.Left - 1;
            }
            else
            {
                _selectedShape.Left = _selectedShape.Left + 1;
            }
        }

        /// <summary>
        /// The quick colour picker: the colour dialog for the selected shape.
        /// </summary>
        public void ShowHideColorPicker()
        {
            if (_selectedShape != null && !_selectedShape.IsDisposed)
            {
                ShowColorPickerIfNecessaryAndChangeProperties(_selectedShape);
            }
        }

        /// <summary>
        /// Lets the user pick a colour and gives it to the shape's background or text, as the
        /// shape's "when changing colour" menu says.
        /// </summary>
        public void ShowColorPickerIfNecessaryAndChangeProperties(frmElementDragger shape)
        {
            Color lColor = SelectColor();
            if (lColor.IsEmpty)
            {
                return;
            }

            if (shape.ChangeColorTo == AppDefs.CHANGINING_COLOR_CHANGES.TEXT)
            {
                shape.ForeColor = lColor;
            }
            else
            {
                shape.SetBackgroundColor(lColor);
                shape.ApplyPropertiesOnce(0, 0);
            }
        }

        public void MakeShapesTheSameColor(Color color)
        {
            foreach (frmElementDragger lShape in _lstShapes)
            {
                lShape.SetBackgroundColor(color);
                lShape.ApplyPropertiesOnce(0, 0);
            }
        }

        public void MakeShapesTheSameAlpha(int alpha)
        {
            foreach (frmElementDragger lShape in _lstShapes)
            {
                lShape.SetAlpha(alpha);
            }
        }

        public void MakeShapesTheSameBackgroundImage(Bitmap backgroundImage)
        {
            foreach (frmElementDragger lShape in _lstShapes)
            {
                lShape.SetBackgroundImageTo(backgroundImage);
            }
        }

        public void MakeShapesClicable()
        {
            foreach (frmElementDragger lShape in _lstShapes)
            {
                lShape.MakeShapeClickable();
            }
        }

        #endregion
    }
}
