using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace GarmeDor.PointsOnACanvas.UserControls
{
    /// <summary>
    /// Steps through the frames of an animated (GIF) image for the picture containers, whose
    /// timers call GetNextFrame. Any other image is one frame.
    /// </summary>
    public class AppGifImage
    {
        #region Fields

        Image _image;
        int _frameCount;
        /// <summary>
        /// -1 until the first GetNextFrame, which then shows frame 0.
        /// </summary>
        int _currentFrame;

        #endregion

        /// <summary>
        /// Loads the image file; an unreadable file throws, which the callers report.
        /// </summary>
        public AppGifImage(string path)
            : this(Image.FromFile(path))
        {
        }

        public AppGifImage(Image image)
        {
            _image = image;
            _currentFrame = -1;

            // Only images with a time dimension (animated GIFs) have frames to step through.
            _frameCount = 1;
            foreach (Guid dimension in _image.FrameDimensionsList)
            {
                if (dimension == FrameDimension.Time.Guid)
                {
                    _frameCount = Math.Max(1, _image.GetFrameCount(FrameDimension.Time));
                }
            }
        }

        public int FrameCount
        {
            get { return _frameCount; }
        }

        /// <summary>
        /// Makes the next frame active, going back to the first after the last, and returns the
        /// image itself (always the same object), so a control that shows it only needs to
        /// repaint.
        /// </summary>
        public Image GetNextFrame()
        {
            _currentFrame = (_currentFrame + 1) % _frameCount;
            if (_frameCount > 1)
            {
                _image.SelectActiveFrame(FrameDimension.Time, _currentFrame);
            }
            return _image;
        }

        /// <summary>
        /// Returns a new still bitmap of the frame now shown, which later frame changes do not
        /// alter.
        /// </summary>
        public Image GetCurrentFrame()
        {
            return new Bitmap(_image);
        }

        /// <summary>
        /// The whole image as loaded, with all its frames and its original format.
        /// </summary>
        public Image GetTheImage()
        {
            return _image;
        }
    }
}
