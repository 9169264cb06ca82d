using System;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// One message for the user: a number, a kind (error, warning, question or info), a longer
    /// DETAILS text, the developer details (usually the stack trace and the exception message)
    /// and a short TEXT. Number 0 means "no error", which is what the parameterless constructor
    /// gives. HandleError shows it in a message box and never ends the process, so it also works
    /// before Application.Run; the caller decides what happens next.
    /// </summary>
    public class AppError
    {
        // Kind used when the constructor gets no type: the message is shown as an error.
        const int ERROR_TYPE_ERROR = 0;

        int _iErrorNumber;
        int _iErrorType;
        string _strDetails;
        string _strDeveloperDetails;
        string _strText;
        bool _bIsOkOrCancel;

        /// <summary>
        /// No error: ErrorNumber is 0, for results that carry an AppError on success.
        /// </summary>
        public AppError()
        {
            _iErrorNumber = 0;
            _iErrorType = ERROR_TYPE_ERROR;
            _strDetails = string.Empty;
            _strDeveloperDetails = string.Empty;
            _strText = string.Empty;
            _bIsOkOrCancel = false;
        }

        /// <summary>
        /// An error message (no type given).
        /// </summary>
        public AppError(int number, string details, string developerDetails, string text)
            : this(number, ERROR_TYPE_ERROR, details, developerDetails, text)
        {
        }

        /// <summary>
        /// A message of the given kind: AppPrimaryDefs.ERROR_TYPE_WARNING, _QUESTION or _INFO.
        /// Any other value is shown as an error.
        /// </summary>
        public AppError(int number, int errorType, string details, string developerDetails, string text)
        {
            _iErrorNumber = number;
            _iErrorType = errorType;
            _strDetails = details;
            _strDeveloperDetails = developerDetails;
            _strText = text;
            _bIsOkOrCancel = false;
        }

        /// <summary>
        /// Same as HandleError(bShowToUser, false).
        /// </summary>
        public void HandleError(bool bShowToUser)
        {
            HandleError(bShowToUser, false);
        }

        /// <summary>
        /// Shows the message to the user when bShowToUser is true. A question asks Yes/No and
        /// IsOkOrCancel records whether the user answered Yes; for the other kinds it records
        /// the OK. Every caller passes false as the second flag, and it changes nothing here.
        /// Failures while showing are swallowed, so reporting an error never raises another.
        /// </summary>
        public void HandleError(bool bShowToUser, bool bSecondFlag)
        {
            try
            {
                _bIsOkOrCancel = false;

                if (!bShowToUser)
                {
                    return;
                }

                MessageBoxButtons lButtons = MessageBoxButtons.OK;
                MessageBoxIcon lIcon = MessageBoxIcon.Error;

                if (_iErrorType == AppPrimaryDefs.ERROR_TYPE_WARNING)
                {
                    lIcon = MessageBoxIcon.Warning;
                }
                else if (_iErrorType == AppPrimaryDefs.ERROR_TYPE_QUESTION)
                {
                    lIcon = MessageBoxIcon.Question;
                    lButtons = MessageBoxButtons.YesNo;
                }
                else if (_iErrorType == AppPrimaryDefs.ERROR_TYPE_INFO)
                {
                    lIcon = MessageBoxIcon.Information;
                }

                DialogResult lResult = AppGeneralOperations.ShowAboveDividers(null, delegate(Form lOwner)
                {
                    return MessageBox.Show(lOwner, BuildMessage(), AppPrimaryDefs.APPLICATION_NAME, lButtons, lIcon);
                });

                _bIsOkOrCancel = (lResult == DialogResult.Yes || lResult == DialogResult.OK);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The short text first, then the details, then the developer details when they add
        /// something (questions pass the details twice).
        /// </summary>
        string BuildMessage()
        {
            string sMessage = (_strText == null) ? string.Empty : _strText;

            if (!string.IsNullOrEmpty(_strDetails) && _strDetails != _strText)
            {
                sMessage += AppPrimaryDefs.NEWLINE + AppPrimaryDefs.NEWLINE + _strDetails;
            }

            if (!string.IsNullOrEmpty(_strDeveloperDetails) && _strDeveloperDetails != _strDetails && _strDeveloperDetails != _strText)
            {
                sMessage += AppPrimaryDefs.NEWLINE + AppPrimaryDefs.NEWLINE + "Developer details: " + _strDeveloperDetails;
            }

            return sMessage;
        }

        public int ErrorNumber
        {
            get { return _iErrorNumber; }
        }

        /// <summary>
        /// True when the user answered Yes (question) or OK in the last HandleError.
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return _bIsOkOrCancel; }
        }
    }
}
