using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the application's forms. It owns the shared image list and tooltip that the
    /// derived designer code fills (ImageStream, SetKeyName) but never creates, and the error
    /// object through which each form reports failures.
    /// </summary>
    public class AppGeneralForm : Form
    {
        private IContainer _components;

        /// <summary>
        /// The form's general 20x20 image list. The derived form's InitializeComponent loads its
        /// images from the form's own resources.
        /// </summary>
        protected ImageList imgListGeneral2020;

        /// <summary>
        /// The form's tooltip; frmMain switches it on and off with Active, and no form's shows
        /// while the tool tips are switched off.
        /// </summary>
        protected ToolTip toolTip1;

        /// <summary>
        /// The last error of the form. Starts as an empty error (ErrorNumber 0), because callers
        /// read ErrorNumber before anything has been assigned.
        /// </summary>
        public AppError error = new AppError();

        private bool _bInitializationComplete;

        /// <summary>
        /// Creates the image list and the tooltip before the derived constructor runs its
        /// InitializeComponent.
        /// </summary>
        public AppGeneralForm()
        {
            _components = new Container();
            imgListGeneral2020 = new ImageList(_components);
            toolTip1 = new ToolTip(_components);
            toolTip1.Popup += new PopupEventHandler(AppPrimaryCurrentContext.GetInstance().CancelToolTipWhenSwitchedOff);
            _bInitializationComplete = false;
        }

        /// <summary>
        /// The same object as the error field.
        /// </summary>
        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// Set by the form once its set-up has finished.
        /// </summary>
        public bool InitializationComplete
        {
            get { return _bInitializationComplete; }
            set { _bInitializationComplete = value; }
        }

        /// <summary>
        /// Disposes the image list and the tooltip together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
                _components = null;
            }
            base.Dispose(disposing);
        }
    }
}
