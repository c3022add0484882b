/*
 * Runs one menu or button command on the canvas form, picked by comparing the upper-cased command
 * text against fixed names in a single if/else chain. Commands either flip display flags and
 * repaint, open or toggle owned tool windows, add seeded points and shapes around the form's
 * center, or save and load canvas state. Several commands first require a non-empty
 * ActiveLicenseKey in the shared AppCurrentContext and otherwise show a warning and stop. Points
 * are always registered twice, once through AddNewClickedPoint and once as a user control, and
 * shapes keep references to those same point objects. Any exception inside a branch is caught at
 * the end and reported through this.error.
 */
using System;
using System.Windows.Forms;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointsOnACanvas : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// command comes from button clicks
        /// </summary>
        public void CommandFromButton(string command, string parameter1, string parameter2)
        {
            // The whole dispatch sits in one try block, so an exception from any branch, including
            // the child form calls, file dialogs, image decoding and file writes, is turned into
            // an AppError and shown instead of reaching the caller.
            try
            {
                // GRID only flips _gridOn; the grid itself is drawn during painting, which is why
                // Invalidate follows to request a repaint with the new value.
                if (command.ToUpper().Equals("GRID"))
                {
                    _gridOn = !_gridOn;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("MAGNIFIER"))
                {
                    // This same license test appears in MAGNIFIER, SNAPSHOT, EXPORT_CANVAS and
                    // IMPORT_CANVAS: a null or empty ActiveLicenseKey builds a warning-type
                    // AppError from the ERROR_GUI_SHOW_TRIAL_MESSAGE constants, shows it, and
                    // returns before the command does anything else.
                    if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey == null || ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        this.error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // The magnifier window is created lazily and reused. A new one is built when
                    // the field is null or the old form was disposed, for example after the user
                    // closed it; otherwise the existing window is just shown or hidden.
                    if (_magnifierForm == null)
                    {
                        _magnifierForm = new frmMagnifierForm();
                        // InitializeForm must succeed before Show; on failure the child form's own
                        // error object is copied into this.error so the message shown comes from
                        // the child.
                        if (_magnifierForm.InitializeForm())
                        {
                            // Show(this) makes this canvas form the owner, so the magnifier stays
                            // above it and is minimized and closed together with it.
                            _magnifierForm.Show(this);
                        }
                        else
                        {
                            this.error = _magnifierForm.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else if (_magnifierForm.IsDisposed)
                    {
                        // This disposed branch repeats the null branch; a disposed form cannot be
                        // shown again, so a fresh instance replaces it in _magnifierForm.
                        _magnifierForm = new frmMagnifierForm();
                        if (_magnifierForm.InitializeForm())
                        {
                            _magnifierForm.Show(this);
                        }
                        else
                        {
                            this.error = _magnifierForm.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                    {
                        // With a live magnifier the command acts as a toggle, so pressing the
                        // button again hides the window without disposing it, and the next press
                        // shows the same instance.
                        _magnifierForm.Visible = !_magnifierForm.Visible;
                    }
                }
                else if (command.ToUpper().Equals("SNAPSHOT"))
                {
                    if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey == null || ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        this.error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // SNAPSHOT saves an image of the whole form to a file the user picks; the
                    // dialog offers only an all-files filter, so the image format is decided from
                    // the typed file name below.
                    SaveFileDialog saveFileDialog = new SaveFileDialog();

                    saveFileDialog.Filter = "All files(*.*)|*.*";
                    saveFileDialog.FilterIndex = 0;
                    saveFileDialog.RestoreDirectory = true;

                    string targetFile = string.Empty;

                    // Nothing is saved when the dialog is cancelled or returns an empty file name.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK && !saveFileDialog.FileName.Equals(string.Empty))
                    {
                        targetFile = saveFileDialog.FileName;
                        // The format comes from the end of the upper-cased file name and defaults
                        // to BMP. For example "plan.jpeg" gives Jpeg, "scan.TIF" gives Tiff,
                        // "a.png" gives Png, and "a.gif" or a name with no extension gives BMP
                        // data, whatever the name says.
                        System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Bmp;
                        if (targetFile.ToUpper().EndsWith("JPG") || targetFile.ToUpper().EndsWith("JPEG"))
                        {
                            format = System.Drawing.Imaging.ImageFormat.Jpeg;
                        }
                        else if (targetFile.ToUpper().EndsWith("TIFF") || targetFile.ToUpper().EndsWith("TIF"))
                        {
                            format = System.Drawing.Imaging.ImageFormat.Tiff;
                        }
                        else if (targetFile.ToUpper().EndsWith("PNG"))
                        {
                            format = System.Drawing.Imaging.ImageFormat.Png;
                        }

                        // When _showHideDraggableControls is true, every ucPoint control on the
                        // form is hidden for the capture and remembered in controlsToDraw, so the
                        // snapshot shows the canvas drawing without the point handles.
                        System.Collections.Generic.List<Control> controlsToDraw = new System.Collections.Generic.List<Control>();

                        if (_showHideDraggableControls)
                        {
                            foreach (Control cntrl in this.Controls)
                            {
                                if (cntrl is GarmeDor.PointsOnACanvas.UserControls.ucPoint)
                                {
                                    controlsToDraw.Add(cntrl);
                                    cntrl.Hide();
                                }
                            }
                        }

                        // The bitmap has the form's full Width and Height, and DrawToBitmap
                        // renders the form into it from the top-left corner before Save writes it
                        // in the chosen format.
                        System.Drawing.Bitmap bmpToDraw = new System.Drawing.Bitmap(this.Width, this.Height);
                        this.DrawToBitmap(bmpToDraw, new System.Drawing.Rectangle(0, 0, this.Width, this.Height));
                        bmpToDraw.Save(targetFile, format);

                        // Only the controls hidden above are shown again; when the flag was false
                        // the list is empty and no control's visibility changes.
                        foreach (Control cntrl in controlsToDraw)
                        {
                            cntrl.Show();
                        }
                    }
                }
                else if(command.ToUpper().Equals("SELECT_REGION"))
                {
                    // SELECT_REGION only arms region selection: it sets _selectingRegion,
                    // remembers the current drag-form checkbox state in _draggingFormState before
                    // unchecking it, and switches to the hand cursor; the selection itself happens
                    // in other handlers that read these fields.
                    _selectingRegion = true;
                    _draggingFormState = this.chkDragFormEnabled.Checked;
                    this.chkDragFormEnabled.Checked = false;
                    this.Cursor = System.Windows.Forms.Cursors.Hand;
                }
                else if (command.ToUpper().Equals("POINT_VIEW_SETTINGS"))
                {
                    // The point view settings window follows the same create, reuse or toggle rule
                    // as the magnifier, but its InitializeForm receives this form so the settings
                    // window can act on the canvas.
                    if (_pointViewSettings == null)
                    {
                        _pointViewSettings = new frmPointViewSettings();
                        if (_pointViewSettings.InitializeForm(this))
                        {
                            _pointViewSettings.Show(this);
                        }
                        else
                        {
                            this.error = _pointViewSettings.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else if (_pointViewSettings.IsDisposed)
                    {
                        _pointViewSettings = new frmPointViewSettings();
                        if (_pointViewSettings.InitializeForm(this))
                        {
                            _pointViewSettings.Show(this);
                        }
                        else
                        {
                            this.error = _pointViewSettings.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                    {
                        _pointViewSettings.Visible = !_pointViewSettings.Visible;
                    }
                }
                else if(command.ToUpper().Equals("CALIBRATE_UNITS"))
                {
                    GarmeDor.PointsOnACanvas.frmCalibrateUnits frmCalibrateUnits1 = new frmCalibrateUnits();
                    // The calibration dialog is built fresh on every call and seeded with the
                    // current _customUnit; if initialization fails, its Error property is shown
                    // and nothing else happens.
                    if (!frmCalibrateUnits1.InitializeForm(_customUnit))
                    {
                        frmCalibrateUnits1.Error.HandleError(true, false);
                        return;
                    }

                    // ShowDialog blocks until the calibration window closes, and
                    // AfterSaveCalibratedUnits then runs with that dialog whatever way it was
                    // closed.
                    frmCalibrateUnits1.ShowDialog();
                    AfterSaveCalibratedUnits(frmCalibrateUnits1);
                }
                else if (command.ToUpper().Equals("LIVE_CALIBRATION"))
                {
                    // LIVE_CALIBRATION hands all work to LiveCalibration with no license check
                    // here.
                    LiveCalibration();
                }
                else if (command.ToUpper().Equals("MOVE_WINDOW"))
                {
                    // The move-window panel uses the same lazy create, reuse or toggle rule, with
                    // this form passed to InitializeForm.
                    if (_moveCanvas == null)
                    {
                        _moveCanvas = new frmMoveWindow();
                        if (_moveCanvas.InitializeForm(this))
                        {
                            _moveCanvas.Show(this);
                        }
                        else
                        {
                            this.error = _moveCanvas.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else if (_moveCanvas.IsDisposed)
                    {
                        _moveCanvas = new frmMoveWindow();
                        if (_moveCanvas.InitializeForm(this))
                        {
                            _moveCanvas.Show(this);
                        }
                        else
                        {
                            this.error = _moveCanvas.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                    {
                        _moveCanvas.Visible = !_moveCanvas.Visible;
                    }

                    // Whenever the panel ends up visible, it is forced to 128 by 225 and centered
                    // over this form. For example, with this form at (100, 50) and 1000 by 800 in
                    // size, the panel goes to X = 100 + 500 - 64 = 536 and Y = 50 + 400 - 112 =
                    // 338.
                    if (_moveCanvas.Visible)
                    {
                        _moveCanvas.Width = 128;
                        _moveCanvas.Height = 225;
                        // Show is called again even if the panel is already visible, which has no
                        // further effect then; the location is set after the size so the centering
                        // uses the new 128 by 225 size.
                        _moveCanvas.Show();

                        _moveCanvas.Location = new System.Drawing.Point(this.Location.X + this.Width / 2 - _moveCanvas.Width / 2, this.Location.Y + this.Height / 2 - _moveCanvas.Height / 2);
                    }
                }
                else if (command.ToUpper().Equals("NORMAL_SIZE"))
                {
                    // NORMAL_SIZE restores the size and position kept in _normalSize and
                    // _normalLocation.
                    this.Size = _normalSize;
                    this.Location = _normalLocation;

                    // After the resize, Invalidate queues a repaint and the repeated DoEvents
                    // calls let the pending resize, layout and paint messages run now; the second
                    // Invalidate asks for one more repaint after the form has settled at its new
                    // size.
                    this.Invalidate();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("FULL_SCREEN"))
                {
                    // FULL_SCREEN places the form at screen coordinate (0, 0) with the width and
                    // height of the primary screen's working area, that is the screen minus docked
                    // bars such as the taskbar; the origin is fixed at zero rather than taken from
                    // the working area.
                    this.Bounds = new System.Drawing.Rectangle(0, 0, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                    
                    // Same repaint sequence as NORMAL_SIZE, with more DoEvents passes to drain the
                    // messages from the larger bounds change before the final Invalidate.
                    this.Invalidate();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("POINT_CONTROLLER"))
                {
                    // The caller location value tells StartPointController that it was started
                    // from the left side menu; the repaint afterwards shows any change it made to
                    // the canvas.
                    this.StartPointController(ApplicationGeneral.AppDefs.POINTS_CONTROLLER_START_CALL_LOCATION.FROM_LEFT_SIDE_MENU);

                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("DRAGGABLE_CONTROLS"))
                {
                    // This flag has two uses in this method: RenderDraggableControlsVisibility
                    // applies it to the controls on screen, and SNAPSHOT reads it to decide
                    // whether to hide ucPoint controls during a capture.
                    _showHideDraggableControls = !_showHideDraggableControls;
                    this.RenderDraggableControlsVisibility();
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("EXPORT_CANVAS"))
                {
                    // EXPORT_CANVAS first scrolls the form to its top-left origin, remembering the
                    // old scroll offsets, and pumps messages so the scroll takes effect before
                    // exporting.
                    int originalX = this.HorizontalScroll.Value;
                    int originalY = this.VerticalScroll.Value;
                    this.HorizontalScroll.Value = 0;
                    this.VerticalScroll.Value = 0;
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();

                    // The license check here runs after the scroll reset, so it returns with the
                    // form still scrolled to the origin.
                    if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey == null || ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        this.error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // While _lockClickedPointsForPaint is held, each point in _clickedPoints is
                    // passed through gui.CopyClickedPoint into a new list, so the enumeration
                    // cannot race with other code that takes the same lock, and ExportPoints works
                    // on a separate list that later additions to _clickedPoints do not change.
                    System.Collections.Generic.List<ApplicationObjectWrapper.AppClickedPoint> cpsForExport = new System.Collections.Generic.List<ApplicationObjectWrapper.AppClickedPoint>();
                    lock (_lockClickedPointsForPaint)
                    {
                        foreach (ApplicationObjectWrapper.AppClickedPoint cp in _clickedPoints)
                        {
                            ApplicationObjectWrapper.AppClickedPoint cpTemp = gui.CopyClickedPoint(cp);
                            cpsForExport.Add(cpTemp);
                        }
                    }

                    // The export runs outside the lock, so holding it does not block other users
                    // of the lock for the whole export.
                    this.ExportPoints(cpsForExport);

                    // After the export, the saved scroll offsets are put back so the user's view
                    // returns to where it was.
                    this.HorizontalScroll.Value = originalX;
                    this.VerticalScroll.Value = originalY;
                }
                else if (command.ToUpper().Equals("IMPORT_CANVAS"))
                {
                    // IMPORT_CANVAS brings the canvas to the front and pumps messages so it is on
                    // top and repainted before any dialog opens.
                    this.Focus();
                    this.BringToFront();

                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();
                    System.Windows.Forms.Application.DoEvents();

                    if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey == null || ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                    {
                        this.error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, ApplicationGeneral.AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // A fresh source-choice dialog is created per import; if it cannot initialize,
                    // its own error is shown and the import stops.
                    GarmeDor.PointsOnACanvas.frmChooseCanvasImportSource frmChooseCanvasImportSource1 = new frmChooseCanvasImportSource();
                    if(!frmChooseCanvasImportSource1.InitializeForm())
                    {
                        this.error = frmChooseCanvasImportSource1.error;
                        this.error.HandleError(true, false);
                        return;
                    }

                    // The dialog is modal with this form as owner, and its result is read from its
                    // properties after it closes.
                    frmChooseCanvasImportSource1.ShowDialog(this);

                    // The import continues only when the dialog still exists, is not disposed and
                    // IsOkOrCancel is true; any other outcome counts as a cancel and returns
                    // without the later Invalidate.
                    if (frmChooseCanvasImportSource1 != null && !frmChooseCanvasImportSource1.IsDisposed)
                    {
                        if (!frmChooseCanvasImportSource1.IsOkOrCancel)
                        {
                            // cancel selection of location
                            return;
                        }
                    }
                    else
                    {
                        // cancel selection of location
                        return;
                    }

                    // The file dialog starts in the process's current directory unless the user
                    // chose CanvasStorageBank, in which case it starts in the shared
                    // CanvasStorageFolder.
                    string location = System.IO.Directory.GetCurrentDirectory();
                    if (frmChooseCanvasImportSource1.ChooseCanvasImportSource.Equals(ApplicationGeneral.AppDefs.CHOOSE_CANVAS_IMPORT_SOURCE.CanvasStorageBank))
                    {
                        location = ApplicationGeneral.AppCurrentContext.GetInstance().CanvasStorageFolder;
                    }

                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.InitialDirectory = location;
                    openFileDialog.Title = "Select the canvas file!";
                    openFileDialog.Filter = "XML (*.xml)|*.xml|All Files (*.*)|*.*";
                    openFileDialog.FilterIndex = 0;
                    // RestoreDirectory is false here, unlike the snapshot dialog, so the folder
                    // the user browses to can remain as the process's current directory afterwards
                    // and become the next default start location.
                    openFileDialog.RestoreDirectory = false;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = openFileDialog.FileName;

                        // A name the user typed that does not exist on disk skips the whole load
                        // and only the final Invalidate runs.
                        if (System.IO.File.Exists(fileName))
                        {
                            ApplicationObjectWrapper.AppCanvas appCanvas = gui.ReadAppCanvasFromFile(fileName);

                            // The saved factor is stored as a whole number scaled by 10000;
                            // casting to decimal before dividing keeps the fraction, so a saved
                            // 15000 becomes 1.5 and 12345 becomes 1.2345.
                            appCanvas.MultiplyFactor = (decimal)appCanvas.SavedMultiplyFactor / 10000;
                            // These are the same display flags that the SHOW_HIDE commands below
                            // toggle, so a loaded canvas replaces all of them at once with the
                            // file's values.
                            _showSlope = appCanvas.ShowSlope;
                            _showAngleForLines = appCanvas.ShowAngleForLines;
                            _showLineFor2UnitedPoints = appCanvas.ShowLineFor2UnitedPoints;
                            _showRectangleForEvery2Points = appCanvas.ShowRectangleForEvery2Points;
                            _showFillRectangleForEvery2Points = appCanvas.ShowFillRectangleForEvery2Points;
                            _showEllipseForEvery2Points = appCanvas.ShowEllipseForEvery2Points;
                            _showFillEllipseForEvery2Points = appCanvas.ShowFillEllipseForEvery2Points;
                            _showCircleForEvery2Points = appCanvas.ShowCircleForEvery2Points;
                            _showFillCircleForEvery2Points = appCanvas.ShowFillCircleForEvery2Points;
                            _showCrossHair2Points = appCanvas.ShowCrossHair2Points;
                            _showArcForEvery2Points = appCanvas.ShowArcForEvery2Points;
                            _showFillPieForEvery2Points = appCanvas.ShowFillPieForEvery2Points;
                            this.txtMultiplyFactor.Value = appCanvas.MultiplyFactor;

                            // gui.error is checked only here, after the flags and multiply factor
                            // have been copied; a nonzero ErrorNumber shows that error and returns
                            // before the name, layout, bounds, points, shapes, pictures or
                            // background are applied.
                            if (gui.error.ErrorNumber != 0)
                            {
                                gui.error.HandleError(true, false);
                                return;
                            }

                            _canvasName = appCanvas.CanvasName;
                            _canvasDescription = appCanvas.CanvasDescription;
                            // The stored layout name is compared case-insensitively against the
                            // five ImageLayout names; any other text leaves BackgroundImageLayout
                            // as it was.
                            if (appCanvas.ImageLayout.ToUpper().Equals("NONE"))
                            {
                                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                            }
                            else if (appCanvas.ImageLayout.ToUpper().Equals("CENTER"))
                            {
                                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                            }
                            else if (appCanvas.ImageLayout.ToUpper().Equals("STRETCH"))
                            {
                                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                            }
                            else if (appCanvas.ImageLayout.ToUpper().Equals("TILE"))
                            {
                                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
                            }
                            else if (appCanvas.ImageLayout.ToUpper().Equals("ZOOM"))
                            {
                                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                            }
                            // The form takes the saved location, size and back color directly, so
                            // a canvas saved on a larger or differently arranged screen can open
                            // partly off screen.
                            this.Location = appCanvas.CanvasLocation;
                            this.Size = appCanvas.CanvasSize;
                            this.BackColor = appCanvas.CanvasColor;

                            // Loaded points are appended to whatever points the canvas already
                            // holds, and each is registered both in the point list and as a user
                            // control, the same pair of calls the ADD commands use.
                            if (appCanvas.Points.Count > 0)
                            {
                                foreach (ApplicationObjectWrapper.AppClickedPoint appClickedPoint in appCanvas.Points)
                                {
                                    this.AddNewClickedPoint(appClickedPoint);
                                    AddUserControlToTheCanvas(appClickedPoint);
                                }
                            }

                            // When the file has shapes, _shapesToDraw is replaced by the canvas
                            // object's own list, so both refer to the same list; when it has none,
                            // the current shapes stay.
                            if (appCanvas.Shapes.Count > 0)
                            {
                                _shapesToDraw = appCanvas.Shapes;
                            }

                            // Each saved draggable picture becomes a new ucDraggablePicture owned
                            // by this form, with the saved container size and position.
                            if (appCanvas.DraggablePictures.Count > 0)
                            {
                                foreach (ApplicationObjectWrapper.AppDraggablePicture appDraggablePicture in appCanvas.DraggablePictures)
                                {
                                    GarmeDor.PointsOnACanvas.UserControls.ucDraggablePicture ucDragablePicture = new UserControls.ucDraggablePicture(this);
                                    ucDragablePicture.Width = appDraggablePicture.ContainerWidth;
                                    ucDragablePicture.Height = appDraggablePicture.ContainerHeight;
                                    ucDragablePicture.Left = appDraggablePicture.PositionX;
                                    ucDragablePicture.Top = appDraggablePicture.PositionY;
                                    // Decoding of the Base64 image is guarded by an empty catch,
                                    // so a bad or unreadable image string still adds the picture
                                    // control, only without its image.
                                    try
                                    {
                                        if (!string.IsNullOrEmpty(appDraggablePicture.BackgroundImageAsString))
                                        {
                                            System.Drawing.Image image = GarmeDor.PrimaryProjects.AppBase64Operations.Base64ToImage(appDraggablePicture.BackgroundImageAsString);
                                            ucDragablePicture.SetImageForControl(image);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // The control is tracked in _draggablePictures as well as
                                    // added to Controls, matching ADD_DRAGGABLE_PICTURE below.
                                    _draggablePictures.Add(ucDragablePicture);
                                    this.Controls.Add(ucDragablePicture);
                                }
                            }

                            if (appCanvas.DraggableShapes.Count > 0)
                            {
                                foreach (ApplicationObjectWrapper.AppShape appShape in appCanvas.DraggableShapes)
                                {
                                    // Each saved draggable shape is rebuilt through
                                    // AddShapeToScene from its back color, size, location and the
                                    // predefined shape parsed from its string name.
                                    ApplicationGeneral.AppDefs.PREDEFINED_SHAPE ps = gui.GetPredefinedShapeFromString(appShape.PredefinedShapeAsString);
                                    GarmeDor.PointsOnACanvas.frmElementDragger frmElementDragger1 = AddShapeToScene(null, appShape.BackColor, appShape.Size, appShape.Location, ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DontHaveAnyPredefinedShape, ps, null);
                                    try
                                    {
                                        if (!string.IsNullOrEmpty(appShape.BackgroundImageAsString))
                                        {
                                            System.Drawing.Image image = GarmeDor.PrimaryProjects.AppBase64Operations.Base64ToImage(appShape.BackgroundImageAsString);
                                            // AddShapeToScene can return null, in which case the
                                            // decoded image is dropped; any failure in decoding or
                                            // in the cast to Bitmap is silently ignored by the
                                            // empty catch.
                                            if (frmElementDragger1 != null)
                                            {
                                                frmElementDragger1.SetBackgroundImageTo((System.Drawing.Bitmap)image);
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            // Only the first entry of BackgroundImagesAsString is used, and an
                            // empty first entry leaves the current background image in place.
                            if (appCanvas.BackgroundImagesAsString.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(appCanvas.BackgroundImagesAsString[0]))
                                {
                                    try
                                    {
                                        this.BackgroundImage = GarmeDor.PrimaryProjects.AppBase64Operations.Base64ToImage(appCanvas.BackgroundImagesAsString[0]);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A background that fails to decode is reported with its
                                        // own error, but the import is not aborted, so everything
                                        // applied above stays and the final Invalidate still runs.
                                        error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_RESTORE_BACKGROUND_IMAGE
                                                                                                , ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_RESTORE_BACKGROUND_IMAGE_DETAILS
                                                                                                , ex.Message + " " + ex.StackTrace
                                                                                                , ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_RESTORE_BACKGROUND_IMAGE_TEXT);
                                        error.HandleError(true, false);
                                    }
                                }
                            }
                        }
                    }

                    // This repaint runs after a completed load and also after a cancelled file
                    // dialog or a missing file, but not after the early returns above.
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("NEW_POINTS_MODE"))
                {
                    // The new-point-mode window uses the same lazy create, reuse or toggle rule,
                    // with this form passed to InitializeForm.
                    if (_newPointMode == null)
                    {
                        _newPointMode = new frmNewPointMode();
                        if (_newPointMode.InitializeForm(this))
                        {
                            _newPointMode.Show(this);
                        }
                        else
                        {
                            this.error = _newPointMode.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else if (_newPointMode.IsDisposed)
                    {
                        _newPointMode = new frmNewPointMode();
                        if (_newPointMode.InitializeForm(this))
                        {
                            _newPointMode.Show(this);
                        }
                        else
                        {
                            this.error = _newPointMode.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                    {
                        _newPointMode.Visible = !_newPointMode.Visible;
                    }
                }
                else if (command.ToUpper().Equals("TOOLTIP"))
                {
                    // The tooltip text comes from parameter1 and is shown through toolTip2 on this
                    // form with a duration of 3000, positioned relative to pnlBelowMenuOption. For
                    // example, with a panel 400 wide at Top 30 the tip goes to (100, 110).
                    GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, parameter1, this, 3000
                        , pnlBelowMenuOption.Width / 2 - 100
                        , pnlBelowMenuOption.Top + 80);
                }
                else if (command.ToUpper().Equals("ADD_CIRCLE"))
                {
                    // Each ADD command seeds its points from the current form size, with the first
                    // point at the center. For a circle on an 800 by 600 form the points are (400,
                    // 300) and (500, 300), 100 apart on the same row.
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    // AddNewClickedPoint records the point and AddUserControlToTheCanvas gives it
                    // a control on the form; both calls are needed for every seeded point.
                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 100;
                    clickedPoint2.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    // The shape is linked to the same AppClickedPoint objects that were just
                    // registered, not copies, so the shape and the registered points refer to one
                    // set of objects.
                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "CIRCLE";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);

                    // The new shape is appended to _shapesToDraw; this branch, like the other
                    // shape branches, does not call Invalidate itself.
                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_ELLIPSE"))
                {
                    // The ellipse gets three points in one row, at the center, 50 to the right and
                    // 100 to the right; on an 800 by 600 form that is (400, 300), (450, 300) and
                    // (500, 300).
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 50;
                    clickedPoint2.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint3 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint3.XAxisClickedAt = this.Width / 2 + 100;
                    clickedPoint3.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint3);
                    AddUserControlToTheCanvas(clickedPoint3);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "ELLIPSE";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);
                    appDrawShape.ClickedPoints.Add(clickedPoint3);

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_RECTANGLE"))
                {
                    // The rectangle's two points are opposite corners of a 100 by 100 box, from
                    // the center down and to the right; on an 800 by 600 form (400, 300) and (500,
                    // 400).
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 100;
                    clickedPoint2.YAxisClickedAt = this.Height / 2 + 100;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "RECTANGLE";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_SQUARE"))
                {
                    // The square is seeded exactly like the rectangle, with corners 100 apart on
                    // both axes; only the ShapeType text differs.
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 100;
                    clickedPoint2.YAxisClickedAt = this.Height / 2 + 100;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "SQUARE";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_TRIANGLE"))
                {
                    // Screen Y grows downward, so the second triangle point at +100, -100 sits up
                    // and to the right of the center; on an 800 by 600 form (400, 300) and (500,
                    // 200).
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 100;
                    clickedPoint2.YAxisClickedAt = this.Height / 2 - 100;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "TRIANGLE";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_RHOMBUS"))
                {
                    // The rhombus uses the same two seed points as the triangle, center and 100 up
                    // and to the right, and differs only in ShapeType.
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 100;
                    clickedPoint2.YAxisClickedAt = this.Height / 2 - 100;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "RHOMBUS";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_BEZIER"))
                {
                    // The Bezier gets four points, stored in the order they are created; on an 800
                    // by 600 form they are (400, 300), (450, 310), (340, 360) and (470, 390).
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 50;
                    clickedPoint2.YAxisClickedAt = this.Height / 2 + 10;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint3 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint3.XAxisClickedAt = this.Width / 2 - 60;
                    clickedPoint3.YAxisClickedAt = this.Height / 2 + 60;

                    this.AddNewClickedPoint(clickedPoint3);
                    AddUserControlToTheCanvas(clickedPoint3);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint4 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint4.XAxisClickedAt = this.Width / 2 + 70;
                    clickedPoint4.YAxisClickedAt = this.Height / 2 + 90;

                    this.AddNewClickedPoint(clickedPoint4);
                    AddUserControlToTheCanvas(clickedPoint4);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "BEZIER";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);
                    appDrawShape.ClickedPoints.Add(clickedPoint3);
                    appDrawShape.ClickedPoints.Add(clickedPoint4);

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_PARALLELOGRAM"))
                {
                    // The parallelogram's three points are the center and two points 50 higher, at
                    // +50 and +100 to the right; on an 800 by 600 form (400, 300), (450, 250) and
                    // (500, 250).
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 50;
                    clickedPoint2.YAxisClickedAt = this.Height / 2 - 50;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint3 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint3.XAxisClickedAt = this.Width / 2 + 100;
                    clickedPoint3.YAxisClickedAt = this.Height / 2 - 50;

                    this.AddNewClickedPoint(clickedPoint3);
                    AddUserControlToTheCanvas(clickedPoint3);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "PARALLELOGRAM";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);
                    appDrawShape.ClickedPoints.Add(clickedPoint3);

                    _shapesToDraw.Add(appDrawShape);
            }
                else if (command.ToUpper().Equals("ADD_TRAPEZOID"))
                {
                    // The trapezoid is seeded with the same three points as the parallelogram;
                    // only ShapeType differs.
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2 + 50;
                    clickedPoint2.YAxisClickedAt = this.Height / 2 - 50;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint3 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint3.XAxisClickedAt = this.Width / 2 + 100;
                    clickedPoint3.YAxisClickedAt = this.Height / 2 - 50;

                    this.AddNewClickedPoint(clickedPoint3);
                    AddUserControlToTheCanvas(clickedPoint3);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "TRAPEZOID";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);
                    appDrawShape.ClickedPoints.Add(clickedPoint3);

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_90DEGREESTRIANGLE"))
                {
                    // The first point is the corner of the right angle: the second lies 50
                    // straight above it and the third 50 straight to its right, so on an 800 by
                    // 600 form (400, 300), (400, 250) and (450, 300).
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint1.XAxisClickedAt = this.Width / 2;
                    clickedPoint1.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint1);
                    AddUserControlToTheCanvas(clickedPoint1);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint2 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint2.XAxisClickedAt = this.Width / 2;
                    clickedPoint2.YAxisClickedAt = this.Height / 2 - 50;

                    this.AddNewClickedPoint(clickedPoint2);
                    AddUserControlToTheCanvas(clickedPoint2);

                    ApplicationObjectWrapper.AppClickedPoint clickedPoint3 = new ApplicationObjectWrapper.AppClickedPoint();
                    clickedPoint3.XAxisClickedAt = this.Width / 2 + 50;
                    clickedPoint3.YAxisClickedAt = this.Height / 2;

                    this.AddNewClickedPoint(clickedPoint3);
                    AddUserControlToTheCanvas(clickedPoint3);

                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "90DEGREESTRIANGLE";
                    appDrawShape.ClickedPoints.Add(clickedPoint1);
                    appDrawShape.ClickedPoints.Add(clickedPoint2);
                    appDrawShape.ClickedPoints.Add(clickedPoint3);

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_BEZIERS"))
                {
                    // BEZIERS creates a single shape that owns ten points in one row, 40 apart,
                    // from 200 left of center to 160 right of it; on an 800 by 600 form X runs
                    // 200, 240, up to 560 at Y 300.
                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "BEZIERS";

                    for (int i = 0; i < 10; i++)
                    {
                        ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                        clickedPoint1.XAxisClickedAt = this.Width / 2 - 200 + i * 40;
                        clickedPoint1.YAxisClickedAt = this.Height / 2 ;

                        this.AddNewClickedPoint(clickedPoint1);
                        AddUserControlToTheCanvas(clickedPoint1);

                        appDrawShape.ClickedPoints.Add(clickedPoint1);
                    }

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_CURVE"))
                {
                    // CURVE uses the same ten-point row as BEZIERS; only ShapeType differs.
                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "CURVE";

                    for (int i = 0; i < 10; i++)
                    {
                        ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                        clickedPoint1.XAxisClickedAt = this.Width / 2 - 200 + i * 40;
                        clickedPoint1.YAxisClickedAt = this.Height / 2;

                        this.AddNewClickedPoint(clickedPoint1);
                        AddUserControlToTheCanvas(clickedPoint1);

                        appDrawShape.ClickedPoints.Add(clickedPoint1);
                    }

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_CLOSED_CURVE"))
                {
                    // CLOSED_CURVE also uses the same ten-point row; only ShapeType differs.
                    ApplicationObjectWrapper.AppDrawShape appDrawShape = new ApplicationObjectWrapper.AppDrawShape();
                    appDrawShape.ShapeType = "CLOSED_CURVE";

                    for (int i = 0; i < 10; i++)
                    {
                        ApplicationObjectWrapper.AppClickedPoint clickedPoint1 = new ApplicationObjectWrapper.AppClickedPoint();
                        clickedPoint1.XAxisClickedAt = this.Width / 2 - 200 + i * 40;
                        clickedPoint1.YAxisClickedAt = this.Height / 2;

                        this.AddNewClickedPoint(clickedPoint1);
                        AddUserControlToTheCanvas(clickedPoint1);

                        appDrawShape.ClickedPoints.Add(clickedPoint1);
                    }

                    _shapesToDraw.Add(appDrawShape);
                }
                else if (command.ToUpper().Equals("ADD_DRAGGABLE_PICTURE"))
                {
                    // A new draggable picture is 150 by 150 and centered on the form; on an 800 by
                    // 600 form Left = 400 - 75 = 325 and Top = 300 - 75 = 225.
                    GarmeDor.PointsOnACanvas.UserControls.ucDraggablePicture ucDragablePicture = new UserControls.ucDraggablePicture(this);
                    ucDragablePicture.Width = 150;
                    ucDragablePicture.Height = 150;
                    ucDragablePicture.Left = this.Width / 2 - ucDragablePicture.Width / 2;
                    ucDragablePicture.Top = this.Height / 2 - ucDragablePicture.Height / 2;
                    // The control is tracked in _draggablePictures and added to Controls, the same
                    // pair of steps the import uses for saved pictures.
                    _draggablePictures.Add(ucDragablePicture);

                    this.Controls.Add(ucDragablePicture);

                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_LINE"))
                {
                    // Each SHOW_HIDE command flips one display flag read during painting and
                    // requests a repaint; these are the same flags an import overwrites from the
                    // file.
                    _showLineFor2UnitedPoints = !_showLineFor2UnitedPoints;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_ANGLE"))
                {
                    // Toggles drawing of angles for lines; the next paint picks up the new value.
                    _showAngleForLines = !_showAngleForLines;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_SLOPE"))
                {
                    // Toggles drawing of the slope; the next paint picks up the new value.
                    _showSlope = !_showSlope;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_CROSS_HAIR"))
                {
                    // Toggles the cross-hair drawing; the next paint picks up the new value.
                    _showCrossHair2Points = !_showCrossHair2Points;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_RECTANGLE_OUTLINE"))
                {
                    // Toggles the rectangle outline drawn for each pair of points.
                    _showRectangleForEvery2Points = !_showRectangleForEvery2Points;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_FILLED_RECTANGLE"))
                {
                    // Toggles the filled rectangle for each pair of points, kept separate from the
                    // outline flag above so both can be on at once.
                    _showFillRectangleForEvery2Points = !_showFillRectangleForEvery2Points;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_CIRCLE_OUTLINE"))
                {
                    // Toggles the circle outline drawn for each pair of points.
                    _showCircleForEvery2Points = !_showCircleForEvery2Points;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_FILLED_CIRCLE"))
                {
                    // Toggles the filled circle, kept separate from the circle outline flag.
                    _showFillCircleForEvery2Points = !_showFillCircleForEvery2Points;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_ELLIPSE_OUTLINE"))
                {
                    // Toggles the ellipse outline drawn for each pair of points.
                    _showEllipseForEvery2Points = !_showEllipseForEvery2Points;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_FILLED_ELLIPSE"))
                {
                    // Toggles the filled ellipse, kept separate from the ellipse outline flag.
                    _showFillEllipseForEvery2Points = !_showFillEllipseForEvery2Points;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_ARC_OUTLINE"))
                {
                    // Toggles the arc outline drawn for each pair of points.
                    _showArcForEvery2Points = !_showArcForEvery2Points;
                    this.Invalidate();
                }
                else if (command.ToUpper().Equals("SHOW_HIDE_FILLED_ARC"))
                {
                    // The filled-arc command drives the pie flag, _showFillPieForEvery2Points,
                    // which is also the flag an import sets from ShowFillPieForEvery2Points.
                    _showFillPieForEvery2Points = !_showFillPieForEvery2Points;
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                // Any exception from a branch is wrapped with the exception message and stack
                // trace in a "could not execute action" AppError and shown; some branches may have
                // already changed state before the failure.
                this.error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION
                                                                        , ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION_DETAILS
                                                                        , ex.Message + " " + ex.StackTrace
                                                                        , ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION_TEXT);
                this.error.HandleError(true, false);
            }
        }
    }
}
