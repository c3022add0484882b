// These are blank placeholders for the missing art: each property returns a new transparent bitmap.
using System.Drawing;

namespace GarmeDor.PointsOnACanvas.Properties
{
    /// <summary>
    /// The program's images. Sizes follow where they are shown: the resize grip in the bottom-right
    /// corner of the canvas and picture containers, the two logos in the About window, and the two
    /// pictures in the suggestion window.
    /// </summary>
    public static class Resources
    {
        public static Image ResizeGripPic
        {
            get { return new Bitmap(16, 16); }
        }

        public static Image raldenor
        {
            get { return new Bitmap(45, 49); }
        }

        public static Image pointsOnACanvasPNGLogo393
        {
            get { return new Bitmap(393, 47); }
        }

        public static Image Control_Panel
        {
            get { return new Bitmap(64, 58); }
        }

        public static Image Note_Book
        {
            get { return new Bitmap(64, 58); }
        }
    }
}
