/*
 * Starts the screen divider application through one fixed sequence in Main, keeping its results in
 * the AppPrimaryCurrentContext and AppCurrentContext singletons rather than in locals. It sets
 * static definitions, initializes the primary context, takes a start mode from the first argument,
 * tries to create missing working, skins and shapes folders, and copies recognised values from up
 * to five key/value settings files into the contexts. It then decides the active license key from
 * a license file and a registry value, builds frmMain, hooks keys and runs the message loop, and
 * afterwards releases the hooks. Most steps swallow their own exceptions, so earlier context
 * values stay in place.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;

namespace GarmeDor.Divider
{
    /// <summary>
    /// Holds only the entry point; the state built during startup lives in objects returned by
    /// GetInstance and in static members, so nothing here needs an instance.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded apartment for COM-based
        /// features such as the clipboard and drag and drop. Only the first element of argvs is
        /// ever examined.
        /// </summary>
        [STAThread]
        static void Main( string[] argvs )
        {
            // STEP 1: Set preferences for the Windows.Forms engine
            Application.EnableVisualStyles();
            // SetCompatibleTextRenderingDefault must run before the first window is created,
            // otherwise Windows Forms throws InvalidOperationException; false makes GDI-based
            // TextRenderer the default text drawing for controls.
            Application.SetCompatibleTextRenderingDefault(false);

            // STEP 2: Set application definitions (static definitions, that will not change)
            AppPrimaryDefs.APPLICATION_NAME = "Screen Divider";
            // These static definitions are assigned before InitializeCurrentContext is called in
            // step 3, so any code that reads them from that call onward sees this program's name,
            // version and file names.
            AppPrimaryDefs.APPLICATION_VERSION = "1.7";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME = "ScreenDivider.lnk";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT = "ScreenDivider.bat";
            AppPrimaryDefs.FOLDER_ADD_ONS = @"\Iconico\Screen Divider";
            // LICENSE_FILE is combined with LicenseFileFolder in step 8 to form the full path of
            // the license file.
            AppPrimaryDefs.LICENSE_FILE = "Sdvd.sys";

            // STEP 3: Initialize the current context for the primary libraries
            AppPrimaryCurrentContext itsAppPrimaryCurrentContext;
            itsAppPrimaryCurrentContext = AppPrimaryCurrentContext.GetInstance();
            // InitializeCurrentContext runs before WorkingFolder is read in step 6 and before any
            // setting is applied, so those steps start from whatever state it establishes.
            itsAppPrimaryCurrentContext.InitializeCurrentContext();

            // STEP 4: Set the program type to 'Divider'
            AppCurrentContext itsAppCurrentContext;
            itsAppCurrentContext = AppCurrentContext.GetInstance();
            // The program type is set once here; nothing later in Main changes it.
            itsAppCurrentContext.ProgramType = AppDefs.PROGRAM_TYPE.REGULAR_VERSION;

            // STEP 5: Check the argument that was passed into the call of the program
            try
            {
                // With no arguments ApplicationStartMode is not touched and keeps whatever value
                // the context already holds.
                if (argvs.Length > 0)
                {
                    // Any argument first resets the mode to NORMAL, so an argument that matches
                    // neither test below, such as "-x", still starts the program normally.
                    itsAppPrimaryCurrentContext.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL;

                    // Contains is a case-sensitive substring test: "/tray" and "starttray" both
                    // match, while "TRAY" does not and leaves the mode at NORMAL.
                    if (argvs[0].Contains("tray"))
                    {
                        itsAppPrimaryCurrentContext.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.TRAY;
                    }

                    // This test runs after the tray test and overrides it, so an argument
                    // containing both words, such as "tray-normal", ends in NORMAL.
                    if (argvs[0].Contains("normal"))
                    {
                        itsAppPrimaryCurrentContext.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL;
                    }
                }
            }
            catch (Exception)
            {

            }

            // STEP 6: Create the main working folder, if needed, to save the settings

            string itsMainWorkingFolder = itsAppPrimaryCurrentContext.WorkingFolder;

            try
            {
                // The folder is only created when it is missing; CreateDirectory also creates any
                // missing parent folders on the way.
                if (Directory.Exists(itsMainWorkingFolder) == false)
                {
                    try
                    {
                        Directory.CreateDirectory(itsMainWorkingFolder);
                    }
                    catch (Exception e)
                    {
                        // A failure is wrapped in an AppError warning whose details name the
                        // folder and whose technical text joins the exception's stack trace and
                        // message.
                        AppError Error
                            = new AppError(

                                AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_DETAILS
                                + AppPrimaryDefs.NEWLINE
                                + "Working Folder NOT created: " + itsMainWorkingFolder,
                                e.StackTrace + " " + e.Message,
                                AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_TEXT

                            );

                        // Startup is not stopped here; Main goes on after the error is handled,
                        // and the settings steps below ignore any failure to create or read files
                        // in this folder.
                        Error.HandleError(true, false);
                    }
                }
            }
            catch (Exception)
            {

            }

            // STEP 6A: create the skins folder
            string itsSkinsFolder = AppCurrentContext.GetInstance().FolderSkins;

            // Unlike the working folder, a failure to create the skins folder is not reported;
            // Main continues with no message.
            try
            {
                if (Directory.Exists(itsSkinsFolder) == false)
                {
                    try
                    {
                        Directory.CreateDirectory(itsSkinsFolder);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {

            }

            // STEP 6B: create the user defined shapes folder
            string itsUserDefinedShapesFolder = AppCurrentContext.GetInstance().FolderUserDefinedShapes;

            try
            {
                // As with the skins folder, the shapes folder is created only if missing and any
                // failure is silently ignored.
                if (Directory.Exists(itsUserDefinedShapesFolder) == false)
                {
                    try
                    {
                        Directory.CreateDirectory(itsUserDefinedShapesFolder);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {

            }

            // STEP 7: Read and apply the layout settings, the application settings, the interpretation settings, 
            //         the behavior settings and the control panel settings
            
            // ******** LAYOUT SETTINGS ********

            string itsLayoutSettingsFile = AppDefs.FILES_LAYOUT_SETTINGS_FILE;
            // Each settings file lives directly in the working folder obtained in step 6.
            string itsLayoutSettingsFileWithPath = Path.Combine(itsMainWorkingFolder, itsLayoutSettingsFile);

            // On a first run the file is written with its initial content and nothing is read from
            // it, so the layout values stay as the contexts already hold them until the next
            // start.
            if (File.Exists(itsLayoutSettingsFileWithPath) == false)
            {
                // create the initial layout settings file
                string itsInitialLayoutSettings = AppDefs.FILES_CONTENT_INITIAL_LAYOUT_SETTINGS;
                AppFileOperations itsAppFileOperations = new AppFileOperations();
                // CreateTextFile reports failure through its bool result and its error member;
                // both are checked but no action follows, so a failed write means the file is
                // tried again on the next start.
                bool result = itsAppFileOperations.CreateTextFile(itsLayoutSettingsFileWithPath, itsInitialLayoutSettings);

                if (!result)
                {
                    // we don't care
                    if (itsAppFileOperations.error.ErrorNumber != 0)
                    {

                    }
                }
            }
            else
            {
                // read and apply the settings for the layout
                AppStringOperations itsAppStringOperations = new AppStringOperations();

                // The file is parsed with the layout separator into a Hashtable keyed by setting
                // name; a null result is treated as an unreadable file and nothing from it is
                // applied.
                Hashtable itsLayoutSettings
                    = itsAppStringOperations.ReadPropertiesFromFileInHashTable(
                        itsLayoutSettingsFileWithPath,
                        AppDefs.FILES_LAYOUT_SETTINGS_FILE_SEPARATOR
                        );

                if (itsLayoutSettings == null)
                {
                    if (itsAppStringOperations.error.ErrorNumber != 0)
                    {

                    }
                }
                else
                {
                    // apply the big icons or small icons setting
                    if (itsLayoutSettings.Contains(AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS) == true)
                    {
                        try
                        {
                            // Convert.ToBoolean parses text such as "True" or "false" without
                            // regard to case; any other text throws FormatException, the empty
                            // catch runs and the current value is kept.
                            object itsObject = itsLayoutSettings[AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS];
                            // Layout values are split across both singletons: the icon size goes
                            // to AppCurrentContext while the tooltip flag below goes to
                            // AppPrimaryCurrentContext.
                            AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the tooltips activated
                    if (itsLayoutSettings.Contains(AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED) == true)
                    {
                        try
                        {
                            // If the stored value is null, Convert.ToBoolean returns false instead
                            // of throwing, and tooltips are switched off.
                            object itsObject = itsLayoutSettings[AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED];
                            AppPrimaryCurrentContext.GetInstance().ToolTipsActivated = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {

                        }
                    }
                }
            }

            // ******** APPLICATION SETTINGS ********

            string itsApplicationSettingsFile = AppDefs.FILES_APPLICATION_SETTINGS_FILE;
            string itsApplicationSettingsFileWithPath = Path.Combine(itsMainWorkingFolder, itsApplicationSettingsFile);

            // Same pattern as the layout file: created with its initial content when missing,
            // otherwise read and applied.
            if (File.Exists(itsApplicationSettingsFileWithPath) == false)
            {
                // create the initial application settings file
                string itsInitialApplicationSettings = AppDefs.FILES_CONTENT_INITIAL_APPLICATION_SETTINGS;
                AppFileOperations itsAppFileOperations = new AppFileOperations();
                bool result = itsAppFileOperations.CreateTextFile(itsApplicationSettingsFileWithPath, itsInitialApplicationSettings);

                if (!result)
                {
                    // we don't care
                    if (itsAppFileOperations.error.ErrorNumber != 0)
                    {

                    }
                }
            }
            else
            {
                // read and apply the settings for the application
                AppStringOperations itsAppStringOperations = new AppStringOperations();

                // Each file is parsed with the separator constant defined for that file; the
                // application file uses its own.
                Hashtable itsApplicationSettings
                    = itsAppStringOperations.ReadPropertiesFromFileInHashTable(
                        itsApplicationSettingsFileWithPath,
                        AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR
                        );

                if (itsApplicationSettings == null)
                {
                    if (itsAppStringOperations.error.ErrorNumber != 0)
                    {

                    }
                }
                else
                {
                    // apply the check for the automatically check for new version setting
                    if (itsApplicationSettings.Contains(AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION) == true)
                    {
                        try
                        {
                            object itsObject = itsApplicationSettings[AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION];
                            // Only text that parses as a boolean changes the new version check
                            // flag; a malformed value keeps the current one.
                            AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the prefered start up mode
                    if (itsApplicationSettings.Contains(AppDefs.APPLICATION_SETTINGS_START_UP_MODE) == true)
                    {
                        try
                        {
                            object itsObject = itsApplicationSettings[AppDefs.APPLICATION_SETTINGS_START_UP_MODE];
                            // The start mode preference is stored as raw text in
                            // SettingsApplicationStartMode, separate from the ApplicationStartMode
                            // chosen from the command line in step 5; Main itself does not compare
                            // or merge the two.
                            AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = Convert.ToString(itsObject);
                        }
                        catch
                        {

                        }
                    }
                }
            }

            // ******** INTERPRETATION SETTINGS ********

            string itsInterpretationSettingsFile = AppDefs.FILES_INTERPRETATION_SETTINGS_FILE;
            string itsInterpretationSettingsFileWithPath = Path.Combine(itsMainWorkingFolder, itsInterpretationSettingsFile);

            // Unlike the layout, application and control panel files, a missing interpretation
            // file is not created; this block only runs when the file already exists.
            if (File.Exists(itsInterpretationSettingsFileWithPath) == true)
            {
                // read and apply the settings for the interpretation
                AppStringOperations itsAppStringOperations = new AppStringOperations();

                Hashtable itsInterpretationSettings
                    = itsAppStringOperations.ReadPropertiesFromFileInHashTable(
                        itsInterpretationSettingsFileWithPath,
                        AppDefs.FILES_INTERPRETATION_SETTINGS_FILE_SEPARATOR
                        );

                if (itsInterpretationSettings == null)
                {
                    if (itsAppStringOperations.error.ErrorNumber != 0)
                    {// we don't care
                        
                    }
                    
                }
                else
                {
                    // apply the interpretation mode
                    if (itsInterpretationSettings.Contains(AppDefs.INTERPRETATION_SETTINGS_INTERPRETATION_MODE) == true)
                    {
                        // If the stored value is null, ToString throws NullReferenceException
                        // inside the try and the interpretation mode is left unchanged.
                        try
                        {
                            object itsObject = itsInterpretationSettings[AppDefs.INTERPRETATION_SETTINGS_INTERPRETATION_MODE];

                            // The stored text is matched against the enum names, ignoring case.
                            // For example, "floor" selects FLOOR. An unmatched value
                            // changes nothing.
                            if (itsObject.ToString().ToUpper().Equals(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.LESSTHAN5FLOOR_GREATERISCEIL.ToString().ToUpper()))
                            {
                                AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.LESSTHAN5FLOOR_GREATERISCEIL;
                            }
                            else if (itsObject.ToString().ToUpper().Equals(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.FLOOR.ToString().ToUpper()))
                            {
                                AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.FLOOR;
                            }
                            else if (itsObject.ToString().ToUpper().Equals(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.CEIL.ToString().ToUpper()))
                            {
                                AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.CEIL;
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }

            // ******** BEHAVIOR SETTINGS ********

            string itsBehaviorSettingsFile = AppDefs.FILES_BEHAVIOR_SETTINGS_FILE;
            string itsBehaviorSettingsFileWithPath = Path.Combine(itsMainWorkingFolder, itsBehaviorSettingsFile);

            // Like the interpretation file, the behavior file is only read when it exists and is
            // never created here.
            if (File.Exists(itsBehaviorSettingsFileWithPath) == true)
            {
                // read and apply the settings for the behavior
                AppStringOperations itsAppStringOperations = new AppStringOperations();

                Hashtable itsBehaviorSettings
                    = itsAppStringOperations.ReadPropertiesFromFileInHashTable(
                        itsBehaviorSettingsFileWithPath,
                        AppDefs.FILES_BEHAVIOR_SETTINGS_FILE_SEPARATOR
                        );

                if (itsBehaviorSettings == null)
                {
                    if (itsAppStringOperations.error.ErrorNumber != 0)
                    {// we don't care

                    }

                }
                else
                {
                    // apply the behavior 'Opacity Mode'
                    if (itsBehaviorSettings.Contains(AppDefs.BEHAVIOR_SETTINGS_OPACITY_MODE) == true)
                    {
                        try
                        {
                            object itsObject = itsBehaviorSettings[AppDefs.BEHAVIOR_SETTINGS_OPACITY_MODE];

                            // The two opacity tests are separate ifs, but since the enum names
                            // differ at most one can match; "all" selects ALL, while an unknown
                            // value such as "none" changes nothing.
                            if (itsObject.ToString().ToUpper().Equals(AppDefs.OPACITY_MODE.ONLY_DIVIDER_CONTROLS.ToString().ToUpper()))
                            {
                                AppCurrentContext.GetInstance().OpacityMode = AppDefs.OPACITY_MODE.ONLY_DIVIDER_CONTROLS;
                            }
                            if (itsObject.ToString().ToUpper().Equals(AppDefs.OPACITY_MODE.ALL.ToString().ToUpper()))
                            {
                                AppCurrentContext.GetInstance().OpacityMode = AppDefs.OPACITY_MODE.ALL;
                            }
                        }
                        catch
                        {

                        }
                    }

                    // apply the behavior 'Degrees of Rotation when pressing LEFT (counter-clockwise) key'
                    if (itsBehaviorSettings.Contains(AppDefs.DEGREES_COUNTER_CLOCKWISE) == true)
                    {
                        try
                        {
                            object itsObject = itsBehaviorSettings[AppDefs.DEGREES_COUNTER_CLOCKWISE];
                            // Convert.ToInt32 parses whole numbers only, so "30" gives 30, while
                            // "15.5" or "abc" throws and the catch falls back to 15 degrees.
                            // Unlike the boolean settings, a bad rotation value resets to a
                            // default rather than keeping the current one; an absent key changes
                            // nothing.
                            AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise = Convert.ToInt32(itsObject);
                        }
                        catch
                        {
                            // set a default value
                            AppCurrentContext.GetInstance().DegreesToRotateCounterClockwise = 15;
                        }
                    }

                    // apply the behavior 'Degrees of Rotation when pressing RIGHT (clockwise) key'
                    if (itsBehaviorSettings.Contains(AppDefs.DEGREES_CLOCKWISE) == true)
                    {
                        try
                        {
                            object itsObject = itsBehaviorSettings[AppDefs.DEGREES_CLOCKWISE];
                            // The clockwise step follows the same rule, falling back to 15 when
                            // the value does not parse as an integer.
                            AppCurrentContext.GetInstance().DegressToRotateClockwise = Convert.ToInt32(itsObject);
                        }
                        catch
                        {
                            // set a default value
                            AppCurrentContext.GetInstance().DegressToRotateClockwise = 15;
                        }
                    }

                    // apply the behavior 'Width modifier, values defined by user'
                    if (itsBehaviorSettings.Contains(AppDefs.OVERRIDE_WIDTH_MODIFIERS) == true)
                    {
                        try
                        {
                            object itsObject = itsBehaviorSettings[AppDefs.OVERRIDE_WIDTH_MODIFIERS];
                            // A value that does not parse as a boolean turns the override off
                            // instead of keeping its current state.
                            AppCurrentContext.GetInstance().OverrideWidthModifierValues = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {
                            AppCurrentContext.GetInstance().OverrideWidthModifierValues = false;
                        }
                    }

                    // Each of the four width modifier values is read on its own, whether or not
                    // the override flag was set, and each key may be present or absent
                    // independently.
                    if (itsBehaviorSettings.Contains(AppDefs.WIDTH_MODIFIED_LEFT_BIG_VALUE) == true)
                    {
                        try
                        {
                            object itsObject = itsBehaviorSettings[AppDefs.WIDTH_MODIFIED_LEFT_BIG_VALUE];
                            // Unparsable big values fall back to 3 and small values to 1; for
                            // example a left big value of "x" becomes 3 and a left small value of
                            // "" becomes 1.
                            AppCurrentContext.GetInstance().WidthModiferLeftBigValue = Convert.ToInt32(itsObject);
                        }
                        catch
                        {
                            // default value
                            AppCurrentContext.GetInstance().WidthModiferLeftBigValue = 3;
                        }
                    }

                    if (itsBehaviorSettings.Contains(AppDefs.WIDTH_MODIFIED_LEFT_SMALL_VALUE) == true)
                    {
                        try
                        {
                            object itsObject = itsBehaviorSettings[AppDefs.WIDTH_MODIFIED_LEFT_SMALL_VALUE];
                            AppCurrentContext.GetInstance().WidthModiferLeftSmallValue = Convert.ToInt32(itsObject);
                        }
                        catch
                        {
                            // default value
                            AppCurrentContext.GetInstance().WidthModiferLeftSmallValue = 1;
                        }
                    }

                    if (itsBehaviorSettings.Contains(AppDefs.WIDTH_MODIFIED_RIGHT_SMALL_VALUE) == true)
                    {
                        try
                        {
                            object itsObject = itsBehaviorSettings[AppDefs.WIDTH_MODIFIED_RIGHT_SMALL_VALUE];
                            // The right side uses the same defaults as the left: 1 for the small
                            // step here and 3 for the big step below.
                            AppCurrentContext.GetInstance().WidthModiferRightSmallValue = Convert.ToInt32(itsObject);
                        }
                        catch
                        {
                            // default value
                            AppCurrentContext.GetInstance().WidthModiferRightSmallValue = 1;
                        }
                    }

                    if (itsBehaviorSettings.Contains(AppDefs.WIDTH_MODIFIED_RIGHT_BIG_VALUE) == true)
                    {
                        try
                        {
                            object itsObject = itsBehaviorSettings[AppDefs.WIDTH_MODIFIED_RIGHT_BIG_VALUE];
                            AppCurrentContext.GetInstance().WidthModiferRightBigValue = Convert.ToInt32(itsObject);
                        }
                        catch
                        {
                            // default value
                            AppCurrentContext.GetInstance().WidthModiferRightBigValue = 3;
                        }
                    }
                }
            }
            
            // ******** CONTROL PANEL SETTINGS ********

            string itsControlPanelSettingsFile = AppDefs.CONTROL_PANEL_SETTINGS_FILE;
            string itsControlPanelSettingsFileWithPath = Path.Combine(itsMainWorkingFolder, itsControlPanelSettingsFile);

            // Like the layout and application files, a missing control panel file is written with
            // its initial content, and none of its values are applied until a later start.
            if (File.Exists(itsControlPanelSettingsFileWithPath) == false)
            {
                // create the initial controLl panel settings file
                string itsInitialControlPanelSettings = AppDefs.FILES_CONTENT_INITIAL_CONTROL_PANEL_SETTINGS;
                AppFileOperations itsAppFileOperations = new AppFileOperations();
                bool result = itsAppFileOperations.CreateTextFile(itsControlPanelSettingsFileWithPath, itsInitialControlPanelSettings);

                if (!result)
                {
                    // we don't care
                    if (itsAppFileOperations.error.ErrorNumber != 0)
                    {

                    }
                }
            }
            else
            {
                // read and apply the settings for the control panel
                AppStringOperations itsAppStringOperations = new AppStringOperations();

                Hashtable itsControlPanelSettings
                    = itsAppStringOperations.ReadPropertiesFromFileInHashTable(
                        itsControlPanelSettingsFileWithPath,
                        AppDefs.FILES_CONTROL_PANEL_SETTINGS_FILE_SEPARATOR
                        );

                if (itsControlPanelSettings == null)
                {
                    if (itsAppStringOperations.error.ErrorNumber != 0)
                    {

                    }
                }
                else
                {
                    // apply the skin name
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_SKIN_NAME) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_SKIN_NAME];
                            // A null skin value makes ToString throw, which the catch absorbs, so
                            // SkinName keeps its previous value.
                            AppCurrentContext.GetInstance().SkinName = itsObject.ToString();
                        }
                        catch
                        {

                        }
                    }

                    // apply the divider color
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_COLOR_R) == true)
                    {
                        // Only the red key is checked for presence. The Hashtable indexer returns
                        // null for a missing key and Convert.ToInt32(null) gives 0, so an absent
                        // green or blue key makes that component 0; for example R=255 alone yields
                        // pure red.
                        try
                        {
                            // read the components
                            object R = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_COLOR_R];
                            object G = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_COLOR_G];
                            // The three components go to Color.FromArgb, which uses an opaque
                            // alpha of 255 and throws ArgumentException when any component is
                            // outside 0 to 255, so a stored 300 leaves the divider color
                            // unchanged.
                            object B = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_COLOR_B];
                            // create the new color
                            Color itsNewColor = Color.FromArgb(Convert.ToInt32(R), Convert.ToInt32(G), Convert.ToInt32(B));
                            // store the new color in context
                            AppCurrentContext.GetInstance().ControlPanelDividerColor = itsNewColor;
                        }
                        catch
                        {

                        }
                    }

                    // apply the distance between divider lines
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_DISTANCE) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_DISTANCE];
                            // Distance, length and line width are whole numbers; a value that
                            // fails to convert leaves the previous one, as with every setting in
                            // this file that has no explicit default.
                            AppCurrentContext.GetInstance().ControlPanelDividerDistance = Convert.ToInt32(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the length of divider lines
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_LENGTH) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_LENGTH];
                            AppCurrentContext.GetInstance().ControlPanelDividerLength = Convert.ToInt32(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the line width
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_LINE_WIDTH) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_LINE_WIDTH];
                            AppCurrentContext.GetInstance().ControlPanelLineWidth = Convert.ToInt32(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the divider points setting
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_POINTS) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_POINTS];
                            // Here the value is turned into text first, so a null value throws
                            // NullReferenceException rather than converting to 0, and the point
                            // count is left as it was.
                            AppCurrentContext.GetInstance().ControlPanelDividerPoints = Convert.ToInt32(itsObject.ToString());
                        }
                        catch
                        {

                        }
                    }
                    // apply the protection setting
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_PROTECTION) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_PROTECTION];
                            AppCurrentContext.GetInstance().ControlPanelProtection = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the divider unit
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_UNIT) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_UNIT];

                            // The unit text is compared upper-cased against each enum name in
                            // turn; "millimeters" selects MILLIMETERS, and a value matching none
                            // of the five names leaves the unit unchanged.
                            if (itsObject.ToString().ToUpper().Equals(AppDefs.DIVIDER_UNIT.PIXELS.ToString().ToUpper()) == true)
                            {
                                AppCurrentContext.GetInstance().ControlPanelDividerUnit = AppDefs.DIVIDER_UNIT.PIXELS;
                            }
                            else if (itsObject.ToString().ToUpper().Equals(AppDefs.DIVIDER_UNIT.CUSTOM_UNIT.ToString().ToUpper()) == true)
                            {
                                AppCurrentContext.GetInstance().ControlPanelDividerUnit = AppDefs.DIVIDER_UNIT.CUSTOM_UNIT;
                            }
                            else if (itsObject.ToString().ToUpper().Equals(AppDefs.DIVIDER_UNIT.INCHES.ToString().ToUpper()) == true)
                            {
                                AppCurrentContext.GetInstance().ControlPanelDividerUnit = AppDefs.DIVIDER_UNIT.INCHES;
                            }
                            else if (itsObject.ToString().ToUpper().Equals(AppDefs.DIVIDER_UNIT.MILLIMETERS.ToString().ToUpper()) == true)
                            {
                                AppCurrentContext.GetInstance().ControlPanelDividerUnit = AppDefs.DIVIDER_UNIT.MILLIMETERS;
                            }
                            else if (itsObject.ToString().ToUpper().Equals(AppDefs.DIVIDER_UNIT.CENTIMETERS.ToString().ToUpper()) == true)
                            {
                                AppCurrentContext.GetInstance().ControlPanelDividerUnit = AppDefs.DIVIDER_UNIT.CENTIMETERS;
                            }
                        }
                        catch
                        {

                        }
                    }

                    // apply the settings for CustomDividerUnit
                    if (
                        itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_UNIT_NAME) == true &&
                        itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_SHORT_UNIT_NAME) == true &&
                        itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_TAG_FOR_UNIT) == true &&
                        itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_NUMBER_OF_PIXELS) == true &&
                        itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_LENGTH_IN_UNITS) == true
                        )
                    {
                        // The custom unit is applied only when all five of its keys are present;
                        // if any one is missing the whole unit is skipped and the current
                        // CustomDividerUnit stays.
                        try
                        {
                            object itsObjectUnitName = itsControlPanelSettings[AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_UNIT_NAME];
                            object itsObjectShortUnitName = itsControlPanelSettings[AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_SHORT_UNIT_NAME];
                            object itsObjectTag = itsControlPanelSettings[AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_TAG_FOR_UNIT];
                            object itsObjectPixels = itsControlPanelSettings[AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_NUMBER_OF_PIXELS];
                            object itsObjectLength = itsControlPanelSettings[AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_LENGTH_IN_UNITS];

                            // Pixels and length are converted to decimal before the emptiness test
                            // below, so an empty or non-numeric value for either throws here and
                            // the catch skips the custom unit entirely.
                            decimal itsPixels = Convert.ToDecimal(itsObjectPixels);
                            decimal itsLength = Convert.ToDecimal(itsObjectLength);

                            // do not set the custom divider unit if the corresponding settings are 'null' or empty
                            if (!(itsObjectLength.ToString().Equals(string.Empty)) && !(itsObjectShortUnitName.Equals(string.Empty)) && !(itsObjectTag.ToString().Equals(string.Empty)))
                            {
                                // A new AppUnit is built and replaces CustomDividerUnit as a
                                // whole; for pixels "96" and length "1" the context ends up with
                                // NumberOfPixels 96 and LengthInUnits 1 along with the three
                                // texts.
                                AppUnit itsNewUnit = new AppUnit();
                                itsNewUnit.UnitName = itsObjectUnitName.ToString();
                                itsNewUnit.ShortUnitName = itsObjectShortUnitName.ToString();
                                itsNewUnit.Tag = itsObjectTag.ToString();
                                itsNewUnit.NumberOfPixels = itsPixels;
                                itsNewUnit.LengthInUnits = itsLength;
                                AppCurrentContext.GetInstance().CustomDividerUnit = itsNewUnit;
                            }
                        }
                        catch
                        {

                        }
                    }

                    // apply the functionality mode
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_FUNCTIONALITY_MODE) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_FUNCTIONALITY_MODE];
                            // The functionality mode is stored as an integer index, not matched
                            // against names as the unit and opacity settings are.
                            AppCurrentContext.GetInstance().FunctionalityIndexControlPanel = Convert.ToInt32(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the show above and below angles
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_SHOW_ABOVE_AND_BELOW_ANGLES) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_SHOW_ABOVE_AND_BELOW_ANGLES];
                            AppCurrentContext.GetInstance().ShowAboveAndBelowAngles = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the hide divider name setting
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_HIDE_DIVIDER_NAME) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_HIDE_DIVIDER_NAME];
                            AppCurrentContext.GetInstance().HideDividerName = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the hide small controls setting
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_HIDE_SMALL_CONTROLS) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_HIDE_SMALL_CONTROLS];
                            AppCurrentContext.GetInstance().HideSmallControls = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the Radius setting
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_RADIUS) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_RADIUS];
                            // Radius follows the integer rule: a non-numeric value leaves the
                            // current radius in place.
                            AppCurrentContext.GetInstance().Radius = Convert.ToInt32(itsObject);
                        }
                        catch
                        {

                        }
                    }

                    // apply the show four rectangles setting
                    if (itsControlPanelSettings.Contains(AppDefs.CONTROL_PANEL_DIVIDER_SHOW_FOUR_RECTANGLES) == true)
                    {
                        try
                        {
                            object itsObject = itsControlPanelSettings[AppDefs.CONTROL_PANEL_DIVIDER_SHOW_FOUR_RECTANGLES];
                            AppCurrentContext.GetInstance().ShowFourSmallRectangles = Convert.ToBoolean(itsObject);
                        }
                        catch
                        {

                        }
                    }
                }
            }

            // STEP 8: Check the application license
            try
            {
                // 1) Create the folder to save / load the license file
                string itsLicenseFileFolder = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;
                string itsStatusOfRun = AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();

                // The license folder is created if missing; a failure is reported as a warning and
                // the check continues, in which case the license file is not found and the active
                // key ends up empty.
                if (Directory.Exists(itsLicenseFileFolder) == false)
                {
                    try
                    {
                        Directory.CreateDirectory(itsLicenseFileFolder);
                    }
                    catch (Exception e)
                    {
                        AppError Error
                            = new AppError(

                                AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_DETAILS
                                + AppPrimaryDefs.NEWLINE
                                + "Folder NOT created: " + itsLicenseFileFolder,
                                e.StackTrace + " " + e.Message,
                                AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_TEXT

                            );

                        Error.HandleError(true, false);
                    }
                }

                // 2) check if the license file exist
                string itsLicenseFilePath = itsLicenseFileFolder;

                // The full path joins LicenseFileFolder with the LICENSE_FILE name assigned in
                // step 2.
                string itsLicenseFilePathFull
                    = System.IO.Path.Combine(
                           itsLicenseFilePath,
                           AppPrimaryDefs.LICENSE_FILE
                        );

                // Without a license file the active key is cleared in the else branch below.
                if (File.Exists(itsLicenseFilePathFull))
                {
                    // 3) read the license file content
                    System.IO.StreamReader itsStreamReader
                        = new System.IO.StreamReader(
                            itsLicenseFilePathFull
                        );

                    // The whole file is read as one string; an IO error here is caught by the
                    // outer handler, which reports it and ends Main before the form is created.
                    string itsLicenseContent = itsStreamReader.ReadToEnd();
                    itsStreamReader.Close();

                    // Non-empty content is first passed through CheckLicenseExtendedR and the
                    // returned text replaces it; empty content goes to CheckLicense unchanged.
                    if (itsLicenseContent.Equals(string.Empty) == false)
                    {
                        AppLicenseOperations licop = new AppLicenseOperations();
                        itsLicenseContent = licop.CheckLicenseExtendedR(itsLicenseContent);
                    }

                    // 4) check if the license key is valid
                    AppLicenseOperations itsAppLicenseOperations = new AppLicenseOperations();
                    // CheckLicense returns whether the key is valid and, when it is not, leaves
                    // the reason in its Error member.
                    bool isValidKey = itsAppLicenseOperations.CheckLicense(itsLicenseContent);
                    
                    // An invalid file key clears ActiveLicenseKey and skips the registry check
                    // entirely.
                    if (isValidKey == false)
                    {
                        // set the 'authenticated' status
                        int itsStatus = (int)(itsAppLicenseOperations.Error.ErrorNumber);

                        // we don't care
                        AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    }
                    else
                    {
                        // also check the key from the registry
                        string StoredCode = string.Empty;
                        // SEntry stays null only when the registry key is absent or opening it
                        // throws; StoredCode then remains an empty string.
                        object SEntry = null;

                        try
                        {
                            // OpenSubKey with a single argument opens the current user's key
                            // read-only and returns null when it does not exist.
                            Microsoft.Win32.RegistryKey regKeyHandle
                            = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Raldenor\\ScreenDivider\\StartEntry");

                            if (regKeyHandle != null)
                            {
                                try
                                {
                                    // GetValue with an empty name reads the key's default, unnamed
                                    // value; a missing value comes back null and is replaced by an
                                    // empty string.
                                    SEntry = regKeyHandle.GetValue(string.Empty);

                                    if (SEntry == null)
                                    {
                                        SEntry = string.Empty;
                                    }
                                }
                                catch
                                {

                                }
                                finally
                                {
                                    // The finally block closes the registry handle even when
                                    // reading the value throws.
                                    regKeyHandle.Close();
                                }
                            }

                        }
                        catch
                        {

                        }

                        if (SEntry != null)
                        {
                            StoredCode = SEntry.ToString();

                            // The first character is dropped before validation when the value is
                            // longer than one character; for example "XABCD" becomes "ABCD", while
                            // a single character is kept as is.
                            if (StoredCode.Length > 1)
                            {
                                StoredCode = StoredCode.Substring(1);
                            }
                        }

                        // A stored code of exactly "NOTFOUND" after that trimming clears the
                        // active key without validation; an empty or missing value is not equal to
                        // it and still goes through validation.
                        if (StoredCode.Equals("NOTFOUND") == false)
                        {
                            AppLicenseOperations itsAppLicenseKeyOperations = new AppLicenseOperations();
                            // The registry code passes through CheckLicenseExtendedR1, a different
                            // call from the CheckLicenseExtendedR used on the file content, before
                            // CheckLicense tests it.
                            StoredCode = itsAppLicenseKeyOperations.CheckLicenseExtendedR1(StoredCode);
                            bool isLicenseKeyFromRegEditValid = itsAppLicenseKeyOperations.CheckLicense(StoredCode);

                            // ActiveLicenseKey receives the file content, not the registry code,
                            // and only when both the file key and the registry key pass
                            // CheckLicense; every other path stores an empty string.
                            if (isLicenseKeyFromRegEditValid == false)
                            {
                                // set the 'authenticated' status
                                int itsStatus = (int)(itsAppLicenseKeyOperations.Error.ErrorNumber);

                                AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                            }

                            // final check
                            if (isLicenseKeyFromRegEditValid)
                            {
                                // 5) Store the valid license key
                                AppCurrentContext.GetInstance().ActiveLicenseKey = itsLicenseContent;
                            }
                            else
                            {
                                AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                            }
                        }
                        else
                        {
                            AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                        }
                    }
                }
                else
                {
                    // we don't care
                    AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                }
            }
            catch (Exception)
            {
                
                // Any exception escaping step 8, such as a read failure on the license file, is
                // reported as a warning, and Main then returns, so the program ends without
                // creating the main form.
                AppError Error
                            = new AppError(

                                AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS,
                                AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS,
                                AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT

                            );

                Error.HandleError(true, false);
                
                return;

            }
            
            // STEP 9: Instantiate and initialize the main form and exit if we can not
            frmMain frmMn = new frmMain();

            // InitializeForm reports success as a bool; on false the form's Error member holds the
            // reason.
            bool result_=frmMn.InitializeForm();

            if(result_==false)
            {
                // A failed initialization is reported and Main returns before key interception or
                // Application.Run, so the form is never shown.
                frmMn.Error.HandleError(true, false);
                Application.Exit();
                return;
            }

            // STEP 10: Register the main form and the application with the class that intercepts keys

            AppInterceptKeysOperations.MainForm = frmMn;
            // The form is registered with AppInterceptKeysOperations first and interception is set
            // up afterwards, both only after the form initialized successfully and before the
            // message loop starts.
            AppKeysCurrentContext.SetUpKeyInterception();
            
            // STEP 11: Run the Windows application

            Application.Run(frmMn);

            // This block runs once Application.Run returns after the main form closes; each
            // release depends on its matching state flag, and any exception is swallowed so Main
            // still returns.
            try
            {
                // 1) Unregister the key interception that is preserved in the current context
                if (AppKeysCurrentContext.KeyInterceptionIsActive == true)
                {
                    // Key interception is removed only if the context still marks it active.
                    AppKeysCurrentContext.UnSetUpKeyInterception();
                }

                // 2) Unregister the mouse interception, if needed

                if (AppCurrentContext.GetInstance().MouseTrapped == true)
                {
                    // Remove the mouse capture
                    frmMn.StopMouseHook();
                }
                
                // 3) Stop the mouse grabber parallel thread, if needed

                if (AppPrimaryCurrentContext.GetInstance().MouseGrabber != null)
                {
                    // Setting StopMouseGrabber only signals the grabber thread; Main does not wait
                    // for it to finish before returning.
                    AppPrimaryCurrentContext.GetInstance().MouseGrabber.StopMouseGrabber = true;
                }


            }
            catch
            {

            }

        }
    }
}
