using System;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// The base library's state for the running application: its folders, how it was started,
    /// the application and layout preferences read from the settings files, and a helper that
    /// shows a tooltip on demand. One instance exists, reached through GetInstance().
    /// </summary>
    public class AppPrimaryCurrentContext
    {
        #region Singleton

        private static AppPrimaryCurrentContext _instance;
        private static readonly object _instanceLock = new object();

        private AppPrimaryCurrentContext()
        {
        }

        public static AppPrimaryCurrentContext GetInstance()
        {
            lock (_instanceLock)
            {
                if (_instance == null)
                {
                    _instance = new AppPrimaryCurrentContext();
                }
                return _instance;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// How long, in milliseconds, a tooltip shown without a given duration stays visible.
        /// </summary>
        private const int DEFAULT_TOOLTIP_DURATION = 10000;

        private string _workingFolder = null;
        private string _licenseFileFolder = null;

        // The defaults match the initial application and layout settings files: no automatic
        // version check, NORMAL start-up and tooltips on.
        private AppPrimaryDefs.APPLICATION_STARTUP_MODE _applicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL;
        private string _settingsApplicationStartMode = "NORMAL";
        private bool _automaticallyCheckForNewVersion = false;
        private bool _toolTipsActivated = true;

        private string _primaryA = string.Empty;

        #endregion

        #region Initialization

        /// <summary>
        /// Works out the working folder and the license folder from AppPrimaryDefs.FOLDER_ADD_ONS,
        /// so it must run after Program.Main has set that name. The folders are not created here.
        /// </summary>
        public void InitializeCurrentContext()
        {
            string addOnsFolder = GetAddOnsFolderAsRelativePath();

            // Settings live under the roaming application data (on Linux, ~/.config). The license
            // file is kept apart, under the local application data (on Linux, ~/.local/share).
            _workingFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), addOnsFolder);
            _licenseFileFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), addOnsFolder);
        }

        /// <summary>
        /// FOLDER_ADD_ONS is written as a Windows path with a leading backslash. Its separators are
        /// turned into this system's separator and the leading one is dropped, so that it can be
        /// combined with a base folder on Windows and on Linux alike.
        /// </summary>
        private string GetAddOnsFolderAsRelativePath()
        {
            string addOnsFolder = AppPrimaryDefs.FOLDER_ADD_ONS ?? string.Empty;

            addOnsFolder = addOnsFolder.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);

            return addOnsFolder.Trim(Path.DirectorySeparatorChar);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The folder that holds the settings files and the program's storage folders.
        /// </summary>
        public string WorkingFolder
        {
            get
            {
                if (_workingFolder == null)
                {
                    InitializeCurrentContext();
                }
                return _workingFolder;
            }
        }

        /// <summary>
        /// The folder that holds the license file, AppPrimaryDefs.LICENSE_FILE.
        /// </summary>
        public string LicenseFileFolder
        {
            get
            {
                if (_licenseFileFolder == null)
                {
                    InitializeCurrentContext();
                }
                return _licenseFileFolder;
            }
        }

        /// <summary>
        /// The start-up mode given on the command line.
        /// </summary>
        public AppPrimaryDefs.APPLICATION_STARTUP_MODE ApplicationStartMode
        {
            get { return _applicationStartMode; }
            set { _applicationStartMode = value; }
        }

        /// <summary>
        /// The start-up mode as text, read from and saved to the application settings file.
        /// </summary>
        public string SettingsApplicationStartMode
        {
            get { return _settingsApplicationStartMode; }
            set { _settingsApplicationStartMode = value; }
        }

        public bool AutomaticallyCheckForNewVersion
        {
            get { return _automaticallyCheckForNewVersion; }
            set { _automaticallyCheckForNewVersion = value; }
        }

        public bool ToolTipsActivated
        {
            get { return _toolTipsActivated; }
            set { _toolTipsActivated = value; }
        }

        /// <summary>
        /// The second license token. It stays empty unless a license has been registered; the
        /// About window treats the program as licensed only when it is not empty.
        /// </summary>
        public string PrimaryA
        {
            get { return _primaryA; }
            set { _primaryA = value; }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Tells whether the application starts with the user's session: true when the start-up
        /// shortcut or batch file named in AppPrimaryDefs is in the user's Startup folder. Returns
        /// false when the system has no such folder (as under Mono on Linux) or it cannot be read.
        /// </summary>
        public bool GetStatusOfRunningOnStartUp()
        {
            try
            {
                string startupFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                if (string.IsNullOrEmpty(startupFolder))
                {
                    return false;
                }

                if (!string.IsNullOrEmpty(AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME) &&
                    File.Exists(Path.Combine(startupFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME)))
                {
                    return true;
                }

                if (!string.IsNullOrEmpty(AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT) &&
                    File.Exists(Path.Combine(startupFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT)))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Shows the text in the tooltip for the control, for DEFAULT_TOOLTIP_DURATION milliseconds.
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control)
        {
            ShowToolTipForControl(toolTip, text, control, DEFAULT_TOOLTIP_DURATION);
        }

        /// <summary>
        /// Shows the text in the tooltip for the control, for the given number of milliseconds.
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control, int duration)
        {
            toolTip.Show(text, control, duration);
        }

        /// <summary>
        /// Shows the text in the tooltip for the given number of milliseconds, at x, y relative to
        /// the control's top-left corner.
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control, int duration, int x, int y)
        {
            toolTip.Show(text, control, x, y, duration);
        }

        #endregion
    }
}
