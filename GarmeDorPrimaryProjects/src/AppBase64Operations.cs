using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Image to Base64 text and back, used to keep background images inside canvas files.
    /// </summary>
    public class AppBase64Operations
    {
        /// <summary>
        /// Encodes the image in the given format and returns the bytes as Base64 text.
        /// </summary>
        public static string ImageToBase64(Image image, ImageFormat format)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, format);
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        /// <summary>
        /// Decodes Base64 text written by ImageToBase64 into an image. The image keeps its own
        /// stream open, as GDI+ requires for the life of an image read from a stream.
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream memoryStream = new MemoryStream(imageBytes, 0, imageBytes.Length);
            return Image.FromStream(memoryStream, true);
        }
    }
}
