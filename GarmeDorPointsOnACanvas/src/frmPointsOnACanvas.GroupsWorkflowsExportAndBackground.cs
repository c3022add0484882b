/*
 * Handles the canvas window's context-menu and top-menu commands: editing a point's groups and
 * details, toggling the draggable point controls, opening the workflow toolbox, managing the
 * background image, layout and colour, and exporting the canvas to an XML file. The clicked-point
 * handlers find their point through the context menu's SourceControl, a ucPoint whose Tag holds
 * the AppClickedPoint. Most group changes and the export's point sync run under
 * _lockClickedPointsForPaint, the lock shared with the rest of the form. ExportPoints gathers
 * display flags, window geometry, points, draggable pictures, shapes and the background image into
 * an AppCanvas, has gui build the XML and saves it. Many top-menu items only pass a command string
 * to CommandFromButton, and failures are wrapped in AppError and shown through HandleError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO.Compression;

using ApplicationPrimaryOperations;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;


namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointsOnACanvas : AppGeneralForm
    {
        #region IMPLEMENT EVENTS

        /// <summary>
        /// Replaces the groups of the right-clicked point with the user's choice from
        /// ChoosePointGroup, seeded with the point's current groups. A null result changes nothing.
        /// A non-empty list replaces the groups. An empty list clears them only after the user
        /// confirms, and only if the point had groups to begin with.
        /// </summary>
        private void modifyPointGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The right-clicked control must be a point control carrying an AppClickedPoint in
                // its Tag, otherwise the handler only repaints.
                if (ctxNewPoint.SourceControl != null && ctxNewPoint.SourceControl is UserControls.ucPoint)
                {
                    UserControls.ucPoint thePoint = (UserControls.ucPoint)ctxNewPoint.SourceControl;

                    if (thePoint.Tag != null && thePoint.Tag is AppClickedPoint)
                    {
                        AppClickedPoint theClickedPoint = (AppClickedPoint)thePoint.Tag;

                        List<AppPointGroup> chosenPointGroups = ChoosePointGroup(theClickedPoint.PointGroups);

                        if (chosenPointGroups != null)
                        {
                            if (chosenPointGroups.Count > 0)
                            {
                                // The clear and refill happen inside one lock, so code holding the
                                // same lock never sees the point with its groups half replaced.
                                lock (_lockClickedPointsForPaint)
                                {
                                    theClickedPoint.PointGroups.Clear();
                                    foreach (AppPointGroup pointGroup in chosenPointGroups)
                                    {
                                        theClickedPoint.PointGroups.Add(pointGroup);
                                    }
                                }
                            }
                            else
                            {
                                // An empty choice for a point that already has no groups needs no
                                // question, since there is nothing to clear.
                                if (theClickedPoint.PointGroups.Count > 0)
                                {
                                    error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_POINT_GROUPS,
                                                         AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_POINT_GROUPS_DETAILS,
                                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_POINT_GROUPS_DETAILS,
                                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_POINT_GROUPS_TEXT);
                                    error.HandleError(true, false);

                                    // IsOkOrCancel is true only when the user accepts the
                                    // question, and only then are the groups removed.
                                    if (error.IsOkOrCancel == true)
                                    {
                                        lock (_lockClickedPointsForPaint)
                                        {
                                            theClickedPoint.PointGroups.Clear();
                                        }
                                    }
                                }

                            }

                        }
                    }
                }

                // Repaints whether or not anything changed, so a cancelled dialog still leaves the
                // canvas freshly drawn.
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_POINT_GROUPS_FOR_SELECTED_POINT,
                                    AppDefs.ERROR_GUI_COULD_NOT_CHANGE_POINT_GROUPS_FOR_SELECTED_POINT_DETAILS,
                                    ex.Message + " " + ex.StackTrace,
                                    AppDefs.ERROR_GUI_COULD_NOT_CHANGE_POINT_GROUPS_FOR_SELECTED_POINT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Flips the shared visibility flag and applies it to every point control inside the lock,
        /// so the flag and the controls' Visible state change together.
        /// </summary>
        private void showHideDraggableControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lock (_lockClickedPointsForPaint)
            {
                _showHideDraggableControls = !_showHideDraggableControls;

                RenderDraggableControlsVisibility();
            }

            this.Invalidate();
        }

        /// <summary>
        /// Sets Visible on the point control of each clicked point to match
        /// _showHideDraggableControls. It takes no lock of its own, so callers that can race with
        /// painting should hold _lockClickedPointsForPaint, as the menu toggle does.
        /// </summary>
        public void RenderDraggableControlsVisibility()
        {
            UserControls.ucPoint thePoint;

            foreach (AppClickedPoint theClickedPoint in _clickedPoints)
            {
                // Only points whose AssociatedObject1 is a ucPoint are touched, and other
                // associated objects are skipped.
                if (theClickedPoint.AssociatedObject1 is UserControls.ucPoint)
                {
                    thePoint = (UserControls.ucPoint)theClickedPoint.AssociatedObject1;
                    thePoint.Visible = _showHideDraggableControls;
                }
            }
        }


        /// <summary>
        /// Canvas name held by the form and written by code that loads or creates a canvas.
        /// </summary>
        public String CanvasName
        {
            get
            {
                return _canvasName;
            }
            set
            {
                _canvasName = value;
            }
        }

        public String CanvasDescription
        {
            get
            {
                return _canvasDescription;
            }
            set
            {
                _canvasDescription = value;
            }
        }

        public void RenderWorkflowDescriptionStep(AppDefs.WORKFLOW_RENDER_FORM renderForm, AppWorkflow workflow)
        {

        }

        /// <summary>
        /// First workflow step window, stored here so UpdateWorkflowStatus can hand it to gui
        /// together with the second one.
        /// </summary>
        public frmWorkflowShowStep ShowStepDescription1
        {
            get
            {
                return _showStepDescription1;
            }
            set
            {
                _showStepDescription1 = value;
            }
        }

        public frmWorkflowShowStep ShowStepDescription2
        {
            get
            {
                return _showStepDescription2;
            }
            set
            {
                _showStepDescription2 = value;
            }
        }

        /// <summary>
        /// Delegates to gui, passing both step windows as they are currently stored, which may be
        /// null if none was assigned.
        /// </summary>
        public void UpdateWorkflowStatus()
        {
            gui.UpdateWorkflowStatus(_showStepDescription1, _showStepDescription2);
        }


        /// <summary>
        /// Reuses the workflow toolbox while it is alive and shows it again if it was hidden. A
        /// fresh toolbox is built only when none exists yet or the previous one was disposed, for
        /// example after the user closed it.
        /// </summary>
        private void workflowToolboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean createNewForm = false;

            if (_toolWindowWorkflow == null)
            {
                createNewForm = true;
            }
            else if (_toolWindowWorkflow.IsDisposed == true)
            {
                createNewForm = true;
            }
            else
            {
                // An already visible toolbox is left as it is and is not brought to the front or
                // moved.
                if (_toolWindowWorkflow.Visible == false)
                {
                    _toolWindowWorkflow.Visible = true;
                }
            }

            if (createNewForm)
            {
                RecreateWorkflowToolbox();
            }
        }

        /// <summary>
        /// Builds a new workflow toolbox owned by this form and places it at the left screen edge,
        /// centred vertically on this form.
        /// </summary>
        public void RecreateWorkflowToolbox()
        {
            _toolWindowWorkflow = new frmToolWindowWorkFlow(this);

            // A failed InitializeForm reports the toolbox's own error, but the window is still
            // shown below.
            if (_toolWindowWorkflow.InitializeForm() == false)
            {
                this.error = _toolWindowWorkflow.error;
                this.error.HandleError(true, false);
            }

            _toolWindowWorkflow.TopMost = false;
            _toolWindowWorkflow.Visible = false;
            // Show(this) makes this form the owner, so the toolbox stays tied to the canvas window
            // without being TopMost.
            _toolWindowWorkflow.Show(this);

            _toolWindowWorkflow.Left = 0;
            // The toolbox centre is aligned with this form's centre, using integer division.
            // Example: form Top 100 and Height 800 with a toolbox Height of 300 gives 100 + 400 -
            // 150 = 350.
            _toolWindowWorkflow.Top = (this.Top + (this.Height) / 2) - (_toolWindowWorkflow.Height / 2);
        }

        private void editPointDetailsNameDescriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditPointDetailsNameDescription();
        }

        /// <summary>
        /// Opens the point details dialog for the point that was right-clicked. The context menu to
        /// read SourceControl from depends on the current interface mode, because simple and
        /// advanced modes attach different menus to the points.
        /// </summary>
        public void EditPointDetailsNameDescription()
        {
            ContextMenuStrip contextMenuStrip = null;

            try
            {
                // With any other interface value contextMenuStrip stays null and the method does
                // nothing.
                if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE)
                {
                    contextMenuStrip = ctxNewPointSimpleInterface;
                }
                else if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.ADVANCED_INTERFACE)
                {
                    contextMenuStrip = ctxNewPoint;
                }

                if (contextMenuStrip != null && contextMenuStrip.SourceControl != null && contextMenuStrip.SourceControl is UserControls.ucPoint)
                {
                    UserControls.ucPoint thePoint = (UserControls.ucPoint)contextMenuStrip.SourceControl;

                    if (thePoint.Tag != null && thePoint.Tag is AppClickedPoint)
                    {
                        AppClickedPoint theClickedPoint = (AppClickedPoint)thePoint.Tag;
                        frmPointDetails pointDetails = new frmPointDetails();

                        // The dialog edits the AppClickedPoint directly. It is shown modally and
                        // the canvas is repainted after it closes so changed names or descriptions
                        // appear.
                        if (pointDetails.InitializeForm(this, theClickedPoint))
                        {
                            pointDetails.ShowDialog(this);
                            this.Invalidate();
                        }
                        else
                        {
                            pointDetails.error.HandleError(true, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS,
                                                   AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS_DETAILS,
                                                   ex.Message + " " + ex.StackTrace,
                                                   AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Asks for canvas name, description and target file, then writes the given points and the
        /// whole current canvas state (display flags, multiply factor, geometry, pictures, shapes
        /// and background) to an XML file. Nothing is saved if the dialog fails to initialise, is
        /// closed, or is cancelled.
        /// </summary>
        public void ExportPoints(List<AppClickedPoint> pointsToExport)
        {
            frmNewCanvas frmNewCanvasDialog = new frmNewCanvas();
            if (!frmNewCanvasDialog.InitializeForm(this))
            {
                frmNewCanvasDialog.Error.HandleError(true, false);
                return;
            }

            frmNewCanvasDialog.ShowDialog(this);

            // IsDisposed is checked before reading IsOkOrCancel, so a dialog that has already been
            // disposed counts as cancelled.
            if (frmNewCanvasDialog.IsDisposed != true && frmNewCanvasDialog.IsOkOrCancel == true)
            {
                AppCanvas canvas = new AppCanvas();

                canvas.ShowSlope = _showSlope;
                canvas.ShowAngleForLines = _showAngleForLines;
                canvas.ShowLineFor2UnitedPoints = _showLineFor2UnitedPoints;
                canvas.ShowRectangleForEvery2Points = _showRectangleForEvery2Points;
                canvas.ShowFillRectangleForEvery2Points = _showFillRectangleForEvery2Points;
                canvas.ShowEllipseForEvery2Points = _showEllipseForEvery2Points;
                canvas.ShowFillEllipseForEvery2Points = _showFillEllipseForEvery2Points;
                canvas.ShowCircleForEvery2Points = _showCircleForEvery2Points;
                canvas.ShowFillCircleForEvery2Points = _showFillCircleForEvery2Points;
                canvas.ShowCrossHair2Points = _showCrossHair2Points;
                canvas.ShowArcForEvery2Points = _showArcForEvery2Points;
                canvas.ShowFillPieForEvery2Points = _showFillPieForEvery2Points;
                canvas.MultiplyFactor = txtMultiplyFactor.Value;
                // The multiply factor is also stored as a scaled whole number, truncated toward
                // zero. Example: 1.23456 becomes 12345.6 and then 12345.
                canvas.SavedMultiplyFactor = (long)(canvas.MultiplyFactor * 10000);
                // The current AutoScroll setting is saved into the canvas before AutoScroll is
                // switched off. It is put back after the file is written.
                canvas.IsAutoScrollEnabled = this.AutoScroll;

                this.AutoScroll = false;

                // Lets pending window messages run after AutoScroll is switched off, before
                // location and size are read in GetCanvasValuesInCanvasObject.
                Application.DoEvents();

                this.GetCanvasValuesInCanvasObject(canvas, frmNewCanvasDialog);

                // This is the caller's own list, so the colour and move updates below change the
                // caller's point objects as well.
                List<AppClickedPoint> clickedPointsNeeded = pointsToExport;

                lock (_lockClickedPointsForPaint)
                {

                    // Copies each point control's current BackColor and Moves count onto its
                    // AppClickedPoint, matched by UniqueGuid with case ignored through ToUpper. A
                    // point without a matching control keeps the values it already had.
                    foreach (AppClickedPoint theClickedPoint in pointsToExport)
                    {
                        foreach (Control con in this.Controls)
                        {
                            if (con is UserControls.ucPoint && con.Tag != null && con.Tag is AppClickedPoint && ((AppClickedPoint)con.Tag).UniqueGuid.ToUpper().Equals(theClickedPoint.UniqueGuid.ToUpper()))
                            {
                                theClickedPoint.PointColor = ((UserControls.ucPoint)con).BackColor;
                                theClickedPoint.Moves = ((UserControls.ucPoint)con).Moves.ToString();
                            }
                        }
                    }
                }

                canvas.Points = clickedPointsNeeded;
                canvas.CanvasFileName = frmNewCanvasDialog.CanvasFileName;
                // Shapes are taken by reference from _shapesToDraw, not copied.
                canvas.Shapes = _shapesToDraw;

                // Each draggable picture is saved with its position, its size and its image as
                // base64 in the image's own RawFormat.
                foreach (Control theControl in this.Controls)
                {
                    if (theControl is UserControls.ucDraggablePicture)
                    {
                        UserControls.ucDraggablePicture thePicture = (UserControls.ucDraggablePicture)theControl;
                        AppDraggablePicture drgPicture = new AppDraggablePicture();

                        drgPicture.PositionX = theControl.Left;
                        drgPicture.PositionY = theControl.Top;
                        drgPicture.ContainerWidth = theControl.Width;
                        drgPicture.ContainerHeight = theControl.Height;

                        try
                        {
                            // A picture without an image is saved with an empty image string.
                            if (thePicture.GifImage != null && thePicture.GifImage.GetTheImage() != null)
                            {
                                drgPicture.BackgroundImageAsString = AppBase64Operations.ImageToBase64(thePicture.GifImage.GetTheImage(), ((Bitmap)thePicture.GifImage.GetTheImage()).RawFormat);
                            }
                            else
                            {
                                drgPicture.BackgroundImageAsString = String.Empty;
                            }
                        }
                        catch (Exception ex)
                        {
                            error = new AppError(AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_PICTURE_FOR_SAVING_TO_FILE,
                                                 AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_PICTURE_FOR_SAVING_TO_FILE_DETAILS,
                                                 ex.Message + " " + ex.StackTrace,
                                                 AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_PICTURE_FOR_SAVING_TO_FILE_TEXT);

                            error.HandleError(true, false);

                            // If encoding fails, the error is shown and the picture is still saved
                            // with an empty image, so one bad image does not stop the export.
                            drgPicture.BackgroundImageAsString = String.Empty;
                        }

                        canvas.DraggablePictures.Add(drgPicture);
                    }
                }

                // Element dragger windows hosted as child controls are saved as shapes, with their
                // location, size, colour, predefined shape name and optional base64 background.
                foreach (Control theControl in this.Controls)
                {
                    if (theControl is frmElementDragger)
                    {
                        frmElementDragger thePicture = (frmElementDragger)theControl;
                        AppShape shp = new AppShape();

                        shp.Location = thePicture.Location;
                        shp.Size = thePicture.Size;
                        shp.BackColor = thePicture.BackColor;
                        shp.PredefinedShapeAsString = thePicture.PredefinedShape.ToString();

                        try
                        {
                            if (thePicture.SelectedBackgroundImage != null)
                            {
                                shp.BackgroundImageAsString = AppBase64Operations.ImageToBase64(thePicture.SelectedBackgroundImage, thePicture.SelectedBackgroundImage.RawFormat);
                            }
                            else
                            {
                                shp.BackgroundImageAsString = String.Empty;
                            }
                        }
                        catch (Exception ex)
                        {
                            error = new AppError(AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_SHAPE_FOR_SAVING_TO_FILE,
                                                 AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_SHAPE_FOR_SAVING_TO_FILE_DETAILS,
                                                 ex.Message + " " + ex.StackTrace,
                                                 AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_SHAPE_FOR_SAVING_TO_FILE_TEXT);

                            error.HandleError(true, false);

                            shp.BackgroundImageAsString = String.Empty;
                        }

                        canvas.DraggableShapes.Add(shp);
                    }

                }

                // The form's background image, if any, is added as the only entry of
                // BackgroundImagesAsString. If encoding it fails, the error is shown and no entry
                // is added, but the export carries on.
                String mainFormBackGroundImageAsString = String.Empty;

                if (this.BackgroundImage != null)
                {
                    try
                    {
                        mainFormBackGroundImageAsString = AppBase64Operations.ImageToBase64(this.BackgroundImage, ((Bitmap)this.BackgroundImage).RawFormat);
                        canvas.BackgroundImagesAsString.Add(mainFormBackGroundImageAsString);
                    }
                    catch (Exception ex)
                    {
                        error = new AppError(AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_SAVING_TO_FILE,
                                             AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_SAVING_TO_FILE_DETAILS,
                                             ex.Message + " " + ex.StackTrace,
                                             AppDefs.ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_SAVING_TO_FILE_TEXT);
                        error.HandleError(true, false);
                    }
                }

                {
                    // gui turns the filled canvas object into the XML document that is written
                    // out.
                    XmlDocument xDoc = gui.CreateXMLDocumentForCanvas(canvas);

                    
                        
                        {

                            // A bare file name is placed in the application's canvas storage
                            // folder. Otherwise the dialog supplies a full path that is used as
                            // given.
                            if (frmNewCanvasDialog.IsFileNameOrFilePath)
                            {
                                String canvasFolder = ApplicationGeneral.AppCurrentContext.GetInstance().CanvasStorageFolder; 
                                String fileNameHandle = System.IO.Path.Combine(canvasFolder, canvas.CanvasFileName);
                                xDoc.Save(fileNameHandle);
                            }
                            else
                            {
                                xDoc.Save(frmNewCanvasDialog.FullFilePath);
                            }

                            // The saved AutoScroll setting is restored only after the save has
                            // returned.
                            this.AutoScroll = canvas.IsAutoScrollEnabled;
                        }
                        
                }
            }

            this.Invalidate();
        }

        /// <summary>
        /// Copies name and description from the canvas dialog, or empty strings when no dialog is
        /// given, plus this form's location, size, back colour, layout and opacity. Layout is
        /// stored in upper case, for example ImageLayout.Zoom becomes "ZOOM". Opacity is turned
        /// into a truncated percentage, so 0.5 becomes 50.
        /// </summary>
        public void GetCanvasValuesInCanvasObject(AppCanvas canvas, frmNewCanvas canvasDetails)
        {
            if (canvasDetails != null)
            {
                canvas.CanvasName = canvasDetails.CanvasName;
                canvas.CanvasDescription = canvasDetails.CanvasDescription;
            }
            else
            {
                canvas.CanvasName = String.Empty;
                canvas.CanvasDescription = String.Empty;
            }

            canvas.CanvasLocation = this.Location;
            canvas.CanvasSize = this.Size;
            canvas.CanvasColor = this.BackColor;
            canvas.ImageLayout = this.BackgroundImageLayout.ToString().ToUpper();
            canvas.Opacity = (int)(100 * this.Opacity);
        }

        private void selectBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectBackgroundImageFromFile();
        }

        /// <summary>
        /// Removes the background image only. Layout and back colour stay as they are.
        /// </summary>
        private void clearBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.BackgroundImage = null;
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void backgroundImageImageLayoutNoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(System.Windows.Forms.ImageLayout.None);
        }

        /// <summary>
        /// Shared by the five layout menu items. It applies the layout to the form's background
        /// image and repaints.
        /// </summary>
        public void SetBackgroundImageLayout(ImageLayout imageLayout)
        {
            this.BackgroundImageLayout = imageLayout;
            this.Invalidate();
        }

        private void backgroundImageImageLayoutCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(System.Windows.Forms.ImageLayout.Center);
        }

        private void backgroundImageImageLayoutStretchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(System.Windows.Forms.ImageLayout.Stretch);
        }

        private void backgroundImageImageLayoutTileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(System.Windows.Forms.ImageLayout.Tile);
        }

        private void backgroundImageImageLayoutZoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(System.Windows.Forms.ImageLayout.Zoom);
        }

        /// <summary>
        /// Clears every group of the right-clicked point at once, without asking for confirmation.
        /// </summary>
        private void clearAllGroupsForThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctxNewPoint.SourceControl != null && ctxNewPoint.SourceControl is UserControls.ucPoint)
                {
                    UserControls.ucPoint thePoint = (UserControls.ucPoint)ctxNewPoint.SourceControl;

                    if (thePoint.Tag != null && thePoint.Tag is AppClickedPoint)
                    {
                        AppClickedPoint theClickedPoint = (AppClickedPoint)thePoint.Tag;

                        theClickedPoint.PointGroups.Clear();
                        this.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_GROUPS_FOR_THIS_POINT,
                                    AppDefs.ERROR_GUI_COULD_NOT_CLEAR_GROUPS_FOR_THIS_POINT_DETAILS,
                                    ex.Message + " " + ex.StackTrace,
                                    AppDefs.ERROR_GUI_COULD_NOT_CLEAR_GROUPS_FOR_THIS_POINT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Clears the groups of every clicked point while holding the paint lock, and then repaints
        /// once.
        /// </summary>
        private void clearPointGroupsForAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                lock (_lockClickedPointsForPaint)
                {
                    foreach (AppClickedPoint theClickedPoint in _clickedPoints)
                    {
                        theClickedPoint.PointGroups.Clear();
                    }
                }
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ALL_POINT_GROUPS,
                                   AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ALL_POINT_GROUPS_DETAILS,
                                   ex.Message + " " + ex.StackTrace,
                                   AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ALL_POINT_GROUPS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Does nothing when there is no background image. Otherwise the chosen file name is passed
        /// to gui.SaveImage with the image cast to Bitmap.
        /// </summary>
        private void saveBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.BackgroundImage != null)
                {
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "All files(*.*)|*.*";
                    saveFileDialog1.FilterIndex = 0;
                    saveFileDialog1.RestoreDirectory = true;
                    String saveFileName = String.Empty;

                    // A confirmed dialog with an empty file name is ignored.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK && !saveFileDialog1.FileName.Equals(String.Empty))
                    {
                        saveFileName = saveFileDialog1.FileName;

                        gui.SaveImage((Bitmap)this.BackgroundImage, saveFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_BACKGROUND_IMAGE,
                                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_BACKGROUND_IMAGE_DETAILS,
                                    ex.Message + " " + ex.StackTrace,
                                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void allSupportFormsControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a new back colour for the canvas. The colour is also kept in
        /// _storeBackColorWhenSwitchingClickThroughable, and TopMost is turned off.
        /// </summary>
        private void backgroundColorChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                UserControls.ucPoint thePoint = (UserControls.ucPoint)ctxNewPoint.SourceControl;

                AppColorOperationsPrimary colorOps = new AppColorOperationsPrimary();
                Color chosenColor = colorOps.SelectColor();

                // Black is also what SelectColor returns on cancel or error, so the error number
                // decides. A cancel returns quietly, any other non-zero number is reported, and a
                // number of 0 means the user really chose black, which is then applied.
                if (chosenColor == Color.Black)
                {
                    if (colorOps.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                    {
                        return;
                    }
                    else if (colorOps.Error.ErrorNumber != 0)
                    {
                        colorOps.Error.HandleError(true, false);
                        return;
                    }
                }

                this.BackColor = chosenColor;
                _storeBackColorWhenSwitchingClickThroughable = chosenColor;
                this.TopMost = false;
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                error.HandleError(true, false);

                return;
            }
        }

        /// <summary>
        /// Restores the fixed default back colour and turns TopMost off. The stored click-through
        /// colour is not changed here.
        /// </summary>
        private void defaultBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(242, 250, 254);
            this.TopMost = false;
            this.Invalidate();
        }

        /// <summary>
        /// Brings the main control panel back even if it was hidden or minimised: it shows it,
        /// restores normal size and then brings it to the front and activates it.
        /// </summary>
        private void showControlPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _mainForm.Show();
            _mainForm.WindowState = FormWindowState.Normal;
            _mainForm.BringToFront();
            _mainForm.Focus();
            _mainForm.Activate();
        }

        /// <summary>
        /// The top point handles are placed relative to the panels under the menu, so they are
        /// repositioned after the menu is shown or hidden.
        /// </summary>
        private void showTopMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            menuStrip1.Visible = !menuStrip1.Visible;
            UpdateTopSideClickPoints();
        }

        /// <summary>
        /// Places each left-side draggable handle just below the top panel of the current
        /// interface. Example: in advanced mode a panel at Top 30 with Height 40 gives Top 70, and
        /// in simple mode a panel at Top 0 with Height 50 gives 54 because of the extra 4-pixel
        /// gap.
        /// </summary>
        public void UpdateTopSideClickPoints()
        {
            foreach (UserControls.ucDraggableClickTopLeft theLeft in _draggableClickLeftList)
            {

                if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.ADVANCED_INTERFACE)
                {
                    theLeft.Top = pnlBelowMenuOption.Top + pnlBelowMenuOption.Height;
                }
                else if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE)
                {
                    theLeft.Top = pnlSimpleInterfaceTop.Top + pnlSimpleInterfaceTop.Height + 4;
                }
            }

            this.Invalidate();
        }

        private void applicationNewCanvasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // New canvases are started by the main form, not by this window.
            _mainForm.StartCanvas();
        }

        /// <summary>
        /// Like the menu items below, this only sends a command name with two empty arguments to
        /// CommandFromButton, which routes it to the matching action.
        /// </summary>
        private void applicationImportCanvasFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("IMPORT_CANVAS", String.Empty, String.Empty);
        }

        private void applicationExportCanvasToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("EXPORT_CANVAS", String.Empty, String.Empty);
        }

        private void applicationExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Call_exitApplicationToolStripMenuItem();
        }

        private void applicationCloseCanvasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Call_closeToolStripMenuItem_Click();
        }

        private void measurementUnitAddNewUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("CALIBRATE_UNITS", String.Empty, String.Empty);
        }

        /// <summary>
        /// Keeps the opacity slider, its label and the second commands tool window painted in the
        /// canvas back colour whenever that colour changes.
        /// </summary>
        private void frmPointsOnACanvas_BackColorChanged(object sender, EventArgs e)
        {
            trackBarOpacity.BackColor = this.BackColor;
            lblOpacity.BackColor = this.BackColor;

            // The second tool window gets the colour only while it exists and has not been
            // disposed.
            if (_toolWindowCommandsSecond != null && _toolWindowCommandsSecond.IsDisposed == false)
            {
                _toolWindowCommandsSecond.BackColor = this.BackColor;
            }
        }

        /// <summary>
        /// Point, grid, snapshot, magnifier and window items all go through the same
        /// CommandFromButton routing, so their behaviour matches the equivalent buttons.
        /// </summary>
        private void pointPointControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("POINT_CONTROLLER", String.Empty, String.Empty);
        }

        private void pointShowHideDraggableControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("DRAGGABLE_CONTROLS", String.Empty, String.Empty);
        }

        private void pointSelectRegionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SELECT_REGION", String.Empty, String.Empty);
        }

        private void pointPointRepresentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("POINT_VIEW_SETTINGS", String.Empty, String.Empty);
        }

        private void pointNewPointModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("NEW_POINTS_MODE", String.Empty, String.Empty);
        }

        private void gridShowHideGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("GRID", String.Empty, String.Empty);
        }

        private void snapshotTakeSnapshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SNAPSHOT", String.Empty, String.Empty);
        }

        private void showHideMagnifierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("MAGNIFIER", String.Empty, String.Empty);
        }

        private void windowFullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("FULL_SCREEN", String.Empty, String.Empty);
        }

        private void windowNormalSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("NORMAL_SIZE", String.Empty, String.Empty);
        }

        private void windowMoveCanvasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("MOVE_WINDOW", String.Empty, String.Empty);
        }

        /// <summary>
        /// Only hides the menu. Unlike the top-menu toggle, it does not call
        /// UpdateTopSideClickPoints.
        /// </summary>
        private void windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            menuStrip1.Visible = false;
        }

        /// <summary>
        /// Toggles the bottom tips panel, while the item below only hides it.
        /// </summary>
        private void showTipsBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlBottomTips.Visible = !pnlBottomTips.Visible;
        }

        private void tipsHideTipsBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlBottomTips.Visible = false;
        }

        #endregion
    }
}
