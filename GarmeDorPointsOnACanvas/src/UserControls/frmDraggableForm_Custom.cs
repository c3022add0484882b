using System;
using System.Windows.Forms;
using System.Drawing;

namespace GarmeDor.PointsOnACanvas.UserControls
{
    public partial class frmDraggableForm : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// Held for the lifetime of this form; this file only stores it.
        /// </summary>
        private frmPointsOnACanvas _pointsOnACanvas = null;

        public bool _isDragging = false;
        public int _startDraggingX = 0;
        public int _startDraggingY = 0;
        public int _startDraggingLeft = 0;
        public int _startDraggingTop = 0;

        // Resize related.
        private Point startResizePoint;
        private Size startResizeSize;

        // Have minimum limits - cannot make panel any smaller than this.
        private int _lowerWidthLimit = 0;
        private int _lowerHeightLimit = 0;

        // Can be used to make image clear and stop the animation.
        private bool _stopAndClearImage = false;

        /// <summary>
        /// Given an animated image this will display it.
        /// </summary>
        private AppGifImage _gifImage = null;        

        /// <summary>
        /// Constructor
        /// </summary>
        public frmDraggableForm( frmPointsOnACanvas pointsOnACanvasParam )
        {
            InitializeComponent();

            _isDragging = false;
            _startDraggingX = 0;
            _startDraggingY = 0;

            _pointsOnACanvas = pointsOnACanvasParam;

            // Smallest size allowed when a resize is finished; the outline can still be drawn
            // smaller while dragging.
            _lowerWidthLimit = 40;
            _lowerHeightLimit = 40;

            _gifImage = null;
            _stopAndClearImage = false;

            // Make it half-transparent and mixed with background color.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;            
            // 0.4 matches the level restored by Send To Back; Bring To Front lowers it to 0.1.
            this.Opacity = 0.4;
        } // frmDraggableForm.

        /// <summary>
        /// Move this form by pressing the left mouse button and then dragging it.
        /// </summary>
        private void frmDraggableForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Form-relative grab offset, used by MouseMove to keep the form fixed to the cursor
            // while dragging.
            _startDraggingX = e.X;
            _startDraggingY = e.Y;
            // Set on any mouse button, so a right-click that opens the menu also starts a drag
            // until MouseUp.
            _isDragging = true;
        } // frmDraggableForm_MouseDown

        /// <summary>
        /// Stop moving when left mouse button is released.
        /// </summary>
        private void frmDraggableForm_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        } // frmDraggableForm_MouseUp

        /// <summary>
        /// Updates the screen so that it moves when using the mouse.
        /// </summary>
        private void frmDraggableForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                // e.X and e.Y are relative to the form, so adding Left and Top gives the cursor's
                // screen position; subtracting the grab offset keeps the same point under the
                // cursor. Example: grabbed at (10,5), cursor now at form-relative (30,5) with Left
                // 100, so Left becomes 100+30-10 = 120.
                int currentLeft = e.X + this.Left;
                int currentTop  = e.Y + this.Top;

                // Subtract the point where dragging started so the form
                // keeps its position relative to the cursor.
                Top  = currentTop  - _startDraggingY;
                Left = currentLeft - _startDraggingX;                
            } // If dragging.
        } // frmDraggableForm_MouseMove

        #region Moving Outline.

        private void pictureBox1_MouseDown(object sender, MouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs.Button != MouseButtons.Left)
            {
                return;
            }

            // Take care of outline
            startResizePoint = new Point(mouseEventArgs.X, mouseEventArgs.Y);
            // Size at grab time; the outline grows from this while the grip is dragged.
            startResizeSize = this.Size;

            Point pt = this.PointToScreen(this.Location);
            // Shows the outline at the form's screen position, one pixel outside its top-left
            // corner, with the form's current size.
            PrimaryProjects.Outline.Show(new Point(pt.X-this.Location.X-1, this.PointToScreen(this.Location).Y-this.Location.Y-1), this.Size);


            // Allow sizing box.
            (sender as Control).MouseMove -= new MouseEventHandler(pictureBoxResizeGrip_MouseMove);
            (sender as Control).MouseMove += new MouseEventHandler(pictureBoxResizeGrip_MouseMove);
        } // End pictureBox1_MouseDown.

        private void pictureBoxResizeGrip_MouseMove(object sender, MouseEventArgs mouseEventArgs)
        {
            // Resize the outline!
            int width = startResizeSize.Width + mouseEventArgs.X - startResizePoint.X;
            int height = startResizeSize.Height + mouseEventArgs.Y - startResizePoint.Y;

            PrimaryProjects.Outline.Resize(new Size(width, height));
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs mouseEventArgs)
        {
            if (mouseEventArgs.Button != MouseButtons.Left)
            {
                return;
            }            

            // Only the ResizeGrip will end on event.
            (sender as Control).MouseMove -= new MouseEventHandler(pictureBoxResizeGrip_MouseMove);

            // Change the size of the application.
            int width = this.Width + mouseEventArgs.X - startResizePoint.X;
            int height = this.Height + mouseEventArgs.Y - startResizePoint.Y;

            // Keep to lower minimum size.
            if (width < _lowerWidthLimit)
            {
                width = _lowerWidthLimit;
            }

            // Keep to lower minimum size.
            if (height < _lowerHeightLimit)
            {
                height = _lowerHeightLimit;
            }

            // May have adjusted variables so that they keep to lower limits.
            Size = new Size(width, height);

            // Hidden only after Size is applied, so the outline stays visible through the whole
            // gesture.
            PrimaryProjects.Outline.Hide();
        } // End pictureBox1_MouseUp.

        #endregion // Moving Outline

        /// <summary>
        /// Shows the animated (GIF) image.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_gifImage == null)
            {
                // Not an image!  The form will likely be blank.
                return;
            }

            // Any exception from frame decoding or drawing is swallowed, so a bad frame just skips
            // that tick.
            try
            {
                // Each tick advances one frame; with the 200 ms interval that is about five frames
                // a second regardless of the GIF's own frame delays.
                this.BackgroundImage = _gifImage.GetNextFrame();

                // Nice to process other things!  Flicker.  Speeding it up from the timer slows it down.
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();

                this.Invalidate();

                // Only 1 frame?  Then it is a static image.                
                if (_gifImage.FrameCount == 1)
                {
                    timer1.Stop();
                } // if.

                // Required to clear image.
                if (_stopAndClearImage)
                {                    
                    _stopAndClearImage = false;                    
                    _gifImage = null;
                    // With _gifImage null, later ticks return early, so the timer keeps running
                    // but draws nothing.
                    this.BackgroundImage = null;
                }
            } catch (Exception)
            {
                // Sometimes throws an exception.  Stop the error appearing.
            }            
        } // timer1_Tick

        /// <summary>
        /// Used to set the image from the list.
        /// </summary>
        public AppGifImage GifImage
        {
            get { return _gifImage; }
            // Setting this does not start the timer; the caller must enable it for the image to
            // show.
            set { _gifImage = value; }
        }
        
        /// <summary>
        /// Click this to allow the user to select a new image (GIF).
        /// </summary>
        private void selectAnimatedGIFImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strSelectedFile = string.Empty;

            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();

                // Set initial, title & filter
                openDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                openDialog.Title = "Select Image - Plays Animated (GIF) Images!";

                // Filter entries pair a label with a pattern; "*.Png" and "*.Bmp" still match any
                // case on Windows.
                openDialog.Filter = "Gif (*.gif)|*.gif|Jpg (*.jpg)|*.jpg|Png (*.png)|*.Png|Bmp (*.Bmp)|*.Bmp|All Files (*.*)|*.*";
                openDialog.FilterIndex = 0;
                // Keeps the dialog from resetting the process current directory, so the next
                // browse opens where the last one ended.
                openDialog.RestoreDirectory = false;   //Prevent returning to Applications initial dir.

                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    strSelectedFile = openDialog.FileName;
                    
                    try
                    {
                        // Replaces any current image; if loading throws, the previous image and
                        // timer state are kept.
                        _gifImage = new 
                            AppGifImage(strSelectedFile);

                        // Animate the image.
                        timer1.Enabled = true;
                    }
                    catch (Exception exp)
                    {
                        error = new
                            PrimaryProjects.AppError(
                                                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE,
                                                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE_DETAILS,
                                                    exp.StackTrace + " " + exp.Message,
                                                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE_TEXT
                                                    );

                        // Handle the error message.
                        error.HandleError(true, false);
                    }
                }

            } catch (Exception exp)
            {
                error = new
                    PrimaryProjects.AppError(
                                            PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                                            PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                                            exp.StackTrace + " " + exp.Message,
                                            PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT
                                            );

                // Handle the error message.
                error.HandleError(true, false);
            }            
        } // End selectAnimatedGIFImageToolStripMenuItem_Click

        /// <summary>
        /// Start and stop the animation.
        /// </summary>
        private void frmDraggableForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Toggles even when no image is loaded; ticks then do nothing.
            timer1.Enabled = !timer1.Enabled;
        }
        
        private void removeThisPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Brings this form to the front and makes it mostly transparent.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BringToFront();
            // Raised form is made fainter so what lies beneath stays visible.
            this.Opacity = 0.1;
        }

        /// <summary>
        /// Sends this form to the back and makes it half-transparent.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendToBack();
            this.Opacity = 0.4;
        }

        /// <summary>
        /// Clears the image.  Returns it to being blank.
        /// </summary>
        private void clearImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _stopAndClearImage = true;

            // The image is cleared on the next tick, so the timer must run.
            if (_gifImage != null)
            {
                timer1.Enabled = true;
            }
        }

    } // End frmDraggableForm.
} // End namespace GarmeDor.
