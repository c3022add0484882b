using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Image format helpers.
    /// </summary>
    public class AppImageConvertorOperations
    {
        /// <summary>
        /// The format that matches the file name's extension, ignoring case: .jpg/.jpeg/.jpe,
        /// .gif, .png, .tif/.tiff, .emf, .wmf, .ico and .bmp. Any other extension, or none, gives
        /// Bmp.
        /// </summary>
        public static ImageFormat GetImageFormatBasedOnFileName(string fileName)
        {
            string extension = Path.GetExtension(fileName).ToLowerInvariant();

            switch (extension)
            {
                case ".jpg":
                case ".jpeg":
                case ".jpe":
                    return ImageFormat.Jpeg;
                case ".gif":
                    return ImageFormat.Gif;
                case ".png":
                    return ImageFormat.Png;
                case ".tif":
                case ".tiff":
                    return ImageFormat.Tiff;
                case ".emf":
                    return ImageFormat.Emf;
                case ".wmf":
                    return ImageFormat.Wmf;
                case ".ico":
                    return ImageFormat.Icon;
                default:
                    return ImageFormat.Bmp;
            }
        }

        /// <summary>
        /// Whole bytes per pixel of the format: 3 for 24bpp, 4 for 32bpp, 6 for 48bpp, 8 for
        /// 64bpp, 2 for 16bpp and 1 for 8bpp. Formats under 8 bits per pixel give 0.
        /// </summary>
        public static int BytesPerPixel(PixelFormat pixelFormat)
        {
            return Image.GetPixelFormatSize(pixelFormat) / 8;
        }
    }
}
