/*
 * Handles the canvas form's mouse-up, key-up, resize, double-click and close/exit menu events, and
 * shows or hides the point controller and the tool windows. When a region selection ends on mouse
 * up, the clicked points inside the outline rectangle are collected. An action is then either
 * asked for or reused, and the points are exported, deleted, marked for the controller or given
 * extra point groups. Points live in _clickedPoints, and the list is changed under
 * _lockClickedPointsForPaint. Each point is tied to its ucPoint control on the form through the
 * control's Tag and the point's AssociatedObject1. Tool windows are created on first use, rebuilt
 * after they are disposed, and otherwise toggled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

using System.IO;
using System.Threading;
using GarmeDor.PointsOnACanvas.UserControls;
using GarmeDor.PrimaryProjects;

using ApplicationObjectWrapper;
using ApplicationPrimaryWrapper;
using ApplicationGeneral;
using ApplicationPrimaryUserControls;
using ApplicationPrimaryOperations;
using ApplicationObjectOperations;
using ApplicationPrimaryGeneral;
using System.Runtime.InteropServices;

namespace GarmeDor.PointsOnACanvas
{   
    public partial class frmPointsOnACanvas : AppGeneralForm
    {
        /// <summary>
        /// Ends any form drag. If a region selection was running, it turns the outline rectangle
        /// into a set of selected points and runs one action on them.
        /// </summary>
        private void frmPointsOnACanvas_MouseUp(object sender, MouseEventArgs e)
        {            
            _isDragging = false;
            _normalLocation = base.Location;
            if (_selectingRegion == true)
            {
                Outline.Hide();
                _selectingRegion = false;
                _selectedRegion = false;
                this.Cursor = Cursors.Arrow;
                // Puts the drag-form checkbox back to the state held in _draggingFormState, now
                // that the selection is over.
                chkDragFormEnabled.Checked = _draggingFormState;

                Point outlineLocation = Outline.GetLocation();
                Size outlineSize = Outline.GetSize();
                // Subtracting the form's Left and Top converts the outline position into the frame
                // the points' XAxisClickedAt/YAxisClickedAt use. For example, an outline at
                // (500,300) on a form at (400,200) gives (100,100).
                Point realEndPoints = new Point(outlineLocation.X - base.Left, outlineLocation.Y - base.Top);
                Size realEndSize = outlineSize;
                Outline.Hide();

                // Two parallel lists are kept. The copies serve the empty check, the export and
                // the guid matching for deletion. The originals serve the actions that must change
                // the live points: controller marking and group adding.
                List<AppClickedPoint> copiedSelectedClickedPoints = new List<AppClickedPoint>();
                List<AppClickedPoint> selectedClickedPointsList = new List<AppClickedPoint>();


                #region find and mark the points selected
                // The scan reads _clickedPoints under the same lock the other list changes in this
                // file take.
                lock (_lockClickedPointsForPaint)
                {
                    
                foreach (AppClickedPoint pointOnCanvas in _clickedPoints)
                {
                    // All four bounds are inclusive. A region at (100,100) of size 50x40 accepts x
                    // from 100 to 150 and y from 100 to 140, so a point exactly at (150,140) is
                    // selected.
                    if (pointOnCanvas.XAxisClickedAt >= realEndPoints.X && pointOnCanvas.XAxisClickedAt <= (realEndPoints.X + realEndSize.Width) && pointOnCanvas.YAxisClickedAt >= realEndPoints.Y && pointOnCanvas.YAxisClickedAt <= (realEndPoints.Y + realEndSize.Height))
                    {                        
                        AppClickedPoint temp_point = gui.CopyClickedPoint(pointOnCanvas);
                        copiedSelectedClickedPoints.Add(temp_point);
                        selectedClickedPointsList.Add(pointOnCanvas);
                    }
                }
                }
                #endregion

                // An empty selection stops here, before any action dialog is shown.
                if (copiedSelectedClickedPoints.Count == 0)
                {
                    return;
                }

                ApplicationGeneral.AppDefs.ACTION_SPECIFIER selectedAction = AppDefs.ACTION_SPECIFIER.ACTION_NOT_DEFINED;

                // An action chosen beforehand is used once and then reset to ACTION_NOT_DEFINED,
                // so the next selection asks again.
                if (_alreadyChosenAction == AppDefs.ACTION_SPECIFIER.ACTION_NOT_DEFINED)
                {
                    frmActionSpecifier actionSpecifier = new frmActionSpecifier(this);
                    // If the action form fails to initialize, its error is reported only when
                    // ErrorNumber is nonzero; otherwise the handler returns silently. If the
                    // dialog leaves SpecifiedAction as ACTION_NOT_DEFINED, none of the branches
                    // below match and nothing is done.
                    if (actionSpecifier.InitializeForm())
                    {
                        actionSpecifier.ShowDialog(this);
                        selectedAction = actionSpecifier.SpecifiedAction;
                    }
                    else if (actionSpecifier.error.ErrorNumber != 0)
                    {
                        actionSpecifier.error.HandleError(true, false);
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    selectedAction = _alreadyChosenAction;
                    _alreadyChosenAction = AppDefs.ACTION_SPECIFIER.ACTION_NOT_DEFINED;
                }
                
                if (selectedAction == AppDefs.ACTION_SPECIFIER.EXPORT_SELECTED_POINTS_TO_AN_EXCEL_FILE)
                {

                    lock (_lockClickedPointsForPaint)
                    {
                        // ExportPoints receives a fresh set of copies, not the list built during
                        // the selection scan.
                        List<AppClickedPoint> tempExportList = new List<AppClickedPoint>();

                        foreach (AppClickedPoint p in copiedSelectedClickedPoints)
                        {
                            AppClickedPoint temp_p = gui.CopyClickedPoint(p);
                            tempExportList.Add(temp_p);
                        }

                        ExportPoints(tempExportList);
                    }
                }
                else if (selectedAction == AppDefs.ACTION_SPECIFIER.DELETE_SELECTED_POINTS)
                {

                    lock (_lockClickedPointsForPaint)
                    {
                        // The copies are separate objects, so the live entries are found again by
                        // UniqueGuid, compared upper-cased so that letter case does not matter.
                        List<AppClickedPoint> listOfPointsToBeDeleted = new List<AppClickedPoint>();
                        foreach (AppClickedPoint p in copiedSelectedClickedPoints)
                        {
                            foreach (AppClickedPoint p1 in _clickedPoints)
                            {
                                if (p.UniqueGuid.ToUpper().Equals(p1.UniqueGuid.ToUpper()))
                                {
                                    listOfPointsToBeDeleted.Add(p1);
                                }
                            }
                        }

                        if (listOfPointsToBeDeleted.Count > 0)
                        {
                            List<UserControls.ucPoint> listOfControlsToBeDeleted = new List<UserControls.ucPoint>();

                            // For each live point, every control on the form is checked for a
                            // ucPoint whose Tag is an AppClickedPoint with the same guid. The
                            // point is then removed from the list and the collected controls from
                            // the form.
                            foreach (AppClickedPoint p in listOfPointsToBeDeleted)
                            {
                                foreach (Control control_item in base.Controls)
                                {
                                    if (control_item is UserControls.ucPoint)
                                    {
                                        if (control_item.Tag != null)
                                        {
                                            if (control_item.Tag is AppClickedPoint)
                                            {
                                                if (((AppClickedPoint)control_item.Tag).UniqueGuid.ToUpper().Equals(p.UniqueGuid.ToUpper()))
                                                {
                                                    listOfControlsToBeDeleted.Add((UserControls.ucPoint)control_item);
                                                }
                                            }
                                        }
                                    }
                                }

                                _clickedPoints.Remove(p);
                                foreach (UserControls.ucPoint p2 in listOfControlsToBeDeleted)
                                {
                                    base.Controls.Remove(p2);
                                }
                            }               

                        }
                    }
                    // Repaints after the removals, outside the lock.
                    base.Invalidate();

                }
                else if (selectedAction == AppDefs.ACTION_SPECIFIER.CONTROL_SELECTED_POINTS_WITH_POINT_CONTROLLER)
                {
                    // CANVAS_BUTTON mode makes the controller window visible rather than toggling
                    // it, so a selection never hides an open controller.
                    StartPointController(AppDefs.POINTS_CONTROLLER_START_CALL_LOCATION.CANVAS_BUTTON);

                    lock (_lockClickedPointsForPaint)
                    {
                        //since the copiedSelectedClickedPoints member are copies, we should just use the original members, so that the controller can control them properly.
                        foreach (AppClickedPoint p in _clickedPoints)
                        {
                            // Every live point is unmarked first, so only the new selection ends
                            // up marked for the controller.
                            p.MarkedForController = false;
                        }
                    }

                    // The original objects are marked, because the controller works on the entries
                    // held in _clickedPoints.
                    foreach (AppClickedPoint p in selectedClickedPointsList)
                    {
                        p.MarkedForController = true;
                    }

                }
                else if (selectedAction == AppDefs.ACTION_SPECIFIER.ADD_POINTS_TO_EXISTING_GROUP_S)
                {
                    // An info message is shown before the group chooser opens.
                    error = new AppError(AppDefs.ERROR_GUI_SELECTED_MANY_POINTS_USE_FOLLOWING_WINDOW_TO_ADD_NEW_GROUPS, AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_SELECTED_MANY_POINTS_USE_FOLLOWING_WINDOW_TO_ADD_NEW_GROUPS_DETAILS, AppDefs.ERROR_GUI_SELECTED_MANY_POINTS_USE_FOLLOWING_WINDOW_TO_ADD_NEW_GROUPS_DETAILS, AppDefs.ERROR_GUI_SELECTED_MANY_POINTS_USE_FOLLOWING_WINDOW_TO_ADD_NEW_GROUPS_TEXT);
                    error.HandleError(true, false);
                    // The chooser starts with no preselected groups. A null or empty result leaves
                    // the selected points unchanged.
                    List<ApplicationObjectWrapper.AppPointGroup> chosenPointGroups = this.ChoosePointGroup(new List<ApplicationObjectWrapper.AppPointGroup>());
                    if ((chosenPointGroups != null) && (chosenPointGroups.Count > 0))
                    {
                        lock (_lockClickedPointsForPaint)
                        {
                            foreach (AppClickedPoint clickedPointInList in selectedClickedPointsList)
                            {
                                foreach (AppPointGroup pointGroupChosen in chosenPointGroups)
                                {
                                    // Each chosen group is appended to every selected point. No
                                    // duplicate check is made here.
                                    clickedPointInList.PointGroups.Add(pointGroupChosen);
                                }

                            }
                        }
                        // Repaints the whole canvas, so the new lines show beyond the chooser's area.
                        base.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the group chooser modally, seeded with the given groups. It returns SelectedGroups
        /// when IsOkOrCancel is true, and null when that flag is false or the form is already
        /// disposed. If initialization fails, the error is reported, the dialog is not shown, and
        /// the same flags are still read.
        /// </summary>
        public List<AppPointGroup> ChoosePointGroup(List<AppPointGroup> selectedPointGroups)
         {
             frmChoosePointGroup choosePointGroup = new frmChoosePointGroup();
             if (choosePointGroup.InitializeForm(selectedPointGroups))
             {
                 choosePointGroup.ShowDialog(this);
             }
             else
             {
                 error = choosePointGroup.error;
                 error.HandleError(true, false);
             }

             if (!choosePointGroup.IsDisposed)
             {
                 if (choosePointGroup.IsOkOrCancel)
                     return choosePointGroup.SelectedGroups;
                 else
                     return null;
             }
             else
             {
                 return null;
             }

         }

        /// <summary>
        /// On its first call, this starts one background STA thread running
        /// _pointControllerInfo.Run in CONTROLLER_ARROWS mode; _firstTimeStartedPointController
        /// keeps it from starting again. It then creates the controller window if none exists or
        /// the old one was disposed. Otherwise it toggles the window (TOOLSTRIP_MENU) or forces it
        /// visible (CANVAS_BUTTON).
        /// </summary>
        public void StartPointController(AppDefs.POINTS_CONTROLLER_START_CALL_LOCATION startMode)
        {
            try
            {
                if (!_firstTimeStartedPointController)
                {
                    _firstTimeStartedPointController = true;

                    _pointControllerInfo = new AppPointControllerInfo();
                    _pointControllerInfo.FrmMainForm = this;
                    _pointControllerInfo.PointMovementMode = AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_ARROWS;
                    
                    pointControllerThread = new Thread(_pointControllerInfo.Run);
                    // The apartment state has to be set before Start. Making the thread a
                    // background thread lets the process end without waiting for Run to return.
                    pointControllerThread.SetApartmentState(ApartmentState.STA);
                    // The thread is named with a new random GUID string.
                    pointControllerThread.Name = System.Guid.NewGuid().ToString();

                    pointControllerThread.IsBackground = true;                    
                    pointControllerThread.Start();  
                }

                // The new window is shown as owned by this form, so it stays tied to the canvas.
                if (_pointController == null)
                {
                    _pointController = new frmPointController();                    
                    _pointController.FrmMainForm = this;
                    _pointController.BringToFront();
                    _pointController.Show(this);
                }
                else if (_pointController.IsDisposed)
                {
                    _pointController = new frmPointController();
                    
                    _pointController.FrmMainForm = this;
                    _pointController.BringToFront();
                    _pointController.Show(this);
                }
                else
                {
                    // From the menu, a visible controller is hidden and a hidden one shown. From
                    // the canvas button, it is only ever made visible.
                    if (startMode == AppDefs.POINTS_CONTROLLER_START_CALL_LOCATION.TOOLSTRIP_MENU)
                    {
                        _pointController.Visible = !_pointController.Visible;
                    }
                    else if (startMode == AppDefs.POINTS_CONTROLLER_START_CALL_LOCATION.CANVAS_BUTTON)
                    {
                        _pointController.Visible = true;
                    }

                    if (_pointController.Visible == true)
                        _pointController.BringToFront();

                }
            }
            catch (Exception ex)
            {
                // Any failure while creating, showing or toggling is reported instead of
                // propagating to the caller.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER, AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Hides the selection outline on every key release. Ctrl+Z removes the most recent point.
        /// The arrow keys nudge the last clicked point control by one pixel, and Home centres it on
        /// the last mouse position.
        /// </summary>
        private void frmPointsOnACanvas_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {                
                Outline.Hide();
                if (e.Control && e.KeyCode == Keys.Z)
                {
                    lock (_lockClickedPointsForPaint)
                    {

                        object toBeRemoved_lastPointControl = null;

                        // With no points, nothing is removed, but the canvas is still repainted.
                        if (_clickedPoints.Count > 0)
                        {
                            toBeRemoved_lastPointControl = _clickedPoints[_clickedPoints.Count - 1].AssociatedObject1;

                            // The point's control is removed only if AssociatedObject1 holds a
                            // ucPoint. The last list entry is removed either way.
                            if (toBeRemoved_lastPointControl is UserControls.ucPoint)
                            {
                                base.Controls.Remove((UserControls.ucPoint)toBeRemoved_lastPointControl);
                            }
                            _clickedPoints.Remove(_clickedPoints[_clickedPoints.Count - 1]);
                        }
                    }
                    base.Invalidate();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // The arrow and Home keys do nothing until a point control has been clicked,
                    // or after RemoveThisControl has cleared it.
                    if (_lastClickedPoint != null)
                    {
                        MoveThisControl(_lastClickedPoint, AppPrimaryDefs.MOVE_CONTROL.MOVE_LEft);
                    }
                }
                else if (e.KeyCode == Keys.Right)
                {
                    if (_lastClickedPoint != null)
                    {
                        MoveThisControl(_lastClickedPoint, AppPrimaryDefs.MOVE_CONTROL.MOVE_RIGHT);
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (_lastClickedPoint != null)
                    {
                        MoveThisControl(_lastClickedPoint, AppPrimaryDefs.MOVE_CONTROL.MOVE_TOP);
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (_lastClickedPoint != null)
                    {
                        MoveThisControl(_lastClickedPoint, AppPrimaryDefs.MOVE_CONTROL.MOVE_BOTTOM);
                    }
                }
                else if (e.KeyCode == Keys.Home)
                {
                    if (_lastClickedPoint != null)
                    {
                        MoveThisControl(_lastClickedPoint, AppPrimaryDefs.MOVE_CONTROL.MOVE_TO_MOUSE_POSITION);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in this handler, key moves included, is reported with the
                // remove-last-point error.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LAST_POINT, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LAST_POINT_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_LAST_POINT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Removes a point control and its point. If the point belongs to a shape in _shapesToDraw,
        /// every point of that shape, the control of each and the shape itself are removed too.
        /// Afterwards the origin is cleared if its control is gone, and _lastClickedPoint is reset.
        /// </summary>
        public void RemoveThisControl(UserControls.ucPoint removeThisPoint)
        {   
            lock (_lockClickedPointsForPaint)
            {           

            if (removeThisPoint.Tag is ApplicationObjectWrapper.AppClickedPoint)
            {
                AppClickedPoint selectedPoint = (AppClickedPoint)removeThisPoint.Tag;

                //check for draw shapes
                //check whether the corresponding draw shapes need to be removed ?
                AppDrawShape shapeInConsideration = null;
                
                // Only the first shape that contains the point is taken; the search stops there.
                foreach (AppDrawShape shape in _shapesToDraw)
                {
                    if (shape.ClickedPoints.Contains(selectedPoint))
                    {
                        shapeInConsideration = shape;
                        break;
                    }
                }

                if (shapeInConsideration != null)
                {
                    foreach (AppClickedPoint cp in shapeInConsideration.ClickedPoints)
                    {

                        // Each shape point's control is found through its AssociatedObject1.
                        base.Controls.Remove((ucPoint)cp.AssociatedObject1);
                        _clickedPoints.Remove(cp);
                    }

                    _shapesToDraw.Remove(shapeInConsideration);
                }

                // If the point was already removed with its shape, this second Remove finds
                // nothing and leaves the list unchanged.
                _clickedPoints.Remove(selectedPoint);                

            }
            
            // The control is taken off the form even when its Tag is not an AppClickedPoint.
            base.Controls.Remove(removeThisPoint);
            // An origin removed here, itself or with its shape, is cleared so that later view
            // updates do not move a deleted control.
            if (_originPoint != null && _originPoint.Parent != this)
            {
                ((AppClickedPoint)_originPoint.Tag).IsPointOfOrigin = false;
                _originPoint = null;
            }
            // Cleared so the arrow and Home keys no longer act on a control that may have been
            // removed.
            _lastClickedPoint = null;
            
            }

            // Repaints outside the lock so lines to removed points disappear.
            base.Invalidate();
        }
        
        /// <summary>
        /// A null picture container is ignored.
        /// </summary>
        public void RemoveThisDraggablePictureContainer(ucDraggablePicture removeThis)
        {
            if(removeThis != null)
            {
                base.Controls.Remove(removeThis);
            }
        }

        /// <summary>
        /// Moves a point control by one pixel in the given direction, or centres it on the last
        /// recorded mouse position. Nothing moves unless the control's Tag is an AppClickedPoint.
        /// This method changes only the control's Left and Top.
        /// </summary>
        public void MoveThisControl(UserControls.ucPoint moveThisPoint, AppPrimaryDefs.MOVE_CONTROL moveTo)
        {
            try
            {   
                lock (_lockClickedPointsForPaint)
                {
                    if (moveThisPoint.Tag is ApplicationObjectWrapper.AppClickedPoint)
                    {
                        ApplicationObjectWrapper.AppClickedPoint selectedPoint = (AppClickedPoint)moveThisPoint.Tag;

                        if (moveTo == AppPrimaryDefs.MOVE_CONTROL.MOVE_LEft)
                        {
                            moveThisPoint.Left = moveThisPoint.Left - 1;
                            base.Invalidate();
                        }
                        else if (moveTo == AppPrimaryDefs.MOVE_CONTROL.MOVE_RIGHT)
                        {
                            moveThisPoint.Left = moveThisPoint.Left + 1;
                            base.Invalidate();
                        }
                        else if (moveTo == AppPrimaryDefs.MOVE_CONTROL.MOVE_TOP)
                        {
                            moveThisPoint.Top = moveThisPoint.Top - 1;
                            base.Invalidate();
                        }
                        else if (moveTo == AppPrimaryDefs.MOVE_CONTROL.MOVE_BOTTOM)
                        {
                            moveThisPoint.Top = moveThisPoint.Top + 1;
                            base.Invalidate();
                        }
                        else if (moveTo == AppPrimaryDefs.MOVE_CONTROL.MOVE_TO_MOUSE_POSITION)
                        {
                            // Integer halving centres the control on the mouse. A 10-pixel-wide
                            // control with _lastMouseX of 200 gets Left = 200 - 5 = 195.
                            moveThisPoint.Left = _lastMouseX - moveThisPoint.Width / 2;
                            moveThisPoint.Top = _lastMouseY - moveThisPoint.Height / 2;
                            base.Invalidate();
                        }

                    }
                }
                base.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_POINT, AppDefs.ERROR_GUI_COULD_NOT_MOVE_POINT_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_MOVE_POINT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// This is the control that the arrow and Home keys act on; RemoveThisControl resets it to
        /// null.
        /// </summary>
        public UserControls.ucPoint LastClickedPoint
        {
            get { return _lastClickedPoint; }
            set { _lastClickedPoint = value; }
        }

        /// <summary>
        /// Shows a warning and stops when ActiveLicenseKey is null or empty. Otherwise it lets the
        /// user pick any file, starting in the current working directory, and sets it as the form's
        /// background image.
        /// </summary>
        public void SelectBackgroundImageFromFile()
        {
            try
            {
                if(AppCurrentContext.GetInstance().ActiveLicenseKey == null || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    error = new AppError(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                
                OpenFileDialog open = new OpenFileDialog();
                open.InitialDirectory = Directory.GetCurrentDirectory();
                open.Title = "Please Select the background image for your canvas!";
                open.Filter = "All Files (*.*)|*.*";
                open.FilterIndex = 0;
                open.RestoreDirectory = false;

                if (open.ShowDialog() == DialogResult.OK)
                {
                    string fileName = open.FileName;
                    // A file that is not a readable image makes Image.FromFile throw, and the
                    // catch below reports it.
                    System.Drawing.Image image = System.Drawing.Image.FromFile(fileName);
                    this.BackgroundImage = image;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }


        private void frmPointsOnACanvas_Resize(object sender, EventArgs e)
        {
            // These labels show the outer size of the form, borders included, not its client size.
            lblCurrentWidth.Text = "W:" + base.Width.ToString();
            lblCurrentHeight.Text = "H:" + base.Height.ToString();
            // Under Mono a hidden anchored panel is not moved with the canvas, so the coordinates
            // panel is kept at the right edge here, shown or not.
            pnlCoordinates.Left = base.ClientSize.Width - pnlCoordinates.Width;

            // The second commands window is centred on the form's outer width once it exists. A
            // form 1000 wide and a window 300 wide give Left = 350.
            if(_toolWindowCommandsSecond != null)
            {                
                _toolWindowCommandsSecond.Left = (base.Width / 2) - _toolWindowCommandsSecond.Width / 2;
            }
        }


        /// <summary>
        /// Lets other code run the same confirmed close as the menu item; the handler does not read
        /// its sender or arguments.
        /// </summary>
        public void Call_closeToolStripMenuItem_Click()
        {
            this.closeToolStripMenuItem_Click(null, null);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The question is raised through AppError, and the canvas closes only when
            // IsOkOrCancel is true after it has been answered.
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_CANVAS, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_CANVAS_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_CANVAS_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_CANVAS_TEXT);
            error.HandleError(true, false);
            if (error.IsOkOrCancel)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Lets other code run the same confirmed exit as the menu item.
        /// </summary>
        public void Call_exitApplicationToolStripMenuItem()
        {
            this.exitApplicationToolStripMenuItem_Click(null, null);
        }

        private void exitApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same confirmation pattern as closing, but Application.Exit ends the whole
            // application rather than this canvas.
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT);
            error.HandleError(true, false);
            if (error.IsOkOrCancel)
            {
                Application.Exit();
            }
        }
        

        /// <summary>
        /// The setter replaces the reference that ShowHideCommandsToolWindow checks before deciding
        /// to create or toggle.
        /// </summary>
        public frmToolWindowCommands ToolWindowCommands
        {
            get
            {
                return _toolWindowCommands;
            }

            set
            {
                _toolWindowCommands = value;
            }
        }

        /// <summary>
        /// ShowHideMeasurementsToolWindow overwrites this field on every call.
        /// </summary>
        public frmToolWindowMeasurements ToolWindowMeasurements
        {
            get
            {
                return _toolWindowMeasurements;
            }

            set
            {
                _toolWindowMeasurements = value;
            }
        }

        public frmToolWindowMeasurementsSI ToolWindowMeasurementsSI
        {
            get
            {
                return _toolWindowMeasurementsSI;
            }

            set
            {
                _toolWindowMeasurementsSI = value;
            }
        }


        
        /// <summary>
        /// Creates and shows the commands window on first use, and rebuilds it if the previous one
        /// was disposed. Otherwise it flips its visibility. If InitializeForm fails, the new
        /// window's error is reported and the window is not shown.
        /// </summary>
        public void ShowHideCommandsToolWindow()
        {            
            if (_toolWindowCommands == null)
            {
                _toolWindowCommands = new frmToolWindowCommands(this);
                if (_toolWindowCommands.InitializeForm())
                {
                    _toolWindowCommands.Show(this);
                }
                else
                {
                    _toolWindowCommands.error.HandleError(true, false);
                    return;
                }             
            }
            else if (_toolWindowCommands.IsDisposed)
            {
                _toolWindowCommands = new frmToolWindowCommands(this);
                if (_toolWindowCommands.InitializeForm())
                {
                    _toolWindowCommands.Show(this);
                }
                else
                {
                    _toolWindowCommands.error.HandleError(true, false);
                    return;
                }
            }
            else
            {                
                _toolWindowCommands.Visible = !_toolWindowCommands.Visible;
            }
        }

        /// <summary>
        /// Same create, rebuild or toggle pattern as the commands window, applied to the graphical
        /// commands window.
        /// </summary>
        public void ShowHideGraphicalCommandsToolWindow()
        {
            if (_toolWindowGraphicalCommands == null)
            {
                _toolWindowGraphicalCommands = new frmToolWindowGraphicalCommands(this);
                if (_toolWindowGraphicalCommands.InitializeForm())
                {
                    _toolWindowGraphicalCommands.Show(this);
                }
                else
                {
                    _toolWindowGraphicalCommands.error.HandleError(true, false);
                    return;
                }
            }
            else if (_toolWindowGraphicalCommands.IsDisposed)
            {
                _toolWindowGraphicalCommands = new frmToolWindowGraphicalCommands(this);
                if (_toolWindowGraphicalCommands.InitializeForm())
                {
                    _toolWindowGraphicalCommands.Show(this);
                }
                else
                {
                    _toolWindowGraphicalCommands.error.HandleError(true, false);
                    return;
                }
            }
            else
            {
                _toolWindowGraphicalCommands.Visible = !_toolWindowGraphicalCommands.Visible;
            }
        }

        /// <summary>
        /// Every call builds a new measurements window from the current _clickedPoints and shows it
        /// modally. The call blocks until the window closes, and there is no hide toggle.
        /// </summary>
        public void ShowHideMeasurementsToolWindow()
        {
            _toolWindowMeasurements = new frmToolWindowMeasurements(this);
            if (_toolWindowMeasurements.InitializeForm(_clickedPoints))
            {
                _toolWindowMeasurements.ShowDialog(this);
            }
            else
            {
                _toolWindowMeasurements.error.HandleError(true, false);
                return;
            }
            
        }

        /// <summary>
        /// A left double-click adds a point at the click position in client coordinates, both to
        /// the point list and as a control on the canvas. If a workflow is selected and not paused,
        /// the click then advances it by one step.
        /// </summary>
        private void frmPointsOnACanvas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                AppClickedPoint pointInfo = new AppClickedPoint();
                pointInfo.XAxisClickedAt = e.X;
                pointInfo.YAxisClickedAt = e.Y;

                AddNewClickedPoint(pointInfo);
                AddUserControlToTheCanvas(pointInfo);

                if (ApplicationGeneral.AppCurrentContext.GetInstance().SelectedWorkflow != null && !ApplicationGeneral.AppCurrentContext.GetInstance().SelectedWorkflowPaused)
                {
                    AppWorkflow selectedWorkflow = ApplicationGeneral.AppCurrentContext.GetInstance().SelectedWorkflow;
                    // With 3 items and CurrentStep 2, the step becomes 3, which fails the inner
                    // check, so the workflow-ended message is shown. Once CurrentStep reaches 3,
                    // later clicks fail this outer check and show nothing more.
                    if (selectedWorkflow.CurrentStep < selectedWorkflow.WorkFlowItems.Count)
                    {
                        selectedWorkflow.CurrentStep = selectedWorkflow.CurrentStep + 1;
                        if (selectedWorkflow.CurrentStep < selectedWorkflow.WorkFlowItems.Count)
                        {
                            // The previous step forms are closed before the new pair is created
                            // and shown for the current step.
                            gui.CloseStepFormsIfNecessary(_showStepDescription1, _showStepDescription2);

                            _showStepDescription1 = new frmWorkflowShowStep(this);
                            _showStepDescription2 = new frmWorkflowShowStep(this);

                            gui.ShowStepForThisWorkflow(_showStepDescription1, _showStepDescription2, selectedWorkflow, selectedWorkflow.CurrentStep);
                        }
                        else
                        {
                            error = new AppError(AppDefs.ERROR_GUI_WORKFLOW_ENDED, AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_WORKFLOW_ENDED_DETAILS, AppDefs.ERROR_GUI_WORKFLOW_ENDED_DETAILS, AppDefs.ERROR_GUI_WORKFLOW_ENDED_TEXT);
                            error.HandleError(true, false);

                            gui.CloseStepFormsIfNecessary(_showStepDescription1, _showStepDescription2);
                        }
                    }
                }
            }
        }
    }
}
