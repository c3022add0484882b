using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// The main window that Program.Main runs. It hosts the control panel and the suggestion panel
    /// as two tabs, starts the canvases, hosts the shapes that live on the desktop, holds the
    /// application settings menu, opens the help, About and licence windows and receives the
    /// version check result. It starts hidden, with only its tray icon, in tray mode.
    /// </summary>
    public partial class frmMain : AppGeneralForm
    {
        #region Declarations

        /// <summary>
        /// The shape of the version check callback that AppThreadOperations invokes on this form.
        /// </summary>
        public delegate void DelegateCheckVersion(AppError errorResponse, string instruction, object result, object options);

        /// <summary>
        /// Invoked by AppThreadOperations from the version check thread with instruction "ERROR"
        /// or "FOUND_VERSION"; set in InitializeForm.
        /// </summary>
        public DelegateCheckVersion _dlgDelegateCheckVersion;

        /// <summary>
        /// Options value of a check started from the menu; such a check also says when there is
        /// no newer version. The check made at start-up passes an empty string.
        /// </summary>
        private const string VERSION_CHECK_FROM_MENU = "MENU";

        private frmControlPanel _controlPanel;
        private frmWantToMakeASuggestion _wantToMakeASuggestion;

        /// <summary>
        /// The shapes on the desktop (frmElementDragger without a canvas) and the scene operations
        /// shared with the canvases, which keep their own list.
        /// </summary>
        private List<frmElementDragger> _shapes;
        private AppShapeSceneOperations _shapeScene;

        private frmHorizontalColorPicker _quickColorPicker;

        /// <summary>
        /// Set in InitializeForm in tray mode; the first Show that Application.Run makes is then
        /// turned into a hidden start.
        /// </summary>
        private bool _startHidden;

        #endregion

        #region Construction

        public frmMain()
        {
            InitializeComponent();
        }

        #endregion

        #region Initialization methods

        /// <summary>
        /// Builds the panels and the settings menu from the current context, decides the start
        /// mode and starts the automatic version check. Returns false and leaves the reason in
        /// error on failure; Program.Main then shows it and ends.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;
                this.Icon = AppPrimaryDefs.APPLICATION_ICON;
                this.notifyIcon1.Icon = AppPrimaryDefs.APPLICATION_ICON;
                this.notifyIcon1.Text = AppPrimaryDefs.APPLICATION_NAME;

                _shapes = new List<frmElementDragger>();
                _shapeScene = new AppShapeSceneOperations(this, null, _shapes);

                // Both panels are borderless forms made to sit inside another window.
                _controlPanel = new frmControlPanel();
                _controlPanel.FrmMain = this;
                if (!_controlPanel.InitializeForm())
                {
                    error = _controlPanel.Error;
                    return false;
                }
                AddPanelToTabPage(_controlPanel, tabPageControlPanel);

                _wantToMakeASuggestion = new frmWantToMakeASuggestion();
                AddPanelToTabPage(_wantToMakeASuggestion, tabPageSuggestion);

                // Settings menu, from the values Program.Main read from the settings files
                checkForNewVersionOnStartToolStripMenuItem.Checked = AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion;
                bool settingsStartInTray = AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode.ToUpper().Equals(AppPrimaryDefs.APPLICATION_STARTUP_MODE.TRAY.ToString());
                startUpModeTrayToolStripMenuItem.Checked = settingsStartInTray;
                startUpModeNormalToolStripMenuItem.Checked = !settingsStartInTray;
                bigIconsToolStripMenuItem.Checked = AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons;
                tooltipsToolStripMenuItem.Checked = AppPrimaryCurrentContext.GetInstance().ToolTipsActivated;
                // The enum gives the rounding modes two names each; each value gets one item.
                List<AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION> interpretations = new List<AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION>();
                foreach (AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION interpretation in Enum.GetValues(typeof(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION)))
                {
                    if (interpretations.Contains(interpretation))
                    {
                        continue;
                    }
                    interpretations.Add(interpretation);
                    ToolStripMenuItem interpretationItem = new ToolStripMenuItem(interpretation.ToString());
                    interpretationItem.Tag = interpretation;
                    interpretationItem.Checked = (interpretation == AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation);
                    interpretationItem.Click += new System.EventHandler(this.unitOfMeasurementInterpretationItem_Click);
                    unitOfMeasurementInterpretationToolStripMenuItem.DropDownItems.Add(interpretationItem);
                }
                ActivateToolTips();

                _dlgDelegateCheckVersion = new DelegateCheckVersion(this.CheckVersionResult);

                // The command line ("tray") or the start-up mode setting may ask for the tray.
                _startHidden = (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.TRAY) || settingsStartInTray;
                notifyIcon1.Visible = true;

                if (AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion)
                {
                    StartVersionCheck(String.Empty);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_APPLICATION_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_APPLICATION_WINDOW_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_APPLICATION_WINDOW_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts a borderless panel form inside a tab page.
        /// </summary>
        private void AddPanelToTabPage(Form panel, TabPage tabPage)
        {
            panel.TopLevel = false;
            panel.Dock = DockStyle.Fill;
            tabPage.Controls.Add(panel);
            panel.Show();
        }

        /// <summary>
        /// Tooltips of this window and of both panels follow the tooltips setting.
        /// </summary>
        private void ActivateToolTips()
        {
            bool toolTipsActivated = AppPrimaryCurrentContext.GetInstance().ToolTipsActivated;
            this.toolTip1.Active = toolTipsActivated;
            _controlPanel.Tooltip1.Active = toolTipsActivated;
            _wantToMakeASuggestion.Tooltip1.Active = toolTipsActivated;
        }

        /// <summary>
        /// A tray start keeps the window hidden when Application.Run shows it; the handle is still
        /// created, so the version check thread can invoke this form.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (_startHidden && value)
            {
                _startHidden = false;
                value = false;
                if (!this.IsHandleCreated)
                {
                    this.CreateHandle();
                }
            }
            base.SetVisibleCore(value);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Starts a canvas with the given size and position (the control panel's "Start New
        /// Canvas"). Many canvases may be open at once.
        /// </summary>
        public void AddNewCanvas(int width, int height, int top, int left)
        {
            frmPointsOnACanvas canvas = new frmPointsOnACanvas();
            if (!canvas.InitializeForm(this))
            {
                canvas.Error.HandleError(true, false);
                return;
            }
            // The requested position applies only with a manual start position.
            canvas.StartPosition = FormStartPosition.Manual;
            canvas.Size = new Size(width, height);
            canvas.Location = new Point(left, top);
            canvas.Show();
        }

        /// <summary>
        /// Starts a canvas with the size and position currently set in the control panel (a
        /// canvas's Application > New Canvas).
        /// </summary>
        public void StartCanvas()
        {
            _controlPanel.StartCanvas();
        }

        /// <summary>
        /// Shows, restores and brings forward this window (tray icon and tray menu).
        /// </summary>
        public void ShowMainWindow()
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// Opens the licence window, where a pasted key is checked and, only when valid, stored.
        /// </summary>
        public void CallLicenseWindow()
        {
            try
            {
                frmLicense licenseWindow = new frmLicense();
                if (!licenseWindow.InitializeForm())
                {
                    licenseWindow.Error.HandleError(true, false);
                    return;
                }
                licenseWindow.ShowDialog(this);
                licenseWindow.Dispose();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Opens the window of the user-defined shapes (frmLineReaderShapes' "Show Shapes").
        /// </summary>
        public void ShowShapesForm()
        {
            try
            {
                frmUserDefinedShapes shapesWindow = new frmUserDefinedShapes();
                if (!shapesWindow.InitializeForm(this))
                {
                    shapesWindow.Error.HandleError(true, false);
                    return;
                }
                shapesWindow.Show();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM, AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region Desktop Shapes

        /// <summary>
        /// Adds a shape to the desktop scene; the last argument is null.
        /// </summary>
        public frmElementDragger AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape customShape)
        {
            return AddShapeToScene(originalReferencePoint, color, size, location, shapeType, predefinedShape, customShape, null);
        }

        /// <summary>
        /// Adds a shape to the desktop scene, copying a few properties from duplicateFrom when it
        /// is set. Without a licence key the scene refuses more than 7 shapes.
        /// </summary>
        public frmElementDragger AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape customShape, frmElementDragger duplicateFrom)
        {
            return _shapeScene.AddShapeToScene(originalReferencePoint, color, size, location, shapeType, predefinedShape, customShape, duplicateFrom);
        }

        public void ShapeClicked(frmElementDragger shape)
        {
            _shapeScene.ShapeClicked(shape);
        }

        public void CloseAllShapes()
        {
            _shapeScene.CloseAllShapes();
        }

        public void ArrangeShapes()
        {
            _shapeScene.ArrangeShapes();
        }

        public void MakeShapesTheSameColor(Color color)
        {
            _shapeScene.MakeShapesTheSameColor(color);
        }

        public void MakeShapesTheSameAlpha(int alpha)
        {
            _shapeScene.MakeShapesTheSameAlpha(alpha);
        }

        public void MakeShapesTheSameBackgroundImage(Bitmap image)
        {
            _shapeScene.MakeShapesTheSameBackgroundImage(image);
        }

        /// <summary>
        /// A shape's "Color Picker": the colour comes from the quick colour picker when it is
        /// open, otherwise from the colour dialog, and goes to the shape's background or text as
        /// the shape's menu says. The shape also becomes the one the quick picker colours.
        /// </summary>
        public void ShowColorPickerIfNecessaryAndChangeProperties(frmElementDragger shape)
        {
            _shapeScene.ShapeClicked(shape);

            if (_quickColorPicker != null && !_quickColorPicker.IsDisposed && _quickColorPicker.Visible)
            {
                _shapeScene.ChangeShapeColor(shape, _quickColorPicker.SelectedColor);
            }
            else
            {
                _shapeScene.SelectColorForShape(shape);
            }
        }

        /// <summary>
        /// Opens the quick colour picker, or hides or shows it again. Its colour goes to the shape
        /// clicked last.
        /// </summary>
        public void ShowHideColorPicker()
        {
            if (_quickColorPicker == null || _quickColorPicker.IsDisposed)
            {
                _quickColorPicker = new frmHorizontalColorPicker();
                _quickColorPicker.ColorChanged += new System.EventHandler(this.quickColorPicker_ColorChanged);
                _quickColorPicker.Show();
            }
            else if (_quickColorPicker.Visible)
            {
                _quickColorPicker.Hide();
            }
            else
            {
                _quickColorPicker.Show();
            }
        }

        private void quickColorPicker_ColorChanged(object sender, EventArgs e)
        {
            frmElementDragger shape = _shapeScene.LastClickedShape;
            if (shape != null && !shape.IsDisposed)
            {
                _shapeScene.ChangeShapeColor(shape, _quickColorPicker.SelectedColor);
            }
        }

        #endregion

        #region Version Check

        /// <summary>
        /// Runs AppThreadOperations.RunVersionCheck on a background thread; the result comes back
        /// through _dlgDelegateCheckVersion.
        /// </summary>
        private void StartVersionCheck(string options)
        {
            // The thread invokes this form, which needs its window handle.
            if (!this.IsHandleCreated)
            {
                this.CreateHandle();
            }
            AppThreadOperations threadOperations = new AppThreadOperations(this);
            threadOperations.VersionCheckOptions = options;
            Thread versionCheckThread = new Thread(new ThreadStart(threadOperations.RunVersionCheck));
            versionCheckThread.IsBackground = true;
            versionCheckThread.Start();
        }

        /// <summary>
        /// The version check result, on the UI thread. The page answers with the latest version
        /// number alone, for example "1.1" (see stubs/version_server.py). A newer version than the
        /// running one offers the download page; otherwise only a check from the menu says that
        /// no update is needed.
        /// </summary>
        private void CheckVersionResult(AppError errorResponse, string instruction, object result, object options)
        {
            try
            {
                if (instruction.Equals("ERROR"))
                {
                    errorResponse.HandleError(true, false);
                }
                else if (instruction.Equals("FOUND_VERSION"))
                {
                    Version latestVersion = new Version(Convert.ToString(result).Trim());
                    Version runningVersion = new Version(AppPrimaryDefs.APPLICATION_VERSION);

                    if (latestVersion > runningVersion)
                    {
                        AppError question = new AppError(AppDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                            AppDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS, AppDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS,
                            AppDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT);
                        question.HandleError(true, false);
                        if (question.IsOkOrCancel)
                        {
                            OpenWebPage(AppDefs.APPLICATION_DOWNLOAD_WEB_PAGE);
                        }
                    }
                    else if (VERSION_CHECK_FROM_MENU.Equals(options))
                    {
                        AppError message = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED, AppPrimaryDefs.ERROR_TYPE_INFO,
                            AppDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS, AppDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS,
                            AppDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_TEXT);
                        message.HandleError(true, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Also an answer that is not a version number.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION, AppDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT);
                error.HandleError(true, false);
            }
        }

        private void OpenWebPage(string page)
        {
            try
            {
                AppGeneralOperations.OpenWithDesktop(page);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS, ex.Message + " " + ex.StackTrace, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region GUI events

        private void startNewCanvasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartCanvas();
        }

        /// <summary>
        /// Ends the program, like a canvas's "Exit Application".
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Closing the window only hides it: the canvases keep using it and show it again with
        /// "Control Panel", and the tray icon brings it back. The program ends through Exit (here,
        /// in the tray menu or on a canvas), which saves the settings.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                return;
            }

            AppSettingsOperations settingsOperations = new AppSettingsOperations();
            settingsOperations.SaveApplicationSettings();
            settingsOperations.SaveLayoutSettings();
            settingsOperations.SavePixelInterpretationSettings();

            notifyIcon1.Visible = false;
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            ShowMainWindow();
        }

        private void showMainWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowMainWindow();
        }

        private void checkForNewVersionOnStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion = checkForNewVersionOnStartToolStripMenuItem.Checked;
        }

        private void startUpModeNormalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL.ToString();
            startUpModeNormalToolStripMenuItem.Checked = true;
            startUpModeTrayToolStripMenuItem.Checked = false;
        }

        private void startUpModeTrayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.TRAY.ToString();
            startUpModeNormalToolStripMenuItem.Checked = false;
            startUpModeTrayToolStripMenuItem.Checked = true;
        }

        private void bigIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons = bigIconsToolStripMenuItem.Checked;
        }

        private void tooltipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppPrimaryCurrentContext.GetInstance().ToolTipsActivated = tooltipsToolStripMenuItem.Checked;
            ActivateToolTips();
        }

        private void unitOfMeasurementInterpretationItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem clickedItem = (ToolStripMenuItem)sender;
            AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation = (AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION)clickedItem.Tag;
            foreach (ToolStripMenuItem interpretationItem in unitOfMeasurementInterpretationToolStripMenuItem.DropDownItems)
            {
                interpretationItem.Checked = (interpretationItem == clickedItem);
            }
        }

        /// <summary>
        /// The help page is WorkingFolder\Help\SOURCEAPPLICATION_HELP_FILE, which Program.Main puts
        /// there from the copy shipped with the program.
        /// </summary>
        private void openHelpFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string helpFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "Help");
                helpFile = Path.Combine(helpFile, AppDefs.SOURCEAPPLICATION_HELP_FILE);
                AppGeneralOperations.OpenWithDesktop(helpFile);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION,
                    AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_TEXT);
                error.HandleError(true, false);
            }
        }

        private void checkForNewVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartVersionCheck(VERSION_CHECK_FROM_MENU);
        }

        private void registerApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallLicenseWindow();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout aboutWindow = new frmAbout();
            if (!aboutWindow.InitializeForm())
            {
                aboutWindow.Error.HandleError(true, false);
                return;
            }
            aboutWindow.ShowDialog(this);
            aboutWindow.Dispose();
        }

        #endregion
    }
}
