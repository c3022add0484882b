using System;

namespace ApplicationGeneral
{
    /// <summary>
    /// Program-wide version and window-size settings. AppDefs reads these members in its own field
    /// initializers (the version goes into its web links, the minimum sizes into its messages), so
    /// they hold plain literal values that need nothing else to be set first.
    /// </summary>
    public static class AppGlobalSettings
    {
        #region VERSION

        /// <summary>
        /// Major and minor parts of the program version, 1.0, as text.
        /// </summary>
        public static String APP_VER = "1";
        public static String APP_VER_MINOR = "0";

        #endregion

        #region MAIN WINDOW SIZE

        /// <summary>
        /// Smallest width and height, in pixels, that the main window may be locked at. The
        /// AppDefs messages about the main window size quote these numbers.
        /// </summary>
        public static int MIN_WIDTH = 800;
        public static int MIN_HEIGHT = 400;

        #endregion
    }
}
