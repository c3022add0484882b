using System;
using System.Drawing;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Copies part of the screen into a bitmap.
    /// </summary>
    public class AppCaptureScreen
    {
        /// <summary>
        /// A bitmap of the given size copied from the screen, with its top-left corner at
        /// (x - offsetX, y - offsetY) in screen coordinates. The magnifier passes half the number
        /// of magnified pixels as the offsets, so that the point (x, y) is in the middle of the
        /// part it enlarges; with offsets 0 and size 1x1 the bitmap holds the pixel at (x, y).
        /// </summary>
        public static Bitmap GetDesktopImageXY(int x, int y, int offsetX, int offsetY, Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(x - offsetX, y - offsetY, 0, 0, size, CopyPixelOperation.SourceCopy);
            }
            return bitmap;
        }
    }
}
