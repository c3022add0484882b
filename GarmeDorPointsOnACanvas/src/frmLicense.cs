using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using GarmeDor.LineReader.Operations;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// The licence window: a pasted key is checked with AppLicenseOperations.CheckLicense and,
    /// only when it passes, stored where Program.Main reads it back at the next start (the licence
    /// file and the registry value) and made the active key. A refused key changes nothing.
    /// </summary>
    public partial class frmLicense : AppGeneralForm
    {
        #region Declarations

        /// <summary>
        /// The registry key whose default value Program.Main reads as the second licence check.
        /// </summary>
        private const string LICENSE_REGISTRY_KEY = @"Software\Raldenor\PointsOnACanvas\StartEntry";

        /// <summary>
        /// Program.Main drops the first character of the registry value before reading it, so one
        /// character is written in front of it.
        /// </summary>
        private const string LICENSE_REGISTRY_VALUE_PREFIX = "_";

        #endregion

        public frmLicense()
        {
            InitializeComponent();
        }

        public bool InitializeForm()
        {
            try
            {
                this.Icon = AppPrimaryDefs.APPLICATION_ICON;
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - Register";
                this.toolTip1.Active = AppPrimaryCurrentContext.GetInstance().ToolTipsActivated;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        #region Public Methods

        /// <summary>
        /// Checks the key and, only when it passes, writes the licence file and the registry value
        /// and sets the active key. Returns false with the reason in error, and nothing changed,
        /// when the key is refused.
        /// </summary>
        public bool RegisterLicenseKey(string licenseKey)
        {
            try
            {
                AppLicenseOperations licenseOperations = new AppLicenseOperations();
                if (!licenseOperations.CheckLicense(licenseKey))
                {
                    // A key that decrypts but is not a licence leaves no error of its own.
                    error = licenseOperations.Error;
                    if (error.ErrorNumber == 0)
                    {
                        error = new AppError(AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE, AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS,
                            AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS, AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT);
                    }
                    return false;
                }

                // The licence file, read back with CheckLicenseExtendedR
                string filePath = Path.Combine(AppPrimaryCurrentContext.GetInstance().LicenseFileFolder, AppPrimaryDefs.LICENSE_FILE);
                AppFileOperations fileOperations = new AppFileOperations();
                if (!fileOperations.CreateTextFile(filePath, licenseOperations.CheckLicenseExtendedW(licenseKey)))
                {
                    error = fileOperations.Error;
                    return false;
                }

                // The registry value, read back with CheckLicenseExtendedR1
                RegistryKey key = Registry.CurrentUser.CreateSubKey(LICENSE_REGISTRY_KEY);
                try
                {
                    key.SetValue(String.Empty, LICENSE_REGISTRY_VALUE_PREFIX + licenseOperations.CheckLicenseExtendedW1(licenseKey));
                }
                finally
                {
                    key.Close();
                }

                AppCurrentContext.GetInstance().ActiveLicenseKey = licenseKey;
                AppPrimaryCurrentContext.GetInstance().PrimaryA = licenseKey;
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE, AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT);
                return false;
            }
            return true;
        }

        #endregion

        #region GUI events

        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (!RegisterLicenseKey(txtLicenseKey.Text.Trim()))
            {
                // The window stays open so another key can be pasted.
                error.HandleError(true, false);
                return;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
