using GarmeDor.PointsOnACanvas;

namespace GarmeDor.WindowsNudger.EditorOperations
{
    /// <summary>
    /// Keyboard interception helper. Program.Main hands it the main form before the message loop
    /// starts, so that key handling can reach the main window.
    /// </summary>
    public class AppInterceptKeysOperations
    {
        private static frmMain _mainForm;

        /// <summary>
        /// The application's main window, set by Program.Main before Application.Run.
        /// </summary>
        public static frmMain MainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }
    }
}
