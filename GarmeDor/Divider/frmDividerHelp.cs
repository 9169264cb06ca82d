/*
 * Fills a help window with a fixed quick reference of divider keyboard commands, and lets other
 * code replace its text with a result. The constructor only builds the controls; InitializeForm
 * must be called afterwards to put the help list into richTextBox1. InitializeForm reports failure
 * through its return value and the error field instead of throwing. InitializeForm,
 * AddThisToResults and SetThisAsResult all overwrite the same rich text box, so whichever ran last
 * decides what the window shows. The window only displays text; nothing here reads or acts on the
 * commands it lists.
 */
using System;
using System.Windows.Forms;
// library using statement(s)
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.Divider {
    public partial class frmDividerHelp : AppGeneralForm {
        /// <summary>
        /// Leaves the text box empty, so callers who want the help list have to call InitializeForm
        /// after construction.
        /// </summary>
        public frmDividerHelp() {
            // Creates richTextBox1 and the panels, so it must run before any method here touches
            // the text box.
            InitializeComponent();
        }

        /// <summary>
        /// Returns true once the help text has been placed in the box. On an exception it stores an
        /// AppError in the error field and returns false; it does not call HandleError, so
        /// reporting that error is left to the caller.
        /// </summary>
        public bool InitializeForm() {
            try {
                // The text is built in a local string so the box is written only once, at the end.
                String strHelpText = String.Empty;

                // Each entry is appended and then followed by one AppDefs.NEWLINE. A NEWLINE on
                // its own adds an empty line: the title, NEWLINE, NEWLINE gives the title and then
                // a blank line before the next heading.
                strHelpText     += "Screen Divider Quick Help"                                                          ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // This header tells the user to type commands while a divider is clicked; this
                // form only lists them.
                strHelpText     += "Keyboard Commands - Click on the divider and type them!"                            ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "COBB shows the \'Results\' window in which the COBB angle measurement is shown."    ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "RESULT shows the \'Result\' container window."                                      ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // Most commands are listed twice, once joined and once with a space (NEWD and NEW
                // D). Each spelling gets its own line with the same description.
                strHelpText     += "NEWD adds a new divider to the screen (according to the settings in the Control Panel).";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "NEW D adds a new divider to the screen (according to the settings in the Control Panel).";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "NEWL adds a new line to the divider."                                               ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "NEW L adds a new line to the divider."                                              ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // The three unit commands come as joined and spaced pairs, six lines in all:
                // pixel, centimeters and inches.
                strHelpText     += "UPIXEL changes the measurement unit to pixel."                                      ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "U PIXEL changes the measurement unit to pixel."                                     ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "UCM changes the measurement unit to centimeters."                                   ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "U CM changes the measurement unit to centimeters."                                  ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "UINCH changes the measurement unit to inches."                                      ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "U INCH changes the measurement unit to inches."                                     ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // The DD and DA entries spell out their own abbreviations inside the text, so the
                // window needs no separate legend.
                strHelpText     += "COPYDD copies to the clipboard the distance between any two divider lines (when the line has a width of 1). DD comes from Divider Distance.";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "COPY DD copies to the clipboard the distance between any two divider lines (when the line has a width of 1). DD comes from Divider Distance.";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "COPYDA copies to the clipboard the angle of the divider. DA comes from Divider Angle.";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "COPY DA copies to the clipboard the angle of the divider. DA comes from Divider Angle.";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // The skin commands have a single spelling each, unlike the paired entries above.
                strHelpText     += "METAL switches the skin to \'Metal\'."                                              ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "COIN switches the skin to \'Coin\'."                                                ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // SELECTCOLOR opens a chooser, while each of the seven lines after the pair names
                // one fixed colour.
                strHelpText     += "SELECTCOLOR pops up the color selection window which allows you to select the line color.";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "SELECT COLOR pops up the color selection window which allows you to select the line color.";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "RED changes the line color to red."                                                 ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "GREEN changes the line color to green."                                             ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "BLUE changes the line color to blue."                                               ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "ORANGE changes the line color to orange."                                           ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "YELLOW changes the line color to yellow."                                           ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "WHITE changes the line color to white."                                             ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "BLACK changes the line color to black."                                             ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "ANANAME changes the divider name to ANA."                                           ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // All these spellings share one line here instead of one line each, and they
                // appear exactly as written, including the underscore and space variants.
                strHelpText     += "DIVERTSUB, DIVERT_SUB, DIVERT_SUBDIVION, DIVERT_SUBDIVION_LINE, DIVERT_SUBDIVION_LINE_LENGTH, DIVERT SUB, DIVERT SUBDIVION, DIVERT SUBDIVION LINE, DIVERT SUBDIVION LINE LENGTH diverts keyboard input to setting the subdivision line length.";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // Six lines, for three command words in joined and spaced form, all describe the
                // same removal of one line.
                strHelpText     += "DELL removes one line from the divider."                                            ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "DEL L removes one line from the divider."                                           ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "REMOVEL removes one line from the divider."                                         ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "REMOVE L removes one line from the divider."                                        ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "CLEARL removes one line from the divider."                                          ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "CLEAR L removes one line from the divider."                                         ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // This entry reverses the DIVERTSUB entry above, sending typed input back to the
                // distance between the divider arms.
                strHelpText     += "CLEARDIVERT, CLEAR_DIVERT, CLEAR_DIVERTS resets the keyboard input to setting the distance between the divider arms.";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // The TAKEOFF, TAKE OFF and CLOSE entries each end with the same pointer to EXIT,
                // setting closing one divider against quitting the whole application.
                strHelpText     += "TAKEOFF causes the divider to revert to an angle of 270 degrees and move towards the upper section of the screen until it will dissapear and then will close itself. To quit the application - which will cause all other dividers to close - type EXIT";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "TAKE OFF causes the divider to revert to an angle of 270 degrees and move towards the upper section of the screen until it will dissapear and then will close itself. To quit the application - which will cause all other dividers to close - type EXIT";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                strHelpText     += "CLOSE will close the divider. To quit the application - which will cause all other dividers to close - type EXIT";
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // The last entry is also followed by NEWLINE, so the finished text ends with one
                // trailing line break.
                strHelpText     += "EXIT will close the application and make all existing dividers to close."           ;
                strHelpText     += AppDefs.NEWLINE                                                                      ;

                // This assignment comes last, so if building the string throws, the box keeps its
                // previous text rather than showing a partial list.
                richTextBox1.Text   = strHelpText                                                                       ;
            }
            catch( Exception exe ) {
                // The exception text is joined with the stack trace first, then a space, then the
                // message; the other three arguments are fixed AppDefs values for this window.
                error = new AppError( AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW                                ,
                                      AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW_DETAILS                        ,
                                      exe.StackTrace + " " + exe.Message                                                ,
                                      AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW_TEXT                           );

                // The box was not written, so false tells the caller that the window still lacks
                // its help text.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any earlier contents, including the help list, are discarded. The box ends up holding
        /// addThis plus one AppDefs.NEWLINE, so passing "12.5" leaves 12.5 followed by a line
        /// break.
        /// </summary>
        public void AddThisToResults( string addThis ) {
            try {
                // Any exception from these two calls is swallowed by the empty catch, so the
                // caller gets no sign that the text was not set.
                richTextBox1.Text   = addThis + AppDefs.NEWLINE                                                         ;
                // Puts the caret at position 0 with an empty selection, so no text is left
                // highlighted after the replacement.
                richTextBox1.Select( 0, 0 )                                                                             ;
            }
            catch {
                // NO ACTION
            }
        }

        /// <summary>
        /// Works like AddThisToResults but adds no trailing NEWLINE: "12.5" is shown as 12.5 with
        /// no line break, and earlier contents are discarded the same way.
        /// </summary>
        public void SetThisAsResult( string result ) {
            try {
                // Failures here are swallowed as well, and the method returns normally either way.
                richTextBox1.Text   = result                                                                            ;
                richTextBox1.Select( 0, 0 )                                                                             ;
            }
            catch {
                // NO ACTION
            }
        }
    }
}
