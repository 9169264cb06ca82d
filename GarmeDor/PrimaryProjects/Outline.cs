using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// The resize preview: a borderless, translucent, always-on-top window that shows the size a
    /// form will get while its resize grip is dragged. Only one preview exists at a time.
    /// </summary>
    public static class Outline
    {
        private static OutlineForm _frmOutline;

        /// <summary>
        /// Shows the preview with its top-left corner at the given screen point.
        /// </summary>
        public static void Show(Point screenTopLeft, Size size)
        {
            if (_frmOutline == null || _frmOutline.IsDisposed)
            {
                _frmOutline = new OutlineForm();
            }
            _frmOutline.Bounds = new Rectangle(screenTopLeft, size);
            _frmOutline.Show();
        }

        public static void Hide()
        {
            if (_frmOutline != null && !_frmOutline.IsDisposed)
            {
                _frmOutline.Hide();
            }
        }

        /// <summary>
        /// Changes the preview's size, keeping its top-left corner. Does nothing while the preview
        /// is hidden, because it is called on every mouse move over the grip.
        /// </summary>
        public static void Resize(Size size)
        {
            if (_frmOutline != null && !_frmOutline.IsDisposed && _frmOutline.Visible)
            {
                _frmOutline.Size = size;
            }
        }

        /// <summary>
        /// The preview window. It is shown without taking the focus from the form being resized.
        /// </summary>
        private class OutlineForm : Form
        {
            public OutlineForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
                BackColor = Color.SteelBlue;
                Opacity = 0.4;
                MinimumSize = new Size(1, 1);
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }
        }
    }
}
