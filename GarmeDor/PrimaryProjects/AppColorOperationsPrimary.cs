using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Colour picking through the standard colour dialog.
    /// </summary>
    public class AppColorOperationsPrimary : AppGeneralOperations
    {
        public AppColorOperationsPrimary()
        {
        }

        /// <summary>
        /// Shows the colour dialog and returns the chosen colour with Error.ErrorNumber 0. On
        /// cancel it returns Color.Black with ERROR_GUI_COLOR_SELECTION_CANCELED; on failure
        /// Color.Black with ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION. The callers tell a real
        /// black choice from these by the error number.
        /// </summary>
        public Color SelectColor()
        {
            try
            {
                using (ColorDialog lDlg = new ColorDialog())
                {
                    if (ShowDialogAboveOwner(lDlg, null) == DialogResult.OK)
                    {
                        return lDlg.Color;
                    }
                }
                // A cancel is only a marker for the callers and is never shown, so it has no texts.
                Error = new AppError(AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED, string.Empty, string.Empty, string.Empty);
            }
            catch (Exception exc)
            {
                Error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT,
                    exc.StackTrace + " " + exc.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
            }
            return Color.Black;
        }
    }
}
