/*
 * Holds an ellipse as the rectangle that bounds it plus a colour; the rectangle starts as the
 * default empty Rectangle and the colour as blue.
 */
using System.Drawing;

namespace ApplicationObjectWrapper
{
    public class AppEllipse
    {
        private Rectangle _containingRectangle;
        private Color _backColor;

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
