/*
 * Handles the canvas window's menu and button commands: cycling tips, toggling tooltips and tool
 * windows, live calibration, the measurement-unit menus and point visibility. Tip navigation keeps
 * its index in the shared AppCurrentContext singleton, so each click reads the index, moves it and
 * writes it back. Live calibration places two blue points tagged with the LIVE_CALIBRATION_GROUP
 * group. AddNewMeasurementUnitBasedOnLiveCalibration measures the distance between exactly two
 * such points and opens frmCalibrateUnits modally, after which AfterSaveCalibratedUnits rebuilds
 * the dynamic unit menus and re-checks the current unit. The visibility handlers only change form
 * flags and then call RenderDraggableControlsVisibility or Invalidate, leaving the drawing to
 * those paths.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;
using GarmeDor.PrimaryProjects;
using GarmeDor.PointsOnACanvas.UserControls;
using ApplicationGeneral;
using ApplicationObjectWrapper;
#endregion

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// The main window operations for the Points On A Canvas has been split into several partial classes. (frmPointsOnACanvas class operations)
    /// The current partial class handles operations related to:
    /// ---> All Tips operations.
    /// ---> Tool windows and tooltips.
    /// ---> All Menu operations.
    /// </summary>
    public partial class frmPointsOnACanvas : AppGeneralForm
    {
        //------------------------------------------------------------------------------------------------------------------------
        //All Tips operations.
        //------------------------------------------------------------------------------------------------------------------------
        //................................................................................................................
        #region Tips Operations

        private void lblBootomTips_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tips go onto the next tip.
        /// <summary> 
        private void tipsNextTipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stored index is read first, so navigation continues from where the last click
            // left it, whichever button or menu item raised the event.
            int currentUnitPosition = AppCurrentContext.GetInstance().TipsPosition;

            // The index wraps around. With 5 tips, index 4 goes back to 0 and any lower index
            // moves up by one. The list must hold at least one tip, because it is indexed after
            // the move.
            List<string> units = AppCurrentContext.GetInstance().Tips;

            //Move one spot down in the tip list.
            if (currentUnitPosition < units.Count - 1)
            {
                currentUnitPosition++;
            }
            else
            {
                currentUnitPosition = 0;
            }

            // The position is saved before the label changes, so the next call to either
            // navigation handler starts from the tip now shown.
            AppCurrentContext.GetInstance().TipsPosition = currentUnitPosition;

            lblBootomTips.Text = AppCurrentContext.GetInstance().Tips[currentUnitPosition];
        }

        /// <summary>
        /// Tips go onto the previous tip.
        /// <summary> 
        private void tipsPreviousTipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the next-tip handler in the other direction. With 5 tips, index 0 wraps to 4
            // and any higher index steps back by one.
            int currentUnitPosition = AppCurrentContext.GetInstance().TipsPosition;

            List<string> units = AppCurrentContext.GetInstance().Tips;

            //Move one spot up in the tip list.
            if (currentUnitPosition > 0)
            {
                currentUnitPosition--;

                AppCurrentContext.GetInstance().TipsPosition = currentUnitPosition;
            }
            else
            {
                currentUnitPosition = units.Count - 1;
            }

            // Both branches reach this assignment, so the shared position matches the tip written
            // to the label just below.
            AppCurrentContext.GetInstance().TipsPosition = currentUnitPosition;

            lblBootomTips.Text = AppCurrentContext.GetInstance().Tips[currentUnitPosition];
        }

        /// <summary>
        /// Jumps to the first tip; index 0 needs at least one tip in the shared list.
        /// </summary>
        private void btnTipsFirst_Click(object sender, EventArgs e)
        {
            AppCurrentContext.GetInstance().TipsPosition = 0;
            lblBootomTips.Text = AppCurrentContext.GetInstance().Tips[0];
        }

        /// <summary>
        /// Jumps to the last tip. With 5 tips the stored index becomes 4, and that stored value is
        /// read back to pick the label text.
        /// </summary>
        private void btnTipsLast_Click(object sender, EventArgs e)
        {
            AppCurrentContext.GetInstance().TipsPosition = AppCurrentContext.GetInstance().Tips.Count - 1;
            lblBootomTips.Text = AppCurrentContext.GetInstance().Tips[AppCurrentContext.GetInstance().TipsPosition];
        }

        /// <summary>
        /// The arrow buttons reuse the menu handlers and pass null arguments, because those
        /// handlers never read sender or the event data.
        /// </summary>
        private void btnTipsRight_Click(object sender, EventArgs e)
        {
            tipsNextTipToolStripMenuItem_Click(null, null);
        }

        private void btnTipsLeft_Click(object sender, EventArgs e)
        {
            tipsPreviousTipToolStripMenuItem_Click(null, null);
        }

        #endregion Tips Operations

        //------------------------------------------------------------------------------------------------------------------------
        //Tool windows and tooltips.
        //------------------------------------------------------------------------------------------------------------------------
        //........................................................................................................................
        #region Tool Window Operations

        /// <summary>
        /// Operations related to All Command Buttons.
        /// <summary> 
        private void windowShowFloatingCommandToolbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates to the command-window button handler, so the menu item and the button go
            // through the same code.
            btnCommandsWindow_Click(null, null);
        }

        /// <summary>
        /// This method will go throuh all sub windows and will remove or add the quick tooltips in accordance.
        /// <summary> 
        private void optionsDisableTooltipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag lives in the shared context, so flipping it here changes the value that
                // every later reader of EnableQuickTooltips sees.
                bool addToolTips = AppCurrentContext.GetInstance().EnableQuickTooltips;
                //------------------------------------------------------------------------------------------------------------------------
                // Toggle the tooltips activation.
                //------------------------------------------------------------------------------------------------------------------------
                addToolTips = !addToolTips;
                // The new value is stored before any window is touched, so it stays saved even if
                // updating a later window throws.
                AppCurrentContext.GetInstance().EnableQuickTooltips = addToolTips;
                //Change the setting for the main form.
                this.toolTip1.Active = addToolTips;
                
                //Change the tooltips for all other sub-windows that are neither null nor disposed.
                if (_toolWindowCommands != null && !_toolWindowCommands.IsDisposed)
                {
                   // Each tool window is updated only when its field refers to a form that exists
                   // and is not disposed; windows never opened or already closed are skipped.
                   _toolWindowCommands.Tooltip1.Active = addToolTips;
                }

                if (_toolWindowCommandsSecond != null && !_toolWindowCommandsSecond.IsDisposed)
                {
                    _toolWindowCommandsSecond.Tooltip1.Active = addToolTips;
                }

                if (_toolWindowMeasurements != null && !_toolWindowMeasurements.IsDisposed)
                {
                    _toolWindowMeasurements.Tooltip1.Active = addToolTips;
                }

                if (_gridSettings != null && !_gridSettings.IsDisposed)
                {
                    _gridSettings.Tooltip1.Active = addToolTips;
                }

                if (_toolWindowHints != null && !_toolWindowHints.IsDisposed)
                {
                    _toolWindowHints.Tooltip1.Active = addToolTips;
                }

                if (_magnifierForm != null && !_magnifierForm.IsDisposed)
                {
                    _magnifierForm.Tooltip1.Active = addToolTips;
                }

                if (_pointViewSettings != null && !_pointViewSettings.IsDisposed)
                {
                    _pointViewSettings.Tooltip1.Active = addToolTips;
                }

                if (_moveCanvas != null && !_moveCanvas.IsDisposed)
                {
                    _moveCanvas.Tooltip1.Active = addToolTips;
                }

                if (_newPointMode != null && !_newPointMode.IsDisposed)
                {
                    _newPointMode.Tooltip1.Active = addToolTips;
                }

                if (_toolWindowWorkflow != null && !_toolWindowWorkflow.IsDisposed)
                {
                    _toolWindowWorkflow.Tooltip1.Active = addToolTips;
                }

                if (_showStepDescription1 != null && !_showStepDescription1.IsDisposed)
                {
                    _showStepDescription1.Tooltip1.Active = addToolTips;
                }

                if (_showStepDescription2 != null && !_showStepDescription2.IsDisposed)
                {
                    _showStepDescription2.Tooltip1.Active = addToolTips;
                }

                if (_pointController != null && !_pointController.IsDisposed)
                {
                    _pointController.Tooltip1.Active = addToolTips;
                }
            }
            catch (Exception err)
            {
                // Any exception raised while the windows are updated is reported through AppError
                // with its message and stack trace. By then the shared flag has already been
                // flipped.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_TOOLTIPS_ACTIVATION_FOR_ALL_WINDOWS, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_TOOLTIPS_ACTIVATION_FOR_ALL_WINDOWS_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_TOOLTIPS_ACTIVATION_FOR_ALL_WINDOWS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Show the grid settings form.
        /// <summary> 
        private void gridPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid settings form is created on first use. The disposed branch below repeats
            // the same steps, because a closed form cannot be shown again.
            if (_gridSettings == null)
            {
                _gridSettings = new frmGridSettings();
                
                // If initialization fails, the error held by the new form is shown and the form is
                // not displayed. The field still refers to that form.
                if (!_gridSettings.InitializeForm(this))
                {
                    _gridSettings.error.HandleError(true, false);
                    return;
                }
                
                // Passing this form as the owner makes the settings window a modeless window owned
                // by the canvas window.
                _gridSettings.Show(this);
            }
            else if (_gridSettings.IsDisposed)
            {
                _gridSettings = new frmGridSettings();
                
                // Same creation steps as the first-use branch, replacing the disposed instance
                // with a new one.
                if (!_gridSettings.InitializeForm(this))
                {
                    _gridSettings.error.HandleError(true, false);
                    return;
                }

                _gridSettings.Show(this);
            }
            else//Just show/hide the form
            {
                // A live window is toggled rather than recreated, so one click shows it and the
                // next hides it.
                _gridSettings.Visible = !_gridSettings.Visible;
            }
        }

        /// <summary>
        /// Show the grid settings form.
        /// <summary> 
        private void showContextMenuGridSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu entry shares the main menu's create-or-toggle path.
            gridPropertiesToolStripMenuItem_Click(null, null);
        }
        #endregion Tool Window Operations

        //------------------------------------------------------------------------------------------------------------------------
        //All Menu operations.
        //------------------------------------------------------------------------------------------------------------------------
        //......................................................................................................................
        #region Operations

        /// <summary>
        /// Operations related to the functionality to live calibrate.
        /// Two small, blue, draggable points are placed on the Canvas and
        /// users can right click them for more options.
        /// 
        /// After calibrating, users can save the calibration as a their own unit of measurement that they can use in the calibrate menu.
        /// <summary>
        public AppUnit CustomUnit
        {
            // May return null, because AfterSaveCalibratedUnits clears the custom unit when its
            // tag is no longer found in the rebuilt menus.
            get { return _customUnit; }
            set { _customUnit = value; }
        }

        private void measurementUnitLiveCalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item and any other caller of the public LiveCalibration method go through
            // the same steps.
            LiveCalibration();
        }

        /// <summary>
        /// Perform live calibration.
        /// <summary> 
        public void LiveCalibration()
        {
            try
            {
                // Live calibration points are recognised only by their group name, so the form's
                // controls are rescanned on every call.
                List<ucPoint> controlsFound = GetAllLiveCalibrationPoints();
                bool foundAtLeastOneLivePoint = false;
                // Only a count of exactly two is left as it is. Zero points, or one, three or more
                // points, lead to a fresh pair. The flag set below marks that a new pair is to be
                // added.
                if (controlsFound.Count == 0)
                {
                    foundAtLeastOneLivePoint = true;
                }
                else if(controlsFound.Count != 2)
                {
                    // Leftover points are removed first, so the form ends up with just the new
                    // pair. With one leftover point, that point is deleted and two new ones are
                    // added.
                    foreach (Control c in controlsFound)
                    {
                        RemoveThisControl((ucPoint)c);
                    }
                    
                    foundAtLeastOneLivePoint = true;
                }

                if (foundAtLeastOneLivePoint)
                {
                    //Add new live calibration points.
                    AppClickedPoint point = new AppClickedPoint();
                    // Both new points carry the LIVE_CALIBRATION_GROUP group, which is how
                    // GetAllLiveCalibrationPoints finds them later.
                    point.PointName = "USED FOR LIVE CALIBRATION 1";
                    point.PointDescription = "Right click this point for more options.";
                    AppPointGroup pointGroup = new AppPointGroup();
                    pointGroup.GroupName = "LIVE_CALIBRATION_GROUP";

                    point.PointGroups.Add(pointGroup);
                   
                    // Positions are offsets from the form's centre. On an 800 by 600 form, the
                    // first point is placed at 350, 250 and the second at 450, 300.
                    point.XAxisClickedAt = (this.Width / 2) - 50;
                    point.YAxisClickedAt = (this.Height / 2) - 50;
                    
                    // The point data is registered with AddNewClickedPoint before a control is
                    // created from the same object.
                    AddNewClickedPoint(point);

                    //Add point control to the canvas.
                    ucPoint pointToAdd1 = AddUserControlToTheCanvas(point);
                    // The blue colour sets the calibration pair apart from ordinary points on the
                    // canvas.
                    pointToAdd1.BackColor = Color.Blue;

                    AppClickedPoint point2 = new AppClickedPoint();
                    point2.PointDescription = "Right click this point for more options.";
                    point2.PointName = "USED FOR LIVE CALIBRATION 2";
                    AppPointGroup pointGroup2 = new AppPointGroup();
                    pointGroup2.GroupName = "LIVE_CALIBRATION_GROUP";
                    point2.PointGroups.Add(pointGroup2);
                    point2.XAxisClickedAt = (this.Width / 2) + 50;
                    point2.YAxisClickedAt = (this.Height / 2);
                    AddNewClickedPoint(point2);

                    //Add poin2 to the canvas.
                    ucPoint pointToAdd2 = AddUserControlToTheCanvas(point2);
                    pointToAdd2.BackColor = Color.Blue;

                    // Both controls share ctxLiveCalibration, whose handlers read SourceControl to
                    // learn which point was right-clicked.
                    pointToAdd1.ContextMenuStrip = ctxLiveCalibration;
                    pointToAdd2.ContextMenuStrip = ctxLiveCalibration;
                }
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_LIVE_CALIBRATION, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_LIVE_CALIBRATION_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_LIVE_CALIBRATION_TEXT);
                error.HandleError(true, false);
            }
        }


        /// <summary>
        /// Delete the live calibration point.
        /// <summary> 
        private void liveCalibrationDeleteThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SourceControl is the control the context menu was opened on; when it is null,
                // nothing is deleted.
                if (ctxLiveCalibration.SourceControl != null)
                {
                    // The cast expects the menu to have been opened from a point control, which is
                    // the control type LiveCalibration attaches it to.
                    ucPoint point = (ucPoint)ctxLiveCalibration.SourceControl;

                    RemoveThisControl(point);
                }
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT, AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Scans only the form's direct child controls. It returns the point controls whose Tag
        /// holds an AppClickedPoint with a group named LIVE_CALIBRATION_GROUP, compared
        /// case-insensitively through ToUpper. A point that lists that group twice is added twice,
        /// which changes the counts the callers check. The result is an empty list when nothing
        /// matches.
        /// </summary>
        public List<ucPoint> GetAllLiveCalibrationPoints()
        {
            List<ucPoint> result = new List<ucPoint>();

            foreach (Control c in this.Controls)
            {
                if (c is ucPoint)
                {
                    if (c.Tag is AppClickedPoint)
                    {
                        AppClickedPoint point = (AppClickedPoint)c.Tag;

                        foreach (AppPointGroup pg in point.PointGroups)
                        {
                            if (pg.GroupName.ToUpper().Equals("LIVE_CALIBRATION_GROUP"))
                            {
                                result.Add((ucPoint)c);
                            }
                        }
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Delete all calibration points.
        /// <summary> 
        private void liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The matching controls are collected before any removal, so deleting them does
                // not modify this.Controls while it is being enumerated.
                List<ucPoint> ucPointsToDelete = GetAllLiveCalibrationPoints();

                foreach (Control c in ucPointsToDelete)
                {
                    // Each collected point is removed through RemoveThisControl, the same path
                    // used for a single deletion.
                    RemoveThisControl((ucPoint)c);
                }
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_LIVE_CALIBRATION_POINTS, AppDefs.ERROR_GUI_COULD_NOT_DELETE_LIVE_CALIBRATION_POINTS_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_DELETE_LIVE_CALIBRATION_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void addNewMeasurementUnitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adds the unit but leaves the selected measurement unit unchanged.
            AddNewMeasurementUnitBasedOnLiveCalibration(false);
        }

        /// <summary>
        /// Add a new measurement unit based on the distance between the two live calibration points.
        /// <summary> 
        public void AddNewMeasurementUnitBasedOnLiveCalibration(bool makeItCurrent)
        {
            try
            {
                // Without a license key, whether null or empty, the trial message is shown and no
                // unit is created.
                if (AppCurrentContext.GetInstance().ActiveLicenseKey == null || AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    error = new AppError(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS, AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                List<ucPoint> controlsFound = GetAllLiveCalibrationPoints();

                // Exactly two live points are required, because the distance is measured between
                // the first and second entries found. The message is raised with the warning error
                // type.
                if (controlsFound.Count != 2)
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_THERE_ARE_AT_LEAST_TWO_LIVE_CALIBRATION_POINTS, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_THERE_ARE_AT_LEAST_TWO_LIVE_CALIBRATION_POINTS_DETAILS, AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_THERE_ARE_AT_LEAST_TWO_LIVE_CALIBRATION_POINTS_DETAILS, AppDefs.ERROR_GUI_PLEASE_ENSURE_THAT_THERE_ARE_AT_LEAST_TWO_LIVE_CALIBRATION_POINTS_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                //Calibrate the measurement units
                frmCalibrateUnits newUnits = new frmCalibrateUnits();

                // The dialog is initialised with the current custom unit before the measured unit
                // is added to it.
                if (!newUnits.InitializeForm(_customUnit))
                {
                    newUnits.Error.HandleError(true, false);
                    return;
                }

                ucPoint current = controlsFound[0];
                ucPoint other = controlsFound[1];

                AppClickedPoint point1 = (AppClickedPoint)current.Tag;
                AppClickedPoint point2 = (AppClickedPoint)other.Tag;

                // Worked example: points at 350, 250 and 450, 300 are about 111.8 pixels apart.
                // Subtracting 1 gives 110.8, and the int cast below truncates that to 110 before
                // it is handed to the dialog.
                double distancePixels = AppGeometryOperations.GetDistanceBetweenTwoPoints( new Point(point1.XAxisClickedAt, point1.YAxisClickedAt), new Point(point2.XAxisClickedAt,point2.YAxisClickedAt));
                // The adjusted distance is also kept in the form's distanceInPixels field as a
                // decimal.
                distanceInPixels = (decimal)(double)(distancePixels - 1);
                
                // The returned unit control is kept so its final values can be copied after the
                // dialog closes.
                ucCalibratedUnit newUnit = newUnits.AddNewUnitOutsideCall((int)distanceInPixels);

                //Show the dialog windo with points distance,managed by the calibration unit window
                newUnits.ShowDialog();
                // ShowDialog blocks until the user closes the dialog, so the menus are rebuilt
                // only after every save made in it.
                AfterSaveCalibratedUnits(newUnits);

                //Refresh Custom menus that have been created (Unit Menus).
                if (newUnits.SaveUnitsOccuredAtLeastOnce)
                {
                    // This runs after AfterSaveCalibratedUnits, so the rebuilt menus already
                    // contain the new unit when it is checked by tag.
                    if (makeItCurrent)
                    {
                        _systemUnit = AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM;
                        // A new AppUnit copies the length, pixel count, names and tag from the
                        // dialog's unit control. The tag is what links the unit to its menu
                        // entries.
                        _customUnit = new AppUnit();

                        _customUnit.LengthInUnits = newUnit.LenghtInUnits;
                        _customUnit.NumberOfPixels = newUnit.NumberOfPixels;
                        _customUnit.ShortUnitName = newUnit.ShortUnitName;
                        _customUnit.UnitName = newUnit.UnitName;
                        _customUnit.Tag = newUnit.TagForUnit;

                        // All built-in and dynamic unit items are cleared first, so only the
                        // entries of the new custom unit end up checked.
                        UncheckBuiltInUnitMenus();
                        UncheckAllDinamicallyBuiltMenus();
                        CheckCustomMenuBasedOnThisCustomUnit(_customUnit.Tag);
                        // Invalidate repaints the canvas with the new unit in effect.
                        this.Invalidate();
                    }
                }
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_MEASUREMENT_UNIT_BASED_ON_LIVE_CALIBRATION, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_MEASUREMENT_UNIT_BASED_ON_LIVE_CALIBRATION_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_MEASUREMENT_UNIT_BASED_ON_LIVE_CALIBRATION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Find the new custom unit to check.
        /// <summary> 
        public void CheckCustomMenuBasedOnThisCustomUnit(string selectThisTag)
        {
            // Checks items whose AppUnit tag matches, ignoring case, so a tag of abc matches ABC.
            // Nothing is unchecked here. Any item with a non-null Tag must hold an AppUnit,
            // otherwise the cast throws.
            foreach (ToolStripItem i in _dinamicMenuItems)
            {
                if (i is ToolStripMenuItem)
                {
                    ToolStripMenuItem m = (ToolStripMenuItem)i;

                    if (m.Tag != null)
                    {
                        AppUnit unit = (AppUnit)(m.Tag);

                        if (unit.Tag.ToUpper().Equals(selectThisTag.ToUpper()))
                        {
                            m.Checked = true;
                        }
                    }
                }
            }


            // The same match is repeated over the SI list, so a unit shown in both menus is
            // checked in both.
            foreach (ToolStripItem ii in _dinamicMenuItemsSI)
            {
                if (ii is ToolStripMenuItem)
                {
                    ToolStripMenuItem m = (ToolStripMenuItem)ii;

                    if (m.Tag != null)
                    {
                        AppUnit unit = (AppUnit)(m.Tag);

                        if (unit.Tag.ToUpper().Equals(selectThisTag.ToUpper()))
                        {
                            m.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After closing the calibration units.
        /// <summary> 
        public void AfterSaveCalibratedUnits(frmCalibrateUnits calibrateUnits)
        {
            // The menus are torn down and rebuilt only when the dialog saved at least once;
            // otherwise the existing items stay as they are.
            if (calibrateUnits.SaveUnitsOccuredAtLeastOnce)
            {
                //Remove all custom menu entries.
                foreach (ToolStripItem i in _dinamicMenuItems)
                {
                    //Remove event handler.
                    i.Click -= new System.EventHandler(this.dinamicallyBuiltToolStripMenuItem_Click);

                    // The Click handler is detached before each item is removed, so the discarded
                    // items no longer route clicks to dinamicallyBuiltToolStripMenuItem_Click.
                    if (calibrateUnitsToolStripMenuItem.DropDownItems.Contains(i))
                    {
                        calibrateUnitsToolStripMenuItem.DropDownItems.Remove(i);
                    }
                }

                //Remove all new SI menus added.
                foreach (ToolStripItem i in _dinamicMenuItemsSI)
                {
                    //Remove event handler.
                    i.Click -= new System.EventHandler(this.dinamicallyBuiltToolStripMenuItem_Click);

                    if (calibrateUnitsSIToolStripMenuItem.DropDownItems.Contains(i))
                    {
                        calibrateUnitsSIToolStripMenuItem.DropDownItems.Remove(i);
                    }
                }

                //Clear list.
                _dinamicMenuItems.Clear();
                _dinamicMenuItemsSI.Clear();

                //Rebuild
                _dinamicMenuItems = BuildTheDinamicUnitsMenu(AppDefs.CHOOSE_USER_INTERFACE.STANDARD_UNITS);
                // Both lists are replaced by freshly built menus, one for the standard interface
                // and one for the SI interface.
                _dinamicMenuItemsSI = BuildTheDinamicUnitsMenu(AppDefs.CHOOSE_USER_INTERFACE.SI_UNITS);

                //If a custom unit is still selected, make sure it is selected again.
                SelectCurrentUnitAgainInCaseItModifiedItsValues();

                //Repaint the canvas.
                this.Invalidate();
            }


            // The selection is restored from SystemUnit whether or not a save happened. Built-in
            // units re-check their fixed items, and a custom unit is looked up by its tag.
            if (SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS || SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETRES || SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES || SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETRES)
            {
                CheckBuildInMenusBasedOnMeasurementUnit();
            }
            else if (SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM)
            {
                // Everything is cleared first, so the loops below leave checked only the entries
                // that match the custom unit's tag.
                UncheckBuiltInUnitMenus();
                UncheckAllDinamicallyBuiltMenus();

                //Go through the list of the Dinamic Menus and see if there is a custom unit
                //that has been checked as required.
                bool checkOne = false;
                // Each list records whether it held a match. Items that do not match are unchecked
                // explicitly.
                if (_dinamicMenuItems != null)
                {
                    foreach (ToolStripItem i in _dinamicMenuItems)
                    {
                        if (i is ToolStripMenuItem)
                        {
                            ToolStripMenuItem m = (ToolStripMenuItem)i;

                            if (m.Tag != null)
                            {
                                AppUnit unit = (AppUnit)(m.Tag);

                                // Tags are compared case-insensitively through ToUpper, in the
                                // same way as in CheckCustomMenuBasedOnThisCustomUnit.
                                if (unit.Tag.ToUpper().Equals(_customUnit.Tag.ToUpper()))
                                {
                                    m.Checked = true;
                                    checkOne = true;
                                }
                                else
                                {
                                    m.Checked = false;
                                }
                            }
                        }
                    }
                }

                bool checkTwo = false;
                if (_dinamicMenuItemsSI != null)
                {
                    foreach (ToolStripItem ii in _dinamicMenuItemsSI)
                    {
                        if (ii is ToolStripMenuItem)
                        {
                            ToolStripMenuItem m = (ToolStripMenuItem)ii;

                            if (m.Tag != null)
                            {
                                AppUnit unit = (AppUnit)(m.Tag);

                                if (unit.Tag.ToUpper().Equals(_customUnit.Tag.ToUpper()))
                                {
                                    m.Checked = true;
                                    checkTwo = true;
                                }
                                else
                                {
                                    m.Checked = false;
                                }
                            }
                        }
                    }
                }

                // If Custom Unit doesn't exist in the dinamic menus, then set
                // the new value of the custom unit to pixel. Show that the Pixel unit is now selected.
                if (!checkOne || !checkTwo)
                {
                    // The custom unit must appear in both lists. If either list lacks its tag, the
                    // selection falls back to pixels and _customUnit becomes null, which
                    // CustomUnit then returns.
                    _systemUnit = AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS;
                    _customUnit = null;

                    // Re-checks the built-in items for the fallback unit.
                    CheckBuildInMenusBasedOnMeasurementUnit();
                }
            }
        }

        /// <summary>
        /// Check the correct built in menu as it follows from the value of the current unit.
        /// <summary> 
        public void CheckBuildInMenusBasedOnMeasurementUnit()
        {
            // Sets Checked on the standard and SI pair for the current unit. Other items are not
            // cleared here, and for a custom unit nothing is checked.
            if (SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS)
            {
                pixelsToolStripMenuItem.Checked = true;
                pixelsSIToolStripMenuItem.Checked = true;
            }

            if (SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETRES)
            {
                centimetersToolStripMenuItem.Checked = true;
                centimetersSIToolStripMenuItem.Checked = true;
            }

            if (SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES)
            {
                inchesToolStripMenuItem.Checked = true;
                inchesSIToolStripMenuItem.Checked = true;
            }

            if (SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETRES)
            {
                millimetersToolStripMenuItem.Checked = true;
                millimetersSIToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Same flow as adding a unit, except that a saved unit also becomes the current
        /// measurement unit.
        /// </summary>
        private void addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewMeasurementUnitBasedOnLiveCalibration(true);
        }
        #endregion Operations

        //................................................................................................................
        #region Point Visibility Operations

        private void pointShowHideAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Flipping the flag does not hide anything by itself; Invalidate triggers the
                // repaint that reads it.
                _showHidePoints = !_showHidePoints;
                this.Invalidate();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void pointShowHideAllPointsSpecificallyShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set outright rather than toggled, so repeated clicks keep the points
                // shown.
                _showHidePoints = true;
                this.Invalidate();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void pointShowHideAllPointsSpecificallyHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The hide counterpart: repeated clicks keep the points hidden.
                _showHidePoints = false;
                this.Invalidate();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion Point Visibility Operations

        //................................................................................................................
        #region Draggable Control Visibility Operations

        private void pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RenderDraggableControlsVisibility applies the flag to the draggable controls, and
            // the repaint then redraws the canvas.
            _showHideDraggableControls = true;
            RenderDraggableControlsVisibility();
            this.Invalidate();
        }

        private void pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the show handler, with the flag cleared.
            _showHideDraggableControls = false;
            RenderDraggableControlsVisibility();
            this.Invalidate();
        }

        //......................................................................................................
        //Hide/Show Points and Controls
        private void pointShowHideAllPointsAndDraggableControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The draggable controls follow the new point flag, so afterwards both are shown
                // or both are hidden, even if they differed before.
                _showHidePoints = !_showHidePoints;

                this.Invalidate();

                _showHideDraggableControls = _showHidePoints;

                RenderDraggableControlsVisibility();
                this.Invalidate();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Forces both the points and the draggable controls to be visible.
                _showHidePoints = true;

                this.Invalidate();

                _showHideDraggableControls = _showHidePoints;

                RenderDraggableControlsVisibility();
                this.Invalidate();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Forces both the points and the draggable controls to be hidden.
                _showHidePoints = false;

                this.Invalidate();

                _showHideDraggableControls = _showHidePoints;

                RenderDraggableControlsVisibility();
                this.Invalidate();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HIDE_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        //Change the shape of the visible controls
        private void pointChangeDraggableControlShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Calls ShowHideDraggableControlsShapeToolWindow. Any exception it raises is
                // reported through AppError instead of leaving the handler.
                ShowHideDraggableControlsShapeToolWindow();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_WINDOW_FOR_SHAPE_CHANGE, AppDefs.ERROR_GUI_COULD_NOT_SHOW_WINDOW_FOR_SHAPE_CHANGE_DETAILS, err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_WINDOW_FOR_SHAPE_CHANGE_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion Draggable Control Visibility Operations
    }
}
