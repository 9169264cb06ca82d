using System;
using System.Drawing;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Definitions shared by the primary libraries, reached as AppPrimaryDefs.Name in the same way
    /// as AppDefs. The application fields are mutable statics because Program.Main and frmMain
    /// assign them at run time, before anything reads them.
    /// </summary>
    public class AppPrimaryDefs
    {
        public AppPrimaryDefs()
        {
        }

        //Same value as AppDefs.NEWLINE, so messages built here break lines the same way.
        public static string NEWLINE = System.Environment.NewLine;

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        /// <summary>
        /// Set by Program.Main in its step 2. Window titles and the tray text are built from the
        /// name and the version.
        /// </summary>
        public static string APPLICATION_NAME = string.Empty;
        public static string APPLICATION_VERSION = string.Empty;

        /// <summary>
        /// File names of the start-up entry in the start-up folder. Both are deleted together when
        /// the program should no longer run on start-up.
        /// </summary>
        public static string APPLICATION_STARTUP_SHORTCUT_NAME = string.Empty;
        public static string APPLICATION_STARTUP_SHORTCUT_NAME_BAT = string.Empty;

        /// <summary>
        /// The sub folder of the user's data folders that holds this program's files, written with
        /// backslashes (for example \Company\Product). AppPrimaryCurrentContext splits it into its
        /// parts, so it works on any platform.
        /// </summary>
        public static string FOLDER_ADD_ONS = string.Empty;

        /// <summary>
        /// Bare name of the licence file. Program.Main joins it to the licence folder.
        /// </summary>
        public static string LICENSE_FILE = string.Empty;

        /// <summary>
        /// Taken from the main form, so it stays null until frmMain.InitializeForm has run.
        /// </summary>
        public static Icon APPLICATION_ICON = null;

        /// <summary>
        /// How the program starts. MINIMIZED and UNDETERMINED mean it lives in the tray.
        /// TRAY is the same value as MINIMIZED, so the "tray" start argument starts in the tray.
        /// The two settings-window choices are the same values as NORMAL and MINIMIZED, so the
        /// start-up menu check marks, which test only NORMAL and MINIMIZED, follow them.
        /// Because of these shared values, ToString() of this enum is not reliable; compare values.
        /// </summary>
        public enum APPLICATION_STARTUP_MODE
        {
            NORMAL                              = 0,
            MINIMIZED                           = 1,
            UNDETERMINED                        = 2,
            TRAY                                = MINIMIZED,
            APPLICATION_STARTS_MAXIMIZED        = NORMAL,
            APPLICATION_STARTS_MINIMIZED        = MINIMIZED
        }

        ///---------------------------------------------------------------

        /// <summary>
        /// Kinds of message for the AppError constructor that takes a type. A message built
        /// without a type is shown as an error.
        /// </summary>
        public static int ERROR_TYPE_WARNING = 1;
        public static int ERROR_TYPE_QUESTION = 2;
        public static int ERROR_TYPE_INFO = 3;

        ///---------------------------------------------------------------

        /* ERRR_GUI - 1500 - 1999 (AppDefs uses 1000 - 1499) */
        //1501
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP = 1501;
        /// <summary>
        /// Each message has a number, a DETAILS string with the longer explanation, and a TEXT
        /// string with the short version, as in AppDefs.
        /// </summary>
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS = "Press 'Yes' to open the forum page in your browser. Press 'No' otherwise!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_TEXT = "Are you sure you want to open the forum page?";

        //1502
        /// <summary>
        /// Not shown to the user: it only marks a colour dialog closed with Cancel, so callers can
        /// return quietly.
        /// </summary>
        public static int ERROR_GUI_COLOR_SELECTION_CANCELED = 1502;

        //1503
        public static int ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE = 1503;
        public static string ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS = "There was a problem trying to browse for the file! Please check the developer details for more information as to why this happened!";
        public static string ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT = "Could not browse for the file!";

        //1504
        public static int ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION = 1504;
        public static string ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS = "There was a problem trying to check for a new version of the application!";
        public static string ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT = "Could not check for a new version!";

        //1505
        public static int ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT = 1505;
        public static string ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_DETAILS = "The version information could not be downloaded. Please check your internet connection and try again!";
        public static string ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_TEXT = "Could not check for a new version! Please check your internet connection!";

        //1506
        public static int ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD = 1506;
        public static string ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS = "There was a problem trying to copy the value to the clipboard!";
        public static string ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT = "Could not copy the value to the clipboard!";

        //1507
        public static int ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT = 1507;
        public static string ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_DETAILS = "There was a problem trying to delete the start-up shortcut! The application may still run on start-up.";
        public static string ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_TEXT = "Could not delete the start-up shortcut!";

        //1508
        /// <summary>
        /// Has no DETAILS string: callers pass the TEXT string in its place.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION = 1508;
        public static string ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT = "Could not handle the color selection!";

        //1509
        public static int ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS = 1509;
        public static string ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_DETAILS = "There was a problem trying to handle the pressed key!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_TEXT = "Could not handle the pressed key!";

        //1510
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW = 1510;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_DETAILS = "There was a problem trying to initialize the application settings window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_APPLICATION_SETTINGS_WINDOW_TEXT = "Could not initialize the application settings window!";

        //1511
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW = 1511;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW_DETAILS = "There was a problem trying to initialize the main application window! The application will close.";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW_TEXT = "Could not initialize the main application window!";

        //1512
        public static int ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE = 1512;
        public static string ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE_DETAILS = "There was a problem trying to intercept the mouse events!";
        public static string ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE_TEXT = "Could not intercept the mouse!";

        //1513
        public static int ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED = 1513;
        public static string ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_DETAILS = "There was a problem trying to set the start-up mode to minimized (in the tray)!";
        public static string ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_TEXT = "Could not set the start-up mode to minimized!";

        //1514
        public static int ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL = 1514;
        public static string ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_DETAILS = "There was a problem trying to set the start-up mode to normal!";
        public static string ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_TEXT = "Could not set the start-up mode to normal!";

        //1515
        public static int ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION = 1515;
        public static string ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION_DETAILS = "There was a problem trying to set up the key interception! Key actions will not be available.";
        public static string ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION_TEXT = "Could not set up the key interception!";

        //1516
        public static int ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW = 1516;
        public static string ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_DETAILS = "There was a problem trying to show the main application window!";
        public static string ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_TEXT = "Could not show the main application window!";

        //1517
        public static int ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS = 1517;
        public static string ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS = "There was a problem trying to open the page in your browser! Please check that a default browser is set.";
        public static string ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT = "Could not open the page in your browser!";

        //1518
        public static int ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE = 1518;
        public static string ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_DETAILS = "There was a problem trying to stop intercepting the mouse events!";
        public static string ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_TEXT = "Could not stop intercepting the mouse!";

        //1519
        public static int ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION = 1519;
        public static string ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION_DETAILS = "There was a problem trying to remove the key interception!";
        public static string ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION_TEXT = "Could not remove the key interception!";

        //1520
        public static int ERROR_GUI_FILE_DOES_NOT_EXIST = 1520;
        public static string ERROR_GUI_FILE_DOES_NOT_EXIST_DETAILS = "The selected file does not exist! Please select an existing file.";
        public static string ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT = "The file does not exist!";

        //1521
        public static int ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE = 1521;
        public static string ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS = "Press 'Yes' to open the download page in your browser. Press 'No' otherwise!";
        public static string ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT = "There is a new version available! Do you want to open the download page?";

        //1522
        public static int ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED = 1522;
        public static string ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS = "You already have the latest version of the application.";
        public static string ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_TEXT = "There is no update required!";

        //1523
        public static int ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY = 1523;
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS = "There was a problem trying to send the application to the tray!";
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT = "Could not send the application to the tray!";

        ///---------------------------------------------------------------

        /* ERRR_OPERATIONS - 2000 - 2999 */
        //2001
        public static int ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE = 2001;
        public static string ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_DETAILS = "There was a problem trying to write the settings to their file in the working folder! The settings are kept until the application closes.";
        public static string ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE_TEXT = "Could not write the settings to file!";

        //2002
        public static int ERROR_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE = 2002;
        public static string ERROR_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE_DETAILS = "There was a problem trying to read the settings from the file!";
        public static string ERROR_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE_TEXT = "Could not read the settings from the file!";

        //2003
        public static int ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE = 2003;
        public static string ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE_DETAILS = "There was a problem trying to create the text file!";
        public static string ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE_TEXT = "Could not create the text file!";

        //2004
        public static int ERROR_OPERATIONS_COULD_NOT_DOWNLOAD_FILE_FROM_WEB = 2004;
        public static string ERROR_OPERATIONS_COULD_NOT_DOWNLOAD_FILE_FROM_WEB_DETAILS = "There was a problem trying to download the file from the web! Please check your internet connection.";
        public static string ERROR_OPERATIONS_COULD_NOT_DOWNLOAD_FILE_FROM_WEB_TEXT = "Could not download the file from the web!";

        ///---------------------------------------------------------------

        /* ERRR_MAIN - 3000 - 3999 */
        //3001
        public static int ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER = 3001;
        public static string ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_DETAILS = "There was a problem trying to create the working folder! The settings will not be saved.";
        public static string ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_TEXT = "Could not create the working folder!";

        //3002
        public static int ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE = 3002;
        public static string ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_DETAILS = "There was a problem trying to create the folder for the license file!";
        public static string ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_TEXT = "Could not create the folder for the license file!";

        //3003
        public static int ERROR_MAIN_WHILE_CHECKING_THE_LICENSE = 3003;
        public static string ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS = "There was a problem trying to check the license! The application will close.";
        public static string ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT = "Could not check the license!";

        ///---------------------------------------------------------------

        /* ERRR_LICENSE - 4000 - 4999 */
        //4001
        public static int ERROR_LICENSE_KEY_IS_NOT_VALID = 4001;
        public static string ERROR_LICENSE_KEY_IS_NOT_VALID_DETAILS = "The license key was not accepted. The application runs in trial mode.";
        public static string ERROR_LICENSE_KEY_IS_NOT_VALID_TEXT = "The license key is not valid!";
    }
}
