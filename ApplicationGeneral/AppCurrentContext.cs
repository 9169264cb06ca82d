using System;
using System.Collections;
using System.Drawing;
using System.IO;

using ApplicationWrapper;
using GarmeDor.PrimaryProjects;

namespace ApplicationGeneral
{
    /// <summary>
    /// Application state shared by every window and every divider thread: the loaded settings,
    /// the control panel defaults, the licence key and the divider angles. One instance, from
    /// GetInstance. The defaults equal the initial settings files (AppDefs.FILES_CONTENT_INITIAL_*),
    /// because on first run those files are written but not read back.
    /// </summary>
    public class AppCurrentContext
    {
        static AppCurrentContext _appCurrentInstance;

        // Used when the screen resolution cannot be read.
        const decimal DEFAULT_DOTS_PER_INCH = 96;

        AppDefs.PROGRAM_TYPE _programType;
        bool _bBigIconsOrSmallIcons;
        AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION _unitOfMeasurementInterpretation;
        AppDefs.OPACITY_MODE _opacityMode;
        int _iDegreesToRotateCounterClockwise;
        int _iDegreesToRotateClockwise;
        bool _bOverrideWidthModifierValues;
        int _iWidthModifierLeftBigValue;
        int _iWidthModifierLeftSmallValue;
        int _iWidthModifierRightSmallValue;
        int _iWidthModifierRightBigValue;
        string _strSkinName;
        Color _defaultFontColor;
        double _dDefaultFontSize;
        decimal _dDotsPerInchX;
        Hashtable _dividerPoints;
        bool _bCobbAngleEnabled;
        bool _bMouseTrapped;
        string _strActiveLicenseKey;
        Color _controlPanelDividerColor;
        int _iControlPanelDividerDistance;
        int _iControlPanelDividerLength;
        int _iControlPanelLineWidth;
        int _iControlPanelDividerPoints;
        bool _bControlPanelProtection;
        AppDefs.DIVIDER_UNIT _controlPanelDividerUnit;
        AppUnit _customDividerUnit;
        int _iFunctionalityIndexControlPanel;
        bool _bShowAboveAndBelowAngles;
        bool _bHideDividerName;
        bool _bHideSmallControls;
        int _iRadius;
        bool _bShowFourSmallRectangles;

        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        AppCurrentContext()
        {
            _programType = AppDefs.PROGRAM_TYPE.REGULAR_VERSION;

            // layout settings file
            _bBigIconsOrSmallIcons = true;

            // interpretation and behaviour settings (no initial file: the settings window's
            // first choices and the fallbacks Program.Main uses for unreadable values)
            _unitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.FLOOR;
            _opacityMode = AppDefs.OPACITY_MODE.ALL;
            _iDegreesToRotateCounterClockwise = 15;
            _iDegreesToRotateClockwise = 15;
            _bOverrideWidthModifierValues = false;
            _iWidthModifierLeftBigValue = 3;
            _iWidthModifierLeftSmallValue = 1;
            _iWidthModifierRightSmallValue = 1;
            _iWidthModifierRightBigValue = 3;

            // control panel settings file
            _strSkinName = "Metal";
            _controlPanelDividerColor = Color.FromArgb(255, 0, 0);
            _iControlPanelDividerDistance = 100;
            _iControlPanelDividerLength = 100;
            _iControlPanelDividerPoints = 3;
            _controlPanelDividerUnit = AppDefs.DIVIDER_UNIT.PIXELS;
            _bControlPanelProtection = true;
            // keys without an initial value: the defaults of a new divider's settings
            _iControlPanelLineWidth = 1;
            _customDividerUnit = null;
            _iFunctionalityIndexControlPanel = (int)AppDefs.DIVIDER_FUNCTIONALITY_MODE.NORMAL;
            _bShowAboveAndBelowAngles = false;
            _bHideDividerName = false;
            _bHideSmallControls = false;
            _iRadius = 100;
            _bShowFourSmallRectangles = false;

            // the text colour of the default skin (Metal)
            _defaultFontColor = Color.Blue;
            _dDefaultFontSize = 8;
            // read on first use (0 = not read yet)
            _dDotsPerInchX = 0;

            // Written and read by several divider threads, so every access is locked.
            _dividerPoints = Hashtable.Synchronized(new Hashtable());
            _bCobbAngleEnabled = false;
            _bMouseTrapped = false;

            // Empty means "not licensed": the program runs in trial mode until the licence check
            // says otherwise.
            _strActiveLicenseKey = string.Empty;
        }

        /// <summary>
        /// Lazy creation with no locking. The first call is made by Program.Main before any other
        /// thread exists.
        /// </summary>
        public static AppCurrentContext GetInstance()
        {
            if (_appCurrentInstance == null)
            {
                _appCurrentInstance = new AppCurrentContext();
            }
            return _appCurrentInstance;
        }

        public AppDefs.PROGRAM_TYPE ProgramType
        {
            get { return _programType; }
            set { _programType = value; }
        }

        /// <summary>
        /// Skin folders (one sub folder per skin name), in the working folder.
        /// </summary>
        public string FolderSkins
        {
            get { return Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "skins"); }
        }

        /// <summary>
        /// Shapes defined by the user, in the working folder.
        /// </summary>
        public string FolderUserDefinedShapes
        {
            get { return Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "userShapes"); }
        }

        /// <summary>
        /// True = the full menu with big icons, false = the compact bar.
        /// </summary>
        public bool Big_Icons_Or_Small_Icons
        {
            get { return _bBigIconsOrSmallIcons; }
            set { _bBigIconsOrSmallIcons = value; }
        }

        public AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION UnitOfMeasurementInterpretation
        {
            get { return _unitOfMeasurementInterpretation; }
            set { _unitOfMeasurementInterpretation = value; }
        }

        public AppDefs.OPACITY_MODE OpacityMode
        {
            get { return _opacityMode; }
            set { _opacityMode = value; }
        }

        /// <summary>
        /// Rotation step in degrees with SHIFT.
        /// </summary>
        public int DegreesToRotateCounterClockwise
        {
            get { return _iDegreesToRotateCounterClockwise; }
            set { _iDegreesToRotateCounterClockwise = value; }
        }

        /// <summary>
        /// Rotation step in degrees with CTRL. The name is spelled as its callers use it.
        /// </summary>
        public int DegressToRotateClockwise
        {
            get { return _iDegreesToRotateClockwise; }
            set { _iDegreesToRotateClockwise = value; }
        }

        public bool OverrideWidthModifierValues
        {
            get { return _bOverrideWidthModifierValues; }
            set { _bOverrideWidthModifierValues = value; }
        }

        /// <summary>
        /// The four width modifier steps. The names are spelled as their callers use them.
        /// </summary>
        public int WidthModiferLeftBigValue
        {
            get { return _iWidthModifierLeftBigValue; }
            set { _iWidthModifierLeftBigValue = value; }
        }

        public int WidthModiferLeftSmallValue
        {
            get { return _iWidthModifierLeftSmallValue; }
            set { _iWidthModifierLeftSmallValue = value; }
        }

        public int WidthModiferRightSmallValue
        {
            get { return _iWidthModifierRightSmallValue; }
            set { _iWidthModifierRightSmallValue = value; }
        }

        public int WidthModiferRightBigValue
        {
            get { return _iWidthModifierRightBigValue; }
            set { _iWidthModifierRightBigValue = value; }
        }

        public string SkinName
        {
            get { return _strSkinName; }
            set { _strSkinName = value; }
        }

        public Color DefaultFontColor
        {
            get { return _defaultFontColor; }
        }

        public double DefaultFontSize
        {
            get { return _dDefaultFontSize; }
        }

        /// <summary>
        /// Horizontal resolution of the screen in dots per inch, read once on first use; 96 when
        /// it cannot be read. Never 0, since callers divide by it.
        /// </summary>
        public decimal DotsPerInchX
        {
            get
            {
                if (_dDotsPerInchX == 0)
                {
                    decimal dDpi = DEFAULT_DOTS_PER_INCH;

                    try
                    {
                        using (Graphics lGraphics = Graphics.FromHwnd(IntPtr.Zero))
                        {
                            if (lGraphics.DpiX > 0)
                            {
                                dDpi = (decimal)lGraphics.DpiX;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    _dDotsPerInchX = dDpi;
                }
                return _dDotsPerInchX;
            }
        }

        /// <summary>
        /// Each divider's current angle (double) under its name. Shared by the divider threads,
        /// so it is a synchronized table; the same object is returned every time.
        /// </summary>
        public Hashtable DividerPoints
        {
            get { return _dividerPoints; }
        }

        public bool CobbAngleEnabled
        {
            get { return _bCobbAngleEnabled; }
            set { _bCobbAngleEnabled = value; }
        }

        /// <summary>
        /// True while the main form listens to the shared mouse hook.
        /// </summary>
        public bool MouseTrapped
        {
            get { return _bMouseTrapped; }
            set { _bMouseTrapped = value; }
        }

        /// <summary>
        /// Licence key accepted at start-up. Empty (trial mode) unless the licence check accepted
        /// it.
        /// </summary>
        public string ActiveLicenseKey
        {
            get { return _strActiveLicenseKey; }
            set { _strActiveLicenseKey = value; }
        }

        /// <summary>
        /// Defaults for new dividers, from the control panel settings file.
        /// </summary>
        public Color ControlPanelDividerColor
        {
            get { return _controlPanelDividerColor; }
            set { _controlPanelDividerColor = value; }
        }

        public int ControlPanelDividerDistance
        {
            get { return _iControlPanelDividerDistance; }
            set { _iControlPanelDividerDistance = value; }
        }

        public int ControlPanelDividerLength
        {
            get { return _iControlPanelDividerLength; }
            set { _iControlPanelDividerLength = value; }
        }

        public int ControlPanelLineWidth
        {
            get { return _iControlPanelLineWidth; }
            set { _iControlPanelLineWidth = value; }
        }

        /// <summary>
        /// Number of divider lines (not the DividerPoints table).
        /// </summary>
        public int ControlPanelDividerPoints
        {
            get { return _iControlPanelDividerPoints; }
            set { _iControlPanelDividerPoints = value; }
        }

        public bool ControlPanelProtection
        {
            get { return _bControlPanelProtection; }
            set { _bControlPanelProtection = value; }
        }

        public AppDefs.DIVIDER_UNIT ControlPanelDividerUnit
        {
            get { return _controlPanelDividerUnit; }
            set { _controlPanelDividerUnit = value; }
        }

        /// <summary>
        /// The calibrated unit; null until one is loaded or defined.
        /// </summary>
        public AppUnit CustomDividerUnit
        {
            get { return _customDividerUnit; }
            set { _customDividerUnit = value; }
        }

        /// <summary>
        /// The functionality mode as its DIVIDER_FUNCTIONALITY_MODE number.
        /// </summary>
        public int FunctionalityIndexControlPanel
        {
            get { return _iFunctionalityIndexControlPanel; }
            set { _iFunctionalityIndexControlPanel = value; }
        }

        public bool ShowAboveAndBelowAngles
        {
            get { return _bShowAboveAndBelowAngles; }
            set { _bShowAboveAndBelowAngles = value; }
        }

        public bool HideDividerName
        {
            get { return _bHideDividerName; }
            set { _bHideDividerName = value; }
        }

        public bool HideSmallControls
        {
            get { return _bHideSmallControls; }
            set { _bHideSmallControls = value; }
        }

        public int Radius
        {
            get { return _iRadius; }
            set { _iRadius = value; }
        }

        public bool ShowFourSmallRectangles
        {
            get { return _bShowFourSmallRectangles; }
            set { _bShowFourSmallRectangles = value; }
        }
    }
}
