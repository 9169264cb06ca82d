/*
 * Checks for a newer program version and passes the outcome to the main form. RunVersionCheck
 * downloads the remote version text. SignalMainForm then hands an instruction of FOUND_VERSION or
 * ERROR, the result and the stored VersionCheckOptions to the form's version-check delegate on the
 * form's own thread.
 */
using System;

using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

using GarmeDor.PrimaryProjects;
using GarmeDor.Divider;


namespace GarmeDor.Divider
{
    public class AppThreadOperations : AppGeneralOperations
    {
        string _strCssFilePath;
        string _strImageFilePath;
        Image myInitialImage;
        Image myImage;
        Image myImage8bpp;
        frmMain _frmMain;
        string _sVersionCheckOptions;

        public AppThreadOperations(frmMain frmMainParam)
        {
            _frmMain = frmMainParam;
            _sVersionCheckOptions = string.Empty;
        }

        /// <summary>
        /// Control.Invoke runs the delegate on the form's UI thread and blocks until it returns.
        /// Any exception, for example from a form that has already been closed, is swallowed, so
        /// the caller never sees it.
        /// </summary>
        public void SignalMainForm(AppError errorResponse, string instruction, object result, object options)
        {
            try
            {
                _frmMain.Invoke(_frmMain._dlgDelegateCheckVersion, errorResponse, instruction, result, options);
            }
            catch(Exception exc) { }
        }

        public void RunVersionCheck()
        {
            AppFileOperations fileOps;
            string sRemoteVersion;

            try
            {
                fileOps = new AppFileOperations();
                // A null result whose error has ErrorNumber 0 falls through without signalling, so
                // in that case the form receives no message at all.
                sRemoteVersion = fileOps.DownloadFileFromWebAsString(ApplicationGeneral.AppDefs.A_V_C_P, int.MaxValue, null);
                if (sRemoteVersion == null)
                {
                    if (fileOps.Error.ErrorNumber != 0)
                    {
                        error = Error = fileOps.Error;
                        SignalMainForm(Error, "ERROR", string.Empty, _sVersionCheckOptions); 
                        return;
                    }
                }
                else
                {
                    SignalMainForm(new AppError(), "FOUND_VERSION", sRemoteVersion, _sVersionCheckOptions);
                    return;
                }
            }
            catch (Exception exc)
            {
                // error and Error are inherited from AppGeneralOperations and both receive the new
                // error. This path calls Invoke directly, so unlike SignalMainForm, an exception
                // from it is not caught here.
                error = Error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION,
                                   AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS,
                                   exc.StackTrace + " " + exc.Message,
                                   AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT);
                _frmMain.Invoke(_frmMain._dlgDelegateCheckVersion, error, "ERROR", string.Empty, _sVersionCheckOptions);
            }
        }

        public frmMain FormParentForm
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }
        public string VersionCheckOptions
        {
            get { return _sVersionCheckOptions; }
            set { _sVersionCheckOptions = value; }
        }
    }
}
