/*
 * Shows two links that invite suggestions for a feature or a measurement tool. Clicking either one
 * starts a process on the same fixed feedback address, which the shell opens in a browser. If
 * starting the process throws, the handler wraps the exception in an AppError and handles it at
 * once, so the click never lets the exception escape.
 */
using System;
using System.Windows.Forms;

namespace GarmeDor.Divider {
    public partial class frmWantToMakeASuggestion : PrimaryProjects.AppGeneralForm {
        public frmWantToMakeASuggestion() {
            InitializeComponent();
        }

        /// <summary>
        /// The two link handlers are identical and open the same page, so changing the address
        /// means editing both.
        /// </summary>
        private void lblANewFeature_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
            try {
                System.Diagnostics.Process.Start( "http://www.feedback-site.example/connect/feedback.aspx" );
            }
            catch( Exception exe ) {
                // Here the message comes before the stack trace, the reverse of the order in the
                // help window.
                error = new PrimaryProjects.AppError( PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS           ,
                                                      PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS   ,
                                                      exe.Message + " " + exe.StackTrace                                                 ,
                                                      PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT      );
                // The error is handled right away, unlike the help window, which only stores its
                // error for the caller.
                error.HandleError( true, false );
            }
        }

        private void lblANewMeasurementTool_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
            try {
                System.Diagnostics.Process.Start( "http://www.feedback-site.example/connect/feedback.aspx" );
            }
            catch( Exception exe ) {
                error = new PrimaryProjects.AppError( PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS           ,
                                                      PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS   ,
                                                      exe.Message + " " + exe.StackTrace                                                 ,
                                                      PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT      );
                error.HandleError( true, false );
            }
        }
    }
}
