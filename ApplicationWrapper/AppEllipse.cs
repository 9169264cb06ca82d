/*
 * Plain data holder pairing a bounding rectangle with a color; the color starts as blue and the
 * rectangle stays at its zero default until assigned.
 */
using System.Drawing;

namespace ApplicationWrapper
{
    public class AppEllipse
    {
        Rectangle _containingRectangle;
        Color _backColor;

        public AppEllipse()
        {            
            _backColor = Color.Blue;
        }

        public Rectangle ContainingRectangle
        {
            get { return _containingRectangle; }
            set { _containingRectangle = value; }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }
    }
}
