/*
 * Boots the application: it sets the shared definition fields, initialises the two context
 * singletons, reads the start mode from the first argument, makes sure the working, storage and
 * license folders exist, and copies the help page into place. It then loads layout, application
 * and interpretation settings from key/value files in the working folder into the contexts,
 * writing the first two with default contents when they are absent. Next it decides the active
 * license key from a license file and a current-user registry value. Most steps swallow or report
 * their own failure and let startup go on, but an exception in the license step ends Main before
 * any window appears. Last, the main form is initialised, handed to the key interceptor and run.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.EditorOperations;
using GarmeDor.WindowsNudger.Operations;
using GarmeDor.LineReader.Operations;
using System.Collections;

namespace GarmeDor.PointsOnACanvas
{

    /// <summary>
    /// Holds only the entry point. Main is marked STAThread because Windows Forms windows and the
    /// clipboard need a single-threaded apartment.
    /// </summary>
    internal static class Program
    {
        #region > (0) Main

        /// 
        /// [ Initialize program ] [ Configuration files ] [ Read license file ] - [ Start main form ]
        /// 
        [STAThread]
        static void Main(string[] argvs)
        {
            #region (1) Initialize Program

            // Both calls come before any form exists. SetCompatibleTextRenderingDefault throws if
            // a window has already been created in the application.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // These shared definitions are set before the context is initialised and before any
            // folder or file path is read from it, so everything below sees these values.
            AppPrimaryDefs.APPLICATION_NAME = "Points On A Canvas";
            AppPrimaryDefs.APPLICATION_VERSION = "1.0";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME = "PointsOnACanvas.lnk";
            AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT = "PointsOnACanvas.bat";
            AppPrimaryDefs.FOLDER_ADD_ONS = @"\Iconico\PointsOnACanvas";
            AppPrimaryDefs.LICENSE_FILE = "PointsOnACanvas.exe";

            // Initialisation comes before every other use of the primary context below, which
            // supplies the working folder, license folder and start mode.
            AppPrimaryCurrentContext.GetInstance().InitializeCurrentContext();
            AppCurrentContext.GetInstance().ProgramType = AppDefs.PROGRAM_TYPE.STANDARD;

            try
            {
                // Only the first argument is looked at, and only by substring. With no argument
                // the start mode keeps whatever InitializeCurrentContext left in it.
                if (argvs.Length > 0)
                {
                    // Any argument first resets the mode to NORMAL, so one that matches neither
                    // word, such as "/x", still yields NORMAL.
                    AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL;

                    if (argvs[0].Contains("tray") == true)
                    {
                        AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.TRAY;
                    }

                    // This test runs after the "tray" test, so an argument holding both words,
                    // such as "tray-normal", ends as NORMAL. Contains is case-sensitive, so "TRAY"
                    // matches neither word.
                    if (argvs[0].Contains("normal") == true)
                    {
                        AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL;
                    }
                }
            }
            catch (Exception)
            {
            }

            #endregion

            #region (1.0) Verify and try to create the working folder 

            // The working folder is made first because the help copy and all three settings files
            // are located under it.
            string wrkFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;

            try
            {
                bool dirEx = Directory.Exists(wrkFolder);

                if (!dirEx)
                {
                    try
                    {
                        Directory.CreateDirectory(wrkFolder);
                    }
                    catch (Exception exDirEx)
                    {
                        /// 
                        /// WRN: 2824081417 - Error creating the working folder
                        /// 
                        AppError err = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER, AppPrimaryDefs.ERROR_TYPE_WARNING,
                            AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_DETAILS + AppPrimaryDefs.NEWLINE +
                            "Working Folder NOT created: " + wrkFolder, exDirEx.StackTrace + " " + exDirEx.Message,
                            AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_TEXT);
                        // A creation failure is reported as a warning and startup continues. Later
                        // steps that use this folder can then fail on their own, and each handles
                        // that separately.
                        err.HandleError(true, false);
                    }
                }
            }
            catch (Exception)
            {
            }

            #endregion 

            #region (1.1) Verify and try to create the Canvas Storage folder 

            // Same create-if-missing pattern as the working folder, with its own warning codes.
            string folderCanvasStorage = AppCurrentContext.GetInstance().CanvasStorageFolder;

            try
            {
                bool dirEx = Directory.Exists(folderCanvasStorage);

                if (!dirEx)
                {
                    try
                    {
                        Directory.CreateDirectory(folderCanvasStorage);
                    }
                    catch (Exception exDirEx)
                    {
                        /// 
                        /// WRN: 2824081417 - Error creating the Canvas Storage folder
                        /// 
                        AppError err = new AppError(AppDefs.ERROR_MAIN_WHILE_CREATING_CANVAS_STORAGE_FOLDER, AppPrimaryDefs.ERROR_TYPE_WARNING,
                             AppDefs.ERROR_MAIN_WHILE_CREATING_CANVAS_STORAGE_FOLDER_DETAILS + AppPrimaryDefs.NEWLINE +
                            "Canvas Storage folder NOT created: " + folderCanvasStorage, exDirEx.StackTrace + " " + exDirEx.Message,
                            AppDefs.ERROR_MAIN_WHILE_CREATING_CANVAS_STORAGE_FOLDER_TEXT);
                        err.HandleError(true, false);
                    }
                }
            }
            catch (Exception)
            {
            }

            #endregion

            #region (1.2) Verify and try to create the Worflow Storage folder 

            // Same create-if-missing pattern again, reported with the workflow storage warning
            // codes.
            string folderWorkflowStorage = AppCurrentContext.GetInstance().WorflowStorageFolder;

            try
            {
                bool dirEx = Directory.Exists(folderWorkflowStorage);

                if (!dirEx)
                {
                    try
                    {
                        Directory.CreateDirectory(folderWorkflowStorage);
                    }
                    catch (Exception exDirEx)
                    {
                        /// 
                        /// WRN: 2824081417 - Error creating the Worflow Storage folder
                        /// 
                        AppError err = new AppError(AppDefs.ERROR_MAIN_WHILE_CREATING_WORKFLOW_STORAGE_FOLDER, AppPrimaryDefs.ERROR_TYPE_WARNING,
                             AppDefs.ERROR_MAIN_WHILE_CREATING_WORKFLOW_STORAGE_FOLDER_DETAILS + AppPrimaryDefs.NEWLINE +
                            "Workflow Storage folder NOT created: " + folderWorkflowStorage, exDirEx.StackTrace + " " + exDirEx.Message,
                            AppDefs.ERROR_MAIN_WHILE_CREATING_WORKFLOW_STORAGE_FOLDER_TEXT);
                        err.HandleError(true, false);
                    }
                }
            }
            catch (Exception)
            {
            }

            #endregion

            #region (1.3) Verify and try to create the User Defined Shapes folder 

            // Unlike the folders above, a failure here is silent and no warning is raised.
            string folderUserDefinedShapes = AppCurrentContext.GetInstance().FolderUserDefinedShapes;
            
            try
            {
                bool dirEx = Directory.Exists(folderUserDefinedShapes);
                
                if (!dirEx)
                {
                    try
                    {
                        Directory.CreateDirectory(folderUserDefinedShapes);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }

            #endregion

            #region (2) Verify and try to copy the HELP File 

            // The help page shipped in the Help folder beside the program is copied to where the
            // Help menus open it, only when missing. A failure is silent, as for the shapes folder.
            string filePath_Help = Path.Combine(Path.Combine(wrkFolder, "Help"), AppDefs.SOURCEAPPLICATION_HELP_FILE);
            if (!File.Exists(filePath_Help))
            {
                try
                {
                    // CreateDirectory does nothing when the Help folder already exists, so the
                    // copy has a target folder either way.
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath_Help));
                    File.Copy(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help"), AppDefs.SOURCEAPPLICATION_HELP_FILE), filePath_Help);
                }
                catch (Exception)
                {
                }
            }

            #endregion

            #region (3) Verify and try to read INITIAL LAYOUT SETTINGS File 

            string fleLayoutSettings = AppDefs.FILES_LAYOUT_SETTINGS_FILE;
            string filePath_LayoutSettings = Path.Combine(wrkFolder, fleLayoutSettings);
            // When the file is missing it is written with default contents but not read back. On a
            // first run the icon size and tooltip flags therefore keep the values the contexts
            // were initialised with.
            if (!File.Exists(filePath_LayoutSettings))
            {
                /// Initial Layout Settings File - CREATE NEW

                // Initial file content
                string txtLayoutSettings_INITIAL = AppDefs.FILES_CONTENT_INITIAL_LAYOUT_SETTINGS;

                // Write in file
                AppFileOperations appFileOperationsInitial_Layout_Settings = new AppFileOperations();
                // A failed write is ignored. Because the file is still absent, the next start
                // tries to create it again.
                bool resultInitial_Layout_Settings = appFileOperationsInitial_Layout_Settings.CreateTextFile(filePath_LayoutSettings, txtLayoutSettings_INITIAL);
                if (resultInitial_Layout_Settings == false && appFileOperationsInitial_Layout_Settings.error.ErrorNumber != 0)
                {
                    // Error --> Do nothing
                }
            }
            else
            {
                /// Layout Settings File - READ

                // Read file and create a hash table
                AppStringOperations appStringOperations = new AppStringOperations();
                // The file is parsed into key/value pairs split by the layout separator. A null
                // table means the read failed, and every layout value then keeps its prior
                // setting.
                Hashtable hashTableSettings = appStringOperations.ReadPropertiesFromFileInHashTable(filePath_LayoutSettings, AppDefs.FILES_LAYOUT_SETTINGS_FILE_SEPARATOR);
                if (hashTableSettings == null)
                {
                    // Problem while reading the layout settings file
                    if (appStringOperations.error.ErrorNumber != 0)
                    {
                    }
                }
                else
                {
                    // Read 'Big Icons Or Small Icons'
                    if (hashTableSettings.Contains(AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS) == true)
                    {
                        try
                        {
                            object o = hashTableSettings[AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS];
                            // Convert.ToBoolean on text accepts "True" or "False" in any case.
                            // Anything else, such as "1" or "yes", throws, is caught and leaves
                            // the previous value. Each key has its own try, so one bad entry does
                            // not stop the next.
                            AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons = Convert.ToBoolean(o);
                        }
                        catch
                        {
                            // Error --> Do nothing
                        }
                    }

                    // Read 'ToolTipsActivated'
                    if (hashTableSettings.Contains(AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED) == true)
                    {
                        try
                        {
                            object o = hashTableSettings[AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED];
                            AppPrimaryCurrentContext.GetInstance().ToolTipsActivated = Convert.ToBoolean(o);
                        }
                        catch
                        {
                            // Error --> Do nothing
                        }
                    }
                }
            }

            #endregion

            #region (4) Verify and try to read APPLICATION SETTINGS File 

            string fleApplicationSettings = AppDefs.FILES_APPLICATION_SETTINGS_FILE;
            string filePath_ApplicationSettings = Path.Combine(wrkFolder, fleApplicationSettings);
            // Same handling as the layout file: default contents are written but not read.
            // Automatic version checking and the stored start mode therefore keep their
            // initialised values for this run.
            if (!File.Exists(filePath_ApplicationSettings))
            {
                /// Application Settings File - CREATE NEW

                // Initial file content
                string txtAppSettings_INITIAL = AppDefs.FILES_CONTENT_INITIAL_APPLICATION_SETTINGS;

                // Write in file
                AppFileOperations appFileOperationsInitial_Application_Settings = new AppFileOperations();
                bool resultInitial_Application_Settings = appFileOperationsInitial_Application_Settings.CreateTextFile(filePath_ApplicationSettings, txtAppSettings_INITIAL);
                if (resultInitial_Application_Settings == false && appFileOperationsInitial_Application_Settings.error.ErrorNumber != 0)
                {
                    // Error --> Do nothing
                }
            }
            else
            {
                /// Application Settings File - READ

                // Read file and create a hash table
                AppStringOperations appStringOperations = new AppStringOperations();
                // A null table means the read failed, and both application settings then keep
                // their prior values.
                Hashtable hashTableSettings = appStringOperations.ReadPropertiesFromFileInHashTable(filePath_ApplicationSettings, AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR);
                if (hashTableSettings == null)
                {
                    // Problem while reading the application settings file
                    if (appStringOperations.error.ErrorNumber != 0)
                    {
                    }
                }
                else
                {
                    // Read 'AUTO_CHECK_FOR_UPDATES' 
                    if (hashTableSettings.Contains(AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION) == true)
                    {
                        try
                        {
                            object o = hashTableSettings[AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION];
                            AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion = Convert.ToBoolean(o);
                        }
                        catch
                        {
                            // Error --> Do nothing
                        }
                    }

                    // Read 'START_UP_MODE' 
                    if (hashTableSettings.Contains(AppDefs.APPLICATION_SETTINGS_START_UP_MODE) == true)
                    {
                        try
                        {
                            object o = hashTableSettings[AppDefs.APPLICATION_SETTINGS_START_UP_MODE];
                            // The start mode from settings is kept as raw text in its own
                            // property, apart from ApplicationStartMode, which the command line
                            // set above. This code does not reconcile the two.
                            AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = Convert.ToString(o);
                        }
                        catch
                        {
                            // Error --> Do nothing
                        }
                    }
                }
            }

            #endregion

            #region (5) Verify and try to check INTERPRETATION SETTINGS 

            string fleInterpretationSettings = AppDefs.FILES_INTERPRETATION_SETTINGS_FILE;
            string filePath_InterpretationSettings = Path.Combine(wrkFolder, fleInterpretationSettings);
            // Unlike the two files above, a missing interpretation file is not created, and the
            // current unit stays as it was.
            if (File.Exists(filePath_InterpretationSettings))
            {
                /// Read the interpretation settings file

                AppStringOperations appStringOperations = new AppStringOperations();
                // Parsed the same way as the other settings files. A null table leaves the unit of
                // measurement unchanged.
                Hashtable hashTableSettings = appStringOperations.ReadPropertiesFromFileInHashTable(filePath_InterpretationSettings, AppDefs.FILES_INTERPRETATION_SETTINGS_FILE_SEPARATOR);
                if (hashTableSettings == null)
                {
                    // Problem while reading the interpretation settings file
                    if (appStringOperations.error.ErrorNumber != 0)
                    {
                    }
                }
                else
                {
                    // Read 'Unit Of Measurement Interpretation'
                    if (hashTableSettings.Contains(AppDefs.INTERPRETATION_SETTINGS_INTERPRETATION_MODE) == true)
                    {
                        try
                        {
                            object o = hashTableSettings[AppDefs.INTERPRETATION_SETTINGS_INTERPRETATION_MODE];
                            // The stored text is matched against the enum member names, ignoring
                            // case. An unknown value, or a missing entry, leaves
                            // UnitOfMeasurementInterpretation at whatever the context already
                            // held.
                            if (o.ToString().ToUpper().Equals(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.UNIT_OF_MEASUREMENT_100TH_INCHES.ToString().ToUpper()))
                            {
                                AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.UNIT_OF_MEASUREMENT_100TH_INCHES;
                            }
                            else
                            if (o.ToString().ToUpper().Equals(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.UNIT_OF_MEASUREMENT_PIXELS.ToString().ToUpper()))
                            {
                                // For example, a stored "unit_of_measurement_pixels" upper-cases
                                // to the same text as the PIXELS member name and selects that
                                // member.
                                AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.UNIT_OF_MEASUREMENT_PIXELS;
                            }
                            else
                            if (o.ToString().ToUpper().Equals(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.UNIT_OF_MEASUREMENT_CENTIMETRES.ToString().ToUpper()))
                            {
                                AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.UNIT_OF_MEASUREMENT_CENTIMETRES;
                            }
                            else
                            {
                                // The rounding modes the settings menu writes.
                                AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = (AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION)Enum.Parse(typeof(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION), o.ToString(), true);
                            }
                        }
                        catch
                        {
                            // Error --> Do nothing
                        }
                    }
                }
            }

            #endregion

            #region (6) Check if License is Present

            try
            {
                // The license folder is created here if missing, but this step writes nothing into
                // it and only reads the license file from it.
                string licenseFolder = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;

                // Call this to read the status
                bool b1 = AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();

                // Make sure the folder exists
                if (!Directory.Exists(licenseFolder))
                {
                    try
                    {
                        Directory.CreateDirectory(licenseFolder);
                    }
                    catch (Exception exDirEx)
                    {
                        /// 
                        /// WRN: 2824081505 - Error creating the application folder for the license file
                        /// 
                        AppError err = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                            AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_DETAILS + AppPrimaryDefs.NEWLINE +
                            "Folder NOT created: " + licenseFolder, exDirEx.StackTrace + " " + exDirEx.Message,
                            AppPrimaryDefs.ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_TEXT);
                        // A failure here is only a warning. The File.Exists check below then
                        // returns false and the license key ends empty.
                        err.HandleError(true, false);
                    }
                }

                /// License File

                string file = licenseFolder;
                string filePath = Path.Combine(file, AppPrimaryDefs.LICENSE_FILE);

                // A missing file means no license, and the else branch below sets the key empty.
                if (File.Exists(filePath))
                {
                    /// Read License File

                    // Store in Current Context
                    StreamReader sr = new StreamReader(filePath);
                    // The whole file is read as one string. Any exception here, such as one from
                    // an unreadable file, goes to the outer catch of this step.
                    string txtLicense = sr.ReadToEnd();
                    sr.Close();

                    // Only non-empty text goes through CheckLicenseExtendedR. Its result replaces
                    // txtLicense and is what is checked below and later stored as the active key.
                    // Empty text is checked as it is.
                    if (!txtLicense.Equals(string.Empty))
                    {
                        AppLicenseOperations appLicenseOperationsExtR = new AppLicenseOperations();
                        txtLicense = appLicenseOperationsExtR.CheckLicenseExtendedR(txtLicense);
                    }

                    // Check license string
                    AppLicenseOperations appLicenseOperations = new AppLicenseOperations();
                    // When the first check fails, the key is cleared and the registry step is
                    // skipped entirely.
                    bool result = appLicenseOperations.CheckLicense(txtLicense);
                    if (!result)
                    {
                        // Problem while license - Error
                        if (appLicenseOperations.Error.ErrorNumber != 0)
                        {
                        }

                        // Set the license key
                        AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    }
                    else
                    {
                        // Read local registry
                        string txtReadLicensePropertyExtendedR1 = string.Empty;
                        object oRegistry = null;
                        try
                        {
                            // The second check reads the default value of a current-user registry
                            // key. A missing key leaves oRegistry null and the text empty, and a
                            // key without a default value yields an empty string.
                            RegistryKey key1 = Registry.CurrentUser.OpenSubKey(@"Software\Raldenor\PointsOnACanvas\StartEntry");
                            if (key1 != null)
                            {
                                try
                                {
                                    oRegistry = key1.GetValue(String.Empty);
                                    if (oRegistry == null)
                                    {
                                        oRegistry = String.Empty;
                                    }
                                }
                                catch
                                {
                                    // Error --> Do nothing
                                }
                                finally
                                {
                                    // The key is closed in finally, so its handle is released even
                                    // when reading the value throws.
                                    key1.Close();
                                }
                            }
                        }
                        catch
                        {
                            // Error --> Do nothing
                        }
                        if (oRegistry != null)
                        {
                            // Convert to string
                            txtReadLicensePropertyExtendedR1 = oRegistry.ToString();
                            // The first character is dropped only when the value is longer than
                            // one character, so "QABCD" becomes "ABCD" while a one-character value
                            // is kept whole.
                            if (txtReadLicensePropertyExtendedR1.Length > 1)
                            {
                                txtReadLicensePropertyExtendedR1 = txtReadLicensePropertyExtendedR1.Substring(1);
                            }
                        }

                        // Second control
                        if (!txtReadLicensePropertyExtendedR1.Equals("NOTFOUND"))
                        {
                            // Any text other than exactly "NOTFOUND", including the empty text
                            // from a missing key, is transformed by CheckLicenseExtendedR1 and
                            // must also pass CheckLicense. The file-derived key becomes active
                            // only when both checks pass, and either failure leaves it empty.
                            AppLicenseOperations appLicenseOperationsExtR = new AppLicenseOperations();
                            txtReadLicensePropertyExtendedR1 = appLicenseOperationsExtR.CheckLicenseExtendedR1(txtReadLicensePropertyExtendedR1);

                            result = appLicenseOperationsExtR.CheckLicense(txtReadLicensePropertyExtendedR1);
                            if (!result)
                            {
                                // Problem while license - Error
                                if (appLicenseOperationsExtR.Error.ErrorNumber != 0)
                                {
                                }
                            }

                            if (result)
                            {
                                // Set the license key
                                AppCurrentContext.GetInstance().ActiveLicenseKey = txtLicense;
                            }
                            else
                            {
                                // Set the license key
                                AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                            }
                        }
                        else
                        {
                            // Set the license key
                            AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                        }
                    }
                }
                else
                {
                    AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;

                    // Set the license key
                    AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                }
            }
            catch (Exception)
            {
                /// 
                /// WRN: 2005210847 - Error while checking the license
                /// 
                AppError err = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS, AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS,
                    AppPrimaryDefs.ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT);
                err.HandleError(true, false);

                // Returning here ends the program before the main form is created. Unlike failures
                // in the earlier steps, an exception in the license step stops startup.
                return;
            }

            #endregion

            #region (7) Main Form

            // The form is built only after every setting and the license key are in the contexts,
            // so anything InitializeForm reads from them reflects the steps above.
            frmMain childForm = new frmMain();

            if (!childForm.InitializeForm())
            {
                // When initialisation fails, the form's own error is reported and Main returns
                // without starting the message loop.
                childForm.Error.HandleError(true, false);

                Application.Exit();
                return;
            }

            // The key interceptor is given the form before Application.Run, which blocks until
            // that form closes and then lets Main, and so the program, end.
            AppInterceptKeysOperations.MainForm = childForm;

            Application.Run(childForm);

            #endregion
        }

        #endregion
    }
}
