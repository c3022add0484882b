/*
 * Shows an enlarged view of the desktop around the point carried by each mouse event handed to
 * MouseActivity, and optionally that point's color. Each call captures a desktop region into one
 * bitmap, then stretches its top-left slice by the zoom factor into a second bitmap, which the
 * picture box displays. Both bitmaps belong to the form and are rebuilt whenever the picture box
 * changes size. The zoom slider and checkboxes are read on every call, so any change to them shows
 * on the next mouse event. Escape or the close button closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using System.Drawing.Drawing2D;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmMagnifierForm : AppGeneralForm
    {
        static int WM_QUERYENDSESSION = 0x11;
        static bool systemShutdown = false;
        /// <summary>
        /// decalateX and decalateY shift the highlight square back from the picture box center by
        /// half or one whole zoom step.
        /// </summary>
        int decalateX;
        int decalateY;
        int imparteHeightPeZoomFactor;
        int impartewidthPeZoomFactor;
        int bmpMagnifyWidth;
        int bmpMagnifyHeight;
        float x;
        float y;
        Rectangle dest;
        int w;
        int h;
        int offSetX;
        int offSetY;
        Graphics myNewGraphics;
        /// <summary>
        /// zoomFactor is read from the slider (2 to 36); zoomFactor2 is its integer half, so 5
        /// gives 2.
        /// </summary>
        int zoomFactor;
        int zoomFactor2;
        Bitmap myMagnifyColor;
        Color myColorForMagnifier;
        Bitmap _bmpPickColor;
        Color _colorPickColor;
        bool _bDocumentComplete;
        bool _bIsPickElementWithMouse;
        bool _bIsElementLocked;
        bool _bMagnifierOn;
        /// <summary>
        /// The capture bitmap is replaced on every call; the draw bitmap is reused and stays
        /// assigned as the picture box image.
        /// </summary>
        Bitmap _bmpMagnifierCaptureFromDesktop;
        Bitmap _bmpMagnifierDrawOnThis;
        HtmlElement _lockedHtmlElement;
        Graphics _graphicsShowMagnifier;
        Pen _penToDraw;
        bool _bAllowPaletteChanged;
        string _sInitialDocumentSnapShot;
        frmMain _frmMain;

        /// <summary>
        /// Both bitmaps start at the designer size of the picture box; MouseActivity resizes them
        /// later if needed.
        /// </summary>
        public frmMagnifierForm()
        {
            InitializeComponent();

            //set icon for the form
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            _bDocumentComplete = false;
            _bIsPickElementWithMouse = false;
            _bIsElementLocked = false;
            _bMagnifierOn = false;
            _bAllowPaletteChanged = false;

            //bitmap which captures the area
            _bmpMagnifierCaptureFromDesktop = new Bitmap(picMagnifier.Width, picMagnifier.Height);
            //bitmap which draws the magnifier area Selection outline
            _bmpMagnifierDrawOnThis = new Bitmap(picMagnifier.Width, picMagnifier.Height);

            // The pen starts black and takes the current HiLiteColor the first time a highlight is
            // drawn.
            _penToDraw = new Pen(Color.Black, 1);

            //Make the this as TopMost
            this.TopMost = true;
        }

        /// <summary>
        /// Returns false and stores an AppError in the inherited error field if the title or
        /// tooltip setup throws.
        /// </summary>
        public Boolean InitializeForm()
        {
            try
            {
                this.Text = "Magnifier Window";
                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception Ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW, 
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_DETAILS, 
                    Ex.StackTrace + " " + Ex.Message, 
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_TEXT);
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// The event's X and Y go straight to the capture helper, once for a 1x1 color sample and
        /// once for the zoom region.
        /// </summary>
        public void MouseActivity(Object sender, MouseEventArgs e)
        {
            try
            {

                //only update the color information if Colors or Pick is enabled
                if (chkEnableColors.Checked || chkEnableColorPick.Checked)
                {
                    // The one-pixel bitmap is disposed as soon as its color is read.
                    myMagnifyColor = AppCaptureScreen.GetDesktopImageXY(e.X, e.Y, 0, 0, new Size(1, 1));
                    myColorForMagnifier = myMagnifyColor.GetPixel(0, 0);
                    myMagnifyColor.Dispose();

                    pnlCurrentColor.BackColor = myColorForMagnifier;
                    lblCurrentRGBColor.Text = "RGB: " + myColorForMagnifier.R + "," +
                        myColorForMagnifier.G + "," + myColorForMagnifier.B;
                    lblCurrentHSLColor.Text = "HSL: " + Math.Round(myColorForMagnifier.GetHue(),2) + "," +
                        Math.Round(myColorForMagnifier.GetSaturation(),2) + "," + Math.Round(myColorForMagnifier.GetBrightness(),2);
                    lblHex.Text = "HEX   : " + AppGeneralOperations.WriteHexData(myColorForMagnifier);
                    lblHTML.Text = "WEB: " + AppGeneralOperations.GetWebSafeColor(myColorForMagnifier);
                }
                zoomFactor = trackBarZoom.Value;
                zoomFactor2 = zoomFactor / 2;

                // This guards the divisions by zoomFactor and the creation of zero-sized bitmaps
                // when the window is collapsed.
                if ((zoomFactor >= 2) && (picMagnifier.Width >= 1) && (picMagnifier.Height >= 1))
                {

                    if ((_bmpMagnifierCaptureFromDesktop.Width != picMagnifier.Width)
                        || (_bmpMagnifierCaptureFromDesktop.Height != picMagnifier.Height))
                    {
                        //bitmap which captures the area
                        _bmpMagnifierCaptureFromDesktop.Dispose();
                        _bmpMagnifierCaptureFromDesktop = new Bitmap(picMagnifier.Width, picMagnifier.Height);
                        //bitmap which draws the magnifier with highlighted pixel
                        picMagnifier.Image = null;
                        _bmpMagnifierDrawOnThis.Dispose();
                        _bmpMagnifierDrawOnThis = new Bitmap(picMagnifier.Width, picMagnifier.Height);
                    }

                    // Half the number of source pixels that fit across, e.g. width 342 at zoom 2
                    // gives 342/2/2 = 85.
                    offSetX = picMagnifier.Width / zoomFactor / 2;
                    offSetY = picMagnifier.Height / zoomFactor / 2;

                    // The old capture is disposed only after the new one is assigned, so the field
                    // never points to a disposed bitmap.
                    Bitmap previousCapture = _bmpMagnifierCaptureFromDesktop;
                    _bmpMagnifierCaptureFromDesktop = AppCaptureScreen.GetDesktopImageXY(e.X, e.Y, offSetX, offSetY, new Size(picMagnifier.Width, picMagnifier.Height));
                    previousCapture.Dispose();

                    myNewGraphics = Graphics.FromImage(_bmpMagnifierCaptureFromDesktop);
                    using (myNewGraphics)
                    {
                        dest = new Rectangle(0, 0, picMagnifier.Width, picMagnifier.Height);

                        // The source slice is w by h pixels, e.g. 171 by 63 for a 342 by 127 box
                        // at zoom 2; drawing it into dest turns each pixel into a zoom-by-zoom
                        // block.
                        w = picMagnifier.Width / zoomFactor;
                        h = picMagnifier.Height / zoomFactor;
                        x = picMagnifier.Left - (float)picMagnifier.Width / (2 * zoomFactor) + picMagnifier.Width / zoomFactor;
                        y = picMagnifier.Top - (float)picMagnifier.Height / (2 * zoomFactor) + picMagnifier.Height / zoomFactor;

                        bmpMagnifyWidth = _bmpMagnifierCaptureFromDesktop.Width;
                        bmpMagnifyHeight = _bmpMagnifierCaptureFromDesktop.Height;

                        _graphicsShowMagnifier = Graphics.FromImage(_bmpMagnifierDrawOnThis);
                        using (_graphicsShowMagnifier)
                        {
                            // Nearest-neighbor scaling gives hard pixel edges where smoothing
                            // would blur the blocks.
                            _graphicsShowMagnifier.InterpolationMode = InterpolationMode.NearestNeighbor;

                            _graphicsShowMagnifier.DrawImage(_bmpMagnifierCaptureFromDesktop, dest, 0, 0, w, h, GraphicsUnit.Pixel);

                            if (chkMagnifierHiLite.Checked)           // need to draw HiLite pixels
                            {
                                decalateX = 0;
                                decalateY = 0;

                                // The parity of how many source pixels fit decides the shift. At
                                // zoom 2, 127/2 = 63 is odd, so the shift is the full zoom. At
                                // zoom 3, 342/3 = 114 is even, so the shift is 1.
                                imparteHeightPeZoomFactor = bmpMagnifyHeight / zoomFactor;
                                impartewidthPeZoomFactor = bmpMagnifyWidth / zoomFactor;

                                if (imparteHeightPeZoomFactor % 2 == 0) //the bitmap received has extra  +1 dimension , so we need to decalate an adittional +1 pixel
                                {
                                    decalateY = zoomFactor2;
                                }
                                else
                                {
                                    decalateY = zoomFactor;
                                }

                                if (impartewidthPeZoomFactor % 2 == 0)
                                {
                                    decalateX = zoomFactor2;
                                }
                                else
                                {
                                    decalateX = zoomFactor;
                                }

                                // The pen color is synced with the shared HiLiteColor so setting
                                // changes show without rebuilding the pen.
                                if (_penToDraw.Color != ApplicationGeneral.AppCurrentContext.GetInstance().HiLiteColor)
                                {
                                    _penToDraw.Color = ApplicationGeneral.AppCurrentContext.GetInstance().HiLiteColor;
                                }
                                // Example at zoom 2 in a 342 by 127 box: both counts are odd, so
                                // the square is drawn at (171-2, 63-2) = (169, 61) with size 2.
                                _graphicsShowMagnifier.DrawRectangle(_penToDraw, picMagnifier.Width / 2 - decalateX, picMagnifier.Height / 2 - decalateY, zoomFactor, zoomFactor);
                            }

                            picMagnifier.Image = _bmpMagnifierDrawOnThis;

                        }
                    }

                }

            }
            catch (Exception)
            {

            }

        }

        public PictureBox PicMagnifier
        {
            set { this.picMagnifier = value; }
            get { return this.picMagnifier; }
        }

        /// <summary>
        /// MouseActivity reads chkMagnifierHiLite, so assigning through this setter changes which
        /// checkbox controls the highlight.
        /// </summary>
        public CheckBox HiLiteCheckBox
        {
            set { this.chkMagnifierHiLite = value; }
            get { return this.chkMagnifierHiLite; }
        }


        /// <summary>
        /// Only the label changes here; the new zoom is used on the next MouseActivity call, which
        /// reads the slider itself.
        /// </summary>
        private void trackBarZoom_Scroll(object sender, EventArgs e)
        {
            lblZoomFactor.Text = "x " + trackBarZoom.Value;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public ToolTip MagnifierToolTip
        {
            get { return this.toolTip1; }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even when a child control
        /// has focus.
        /// </summary>
        private void frmMagnifierForm_KeyUp(object sender, KeyEventArgs e)
        {
            //escape
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }

        public ToolTip Tooltip1
        {
            get { return toolTip1; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
