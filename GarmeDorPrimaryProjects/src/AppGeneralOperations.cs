using System;
using System.Diagnostics;
using System.Drawing;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the operations classes. A method that fails returns false or null and leaves the
    /// reason in error; error starts as an empty AppError whose ErrorNumber is 0.
    /// </summary>
    public class AppGeneralOperations
    {
        #region Fields

        public AppError error = new AppError();

        #endregion Fields

        #region Constructors

        public AppGeneralOperations()
        {
        }

        #endregion Constructors

        #region Colour helpers

        /// <summary>
        /// The colour as hexadecimal HTML text, "#RRGGBB" (alpha is left out). Example: red 255,
        /// green 128, blue 0 gives "#FF8000".
        /// </summary>
        public static string WriteHexData(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>
        /// The nearest web-safe colour as "#RRGGBB": each channel is rounded to the nearest
        /// multiple of 0x33 (0, 51, 102, 153, 204, 255). Example: 255, 128, 0 gives "#FF9900".
        /// </summary>
        public static string GetWebSafeColor(Color color)
        {
            Color webSafe = Color.FromArgb(GetWebSafeChannel(color.R), GetWebSafeChannel(color.G), GetWebSafeChannel(color.B));
            return WriteHexData(webSafe);
        }

        private static int GetWebSafeChannel(int channel)
        {
            return (int)Math.Round(channel / 51.0, MidpointRounding.AwayFromZero) * 51;
        }

        #endregion Colour helpers

        #region Desktop helpers

        /// <summary>
        /// Opens a document, a folder or a web page with the desktop's program for it: on Windows
        /// through Process.Start as before, elsewhere through xdg-open, since Mono hands no
        /// document or address to the desktop's opener. Throws, as Process.Start does, when the
        /// opener cannot be started.
        /// </summary>
        public static void OpenWithDesktop(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(target);
            }
            else
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
            }
        }

        #endregion Desktop helpers

        #region Properties

        public AppError Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        #endregion Properties
    }
}
