using System;

using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
    /// <summary>
    /// Takes a license key and hands it to the license check. A refused key is reported with the
    /// check's own error and changes nothing: the license values in the contexts, the license file
    /// and the registry are left as they are, so the program stays in trial mode.
    /// </summary>
    public partial class frmEnterLicense : AppGeneralForm
    {
        public frmEnterLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the application name in the caption. Returns false with error set on failure.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - Enter License Key";
                return true;
            }
            catch (Exception exc)
            {
                // The short text is given as details too: the start-up details say that the
                // application will close, which is not the case in this dialog.
                error = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE,
                                     AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT,
                                     exc.StackTrace + " " + exc.Message,
                                     AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT);
                return false;
            }
        }

        /// <summary>
        /// Runs the license check on the entered key. This dialog never stores a key; when the
        /// check refuses it, its error is shown and the dialog stays open for another try.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                AppLicenseOperations lLicense = new AppLicenseOperations();
                if (!lLicense.CheckLicense(txtLicenseKey.Text.Trim()))
                {
                    error = lLicense.Error;
                    error.HandleError(true, false);
                    txtLicenseKey.Focus();
                    txtLicenseKey.SelectAll();
                }
            }
            catch (Exception exc)
            {
                // The short text is given as details too: the start-up details say that the
                // application will close, which is not the case in this dialog.
                error = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE,
                                     AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT,
                                     exc.StackTrace + " " + exc.Message,
                                     AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}
