using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// The rubber-band frame drawn on the screen while the user selects a region or drags a
    /// resize grip. The frame is made of four thin topmost, borderless windows (top, bottom, left
    /// and right edge), so everything inside it stays visible and clickable; this works where
    /// window regions and transparency keys do not (Mono on X11). The windows never take the
    /// focus and have no taskbar button. All positions are screen coordinates.
    /// </summary>
    public static class Outline
    {
        #region Private fields

        private const int FRAME_WIDTH = 2;

        private static OutlineEdge[] _edges;
        private static Point _location = Point.Empty;
        private static Size _size = Size.Empty;

        #endregion Private fields

        #region Methods

        /// <summary>
        /// Shows the frame around the rectangle at location (screen coordinates) with the given
        /// size, or moves it there when it is already shown.
        /// </summary>
        public static void Show(Point location, Size size)
        {
            _location = location;
            _size = size;

            CreateEdges();
            PlaceEdges();
            foreach (OutlineEdge edge in _edges)
            {
                if (!edge.Visible)
                {
                    edge.Show();
                }
            }
            // Some window systems place a window only once it is shown.
            PlaceEdges();
        }

        /// <summary>
        /// Changes the frame's size; its top-left corner stays where Show put it.
        /// </summary>
        public static void Resize(Size size)
        {
            _size = size;

            if (EdgesExist())
            {
                PlaceEdges();
            }
        }

        /// <summary>
        /// Hides the frame. GetLocation and GetSize still give its last rectangle.
        /// </summary>
        public static void Hide()
        {
            if (EdgesExist())
            {
                foreach (OutlineEdge edge in _edges)
                {
                    if (edge.Visible)
                    {
                        edge.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// The top-left corner of the last rectangle shown, in screen coordinates.
        /// </summary>
        public static Point GetLocation()
        {
            return _location;
        }

        /// <summary>
        /// The size of the last rectangle shown or resized to.
        /// </summary>
        public static Size GetSize()
        {
            return _size;
        }

        private static bool EdgesExist()
        {
            if (_edges == null)
            {
                return false;
            }
            foreach (OutlineEdge edge in _edges)
            {
                if (edge.IsDisposed)
                {
                    return false;
                }
            }
            return true;
        }

        private static void CreateEdges()
        {
            if (EdgesExist())
            {
                return;
            }
            if (_edges != null)
            {
                foreach (OutlineEdge edge in _edges)
                {
                    edge.Dispose();
                }
            }
            _edges = new OutlineEdge[] { new OutlineEdge(), new OutlineEdge(), new OutlineEdge(), new OutlineEdge() };
        }

        /// <summary>
        /// Puts the four edges on the border of the current rectangle. A size below one pixel
        /// (the mouse dragged past the start) is drawn as one pixel.
        /// </summary>
        private static void PlaceEdges()
        {
            int x = _location.X;
            int y = _location.Y;
            int width = Math.Max(_size.Width, 1);
            int height = Math.Max(_size.Height, 1);
            int frameX = Math.Min(FRAME_WIDTH, width);
            int frameY = Math.Min(FRAME_WIDTH, height);

            _edges[0].Bounds = new Rectangle(x, y, width, frameY);
            _edges[1].Bounds = new Rectangle(x, y + height - frameY, width, frameY);
            _edges[2].Bounds = new Rectangle(x, y, frameX, height);
            _edges[3].Bounds = new Rectangle(x + width - frameX, y, frameX, height);
        }

        #endregion Methods

        #region Outline edge window

        private class OutlineEdge : Form
        {
            private const int WS_EX_TOOLWINDOW = 0x00000080;
            private const int WS_EX_NOACTIVATE = 0x08000000;

            public OutlineEdge()
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                this.StartPosition = FormStartPosition.Manual;
                this.TopMost = true;
                this.ControlBox = false;
                this.Text = String.Empty;
                this.BackColor = Color.Red;
                this.MinimumSize = new Size(1, 1);
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    CreateParams createParams = base.CreateParams;
                    createParams.ExStyle |= WS_EX_TOOLWINDOW | WS_EX_NOACTIVATE;
                    return createParams;
                }
            }
        }

        #endregion Outline edge window
    }
}
