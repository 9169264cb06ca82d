/*
 * Shows a borderless, always-on-top form whose white areas become see-through through
 * TransparencyKey, so only the red figure drawn into a background bitmap is visible. The
 * constructor draws a short vertical line with RedrawNPoints, while RedrawDivider draws a
 * nine-vertex figure on a circle turned by StartAngle. Mouse down stores the grab offset, mouse
 * move then drags the form, and mouse up ends the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Divider
{
    partial class frmDivider : Form
    {
        public bool _isDragging;
        public int _startDraggingX;
        public int _startDraggingY;
        double _startAngle;
        int _dividerPointCount;
        int _dividerLength;
        int _dividerAngle;

        public frmDivider()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Pixels the bitmap leaves undrawn show the white BackColor, which this key makes
            // see-through.
            this.TransparencyKey = System.Drawing.Color.White;

            _startAngle = 0;
            _isDragging = false;
            _startDraggingX = 0;
            _startDraggingY = 0;

            _dividerPointCount = 11;
            _dividerLength = 50;
            _dividerAngle = 0;

            this.RedrawNPoints();
        }

        public void RedrawDivider()
        {
            Bitmap image = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(image);
            PointF[] dividerPoints = new PointF[9];

            double angle = 45.0;
            double currentAngle = 140.0;
            double radius = 60.0;
            for (int i = 0; i < 9; i++)
            {
                // Angles run 185, 230 and on up to 545 degrees, so the ninth vertex lands back on
                // the first; with StartAngle 0 the first is about (40.2, 94.8) on a 60-pixel
                // circle centred at (100, 100).
                currentAngle += angle;

                double x = 100.0 + radius * Math.Cos((currentAngle + _startAngle) * (Math.PI / 180));
                double y = 100.0 + radius * Math.Sin((currentAngle + _startAngle) * (Math.PI / 180));
                PointF newPoint = new PointF((float)x, (float)y);
                dividerPoints[i] = newPoint;
            }

            g.DrawPolygon(new Pen(System.Drawing.Brushes.Red), dividerPoints);
            g.Dispose();
            BackColor = Color.White;
            BackgroundImage = image;
        }

        public void RedrawNPoints()
        {
            Bitmap image = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(image);
            Point[] dividerPoints = new Point[2];
            dividerPoints[0] = new Point(350, 350);
            // A fixed 50-pixel vertical segment; none of the Divider properties change these
            // coordinates.
            dividerPoints[1] = new Point(350, 300);

            g.DrawLine(new Pen(System.Drawing.Brushes.Red), dividerPoints[0], dividerPoints[1]);
            g.Dispose();
            BackColor = Color.White;
            BackgroundImage = image;
        }

        public double StartAngle
        {
            get { return _startAngle; }
            // Storing the angle does not redraw; RedrawDivider must be called for it to show.
            set { _startAngle = value; }
        }

        private void frmDivider_MouseDown(object sender, MouseEventArgs e)
        {
            _startDraggingX = e.X;
            _startDraggingY = e.Y;
            _isDragging = true;
        }

        private void frmDivider_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        }

        private void frmDivider_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                // The event position is relative to the form, so adding Left and Top gives a
                // screen position, and subtracting the grab offset keeps the grabbed point under
                // the cursor, e.g. Left 200, grab X 30, new X 40 gives Left 210.
                int currentX = e.X + this.Left;
                int currentY = e.Y + this.Top;
                this.Top = currentY - _startDraggingY;
                this.Left = currentX - _startDraggingX;
            }
        }

        public int DividerPointCount
        {
            get { return _dividerPointCount; }
            set { _dividerPointCount = value; }
        }

        public int DividerLength
        {
            get { return _dividerLength; }
            set { _dividerLength = value; }
        }

        public int DividerAngle
        {
            get { return _dividerAngle; }
            set { _dividerAngle = value; }
        }

     }
}
