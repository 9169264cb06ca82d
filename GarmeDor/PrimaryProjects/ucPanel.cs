using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A picture button: an image from the panel's own image list with a caption under it.
    /// The image follows the pointer (at rest / pointer over / button held down) and a left
    /// button released over the panel raises ClickedUp.
    /// </summary>
    public partial class ucPanel : UserControl
    {
        /// <summary>
        /// Signature of the click handlers; extra is always null.
        /// </summary>
        public delegate void FunctionToHandle(object sender, EventArgs e, object extra);

        /// <summary>
        /// Raised when the left button is released over the panel after being pressed on it.
        /// </summary>
        public event FunctionToHandle ClickedUp;

        private string _strButtonCaption = string.Empty;
        private int _iImageIndexActive = 0;
        private int _iImageIndexInactive = 1;
        private int _iImageIndexPressed = 2;
        private bool _bMouseOver = false;
        private bool _bMouseDown = false;

        public ucPanel()
        {
            // Transparent support must be on before the designer of the form sets BackColor to
            // Transparent.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            InitializeComponent();
            toolTipPanel.Popup += new PopupEventHandler(AppPrimaryCurrentContext.GetInstance().CancelToolTipWhenSwitchedOff);
        }

        /// <summary>
        /// Sets the three images and the tooltip in one call: the image at rest, the image while
        /// the pointer is over the panel and the image while the button is held down.
        /// </summary>
        public void SetUpPanel(int imageIndexActive, int imageIndexInactive, int imageIndexPressed, string toolTip)
        {
            _iImageIndexActive = imageIndexActive;
            _iImageIndexInactive = imageIndexInactive;
            _iImageIndexPressed = imageIndexPressed;
            ToolTip = toolTip;
            Invalidate();
        }

        /// <summary>
        /// The caption drawn under the image.
        /// </summary>
        public string ButtonCaption
        {
            get { return _strButtonCaption; }
            set
            {
                _strButtonCaption = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Index of the image shown while the panel is at rest.
        /// </summary>
        public int ImageIndexActive
        {
            get { return _iImageIndexActive; }
            set
            {
                _iImageIndexActive = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Index of the image shown while the pointer is over the panel.
        /// </summary>
        public int ImageIndexInactive
        {
            get { return _iImageIndexInactive; }
            set
            {
                _iImageIndexInactive = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Width the panel asks for; a docked panel is sized by its parent instead.
        /// </summary>
        public int SizeX
        {
            get { return Width; }
            set { Width = value; }
        }

        /// <summary>
        /// Height the panel asks for; a docked panel is sized by its parent instead.
        /// </summary>
        public int SizeY
        {
            get { return Height; }
            set { Height = value; }
        }

        /// <summary>
        /// The tooltip text of the panel.
        /// </summary>
        public string ToolTip
        {
            get { return toolTipPanel.GetToolTip(this); }
            set { toolTipPanel.SetToolTip(this, value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int iIndex = _iImageIndexActive;
            if (_bMouseDown)
            {
                iIndex = _iImageIndexPressed;
            }
            else if (_bMouseOver)
            {
                iIndex = _iImageIndexInactive;
            }

            int iImageHeight = imgListPanel.ImageSize.Height;
            if (iIndex >= 0 && iIndex < imgListPanel.Images.Count)
            {
                imgListPanel.Draw(e.Graphics, (Width - imgListPanel.ImageSize.Width) / 2, 2, iIndex);
            }

            // The caption takes the space under the image.
            Rectangle lRect = new Rectangle(0, iImageHeight + 2, Width, Math.Max(0, Height - iImageHeight - 2));
            TextRenderer.DrawText(e.Graphics, _strButtonCaption, Font, lRect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.SingleLine);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _bMouseOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _bMouseOver = false;
            _bMouseDown = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                _bMouseDown = true;
                Invalidate();
            }
        }

        /// <summary>
        /// A click counts only when the button is released inside the panel.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && _bMouseDown)
            {
                _bMouseDown = false;
                Invalidate();
                if (ClientRectangle.Contains(e.Location) && ClickedUp != null)
                {
                    ClickedUp(this, e, null);
                }
            }
        }
    }
}
