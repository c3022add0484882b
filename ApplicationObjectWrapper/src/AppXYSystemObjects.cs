/*
 * Holds two sizes, a window size and a scroll size; both start at zero width and height, since new
 * Size() equals new Size(0, 0).
 */
using System.Drawing;

namespace ApplicationObjectWrapper
{
    public class AppXYSystemObjects
    {
        private Size _windowSize;
        private Size _scrollSize;

        public Size ScrollSize
        {
            get { return _scrollSize; }
            set { _scrollSize = value; }
        }

        public AppXYSystemObjects()
        {
            _windowSize = new Size(0, 0);
            _scrollSize = new Size();
        }

        public Size WindowSize
        {
            get { return _windowSize; }
            set { _windowSize = value; }
        }
    }
}
