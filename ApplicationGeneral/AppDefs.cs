/*
 * Holds the program's shared constants in one static class. These are page links, unit identifier
 * strings, slider labels, enumerations for shape, divider, unit and opacity choices, and the
 * names, separators and '='-based default contents of the settings files. The last part is a long
 * run of GUI error entries, each an integer code with a details message and a short text message.
 * Apart from string concatenation and two generated identifiers, nothing here computes anything;
 * other code reads the static fields directly by class name. Static initializers run in
 * declaration order the first time the type is used, so a field built from another field sees that
 * value only if it is declared above it.
 */
using System;

//###############################################################################
//#### All application defines, declarations and definitions are found here #####
//###############################################################################

namespace ApplicationGeneral
{
    /// <summary>
    /// Every member is static, so callers read and write them as AppDefs.Name without an instance,
    /// and the empty constructor has nothing to set up. None of the fields is readonly or const, so
    /// an assignment anywhere in the program changes the value every other reader sees from then
    /// on, for the rest of the process.
    /// </summary>
    public class AppDefs//namespace might shadow types, so define everything in class and I shall call AppDefs.
    {
        /// <summary>
        /// 
        /// This is a constructor for the AppDefs class.
        /// I declare a constructor as public so that I can use this class in another application.
        /// To instantiate the AppDefs class you say: AppDefs aAppDefsVariable = new AppDefs();
        /// Then to acces a variable inside AppDefs class you say: AppDefs.VariableNameInClass
        /// --or-- to access a function you say: AppDefs.FunctionName(Parameters).
        /// 
        /// </summary>
        public AppDefs()
        {
        }

        //Messing with this gives strange results so watch out!
        public static string NEWLINE = System.Environment.NewLine;

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        private static string APPLICATION_CONTACT_WEB_PAGE = "http://www.divider-vendor.example/connect/link.aspx?app=ScreenDivider&ver=1&minorver=6&action=contact";
        /// <summary>
        /// The short public alias receives the private field's string once, during type
        /// initialization. Both then hold the same text, but assigning a new string to either one
        /// later does not update the other. Code outside the class can reach this page only through
        /// the alias.
        /// </summary>
        public static string A_C_W_P = APPLICATION_CONTACT_WEB_PAGE;

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        private static string APPLICATION_DOWNLOAD_WEB_PAGE = "http://www.divider-vendor.example/ScreenDivider/";
        /// <summary>
        /// The same pattern applies here. The alias must stay declared after its private field:
        /// initializers run in textual order, and an alias placed first would copy the still-null
        /// private field.
        /// </summary>
        public static string A_D_W_P = APPLICATION_DOWNLOAD_WEB_PAGE;

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        private static string APPLICATION_AFTER_INSTALL_WEB_PAGE = "http://www.divider-vendor.example/connect/link.aspx?app=ScreenDivider&ver=1&minorver=6&action=afterInstall";
        /// <summary>
        /// Like the other page aliases, this is a plain copy taken at initialization, so
        /// reassigning A_AI_W_P at runtime affects only code that reads it afterwards.
        /// </summary>
        public static string A_AI_W_P = APPLICATION_AFTER_INSTALL_WEB_PAGE;

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        private static string APPLICATION_REGISTER_WEB_PAGE = "http://www.divider-vendor.example/connect/link.aspx?app=ScreenDivider&ver=1&minorver=6&action=register";
        public static string A_R_W_P = APPLICATION_REGISTER_WEB_PAGE;
        
        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        private static string APPLICATION_FORUM_WEB_PAGE = "http://www.divider-vendor.example/connect/link.aspx?app=ScreenDivider&ver=1&minorver=6&action=forum";
        public static string A_F_W_P = APPLICATION_FORUM_WEB_PAGE;

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        public static string APPLICATION_VERSION_CHECK_PAGE = "http://www.divider-vendor.example/connect/link.aspx?app=ScreenDivider&ver=1&minorver=6&action=checkAppVersion";
        /// <summary>
        /// Here both the long name and the alias are public, so outside code can reach the version
        /// check page under either name. After start-up they are independent fields, and a program
        /// that overwrites one of them will see the two names return different text.
        /// </summary>
        public static string A_V_C_P = APPLICATION_VERSION_CHECK_PAGE;

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        public static string APPLICATION_MOVIES_PAGE = "http://www.divider-vendor.example/connect/link.aspx?app=ScreenDivider&ver=1&minorver=6&action=movies";
        /// <summary>
        /// This uses the same two-name arrangement as the version check page:
        /// APPLICATION_MOVIES_PAGE and A_M_P start equal and stay equal only while neither is
        /// reassigned.
        /// </summary>
        public static string A_M_P = APPLICATION_MOVIES_PAGE;

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        public static string PIXEL_IDENTIFIER_AS_STRING = "pixel";
        /// <summary>
        /// Together with PIXEL_IDENTIFIER_AS_STRING above, these give one short identifier for each
        /// fixed DIVIDER_UNIT member. CUSTOM_UNIT has no identifier in this group.
        /// </summary>
        public static string CENTIMETER_IDENTIFIER_AS_STRING = "cm";
        public static string INCH_IDENTIFIER_AS_STRING = "inch";
        public static string MILLIMETER_IDENTIFIER_AS_STRING = "mm";

        ///---------------------------------------------------------------
        ///---------------------------------------------------------------

        public static string SLIDER_INSTRUCTIONS_FOR_LINE_LENGTH = "Modify Line Length";
        /// <summary>
        /// None of these slider labels appears among the settings keys or the default file contents
        /// further down. They are plain text with spaces, unlike the underscore-joined key names.
        /// </summary>
        public static string SLIDER_INSTRUCTIONS_FOR_LINE_LENGTH_SUBDIVISION = "Subdivision Line Length";
        public static string SLIDER_INSTRUCTIONS_FOR_LINE_WIDTH = "Modify Line Width";
        public static string SLIDER_INSTRUCTIONS_FOR_LINE_WIDTH_SUBDIVISION = "Subdivision Line Width";
        public static string SLIDER_INSTRUCTIONS_FOR_DIVIDER_OPACITY = "Modify Divider Opacity";
        public static string SLIDER_INSTRUCTIONS_FOR_DIVIDER_RADIUS = "Modify Divider Radius";

        ///---------------------------------------------------------------

        public enum PROGRAM_TYPE {
            /// <summary>
            /// PROGRAM_TYPE pins its three members to 0, 1 and 2 explicitly, so the numbers stay
            /// the same if the lines are reordered. REGULAR_VERSION, at 0, is also the value an
            /// unassigned field of this type holds.
            /// </summary>
            REGULAR_VERSION                     = 0,
            REFERENCE_POINTS_VERSION            = 1,
            CUBE_3D_SCREENSAVER_VERSION         = 2
        }

        /// <summary>
        /// With no explicit values, the compiler numbers members from zero in declaration order:
        /// TEXT is 0 and BACKGROUND is 1. Inserting a member before BACKGROUND would shift it to 2.
        /// </summary>
        public enum CHANGINING_COLOR_CHANGES
        {
            TEXT, BACKGROUND
        }

        /// <summary>
        /// Each filled shape has an odd value and its outline version the next even value: CIRCLE 1
        /// with EMPTY_CIRCLE 2, up to TRIANGLE_RIGHT 15 with EMPTY_TRIANGLE_RIGHT 16. A new pair
        /// added at the end would keep this pattern by taking 17 and 18.
        /// </summary>
        public enum PREDEFINED_SHAPE {
            /// <summary>
            /// NONE is 0, which is also default(PREDEFINED_SHAPE). A field or array slot of this
            /// type that was never assigned therefore reads as NONE rather than as any drawable
            /// shape.
            /// </summary>
            NONE                                = 0,
            CIRCLE                              = 1,
            EMPTY_CIRCLE                        = 2,
            RECTANGLE                           = 3,
            EMPTY_RECTANGLE                     = 4,
            ELLIPSE                             = 5,
            EMPTY_ELLIPSE                       = 6,
            /// <summary>
            /// The triangle pairs do not form one block: RHOMBUS, at 11 and 12, sits between the
            /// down-pointing pair at 9 and 10 and the left-pointing pair at 13 and 14.
            /// </summary>
            TRIANGLE_UP                         = 7,
            EMPTY_TRIANGLE_UP                   = 8,
            TRIANGLE_DOWN                       = 9,
            EMPTY_TRIANGLE_DOWN                 = 10,
            RHOMBUS                             = 11,
            EMPTY_RHOMBUS                       = 12,
            TRIANGLE_LEFT                       = 13,
            EMPTY_TRIANGLE_LEFT                 = 14,
            TRIANGLE_RIGHT                      = 15,
            EMPTY_TRIANGLE_RIGHT                = 16
        }

        /// <summary>
        /// Implicit numbering makes PREDEFINED 0 and DEFINED_BY_POINTS 1. A default-initialized
        /// value of this type therefore means PREDEFINED.
        /// </summary>
        public enum SHAPE_FORM_HAS_THIS_SHAPE_TYPE
        {
            PREDEFINED,
            DEFINED_BY_POINTS
        }

        

        /// <summary>
        /// Implicit numbering gives NONE 0, SAME_AS_ME 1 and SAME_AS_CONTROL_PANEL 2. NONE is the
        /// default of the type, so an unset field of this type holds NONE.
        /// </summary>
        public enum ADD_NEW_DIVIDER_TYPE
        {
            NONE,
            SAME_AS_ME,
            SAME_AS_CONTROL_PANEL
        }

        /// <summary>
        /// NORMAL is 0 and FILLED is 1 through implicit numbering. Casting any other integer to
        /// this type still succeeds in C#, giving a value outside the two named members without
        /// raising an error.
        /// </summary>
        public enum FUNCTIONALIT_MODE_ELLIPSE
        {
            NORMAL,
            FILLED
        }

        /// <summary>
        /// DIVIDER_UNIT fixes PIXELS at 0 through CUSTOM_UNIT at 4. The default control panel
        /// content further down writes the unit as the member name text PIXELS, not as the number
        /// 0.
        /// </summary>
        public enum DIVIDER_UNIT
        {
                PIXELS = 0,
                CENTIMETERS = 1,
                INCHES = 2,
                MILLIMETERS = 3,
                /// <summary>
                /// CUSTOM_UNIT, at 4, is the last member. Its name, short name, pixel count, length
                /// in units and tag are held under the five DIVIDER_CUSTOM_* control panel keys
                /// instead of an identifier string.
                /// </summary>
                CUSTOM_UNIT = 4
        }

        /// <summary>
        /// DIVIDER_FUNCTIONALITY_MODE has 27 members numbered 0 to 26, with no gaps and every value
        /// written out, so reordering lines does not renumber them. The names form families: plain
        /// NORMAL variants 0 to 4, BOTTOM_POINT_COMMON variants 5 to 7, parallel modes 8 and 9,
        /// circle modes 10 to 14 and line direction modes 15 to 18, then single modes up to IMAGE.
        /// </summary>
        public enum DIVIDER_FUNCTIONALITY_MODE
        {
                /// <summary>
                /// NORMAL at 0 is also the default of the type, so a mode field that was never
                /// assigned reads as NORMAL.
                /// </summary>
                NORMAL = 0,
                NORMAL_PARALLEL_LINE_ON_TOP = 1,
                NORMAL_PARALLEL_LINE_NEAR_TOP = 2,
                /// <summary>
                /// The odd-arm and even-arm choices sit at adjacent values 3 and 4. In the same
                /// way, the two CIRCLE_EVERY_OTHER_POINT variants sit side by side at 11 and 12.
                /// </summary>
                NORMAL_SHOW_ONLY_ODD_ARMS = 3,
                NORMAL_SHOW_ONLY_EVEN_ARMS = 4,
                /// <summary>
                /// The BOTTOM_POINT_COMMON family repeats the NORMAL suffixes five places later.
                /// PARALLEL_LINE_ON_TOP is 1 after NORMAL and 6 after BOTTOM_POINT_COMMON, and
                /// PARALLEL_LINE_NEAR_TOP is 2 and 7.
                /// </summary>
                BOTTOM_POINT_COMMON = 5,
                BOTTOM_POINT_COMMON_PARALLEL_LINE_ON_TOP = 6,
                BOTTOM_POINT_COMMON_PARALLEL_LINE_NEAR_TOP = 7,
                PARALLEL_ABOVE = 8,
                PARALLEL_ABOVE_UNITE_ALL_POINTS = 9,
                /// <summary>
                /// The five circle modes occupy 10 to 14 as one block, so a range test on those
                /// numbers would cover exactly these members and no others.
                /// </summary>
                CIRCLE_IN_EACH_POINT = 10,
                CIRCLE_EVERY_OTHER_POINT = 11,
                CIRCLE_EVERY_OTHER_POINT_START_WITH_SECOND = 12,
                CIRCLE_IN_FIRST_AND_LAST_POINTS = 13,
                CIRCLE_AROUND_EACH_DIVIDER_ARM = 14,
                /// <summary>
                /// Ascending and descending alternate: 15 and 16 are the plain forms, and 17 and 18
                /// are the same two with lines on top. Each WITH_LINES_ON_TOP variant is therefore
                /// its plain form plus 2.
                /// </summary>
                ASCENDING_LINES = 15,
                DESCENDING_LINES = 16,
                ASCENDING_LINES_WITH_LINES_ON_TOP = 17,
                DESCENDING_LINES_WITH_LINES_ON_TOP = 18,
                VANISHING_POINT = 19,
                LINE_OVER_DIVIDER = 20,
                SHOW_DIVIDER_CIRCLE_PATH = 21,
                SHOW_SCREEN_SPLITTER_LINES = 22,
                SHOW_WIDTH_MODIFIER_CONTROLS = 23,
                SHAPE_ELLIPSE = 24,
                SHAPE_CUSTOM = 25,
                /// <summary>
                /// IMAGE at 26 is the highest value. A mode appended after it would take 27 to keep
                /// the sequence without gaps.
                /// </summary>
                IMAGE = 26
        }

        /// <summary>
        /// ALL is 0 and ONLY_DIVIDER_CONTROLS is 1, both fixed explicitly, so ALL is also the
        /// default of the type.
        /// </summary>
        public enum OPACITY_MODE
        {
                ALL = 0,
                ONLY_DIVIDER_CONTROLS = 1
        }

        /// <summary>
        /// Implicit numbering runs from NONE at 0 to MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION
        /// at 7. The two SUBDIVISION members sit last, at 6 and 7, away from the similarly named
        /// members at 1 and 2. Inserting a member anywhere before them would renumber them.
        /// </summary>
        public enum DIVIDER_SMART_FORM_INSTRUCTIONS
        {
            NONE,
            MODIFY_DIVIDER_VERTICAL_LINE_SIZE,
            MODIFY_DIVIDER_LINE_WIDTH,
            MODIFY_DIVIDER_RADIUS_FOR_DRAGGER,
            MODIFY_DIVIDER_RADIUS_CONTROLLER_SIZE,
            MODIFY_DIVIDER_ALPHA,
            MODIFY_DIVIDER_LINE_WIDTH_SUBDIVISION,
            MODIFY_DIVIDER_VERTICAL_LINE_SIZE_SUBDIVISION
        }

        /// <summary>
        /// FLOOR is 0, LESSTHAN5FLOOR_GREATERISCEIL is 1 and CEIL is 2, all explicit. The
        /// interpretation settings file has its own key for this setting, INTERPRETATION_MODE,
        /// declared further down.
        /// </summary>
        public enum UNIT_OF_MEASUREMENT_INTERPRETATION
        {
            FLOOR = 0,
            LESSTHAN5FLOOR_GREATERISCEIL = 1,
            CEIL = 2
        }

        /// <summary>
        /// LEFT is 0 and RIGHT is 1 by implicit numbering, and LEFT is the default of the type.
        /// </summary>
        public enum MOVE_SELETED_POINT_TO
        {
            LEFT,
            RIGHT
        }

        ///---------------------------------------------------------------

        public static char FILES_LAYOUT_SETTINGS_FILE_SEPARATOR = '=';
        /// <summary>
        /// All five settings files use the '=' separator, each through its own field, so changing
        /// one field changes only the code that reads that field. None of the key texts declared
        /// below contains '=', so on each line the first '=' is where the key ends and the value
        /// begins.
        /// </summary>
        public static char FILES_APPLICATION_SETTINGS_FILE_SEPARATOR = '=';
        public static char FILES_INTERPRETATION_SETTINGS_FILE_SEPARATOR = '=';
        public static char FILES_BEHAVIOR_SETTINGS_FILE_SEPARATOR = '=';
        public static char FILES_CONTROL_PANEL_SETTINGS_FILE_SEPARATOR = '=';

        /// <summary>
        /// This is a bare file name with no directory part. Used as is, a relative name like this
        /// resolves against the process's current directory.
        /// </summary>
        public static string SCREENDIVIDER_HELP_FILE = "help.html";

        /// <summary>
        /// The five settings file names share the .file extension. CONTROL_PANEL_SETTINGS_FILE
        /// lacks the FILES_ prefix the other four carry, so searches by that prefix will not find
        /// it.
        /// </summary>
        public static string FILES_APPLICATION_SETTINGS_FILE = "applicationSettings.file";
        public static string FILES_INTERPRETATION_SETTINGS_FILE = "interpretationSettings.file";
        public static string FILES_BEHAVIOR_SETTINGS_FILE = "behaviorSettings.file";
        public static string FILES_LAYOUT_SETTINGS_FILE = "layoutSettings.file";
        public static string CONTROL_PANEL_SETTINGS_FILE = "controlPanel.file";

        /// <summary>
        /// The default application settings are two key=value lines joined by NEWLINE. NEWLINE must
        /// stay declared above this field: initializers run in textual order, and a null NEWLINE
        /// would concatenate as nothing. That would give the single line
        /// CHECK_FOR_NEW_VERSION=FalseAPPLICATION_START_UP_MODE=NORMAL.
        /// </summary>
        public static string FILES_CONTENT_INITIAL_APPLICATION_SETTINGS = "CHECK_FOR_NEW_VERSION=False" + NEWLINE
                                                                        + "APPLICATION_START_UP_MODE=NORMAL";

        /// <summary>
        /// These two key texts match, letter for letter, the keys written in the default
        /// application content just above. Renaming one without the other makes the default text
        /// and the key name disagree.
        /// </summary>
        public static string APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION = "CHECK_FOR_NEW_VERSION";
        public static string APPLICATION_SETTINGS_START_UP_MODE = "APPLICATION_START_UP_MODE";

        /// <summary>
        /// This is built the same way and follows the same NEWLINE ordering rule: two lines,
        /// BIG_ICONS_OR_SMALL_ICONS=true and TOOLTIPS_ACTIVATED=true. The boolean is written in
        /// lower case here, as False in the application defaults and as TRUE in the control panel
        /// defaults.
        /// </summary>
        public static string FILES_CONTENT_INITIAL_LAYOUT_SETTINGS = "BIG_ICONS_OR_SMALL_ICONS=true" + NEWLINE
                                                                        + "TOOLTIPS_ACTIVATED=true";

        /// <summary>
        /// These key texts match the two lines of the default layout content above.
        /// </summary>
        public static string LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS = "BIG_ICONS_OR_SMALL_ICONS";
        public static string LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED = "TOOLTIPS_ACTIVATED";
        /// <summary>
        /// The interpretation settings file has this key but no FILES_CONTENT_INITIAL_* default
        /// text in this class.
        /// </summary>
        public static string INTERPRETATION_SETTINGS_INTERPRETATION_MODE = "INTERPRETATION_MODE";

        /// <summary>
        /// The stored key text is BEHAVIOR_OPACITY, not the field's name, so a behavior settings
        /// file must contain that exact text. Like the interpretation file, the behavior file has
        /// no default content string here.
        /// </summary>
        public static string BEHAVIOR_SETTINGS_OPACITY_MODE = "BEHAVIOR_OPACITY";

        /// <summary>
        /// There are two separate keys, one per rotation direction. In this block each key's text
        /// equals its field name, unlike BEHAVIOR_OPACITY above.
        /// </summary>
        public static string DEGREES_COUNTER_CLOCKWISE = "DEGREES_COUNTER_CLOCKWISE";
        public static string DEGREES_CLOCKWISE = "DEGREES_CLOCKWISE";
        public static string OVERRIDE_WIDTH_MODIFIERS = "OVERRIDE_WIDTH_MODIFIERS";

        /// <summary>
        /// The four width modifier keys run left big, left small, right small, right big, so the
        /// two small values sit between the two big ones.
        /// </summary>
        public static string WIDTH_MODIFIED_LEFT_BIG_VALUE = "WIDTH_MODIFIED_LEFT_BIG_VALUE";
        public static string WIDTH_MODIFIED_LEFT_SMALL_VALUE = "WIDTH_MODIFIED_LEFT_SMALL_VALUE";
        public static string WIDTH_MODIFIED_RIGHT_SMALL_VALUE = "WIDTH_MODIFIED_RIGHT_SMALL_VALUE";
        public static string WIDTH_MODIFIED_RIGHT_BIG_VALUE = "WIDTH_MODIFIED_RIGHT_BIG_VALUE";

        /// <summary>
        /// From here to DIVIDER_PROTECTION, the CONTROL_PANEL_* fields name keys in the control
        /// panel settings file. Their text drops the CONTROL_PANEL_ prefix, so
        /// CONTROL_PANEL_DIVIDER_LENGTH is stored as DIVIDER_LENGTH.
        /// </summary>
        public static string CONTROL_PANEL_SKIN_NAME = "SKIN_NAME";

        /// <summary>
        /// Red, green and blue are kept as three separate keys rather than one colour value. The
        /// control panel defaults below set them to 255, 0 and 0.
        /// </summary>
        public static string CONTROL_PANEL_DIVIDER_COLOR_R = "DIVIDER_COLOR_R";
        public static string CONTROL_PANEL_DIVIDER_COLOR_G = "DIVIDER_COLOR_G";
        public static string CONTROL_PANEL_DIVIDER_COLOR_B = "DIVIDER_COLOR_B";

        /// <summary>
        /// Distance, length and line width are separate keys. The defaults give distance and length
        /// 100 each and include no line width line.
        /// </summary>
        public static string CONTROL_PANEL_DIVIDER_DISTANCE = "DIVIDER_DISTANCE";
        public static string CONTROL_PANEL_DIVIDER_LENGTH = "DIVIDER_LENGTH";
        public static string CONTROL_PANEL_DIVIDER_LINE_WIDTH = "DIVIDER_LINE_WIDTH";

        /// <summary>
        /// DIVIDER_POINTS is 3 in the default control panel content below.
        /// </summary>
        public static string CONTROL_PANEL_DIVIDER_POINTS = "DIVIDER_POINTS";

        /// <summary>
        /// DIVIDER_UNIT holds the chosen unit, written as a DIVIDER_UNIT member name in the
        /// defaults. The five DIVIDER_CUSTOM_* keys after it describe a custom unit: name, short
        /// name, number of pixels, length in units and tag. Error messages 1047 and 1048 below
        /// concern zero in the pixels and length fields.
        /// </summary>
        public static string CONTROL_PANEL_DIVIDER_UNIT = "DIVIDER_UNIT";
        public static string CONTROL_PANEL_CUSTOM_DIVIDER_UNIT_NAME = "DIVIDER_CUSTOM_UNIT_NAME";
        public static string CONTROL_PANEL_CUSTOM_DIVIDER_SHORT_UNIT_NAME = "DIVIDER_CUSTOM_SHORT_UNIT_NAME";
        public static string CONTROL_PANEL_CUSTOM_DIVIDER_NUMBER_OF_PIXELS = "DIVIDER_CUSTOM_NUMBER_OF_PIXELS";
        public static string CONTROL_PANEL_CUSTOM_DIVIDER_LENGTH_IN_UNITS = "DIVIDER_CUSTOM_LENGTH_IN_UNITS";
        public static string CONTROL_PANEL_CUSTOM_DIVIDER_TAG_FOR_UNIT = "DIVIDER_CUSTOM_TAG_FOR_UNIT";

        /// <summary>
        /// None of the keys from here to DIVIDER_SHOW_FOUR_RECTANGLES appears in the default
        /// control panel content, and neither do the custom unit keys or line width. A file written
        /// from the defaults therefore has no line for them.
        /// </summary>
        public static string CONTROL_PANEL_DIVIDER_FUNCTIONALITY_MODE = "DIVIDER_FUNCTIONALITY_MODE";
        public static string CONTROL_PANEL_DIVIDER_SHOW_ABOVE_AND_BELOW_ANGLES = "DIVIDER_SHOW_ABOVE_AND_BELOW_ANGLES";
        public static string CONTROL_PANEL_DIVIDER_HIDE_DIVIDER_NAME = "DIVIDER_HIDE_DIVIDER_NAME";
        public static string CONTROL_PANEL_DIVIDER_HIDE_SMALL_CONTROLS = "DIVIDER_HIDE_SMALL_CONTROLS";

        public static string CONTROL_PANEL_DIVIDER_RADIUS = "DIVIDER_RADIUS";

        public static string CONTROL_PANEL_DIVIDER_SHOW_FOUR_RECTANGLES = "DIVIDER_SHOW_FOUR_RECTANGLES";

        /// <summary>
        /// DIVIDER_PROTECTION is the last line of the default control panel content, where its
        /// value is TRUE in capitals.
        /// </summary>
        public static string CONTROL_PANEL_DIVIDER_PROTECTION = "DIVIDER_PROTECTION";

        /// <summary>
        /// These are nine default lines, built like the other defaults and equally dependent on
        /// NEWLINE being initialized first. They set skin Metal, colour R 255, G 0, B 0 (pure red),
        /// distance and length 100, 3 points, unit PIXELS and protection TRUE. The text has no
        /// trailing NEWLINE, so it ends right after TRUE.
        /// </summary>
        public static string FILES_CONTENT_INITIAL_CONTROL_PANEL_SETTINGS = "SKIN_NAME=Metal" + NEWLINE + "DIVIDER_COLOR_R=255" + NEWLINE
                                                                        + "DIVIDER_COLOR_G=0" + NEWLINE + "DIVIDER_COLOR_B=0" + NEWLINE
                                                                        + "DIVIDER_DISTANCE=100" + NEWLINE + "DIVIDER_LENGTH=100" + NEWLINE
                                                                        + "DIVIDER_POINTS=3" + NEWLINE + "DIVIDER_UNIT=PIXELS" + NEWLINE 
                                                                        + "DIVIDER_PROTECTION=TRUE";

        ///---------------------------------------------------------------

        /* ERRR_GUI - 1000 - 1999 */
        //1002
        public static int ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE = 1002;
        /// <summary>
        /// Each error entry is three fields sharing a base name: the integer code declared just
        /// above, a _DETAILS message and a _TEXT message. The codes in this class lie within the
        /// 1000 to 1999 band that the section heading gives to GUI errors. The details here name
        /// the mouse hook as the cause.
        /// </summary>
        public static string ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE_DETAILS = "Mouse related functionalities are not available in the application because the mouse hook could not be installed!";
        /// <summary>
        /// The _TEXT form is the short headline. It states the result without the cause given in
        /// _DETAILS.
        /// </summary>
        public static string ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE_TEXT = "Mouse related functionalities are not available in the application!";

        //1006
        public static int ERROR_GUI_KEY_ACTIONS_IS_DISABLED = 1006;
        public static string ERROR_GUI_KEY_ACTIONS_IS_DISABLED_DETAILS = "Key actions are disabled. The default key combination for enabling key actions is : CTRL+SHIFT+ALT+I";
        public static string ERROR_GUI_KEY_ACTIONS_IS_DISABLED_TEXT = "Key actions are disabled.";

        //1007
        public static int ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS = 1007;
        /// <summary>
        /// Error 1007 covers key combinations and settings together, in both its details and its
        /// short text.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS_DETAILS = "There was a problem trying to save the key combinations and settings!";
        public static string ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS_TEXT = "Could not save the key combinations (and settings)!";


        //1008
        public static int ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED = 1008;
        /// <summary>
        /// Codes 1008 and 1009 state the two rules a set of key combinations must meet: every
        /// combination has a key assigned, and no two combinations share a key.
        /// </summary>
        public static string ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED_DETAILS = "There is at least one key combination which has no key assigned. All key combinations must have a key assigned!";
        public static string ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED_TEXT = "All key combinations must have a key assigned!";

        //1009
        public static int ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS = 1009;
        public static string ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS_DETAILS = "There are at least two key combinations having the same key! Please change the key combinations so that there are no duplicates!";
        public static string ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS_TEXT = "There are duplicate key combinations!";

        //1010
        public static int ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS = 1010;
        /// <summary>
        /// The 1010 details end with a colon, so they read as a header for a list of the saved
        /// settings. The short text sends the user to those details.
        /// </summary>
        public static string ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_DETAILS = "The following settings have been saved:";
        public static string ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_TEXT = "Not all settings have been saved! Please check the details!";

        //1015
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION = 1015;
        /// <summary>
        /// Code 1015 is a question rather than a failure. The short text asks whether to open the
        /// movies page, and the details explain what Yes and No do. Other ARE_YOU_SURE entries
        /// below use the same question form.
        /// </summary>
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS = "Press 'Yes' to open the page with the movies. Press 'No' otherwise!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_TEXT = "Are you sure you want to view the movies for the application?";

        //1019
        public static int ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE = 1019;
        /// <summary>
        /// Code 1019 concerns a single line of the configuration file, not the whole file.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_DETAILS = "Could not retrieve key settings from a line in the configuration file!";
        public static string ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_TEXT = "Could not retrieve key settings from line in configuration file!";

        //1024
        public static int ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY = 1024;
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_DETAILS = "There was a problem handling the mouse activity!";
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_TEXT = "There was a problem handling the mouse activity!";

        //1025
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL = 1025;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_DETAILS = "There was a problem trying to initialize the Control Panel!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_TEXT = "Could not initialize Control Panel!";

        //1026
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_WIDTH_MODIFIER_FORM = 1026;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_WIDTH_MODIFIER_FORM_DETAILS = "There was a problem trying to initialize the 'Width Modifier' control!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_WIDTH_MODIFIER_FORM_TEXT = "Could not initialize 'Width Modifier' control!";

        //1027
        public static int ERROR_GUI_COULD_NOT_SWITCH_SKIN = 1027;
        public static string ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS = "There was a problem trying to switch the skin of the application!";
        public static string ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT = "Could not change skin!";

        //1028
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_DIVIDER_APPLICATION = 1028;
        /// <summary>
        /// For the 1028 question, the details point to the 'Close Divider' menu option instead of
        /// explaining the buttons. The short text warns that closing the application closes every
        /// divider too.
        /// </summary>
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_DIVIDER_APPLICATION_DETAILS = "If you only want to close this divider then you can use the 'Close Divider' menu option!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_DIVIDER_APPLICATION_TEXT = "Are you sure you want to close the application? This will also close all the dividers!";

        //1029
        public static int ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER = 1029;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_DETAILS = "There was a problemt trying to add a new divider!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_TEXT = "Could not add new divider!";

        //1030
        public static int ERROR_GUI_COULD_NOT_GENERATE_NEW_DIVIDER_NAME = 1030;
        public static string ERROR_GUI_COULD_NOT_GENERATE_NEW_DIVIDER_NAME_DETAILS = "There was a problem trying to generate a new divider!";
        public static string ERROR_GUI_COULD_NOT_GENERATE_NEW_DIVIDER_NAME_TEXT = "Could not generate new divider name!";

        //1031
        public static int ERROR_GUI_DIVIDER_NAME_ALREADY_EXISTS = 1031;
        /// <summary>
        /// Code 1031 reports a name clash. Its details ask for another name instead of describing a
        /// failure.
        /// </summary>
        public static string ERROR_GUI_DIVIDER_NAME_ALREADY_EXISTS_DETAILS = "Please choose another name for your divider!";
        public static string ERROR_GUI_DIVIDER_NAME_ALREADY_EXISTS_TEXT = "Divider name already exists!";

        //1032
        public static int ERROR_GUI_COULD_NOT_DISABLE_ENABLE_COBB_ANGLE_FUNCTIONALITY = 1032;
        public static string ERROR_GUI_COULD_NOT_DISABLE_ENABLE_COBB_ANGLE_FUNCTIONALITY_DETAILS = "There was a problem trying to enable/disable the Cobb angle functionality!";
        public static string ERROR_GUI_COULD_NOT_DISABLE_ENABLE_COBB_ANGLE_FUNCTIONALITY_TEXT = "Could not enable/disable Cobb angle functionality!";

        //1033
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_RESULTS_FORM = 1033;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_RESULTS_FORM_DETAILS = "There was a problem trying to initialize and show the results container!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_RESULTS_FORM_TEXT = "Could not initialize results container!";

        //1034
        public static int ERROR_GUI_COULD_NOT_HANDLE_KEY_DOWN_EVENT = 1034;
        /// <summary>
        /// Codes 1034 here and 1024 above cover problems inside keyboard and mouse event handling
        /// respectively.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_HANDLE_KEY_DOWN_EVENT_DETAILS = "There was a problem trying to handle the key down event!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_KEY_DOWN_EVENT_TEXT = "Could not handle key down event!";

        //1035
        public static int ERROR_GUI_COULD_NOT_HANDLE_MEASUREMENT_UNIT_CHANGE = 1035;
        public static string ERROR_GUI_COULD_NOT_HANDLE_MEASUREMENT_UNIT_CHANGE_DETAILS = "There was a problem trying to handle the measurement unit change!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_MEASUREMENT_UNIT_CHANGE_TEXT = "Could not handle measurement unit change!";

        //1036
        public static int ERROR_GUI_COULD_NOT_HANDLE_DEFAULT_SKIN_CHANGE = 1036;
        public static string ERROR_GUI_COULD_NOT_HANDLE_DEFAULT_SKIN_CHANGE_DETAILS = "There was a problem trying to handle the default skin change!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_DEFAULT_SKIN_CHANGE_TEXT = "Could not handle default skin change!";

        //1037
        public static int ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS = 1037;
        public static string ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS_DETAILS = "There was a problem trying to save the control panel settings!";
        public static string ERROR_GUI_COULD_NOT_SAVE_CONTROL_PANEL_SETTINGS_TEXT = "Could not save control panel settings!";

        //1038
        public static int ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE = 1038;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE_DETAILS = "There was a problem trying to add a new divider line!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE_TEXT = "Could not add new divider line!";

        //1039
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW = 1039;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW_DETAILS = "There was a problem trying to initialize the help window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW_TEXT = "Could not initialize the help window!";

        //1040
        public static int ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT = 1040;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_DETAILS = "There was a problem trying to add a new shape to scene!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_TEXT = "Could not add new shape to scene!";

        //1041
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW = 1041;
        /// <summary>
        /// Codes 1041 to 1045 belong to the calibrate-units window: opening it, adding, deleting
        /// and saving units. Code 1044 is the confirmation asked before a delete.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_DETAILS = "There was a problem trying to initialize the 'Calibrate Units' window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_TEXT = "Could not initialize the 'Calibrate Units' window!";

        //1042
        public static int ERROR_GUI_COULD_NOT_ADD_NEW_UNIT = 1042;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_DETAILS = "There was a problem trying to add a new unit!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_TEXT = "Could not add new unit!";

        //1043
        public static int ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS = 1043;
        public static string ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_DETAILS = "There was a problem trying to delete selected unit(s)!";
        public static string ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_TEXT = "Could not delete selected unit(s)!";

        //1044
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS = 1044;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_DETAILS = "Press 'Yes' to delete all selected units! Press 'No' to leave them as they are!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_TEXT = "Are you sure you want to delete the selected unit(s)?";

        //1045
        public static int ERROR_GUI_COULD_NOT_SAVE_UNITS = 1045;
        public static string ERROR_GUI_COULD_NOT_SAVE_UNITS_DETAILS = "There was a problem trying to save the units!";
        public static string ERROR_GUI_COULD_NOT_SAVE_UNITS_TEXT = "Could not save the units!";

        //1046
        public static int ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME = 1046;
        /// <summary>
        /// Codes 1046 to 1048 state what every unit row needs before saving: a non-empty name, a
        /// non-empty short name, and non-zero values in both the Number Of Pixels and Length In
        /// Units fields.
        /// </summary>
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_DETAILS = "At least one unit has an empty name! Please enter a non empty name in the name field and then try saving again!";
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_TEXT = "At least one unit has an empty name!";

        //1046
        public static int ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME = 1046;
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_DETAILS = "At least one unit has an empty short name! Please enter a non empty name in the short unit name field and then try saving again!";
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_TEXT = "At least one unit has an empty short name!";

        //1047
        public static int ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN = 1047;
        /// <summary>
        /// The zero checks cover both numbers that describe a unit's size, the pixel count and the
        /// length. A row with 0 in either field falls under one of these two messages.
        /// </summary>
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_DETAILS = "At least one unit has 0 in the Number Of Pixels field! Please ensure that there are no units with 0 in the Number Of Pixels field!";
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_TEXT = "At least one unit has 0 in the Number Of Pixels field!";

        //1048
        public static int ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN = 1048;
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_DETAILS = "At least one unit has 0 in the Length In Units field! Please ensure that there are no units with 0 in the Length In Units field!";
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_TEXT = "At least one unit has 0 in the Length In Units field!";

        //1049
        public static int ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS = 1049;
        /// <summary>
        /// Code 1049 covers reading the calibrated units back from file, the counterpart of saving
        /// them under 1045.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_DETAILS = "There was a problem trying to read the units from file!";
        public static string ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_TEXT = "Could not read calibrated units from file!";

        //1050
        public static int ERROR_GUI_CUSTOM_UNIT_SELECTIONCOULD_NOT_CLEAR_SELECTION = 1050;
        public static string ERROR_GUI_CUSTOM_UNIT_SELECTIONCOULD_NOT_CLEAR_SELECTION_DETAILS = "There was a problem trying to clear the custom unit selection as the current measurement unit!";
        public static string ERROR_GUI_CUSTOM_UNIT_SELECTIONCOULD_NOT_CLEAR_SELECTION_TEXT = "Could not clear custom unit selection!";

        //1051
        public static int ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT = 1051;
        /// <summary>
        /// Code 1051 covers choosing a custom unit as the current unit when there is no measurement
        /// information to build it from.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_DETAILS = "Could not set this custom unit as the current measurement unit because there is no measurement unit information which I can use to built this unit!";
        public static string ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_TEXT = "Could not set this custom unit as the current measurement unit!";

        //1052
        public static int ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE = 1052;
        public static string ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_DETAILS = "There was a problem trying to apply shape properties once!";
        public static string ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_TEXT = "Could not apply shape properties once!";

        //1053
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM = 1053;
        /// <summary>
        /// Codes 1053 to 1075 concern custom shapes: starting and finishing a shape, adding points
        /// and ellipses, adding it to the user defined list, reading it from file, adding it to the
        /// scene, removing, reloading, properties and names.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_DETAILS = "There was a problem trying to initialize new shape!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_TEXT = "Could not initialize new shape!";

        //1054
        public static int ERROR_GUI_COULD_NOT_ADD_REFERENCE_POINT_IN_THE_TOP_OF_EACH_ARM = 1054;
        public static string ERROR_GUI_COULD_NOT_ADD_REFERENCE_POINT_IN_THE_TOP_OF_EACH_ARM_DETAILS = "There was a problem trying to add shapes in the top of each arm!";
        public static string ERROR_GUI_COULD_NOT_ADD_REFERENCE_POINT_IN_THE_TOP_OF_EACH_ARM_TEXT = "Could not add shapes in the top of each arm!";

        //1055
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW = 1055;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_DETAILS = "There was a problem trying to initialize the shapes window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_TEXT = "Could not initialize the shapes window!";

        //1056
        public static int ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM  = 1056;
        public static string ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_DETAILS = "There was a problem trying to show the shapes window!";
        public static string ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_TEXT = "Could not show shapes window!";

        //1057
        public static int ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE = 1057;
        public static string ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE_DETAILS = "There was a problem trying to start creating a new shape!";
        public static string ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE_TEXT = "Could not start creating a new shape!";

        //1058
        public static int ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE = 1058;
        public static string ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE_DETAILS = "There was a problem trying to finish creating shape!";
        public static string ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE_TEXT = "Could not finish creating shape!";

        //1059
        public static int ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE = 1059;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE_DETAILS = "There was a problem trying to add a new point for shape!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE_TEXT = "Could not add new point for shape!";

        //1060
        public static int ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE = 1060;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_DETAILS = "There was a problem trying to add a new ellipse to shape!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_TEXT = "Could not add new ellipse to shape!";

        //1061
        public static int ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST = 1061;
        public static string ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_DETAILS = "There was a problem trying to add the shape to the user defined list";
        public static string ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_TEXT = "Could not add shape to the user defined list!";

        //1062
        public static int ERROR_GUI_THE_SHAPE_HAS_NO_POINTS = 1062;
        public static string ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_DETAILS = "There was a problem trying to add the shape to the user defined list";
        /// <summary>
        /// The short text states the rule for saving a shape: it must have at least one point.
        /// </summary>
        public static string ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_TEXT = "There are no points in the shape. Please add at least one point before saving!";

        //1063
        public static int ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE = 1063;
        /// <summary>
        /// Reading a shape from its file (1063) has its own code, separate from adding a shape to
        /// the scene (1064).
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_DETAILS = "There was a problem trying to read the shape from file!";
        public static string ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_TEXT = "Could not read shape from file!";

        //1064
        public static int ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE = 1064;
        public static string ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS = "There was a problem trying to add the shape to scene!";
        public static string ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT = "Could not add shape to scene!";

        //1065
        public static int ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE = 1065;
        /// <summary>
        /// Code 1065 is a precondition message for actions that need a selection: at least one
        /// shape must be selected.
        /// </summary>
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS = "There are no shapes selected. Please select at least one shape!";
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT = "Please select at least one shape!";

        //1066
        public static int ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES = 1066;
        public static string ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES_DETAILS = "There was a problem trying to remove the selected shape(s)!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES_TEXT = "Could not remove selected shape(s)!";

        //1067
        public static int ERROR_GUI_COULD_NOT_RELOAD_SHAPES = 1067;
        public static string ERROR_GUI_COULD_NOT_RELOAD_SHAPES_DETAILS = "There was a problem trying to reload all custom shapes!";
        public static string ERROR_GUI_COULD_NOT_RELOAD_SHAPES_TEXT = "Could not reload all custom shapes!";

        //1068
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM = 1068;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM_DETAILS = "There was a problem trying to initialize shape properties form!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM_TEXT = "Could not initialize shape properties form!";

        //1069
        public static int ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES = 1069;
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_DETAILS = "There was a problem trying to save the shape properties!";
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_TEXT = "Could not save shape properties!";

        //1070
        public static int ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME = 1070;
        public static string ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_DETAILS = "You must provide a valid shape name!";
        public static string ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_TEXT = "Please provide a valid shape name!";

        //1071
        public static int ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME = 1071;
        /// <summary>
        /// The details for 1071 explain that the name contains characters not allowed in file
        /// names. The entry after it covers a file name that already exists.
        /// </summary>
        public static string ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS = "The file name you've provided is not valid. Some characters inside the file name are invalid for file names. Please provide a valid file name!";
        public static string ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_TEXT = "Please provide a valid file name!";

        //1071
        public static int ERROR_GUI_FILE_NAME_ALREADY_EXISTS = 1071;
        public static string ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS = "The file name you provided already exists! Please provide another file name!";
        public static string ERROR_GUI_FILE_NAME_ALREADY_EXISTS_TEXT = "The file name you provided already exists!";

        //1072
        public static int ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES = 1072;
        public static string ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES_DETAILS = "There was a problem trying to change the shape properties!";
        public static string ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES_TEXT = "Could not change shape properties!";

        //1073
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME = 1073;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_DETAILS = "Press 'Yes' to generate a new name for this shape! Press 'No' to leave the name unchanged!";
        /// <summary>
        /// Guid.NewGuid runs once, inside the static initializer, so this text is fixed for the
        /// whole run. Every showing of the 1073 question offers the same identifier until the
        /// process restarts.
        /// </summary>
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_TEXT = "Change the name of the shape to something like: " + Guid.NewGuid().ToString() + "?";

        //1074
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME = 1074;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_DETAILS = "Press 'Yes' to generate a new file name for this shape! Press 'No' to leave the file name unchanged!";
        /// <summary>
        /// This text makes its own Guid.NewGuid call, so it shows a different identifier from the
        /// 1073 text. It reads like xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.xml, the default
        /// 36-character Guid form followed by .xml.
        /// </summary>
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_TEXT = "Change the file name to something like: " + Guid.NewGuid().ToString() + ".xml ?";

        //1075
        public static int ERROR_GUI_COULD_NOT_ADD_POINTS = 1075;
        public static string ERROR_GUI_COULD_NOT_ADD_POINTS_DETAILS = "There was a problem trying to add the new points to shape!";
        public static string ERROR_GUI_COULD_NOT_ADD_POINTS_TEXT = "Could not add points to shape";

        //1076
        public static int ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER = 1076;
        public static string ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER_DETAILS = "There was a problem trying to add the custom shapes folder!";
        public static string ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER_TEXT = "Could not open custom shapes folder!";

        //1077
        public static int ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES = 1077;
        public static string ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS = "There was a problem trying to close all shapes!";
        public static string ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT = "Could not close all shapes!";

        //1077
        public static int ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER = 1077;
        public static string ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_DETAILS = "There was a problem trying to show/hide the quick color picker!";
        public static string ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_TEXT = "Could not show/hide the quick color picker!";

        //1078
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM = 1078;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM_DETAILS = "There was a problem trying initialize the color picker form!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM_TEXT = "Could not initialize color picker form!";

        //1079
        public static int ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD = 1079;
        /// <summary>
        /// This entry and the close-all-shapes question after it have names starting with ERROR_
        /// rather than ERROR_GUI_. Their codes, 1079 and 1082, still lie in the GUI band.
        /// </summary>
        public static string ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS = "There was a problem trying to copy the selected value to Clipboard!";
        public static string ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT = "Could not copy value to Clipboard!";

        //1080
        public static int ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM = 1080;
        public static string ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS = "There was a problem trying to show the color picker form!";
        public static string ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT = "Could not show color picker form!";

        //1081
        public static int ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE = 1081;
        public static string ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_DETAILS = "There was a problem trying to add all predefined shapes to scene!";
        public static string ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_TEXT = "Could not add all predefined shapes to scene!";

        //1082
        public static int ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES = 1082;
        public static string ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS = "Press 'Yes' to close all shapes! Press 'No' otherwise!";
        public static string ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT = "Are you sure you want to close all shapes?";

        //1083
        public static int ERROR_GUI_COULD_NOT_ARRANGE_SHAPES = 1083;
        public static string ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_DETAILS = "There was a problem trying to arrange the shapes!";
        public static string ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_TEXT = "Could not arrange shapes?";

        //1084
        public static int ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR = 1084;
        public static string ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_DETAILS = "There was a problem trying to make all shapes the same color!";
        public static string ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_TEXT = "Could not make shapes the same color!";

        //1085
        public static int ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY = 1085;
        public static string ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_DETAILS = "There was a problem trying to make all shapes the same opacity!";
        public static string ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_TEXT = "Could not make shapes the same opacity!";

        //1086
        public static int ERROR_GUI_COULD_NOT_START_EDITING_SHAPE = 1086;
        public static string ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_DETAILS = "There was a problem trying to start editing the selected shape!";
        public static string ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_TEXT = "Could not start editing shape!";

        //1087
        public static int ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED = 1087;
        /// <summary>
        /// Code 1087 states that only one shape can be built or edited at a time. Its details tell
        /// the user to save or discard the current shape before editing another.
        /// </summary>
        public static string ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_DETAILS = "Another shape is currently built/edited! Please make sure you save or discard that shape and then try again editing a new one!";
        public static string ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_TEXT = "Another shape is currently built/edited!";

        //1088
        public static int ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE = 1088;
        public static string ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to set the background image for this shape!";
        public static string ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT = "Could not set background image!";

        //1088
        public static int ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE = 1088;
        public static string ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to clear the background image for this shape!";
        public static string ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_TEXT = "Could not clear background image!";

        //1089
        public static int ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE = 1089;
        public static string ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to make all shaes the same background image!";
        public static string ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_TEXT = "Could not make all shapes the same background image!";

        //1090
        public static int ERROR_GUI_COULD_NOT_CHANGE_SHAPE = 1090;
        public static string ERROR_GUI_COULD_NOT_CHANGE_SHAPE_DETAILS = "There was a problem trying to change the shape!";
        public static string ERROR_GUI_COULD_NOT_CHANGE_SHAPE_TEXT = "Could not change shape!";

        //1091
        public static int ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE = 1091;
        public static string ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_DETAILS = "There was a problem trying to make all shapes clickable!";
        public static string ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_TEXT = "Could not make all shapes clickable!";

        //1092
        public static int ERROR_GUI_YOU_CAN_ONLY_MAKE_THE_SHAPE_TRANSPARENT_IF_IT_HAS_A_BACKGROUND_IMAGE = 1092;
        /// <summary>
        /// Code 1092 sets an order of steps: a background image must be chosen before the shape can
        /// be made transparent.
        /// </summary>
        public static string ERROR_GUI_YOU_CAN_ONLY_MAKE_THE_SHAPE_TRANSPARENT_IF_IT_HAS_A_BACKGROUND_IMAGE_DETAILS = "Please select a background image first and then try making the shape transparent!";
        public static string ERROR_GUI_YOU_CAN_ONLY_MAKE_THE_SHAPE_TRANSPARENT_IF_IT_HAS_A_BACKGROUND_IMAGE_TEXT = "You can only make the shape transparent if it has a background image!";

        //1093
        public static int ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT = 1093;
        /// <summary>
        /// Code 1093 makes clear that transparent here means transparent to mouse clicks, not a
        /// visual effect.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_DETAILS = "There was a problem trying to make shape transparent to mouse clicks!";
        public static string ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_TEXT = "Could no make shape transparent to mouse clicks!";

        //1094
        public static int ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY = 1094;
        public static string ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS = "There was a problem trying to set the form transparency key to background color!";
        public static string ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT = "Could not set form transparency key to background color!";

        //1095
        public static int ERROR_GUI_SORRY_BUT_THERE_WAS_A_PROBLEM_TRYING_TO_SETUP_THE_NEW_DIVIDER = 1095;
        /// <summary>
        /// The 1095 details send the user to the developer details for the cause, so this message
        /// is paired with extra diagnostic text where it is shown.
        /// </summary>
        public static string ERROR_GUI_SORRY_BUT_THERE_WAS_A_PROBLEM_TRYING_TO_SETUP_THE_NEW_DIVIDER_DETAILS = "There was a problem trying to set up the new divider! Please check the developer details for more information as to why this happened!";
        public static string ERROR_GUI_SORRY_BUT_THERE_WAS_A_PROBLEM_TRYING_TO_SETUP_THE_NEW_DIVIDER_TEXT = "There was a problem trying to set up the new divider!";

        //1096
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_FORMS_WINDOW = 1096;
        /// <summary>
        /// Codes 1096 to 1098 belong to the window listing the Screen Divider modes: opening it,
        /// filling its list and applying the selected mode.
        /// </summary>
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_FORMS_WINDOW_DETAILS = "There was a problem trying to initialize the Screen Divider modes window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_FORMS_WINDOW_TEXT = "Could not initialize Screen Divider modes window!";

        //1097
        public static int ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_POPULATE_THE_DIVIDER_MODES = 1097;
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_POPULATE_THE_DIVIDER_MODES_DETAILS = "There was a problem trying to populate the list with the Screen Divider modes!";
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_POPULATE_THE_DIVIDER_MODES_TEXT = "There was a problem trying to populate the list with the Screen Divider modes!";

        //1098
        public static int ERROR_GUI_COULD_NOT_SET_SELECTED_DIVIDER_MODE = 1098;
        public static string ERROR_GUI_COULD_NOT_SET_SELECTED_DIVIDER_MODE_DETAILS = "There was a problem trying to set the selected Divider mode!";
        public static string ERROR_GUI_COULD_NOT_SET_SELECTED_DIVIDER_MODE_TEXT = "Could not set selected Divider mode!";

        //1099
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_CONTROLLER_FORM = 1099;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_CONTROLLER_FORM_DETAILS = "There was a problem trying to initialize the Screen Divider controller form!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_DIVIDER_CONTROLLER_FORM_TEXT = "Could not initialize Screen Divider controller form!";

        //1100
        public static int ERROR_GUI_COULD_NOT_SET_DEFAULT_CONTROL_PANEL_VALUES = 1100;
        public static string ERROR_GUI_COULD_NOT_SET_DEFAULT_CONTROL_PANEL_VALUES_DETAILS = "There was a problem trying to set default values!";
        public static string ERROR_GUI_COULD_NOT_SET_DEFAULT_CONTROL_PANEL_VALUES_TEXT = "Could not set default values!";

        //1101
        public static int ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE  = 1101;
        public static string ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE_DETAILS = "There was a problem trying to browse for an image!";
        public static string ERROR_GUI_COULD_NOT_BROWSE_FOR_IMAGE_TEXT = "Could not browse for image!";

        //1102
        public static int ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE = 1102;
        /// <summary>
        /// Code 1102 covers a file chosen while browsing for an image (see 1101) that does not
        /// contain a valid image.
        /// </summary>
        public static string ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE_DETAILS = "The selected file does not contain a valid image! Please select a file which contains a valid image!";
        public static string ERROR_GUI_SELECTED_FILE_DOES_NOT_CONTAINT_A_VALID_IMAGE_TEXT = "The selected file does not contain a valid image!";

        //1103
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_EASY_ACCESS_DIALOG_WINDOW = 1103;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_EASY_ACCESS_DIALOG_WINDOW_DETAILS = "There was a problem trying to initialize the 'Easy Access' window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_EASY_ACCESS_DIALOG_WINDOW_TEXT = "Could not initialize the 'Easy Access' window!";

        //1104
        public static int ERROR_GUI_THE_RATIO_CANNOT_BE_0 = 1104;
        /// <summary>
        /// Code 1104 rules out a zero ratio between the major and minor axes. Its details and short
        /// text are the same sentence.
        /// </summary>
        public static string ERROR_GUI_THE_RATIO_CANNOT_BE_0_DETAILS = "Ratio between major and minor axes cannot be 0!";
        public static string ERROR_GUI_THE_RATIO_CANNOT_BE_0_TEXT = "Ratio between major and minor axes cannot be 0!";

        //1105
        public static int ERROR_GUI_COULD_NOT_INITIALIZE_ELLIPSE_TRACKBARS_WINDOW = 1105;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_ELLIPSE_TRACKBARS_WINDOW_DETAILS = "There was a problem trying to initialize the 'Ellipse Trackbars' window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_ELLIPSE_TRACKBARS_WINDOW_TEXT = "Could not initialize the 'Ellipse Trackbars' window!";

        //1106
        public static int ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION = 1106;
        public static string ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION_DETAILS = "There was a problem trying to initialize the 'Ellipse Trackbars' window!";
        public static string ERROR_GUI_COULD_NOT_EXECUTE_INSTRUCTION_TEXT = "Could not execute instruction!";

        //1107
        public static int ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE = 1107;
        /// <summary>
        /// Codes 1107 and 1108 are the two sides of one rule for the ellipse levels: the maximum
        /// must be strictly higher than the minimum. By their wording, a minimum of 5 with a
        /// maximum of 5 breaks both.
        /// </summary>
        public static string ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_DETAILS = "The value for the maximum level should be higher than the value for the minimum level!";
        public static string ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_TEXT = "The value for the maximum level should be higher than the value for the minimum level! Please set a value above the minimum level!";

        //1108
        public static int ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE = 1108;
        public static string ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE_DETAILS = "The value for the minimum level should be lower than the value for the maximum level!";
        /// <summary>
        /// Code 1108 is the highest code in the class, so a new GUI error would take 1109, still
        /// inside the 1000 to 1999 band.
        /// </summary>
        public static string ERROR_GUI_ELLIPSE_THE_MIN_VALUE_SHOULD_BE_LOWER_THAN_THE_MAX_VALUE_TEXT = "The value for the minimum level should be lower than the value for the maximum level! Please set a value below the maximum level!";
        
    }
}
