using System;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PointsOnACanvas.Operations;

namespace GarmeDor.PointsOnACanvas.UserControls
{
    /// <summary>
    /// A vertical colour bar with a marker on both sides. The bar shows one HSL channel (chosen by
    /// DrawStyle) from 1 at the top to 0 at the bottom; dragging the marker with the left button
    /// sets that channel, updates HSL and RGB and raises Scroll.
    /// </summary>
    public class ucVerticalColorSlider : UserControl
    {
        #region Types

        /// <summary>
        /// The channel the bar shows and the marker sets.
        /// </summary>
        public enum eDrawStyle
        {
            Hue,
            Saturation,
            Luminance
        }

        #endregion

        #region Fields

        /// <summary>
        /// Width left free on each side of the bar for the markers, and the gap above and below it.
        /// </summary>
        const int MARKER_SPACE = 9;
        const int VERTICAL_MARGIN = 4;

        eDrawStyle _drawStyle;
        AppColorOperations.HSL _hsl;
        Color _rgb;

        #endregion

        /// <summary>
        /// Raised while the marker is dragged, after HSL and RGB hold the new colour. Declared
        /// with the project's own delegate type, which frmHorizontalColorPicker's designer wires.
        /// </summary>
        public new event GarmeDor.PointsOnACanvas.UserControls.EventHandler Scroll;

        public ucVerticalColorSlider()
        {
            _drawStyle = eDrawStyle.Hue;
            _hsl = new AppColorOperations.HSL(0, 1, 1);
            _rgb = AppColorOperations.HslToRgb(_hsl);

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        #region Properties

        public eDrawStyle DrawStyle
        {
            get { return _drawStyle; }
            set
            {
                _drawStyle = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The selected colour as HSL. A copy is kept, so changing the object afterwards does not
        /// change the slider.
        /// </summary>
        public AppColorOperations.HSL HSL
        {
            get { return new AppColorOperations.HSL(_hsl.H, _hsl.S, _hsl.L); }
            set
            {
                _hsl = new AppColorOperations.HSL(value.H, value.S, value.L);
                _rgb = AppColorOperations.HslToRgb(_hsl);
                this.Invalidate();
            }
        }

        /// <summary>
        /// The selected colour as RGB; setting it also sets HSL.
        /// </summary>
        public Color RGB
        {
            get { return _rgb; }
            set
            {
                _rgb = value;
                _hsl = AppColorOperations.RgbToHsl(value);
                this.Invalidate();
            }
        }

        #endregion

        #region Drawing

        private Rectangle BarRectangle
        {
            get
            {
                return new Rectangle(MARKER_SPACE, VERTICAL_MARGIN,
                                     Math.Max(1, this.ClientSize.Width - 2 * MARKER_SPACE),
                                     Math.Max(1, this.ClientSize.Height - 2 * VERTICAL_MARGIN));
            }
        }

        /// <summary>
        /// The value of the drawn channel in the current colour.
        /// </summary>
        private double ChannelValue
        {
            get
            {
                switch (_drawStyle)
                {
                    case eDrawStyle.Saturation: return _hsl.S;
                    case eDrawStyle.Luminance: return _hsl.L;
                    default: return _hsl.H;
                }
            }
        }

        /// <summary>
        /// The colour the bar shows for a channel value. The hue bar shows every hue at full
        /// strength; the other bars keep the current colour's remaining channels.
        /// </summary>
        private Color ColorForValue(double value)
        {
            switch (_drawStyle)
            {
                case eDrawStyle.Saturation:
                    return AppColorOperations.HslToRgb(new AppColorOperations.HSL(_hsl.H, value, _hsl.L));
                case eDrawStyle.Luminance:
                    return AppColorOperations.HslToRgb(new AppColorOperations.HSL(_hsl.H, _hsl.S, value));
                default:
                    return AppColorOperations.HslToRgb(new AppColorOperations.HSL(value, 1, 1));
            }
        }

        private int ValueToY(double value)
        {
            Rectangle bar = BarRectangle;
            return bar.Top + (int)Math.Round((1 - value) * (bar.Height - 1));
        }

        private double YToValue(int y)
        {
            Rectangle bar = BarRectangle;
            if (bar.Height <= 1)
            {
                return 0;
            }
            double value = 1 - (double)(y - bar.Top) / (bar.Height - 1);
            return Math.Max(0, Math.Min(1, value));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);

            Rectangle bar = BarRectangle;
            for (int y = bar.Top; y < bar.Bottom; y++)
            {
                using (Pen pen = new Pen(ColorForValue(YToValue(y))))
                {
                    g.DrawLine(pen, bar.Left, y, bar.Right - 1, y);
                }
            }
            g.DrawRectangle(Pens.Gray, bar.Left - 1, bar.Top - 1, bar.Width + 1, bar.Height + 1);

            // One triangle on each side points at the selected value.
            int markerY = ValueToY(ChannelValue);
            int half = MARKER_SPACE / 2;
            Point[] left = new Point[] { new Point(0, markerY - half), new Point(MARKER_SPACE - 2, markerY), new Point(0, markerY + half) };
            int right = this.ClientSize.Width - 1;
            Point[] rightMarker = new Point[] { new Point(right, markerY - half), new Point(right - MARKER_SPACE + 2, markerY), new Point(right, markerY + half) };
            g.FillPolygon(Brushes.Black, left);
            g.FillPolygon(Brushes.Black, rightMarker);
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                SetValueFromY(e.Y);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                SetValueFromY(e.Y);
            }
        }

        private void SetValueFromY(int y)
        {
            double value = YToValue(y);
            switch (_drawStyle)
            {
                case eDrawStyle.Saturation: _hsl.S = value; break;
                case eDrawStyle.Luminance: _hsl.L = value; break;
                default: _hsl.H = value; break;
            }
            _rgb = AppColorOperations.HslToRgb(_hsl);
            this.Invalidate();

            if (this.Scroll != null)
            {
                this.Scroll(this, new EventArgs());
            }
        }

        #endregion
    }
}
