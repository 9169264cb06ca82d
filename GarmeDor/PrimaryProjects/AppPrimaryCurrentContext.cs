using System;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// State shared by the whole application: its folders, the start-up mode and start-up entry,
    /// the layout and version-check choices, the second licence value and the shared mouse hook.
    /// One instance, from GetInstance. InitializeCurrentContext builds the folder names from
    /// AppPrimaryDefs.FOLDER_ADD_ONS, so those definitions must be set first.
    /// </summary>
    public class AppPrimaryCurrentContext
    {
        static AppPrimaryCurrentContext _appPrimaryCurrentInstance;

        string _strWorkingFolder;
        string _strLicenseFileFolder;
        string _strStartUpFolder;
        bool _bStartUpShortcutExists;
        AppPrimaryDefs.APPLICATION_STARTUP_MODE _applicationStartMode;
        string _strSettingsApplicationStartMode;
        bool _bAutomaticallyCheckForNewVersion;
        bool _bToolTipsActivated;
        string _strPrimaryA;
        AppHookOperations _mouseAndKeyBoardHook;

        /// <summary>
        /// Private, so instances come only from GetInstance. The defaults match the initial
        /// settings files, because on first run those files are written but not read back.
        /// </summary>
        AppPrimaryCurrentContext()
        {
            _strWorkingFolder = string.Empty;
            _strLicenseFileFolder = string.Empty;
            _strStartUpFolder = string.Empty;
            _bStartUpShortcutExists = false;
            // A launch without arguments shows the window; the "tray" argument sends it to the
            // tray.
            _applicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL;
            _strSettingsApplicationStartMode = "NORMAL";
            _bAutomaticallyCheckForNewVersion = false;
            _bToolTipsActivated = true;
            // Empty means "not licensed": the program runs in trial mode until the licence check
            // says otherwise.
            _strPrimaryA = string.Empty;
            _mouseAndKeyBoardHook = null;
        }

        /// <summary>
        /// Lazy creation with no locking. The first call is made by Program.Main before any other
        /// thread exists.
        /// </summary>
        public static AppPrimaryCurrentContext GetInstance()
        {
            if (_appPrimaryCurrentInstance == null)
            {
                _appPrimaryCurrentInstance = new AppPrimaryCurrentContext();
            }
            return _appPrimaryCurrentInstance;
        }

        /// <summary>
        /// Builds the working folder (settings) under the user's roaming application data, the
        /// licence folder under the user's local application data, and the start-up folder, then
        /// reads the start-up entry state. Folders are only named here, not created. Never throws:
        /// a folder that cannot be named stays empty, and creating it later fails and is reported
        /// there.
        /// </summary>
        public void InitializeCurrentContext()
        {
            try
            {
                _strWorkingFolder = CombineWithAddOnsFolder(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            }
            catch (Exception)
            {
            }

            try
            {
                _strLicenseFileFolder = CombineWithAddOnsFolder(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            }
            catch (Exception)
            {
            }

            try
            {
                _strStartUpFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);

                // There is no Startup folder off Windows; the desktop's autostart folder takes its
                // place.
                if (_strStartUpFolder.Equals(string.Empty))
                {
                    _strStartUpFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart");
                }
            }
            catch (Exception)
            {
            }

            GetStatusOfRunningOnStartUp();
        }

        /// <summary>
        /// FOLDER_ADD_ONS is written with backslashes and a leading one (\Company\Product).
        /// Path.Combine would treat it as rooted and drop the base, so it is split into its parts
        /// and each part is added on its own.
        /// </summary>
        string CombineWithAddOnsFolder(string baseFolder)
        {
            string sFolder = baseFolder;
            string[] sParts = AppPrimaryDefs.FOLDER_ADD_ONS.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string sPart in sParts)
            {
                sFolder = Path.Combine(sFolder, sPart);
            }
            return sFolder;
        }

        /// <summary>
        /// Rereads whether the start-up entry (the shortcut or the batch file) exists in the
        /// start-up folder, stores it in StartUpShortcutExists and returns "RUNNING_ON_STARTUP" or
        /// "NOT_RUNNING_ON_STARTUP". Never throws: if the folder cannot be read, the entry counts
        /// as missing.
        /// </summary>
        public string GetStatusOfRunningOnStartUp()
        {
            try
            {
                _bStartUpShortcutExists =
                    (_strStartUpFolder.Length > 0)
                    && (File.Exists(Path.Combine(_strStartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME))
                        || File.Exists(Path.Combine(_strStartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT)));
            }
            catch (Exception)
            {
                _bStartUpShortcutExists = false;
            }

            if (_bStartUpShortcutExists)
            {
                return "RUNNING_ON_STARTUP";
            }
            return "NOT_RUNNING_ON_STARTUP";
        }

        /// <summary>
        /// Shows text in the tool tip over the control until the tool tip is hidden. Like the two
        /// below, it shows nothing while the tool tips are switched off.
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control)
        {
            if (_bToolTipsActivated)
            {
                toolTip.Show(text, control);
            }
        }

        /// <summary>
        /// Shows text in the tool tip over the control for duration milliseconds.
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control, int duration)
        {
            if (_bToolTipsActivated)
            {
                toolTip.Show(text, control, duration);
            }
        }

        /// <summary>
        /// Shows text in the tool tip at (x, y) in the control's client coordinates for duration
        /// milliseconds.
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control, int duration, int x, int y)
        {
            if (_bToolTipsActivated)
            {
                toolTip.Show(text, control, x, y, duration);
            }
        }

        /// <summary>
        /// Popup handler of the tool tips that show on their own when the pointer rests on a
        /// control: it cancels the tip while the tool tips are switched off.
        /// </summary>
        public void CancelToolTipWhenSwitchedOff(object sender, PopupEventArgs e)
        {
            e.Cancel = !_bToolTipsActivated;
        }

        /// <summary>
        /// Same as StringFromKeyStatic.
        /// </summary>
        public string StringFromKey(Keys key)
        {
            return StringFromKeyStatic(key);
        }

        /// <summary>
        /// The text of a key: the digit keys (top row and number pad) give "0" to "9", the period
        /// keys give ".", and every other key gives its name, for example "A" or "Left". Never
        /// empty.
        /// </summary>
        public static string StringFromKeyStatic(Keys key)
        {
            if (key >= Keys.D0 && key <= Keys.D9)
            {
                return (key - Keys.D0).ToString();
            }

            if (key >= Keys.NumPad0 && key <= Keys.NumPad9)
            {
                return (key - Keys.NumPad0).ToString();
            }

            if (key == Keys.OemPeriod || key == Keys.Decimal)
            {
                return ".";
            }

            return key.ToString();
        }

        /// <summary>
        /// Folder of the settings files, under the user's roaming application data.
        /// </summary>
        public string WorkingFolder
        {
            get { return _strWorkingFolder; }
        }

        /// <summary>
        /// Folder of the licence file, under the user's local application data.
        /// </summary>
        public string LicenseFileFolder
        {
            get { return _strLicenseFileFolder; }
        }

        /// <summary>
        /// Where the start-up entry lives: the Windows Startup folder, or the autostart folder of
        /// the desktop elsewhere.
        /// </summary>
        public string StartUpFolder
        {
            get { return _strStartUpFolder; }
        }

        /// <summary>
        /// As found by the last GetStatusOfRunningOnStartUp.
        /// </summary>
        public bool StartUpShortcutExists
        {
            get { return _bStartUpShortcutExists; }
        }

        public AppPrimaryDefs.APPLICATION_STARTUP_MODE ApplicationStartMode
        {
            get { return _applicationStartMode; }
            set { _applicationStartMode = value; }
        }

        /// <summary>
        /// The start mode as stored in the application settings file: "NORMAL" or "TRAY".
        /// </summary>
        public string SettingsApplicationStartMode
        {
            get { return _strSettingsApplicationStartMode; }
            set { _strSettingsApplicationStartMode = value; }
        }

        public bool AutomaticallyCheckForNewVersion
        {
            get { return _bAutomaticallyCheckForNewVersion; }
            set { _bAutomaticallyCheckForNewVersion = value; }
        }

        public bool ToolTipsActivated
        {
            get { return _bToolTipsActivated; }
            set { _bToolTipsActivated = value; }
        }

        /// <summary>
        /// Second licence value. Empty (trial mode) unless the licence check accepted it.
        /// </summary>
        public string PrimaryA
        {
            get { return _strPrimaryA; }
            set { _strPrimaryA = value; }
        }

        /// <summary>
        /// The shared mouse hook, created on first use by the main form.
        /// </summary>
        public AppHookOperations MouseAndKeyBoardHook
        {
            get { return _mouseAndKeyBoardHook; }
            set { _mouseAndKeyBoardHook = value; }
        }

        /// <summary>
        /// The mouse grabber thread's handle. Nothing in this program starts a grabber, so it is
        /// always null.
        /// </summary>
        public AppMouseGrabberOperations MouseGrabber
        {
            get { return null; }
        }
    }
}
