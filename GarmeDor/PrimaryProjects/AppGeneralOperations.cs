using System;
using System.Reflection;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the operations classes. The last problem is kept in error (also reachable as
    /// Error, the same object). It starts as an AppError with number 0, so callers can read
    /// ErrorNumber on the success path too.
    /// </summary>
    public class AppGeneralOperations
    {
        public AppError error = new AppError();

        public AppGeneralOperations()
        {
        }

        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// Shows a colour or file dialog as ShowAboveDividers shows it. Mono makes the dialog's
        /// window before ShowDialog takes its owner, so the window manager is not told that the
        /// dialog belongs to that form. Mono's dialog form (the private "form" field) is therefore
        /// given the owner first, and is freed of it afterwards. .NET has no such field; there
        /// ShowDialog(owner) does it all.
        /// </summary>
        public static DialogResult ShowDialogAboveOwner(CommonDialog dialog, Form owner)
        {
            return ShowAboveDividers(owner, delegate(Form lOwner)
            {
                FieldInfo lFormField = typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance);
                Form lDialogForm = (lFormField != null) ? lFormField.GetValue(dialog) as Form : null;
                if (lDialogForm != null)
                {
                    lDialogForm.Owner = lOwner;
                }
                DialogResult lResult = dialog.ShowDialog(lOwner);
                if (lDialogForm != null)
                {
                    lDialogForm.Owner = null;
                }
                return lResult;
            });
        }

        /// <summary>
        /// Runs show, which shows a modal dialog owned by the form it gets, and keeps that dialog
        /// above the top-most dividers. The owner is owner, else the active form when it is one of
        /// this thread, else a hidden form (a shape can't be active). Mono writes a modal window's
        /// state anew as it shows it and drops a TopMost set before, so the dialog lay hidden below
        /// an open divider; a timer of this thread makes the modal form of the owner top-most once
        /// it shows. Under .NET the native dialogs are no such forms.
        /// </summary>
        public static DialogResult ShowAboveDividers(Form owner, Func<Form, DialogResult> show)
        {
            using (Form lHiddenOwner = new Form())
            using (Timer lTopMostTimer = new Timer())
            {
                Form lOwner = (owner != null) ? owner : Form.ActiveForm;
                if (lOwner == null || lOwner.InvokeRequired)
                {
                    lOwner = lHiddenOwner;
                }
                lTopMostTimer.Interval = 100;
                lTopMostTimer.Tick += delegate
                {
                    foreach (Form lDialog in lOwner.OwnedForms)
                    {
                        if (lDialog.Modal && lDialog.Visible)
                        {
                            // Set anew: a TopMost taken over from a top-most owner already reads true.
                            lTopMostTimer.Stop();
                            lDialog.TopMost = false;
                            lDialog.TopMost = true;
                        }
                    }
                };
                lTopMostTimer.Start();
                return show(lOwner);
            }
        }
    }
}
