using System;
using System.Windows.Forms;

using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
    /// <summary>
    /// Links to the movies page and the contact page. Each link asks the shell to open its
    /// address; a failure is reported here as a browser error. No help file ships with the
    /// program and nothing opens the help file that AppDefs names, so there is no help link.
    /// </summary>
    public partial class frmSupport : AppGeneralForm
    {
        public frmSupport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows each link's address in its tooltip. Returns false with error set
        /// on failure.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                toolTip1.SetToolTip(lblMovies, AppDefs.A_M_P);
                toolTip1.SetToolTip(lblContact, AppDefs.A_C_W_P);
                return true;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HELP_WINDOW_TEXT);
                return false;
            }
        }

        private void OpenAddress(string address)
        {
            try
            {
                System.Diagnostics.Process.Start(address);
            }
            catch (Exception exc)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                                     exc.StackTrace + " " + exc.Message,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void lblMovies_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAddress(AppDefs.A_M_P);
        }

        private void lblContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAddress(AppDefs.A_C_W_P);
        }
    }
}
