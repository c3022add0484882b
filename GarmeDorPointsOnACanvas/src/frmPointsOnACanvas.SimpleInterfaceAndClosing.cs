/*
 * Handles the canvas form's simple-interface menus and buttons, switches between the simple and
 * complex layouts, and saves settings when the form closes. Most simple-interface handlers forward
 * to the matching complex-interface handler, so both layouts share one behavior. SwitchInterface
 * records which tool windows and menu bar were visible before it hides them. While the simple
 * layout is active, GetCurrentSettingsInCurrentContextVariables reads those recorded flags instead
 * of the live windows. On closing, settings are copied into the shared AppCurrentContext singleton
 * before the canvas values are saved, so that order must hold. Points picked for the simple
 * measurements window gather in a list that outlives the window and is handed to each newly
 * created one.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationObjectOperations;
using ApplicationPrimaryGeneral;
using ApplicationObjectWrapper;
using ApplicationPrimaryOperations;
using ApplicationPrimaryUserControls;
using ApplicationPrimaryWrapper;
using GarmeDor.OperationsCommonLibrary.OperationsGeneral;
using GarmeDor.PointsOnACanvas.UserControls;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;

#endregion

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointsOnACanvas : GarmeDor.PrimaryProjects.AppGeneralForm
    {

        #region CLASS METHODS

        public void ShowHideDraggableControlsShapeToolWindow()
        {
            // A null field means the window was never opened, and a disposed one means it was
            // closed. A disposed form cannot be shown again, so both cases build a new window and
            // show it owned by this form; otherwise only Visible flips and the window keeps its
            // state.
            if (_draggableControlsShapeWindow == null)
            {
                _draggableControlsShapeWindow = new frmToolWindowDraggableControlShape();
                if (_draggableControlsShapeWindow.InitializeForm(this))
                {
                    _draggableControlsShapeWindow.Show(this);
                }
                else
                {
                    _draggableControlsShapeWindow.error.HandleError(true, false);
                }
            }
            else if (_draggableControlsShapeWindow.IsDisposed)
            {
                _draggableControlsShapeWindow = new frmToolWindowDraggableControlShape();
                if (_draggableControlsShapeWindow.InitializeForm(this))
                {
                    _draggableControlsShapeWindow.Show(this);
                }
                else
                {
                    _draggableControlsShapeWindow.error.HandleError(true, false);
                }
            }
            else
            {
                _draggableControlsShapeWindow.Visible = !_draggableControlsShapeWindow.Visible;
            }

        }

        /// <summary>
        /// Gives every point control lying directly on the form the requested shape and reapplies
        /// the transparency from the current context. It then re-centers each point on its stored
        /// click position; nested controls are not visited.
        /// </summary>
        public void SetShapeToAllDraggableControls(AppPrimaryDefs.CHANGE_REGION_TO changeRegionTo)
        {
            Color c1;

            foreach (Control c in this.Controls)
            {
                if (c is ucPoint)
                {
                    ((ucPoint)c).ChangeRegionTo(changeRegionTo);
                    // Only the alpha channel is replaced, and red, green and blue are kept from
                    // the current color. Color.FromArgb throws if the context transparency lies
                    // outside 0 to 255.
                    c1 = ((ucPoint)c).BackColor;
                    ((ucPoint)c).BackColor = Color.FromArgb(AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape, c1.R, c1.G, c1.B);
                    // The flag is raised only for the two position changes below and lowered right
                    // after them.
                    preventNewPoint_Move = true;
                    // Tag must hold an AppClickedPoint, or the cast throws. Example: with a click
                    // at X 100 and a control 20 wide, Left becomes 100 - 10 = 90, so the control's
                    // middle lies on the click.
                    ApplicationObjectWrapper.AppClickedPoint ret = (ApplicationObjectWrapper.AppClickedPoint)((ucPoint)c).Tag;
                    c.Left = ret.XAxisClickedAt - (c.Width / 2);
                    c.Top = ret.YAxisClickedAt - (c.Height / 2);
                    preventNewPoint_Move = false;
                }
            }

        }
        

        private void changeShapeForAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the per-point shape handler, passing a null sender and null arguments.
            pointChangeDraggableControlShapeToolStripMenuItem_Click(null, null);
        }


        /// <summary>
        /// Copies the form's current options into the AppCurrentContext singleton so the save at
        /// closing can read them; it has to run before that save.
        /// </summary>
        public void GetCurrentSettingsInCurrentContextVariables()
        {
            AppCurrentContext.GetInstance().GridActivated = _gridOn;
            AppCurrentContext.GetInstance().CanvasDraggingActivated = chkDragFormEnabled.Checked;
            AppCurrentContext.GetInstance().CanvasDraggingActivatedSI = chkDragFormEnabledSI.Checked;

            AppCurrentContext.GetInstance().RememberUserInterface = _chooseUserInterfaceFromFile;
            // In the complex layout the tool windows and menu are live, so their real visibility
            // is read. A window that is missing or disposed leaves the earlier context value
            // untouched.
            if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE)
            {
                if (_toolWindowWorkflow != null && !_toolWindowWorkflow.IsDisposed)
                {
                    AppCurrentContext.GetInstance().WorkflowToolBarVisible = _toolWindowWorkflow.Visible;
                }

                if (_toolWindowCommandsSecond != null && !_toolWindowCommandsSecond.IsDisposed)
                {
                    AppCurrentContext.GetInstance().IntegratedButtonsToolBarVisible = _toolWindowCommandsSecond.Visible;
                }

                if (menuStrip1 != null && !menuStrip1.IsDisposed)
                {
                    AppCurrentContext.GetInstance().TopMenuComplexInterfaceVisible = menuStrip1.Visible;
                }
            }
            else
            {
                // In the simple layout those windows are hidden, so the visibility that
                // SwitchInterface recorded before hiding them is stored instead. This keeps what
                // the complex layout should show next time.
                AppCurrentContext.GetInstance().WorkflowToolBarVisible = _toolWindowWorklowVisible;
                AppCurrentContext.GetInstance().IntegratedButtonsToolBarVisible = _toolWindowCommandsSecondVisible;
                AppCurrentContext.GetInstance().TopMenuComplexInterfaceVisible = _topMenuBarCI;
            }

            AppCurrentContext.GetInstance().SystemUnitForSettings = _systemUnit;

            // The custom unit is kept only when the system unit is CUSTOM; for any other unit the
            // stored custom unit is cleared to null.
            if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM)
            {
                AppCurrentContext.GetInstance().CustomUnitForSettings = _customUnit;
            }
            else
            {
                AppCurrentContext.GetInstance().CustomUnitForSettings = null;
            }

        }


        /// <summary>
        /// Fills a new AppCanvas from the form and saves it through AppSettingsOperations. A failed
        /// save is not shown to the user; its error number is only read into a local. The event
        /// arguments are never read.
        /// </summary>
        private void frmPointsOnACanvas_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppCanvas appCanvas = new AppCanvas();
            this.GetCanvasValuesInCanvasObject(appCanvas, null);
            AppSettingsOperations ao = new AppSettingsOperations();
            bool retOp0 = ao.SaveCanvasSettings(appCanvas);
            if (!retOp0)
            {
                int tempErr = ao.Error.ErrorNumber;  // for breakpoints in case of problems
                // for inspection only
            }
        }


        /// <summary>
        /// This must run before FormClosed so the context holds current values when the settings
        /// are saved. Under Mono, Application.Exit raises FormClosing but never FormClosed, so an
        /// exit saves the canvas settings here.
        /// </summary>
        private void frmPointsOnACanvas_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.GetCurrentSettingsInCurrentContextVariables();
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                // Passing null event arguments works because the closed handler does not read
                // them.
                frmPointsOnACanvas_FormClosed(sender, null);
            }
        }


        /// <summary>
        /// Toggles the hints window the same way as the shape tool window: it is created and shown
        /// when missing or disposed, and otherwise only Visible flips.
        /// </summary>
        private void btnHintWindow_Click(object sender, EventArgs e)
        {
            if (_toolWindowHints == null)
            {
                _toolWindowHints = new frmToolWindowHints();
                if (_toolWindowHints.InitializeForm(this))
                {
                    _toolWindowHints.Show(this);
                }
                else
                {
                    _toolWindowHints.error.HandleError(true, false);
                }
            }
            else if (_toolWindowHints.IsDisposed)
            {
                _toolWindowHints = new frmToolWindowHints();
                if (_toolWindowHints.InitializeForm(this))
                {
                    _toolWindowHints.Show(this);
                }
                else
                {
                    error.HandleError(true, false);
                }
            }
            else
            {
                _toolWindowHints.Visible = !_toolWindowHints.Visible;
            }

        }


        private void hintsWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnHintWindow_Click(null, null);
        }


        /// <summary>
        /// The SI items below forward to the complex-interface handlers with a null sender and null
        /// arguments, so the simple menu keeps the same behavior.
        /// </summary>
        private void exitApplicationSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exitApplicationToolStripMenuItem_Click(null, null);
        }

        private void closeThisCanvasSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            closeToolStripMenuItem_Click(null, null);
        }

        private void removeAllPointsSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearAllPointsToolStripMenuItem_Click(null, null);
        }


        private void loadBackgroundImageSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectBackgroundImageFromFile();
        }

        private void clearBackgroundImageSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearBackgroundImageToolStripMenuItem_Click(null, null);
        }

        private void saveBackgroundImageSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveBackgroundImageToolStripMenuItem_Click(null, null);
        }

        private void changeBackgroundColorSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            backgroundColorChangeToolStripMenuItem_Click(null, null);
        }

        private void setDefaultBackgroundColorSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the canvas back to a fixed color given by its three components; points and the
            // background image are not touched.
            BackColor = Color.FromArgb(242, 250, 254);
        }

        /// <summary>
        /// Each layout item passes one ImageLayout value to SetBackgroundImageLayout.
        /// </summary>
        private void imageLayoutNoneSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(ImageLayout.None);
        }

        private void imageLayoutCenterSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(ImageLayout.Center);
        }

        private void imageLayoutStretchSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(ImageLayout.Stretch);
        }

        private void imageLayoutTileSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(ImageLayout.Tile);
        }

        private void imageLayoutZoomSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImageLayout(ImageLayout.Zoom);
        }


        /// <summary>
        /// After the edit, the simple measurements window, if it is open and not disposed, is asked
        /// to update its available points so the change can appear there.
        /// </summary>
        private void editPointDetailsNameDescriptionSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editPointDetailsNameDescriptionToolStripMenuItem_Click(sender, e);
            if (_toolWindowMeasurementsSI != null && !_toolWindowMeasurementsSI.IsDisposed)
            {
                _toolWindowMeasurementsSI.UpdateAvailablePoints();
            }
        }

        private void selectColorSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectColorToolStripMenuItem_Click(sender, e);
        }

        private void changeShapeForAllDraggableControlsSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            changeShapeForAllPointsToolStripMenuItem_Click(sender, e);
        }

        private void deleteThisPointSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteThisPointToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The calibration button and the SI unit menu item send the same CALIBRATE_UNITS command
        /// with empty arguments.
        /// </summary>
        private void btnCalibration_Click(object sender, EventArgs e)
        {
            this.CommandFromButton("CALIBRATE_UNITS", string.Empty, string.Empty);
        }

        private void btnLiveCalibration_Click(object sender, EventArgs e)
        {
            this.LiveCalibration();
        }


        private void switchToSimpleInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchInterface(AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE);
        }

        /// <summary>
        /// Switches the layout and also stores the choice as the interface to start with, because
        /// both fields are set. An ASK_ME value matches neither branch, so only the fields change
        /// before the refresh at the end.
        /// </summary>
        public void SwitchInterface(AppDefs.CHOOSE_USER_INTERFACE userInterface)
        {
            _chooseUserInterface = userInterface;
            _chooseUserInterfaceFromFile = userInterface;
            if (userInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE)
            {
                // Save current state
                _toolWindowWorklowVisible = false;
                _toolWindowCommandsSecondVisible = false;
                _topMenuBarCI = false;

                // Each flag ends true only when its window exists, is not disposed and is visible
                // at the moment of switching. These flags are what the complex branch restores
                // later.
                if (_toolWindowWorkflow != null && !_toolWindowWorkflow.IsDisposed && _toolWindowWorkflow.Visible)
                {
                    _toolWindowWorklowVisible = true;
                }
                if (_toolWindowCommandsSecond != null && !_toolWindowCommandsSecond.IsDisposed && _toolWindowCommandsSecond.Visible)
                {
                    _toolWindowCommandsSecondVisible = true;
                }
                // menuStrip1 is tested only for disposal here, not for null.
                if (!menuStrip1.IsDisposed && menuStrip1.Visible)
                {
                    _topMenuBarCI = true;
                }

                // The simple layout swaps in the simple form menu, shows the simple top panel, and
                // hides the menu bar, the panel below it, the coordinates panel and the tips
                // panel.
                this.ContextMenuStrip = this.ctxMenuSimpleInterface;
                pnlSimpleInterfaceTop.Visible = true;
                menuStrip1.Visible = false;
                pnlBelowMenuOption.Visible = false;
                pnlCoordinates.Visible = false;
                pnlBottomTips.Visible = false;

                if (_toolWindowWorkflow != null && !_toolWindowWorkflow.IsDisposed)
                {
                    _toolWindowWorkflow.Visible = false;
                }
                if (_toolWindowCommandsSecond != null && !_toolWindowCommandsSecond.IsDisposed)
                {
                    _toolWindowCommandsSecond.Visible = false;
                }


                // Only point controls lying directly on the form get the simple-interface point
                // menu.
                foreach (Control c in this.Controls)
                {
                    if (c is ucPoint)
                    {
                        c.ContextMenuStrip = this.ctxNewPointSimpleInterface;
                    }
                }

            }
            else if (userInterface == AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE)
            {
                // Restores the complex menus and panels. The menu bar is made visible here, but it
                // then takes the recorded flag below, so it ends hidden if it was hidden when the
                // simple layout was entered.
                this.ContextMenuStrip = this.ctxMenu;
                pnlSimpleInterfaceTop.Visible = false;
                menuStrip1.Visible = true;
                pnlBelowMenuOption.Visible = true;
                pnlCoordinates.Visible = true;
                pnlBottomTips.Visible = true;

                foreach (Control c in this.Controls)
                {
                    if (c is ucPoint)
                    {
                        c.ContextMenuStrip = this.ctxNewPoint;
                    }
                }

                if (_toolWindowWorkflow != null && !_toolWindowWorkflow.IsDisposed)
                {
                    _toolWindowWorkflow.Visible = _toolWindowWorklowVisible;
                }
                if (_toolWindowCommandsSecond != null && !_toolWindowCommandsSecond.IsDisposed)
                {
                    _toolWindowCommandsSecond.Visible = _toolWindowCommandsSecondVisible;
                }
                if (!menuStrip1.IsDisposed)
                {
                    menuStrip1.Visible = _topMenuBarCI;
                }

            }

            // After either branch, the top-side click points are updated and the whole form is
            // repainted to show the new layout.
            UpdateTopSideClickPoints();
            this.Invalidate();
        }

        private void switchToComplexInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchInterface(AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE);
        }


        private void btnMeasurementsWindows_Click(object sender, EventArgs e)
        {
            ShowHideMeasurementsToolWindowForSimpleInterface();
        }


        /// <summary>
        /// Toggles the simple measurements window like the other tool windows. A newly built window
        /// receives the gathered point list, so points added while it was closed appear when it
        /// opens.
        /// </summary>
        public void ShowHideMeasurementsToolWindowForSimpleInterface()
        {
            if (_toolWindowMeasurementsSI == null)
            {
                _toolWindowMeasurementsSI = new frmToolWindowMeasurementsSI(this);
                if (_toolWindowMeasurementsSI.InitializeForm(_availablePointsForSimpleInterface))
                {
                    _toolWindowMeasurementsSI.Show(this);
                }
                else
                {
                    _toolWindowMeasurementsSI.error.HandleError(true, false);
                }
            }
            else if (_toolWindowMeasurementsSI.IsDisposed)
            {
                _toolWindowMeasurementsSI = new frmToolWindowMeasurementsSI(this);
                if (_toolWindowMeasurementsSI.InitializeForm(_availablePointsForSimpleInterface))
                {
                    _toolWindowMeasurementsSI.Show(this);
                }
                else
                {
                    _toolWindowMeasurementsSI.error.HandleError(true, false);
                }
            }
            else
            {
                _toolWindowMeasurementsSI.Visible = !_toolWindowMeasurementsSI.Visible;
            }

        }



        private void addThisPointToMeasurementsWindowSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddPointToSimpleInterfaceMeasurementsWindow();
        }


        /// <summary>
        /// Adds the point whose context menu was opened to the simple measurements list. The menu
        /// is chosen by the current layout, and its SourceControl is the control the menu opened
        /// on. Anything that is not a point with an AppClickedPoint tag is ignored.
        /// </summary>
        public void AddPointToSimpleInterfaceMeasurementsWindow()
        {
            try
            {
                ContextMenuStrip ctxNP = null;

                if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE)
                {
                    ctxNP = this.ctxNewPointSimpleInterface;
                }
                else if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE)
                {
                    ctxNP = this.ctxNewPoint;
                }

                if (ctxNP != null && ctxNP.SourceControl != null)
                {
                    if (ctxNP.SourceControl is ucPoint)
                    {
                        ucPoint thePointOfInterest = (ucPoint)ctxNP.SourceControl;

                        if (thePointOfInterest.Tag != null && thePointOfInterest.Tag is AppClickedPoint)
                        {
                            AppClickedPoint ppFoundCanvas = (AppClickedPoint)thePointOfInterest.Tag;

                            if (_toolWindowMeasurementsSI != null && !_toolWindowMeasurementsSI.IsDisposed)
                            {
                                // Contains uses the point type's equality, so a point chosen twice
                                // is listed once. If the window is open, the whole list is pushed
                                // to it; if not, the list only grows and is passed in at the next
                                // creation.
                                if (!_availablePointsForSimpleInterface.Contains(ppFoundCanvas))
                                {
                                    _availablePointsForSimpleInterface.Add(ppFoundCanvas);
                                }
                                _toolWindowMeasurementsSI.AddppClickedPointsToSimpleInterfaceMeasurementsWindow(_availablePointsForSimpleInterface);
                            }
                            else
                            {
                                if (!_availablePointsForSimpleInterface.Contains(ppFoundCanvas))
                                {
                                    _availablePointsForSimpleInterface.Add(ppFoundCanvas);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is wrapped in a new AppError stored in the form's error field and
                // shown through HandleError.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_POINT_TO_SIMPLE_INTERFACE_MEASUREMENTS_WINDOW,
                        AppDefs.ERROR_GUI_COULD_NOT_ADD_POINT_TO_SIMPLE_INTERFACE_MEASUREMENTS_WINDOW_DETAILS,
                        ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_POINT_TO_SIMPLE_INTERFACE_MEASUREMENTS_WINDOW_TEXT);
                error.HandleError(true, false);
            }

        }

        /// <summary>
        /// Returns the list itself, so changes made by callers reach the form. Setting it replaces
        /// the list that the next created measurements window receives.
        /// </summary>
        public List<AppClickedPoint> AvailablePointsForSimpleInterface
        {
            get { return _availablePointsForSimpleInterface; }
            set
            {
                _availablePointsForSimpleInterface = value;
            }
        }


        private void addorModifyUnitsSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CommandFromButton("CALIBRATE_UNITS", string.Empty, string.Empty);
        }


        /// <summary>
        /// Each unit item drops any custom unit, converts current values to the chosen unit, checks
        /// its menu item by the unit's integer value, and repaints.
        /// </summary>
        private void pixelsSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customUnit = null;
            this.ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS);
            SetUnitsMenuItemCheck((int)AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS);
            base.Invalidate();
        }

        private void millimetersSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customUnit = null;
            this.ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT.MILIMETERS);
            SetUnitsMenuItemCheck((int)AppDefs.POINTS_ON_A_CANVAS_UNIT.MILIMETERS);
            base.Invalidate();
        }

        private void centimetersSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customUnit = null;
            this.ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETERS);
            SetUnitsMenuItemCheck((int)AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETERS);
            base.Invalidate();
        }

        private void inchesSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customUnit = null;
            this.ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES);
            SetUnitsMenuItemCheck((int)AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES);
            base.Invalidate();
        }

        /// <summary>
        /// These three items change only the startup choice, and the current layout stays as it is.
        /// The value reaches the context as RememberUserInterface when
        /// GetCurrentSettingsInCurrentContextVariables runs at closing.
        /// </summary>
        private void letMeChooseWhichInterfaceToStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _chooseUserInterfaceFromFile = AppDefs.CHOOSE_USER_INTERFACE.ASK_ME;
        }

        private void startWithTheSimpleInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _chooseUserInterfaceFromFile = AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE;
        }

        private void alwaysStartWithTheComplexInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _chooseUserInterfaceFromFile = AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE;
        }

        private void showHideHintsWindowSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnHintWindow_Click(null, null);
        }


        /// <summary>
        /// Adds every clicked point to the simple measurements list, skipping points already in it.
        /// Locking _lockClickedPointsForPaint keeps _clickedPoints from changing during the walk,
        /// as long as other code takes the same lock.
        /// </summary>
        private void addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                lock (_lockClickedPointsForPaint)
                {
                    foreach (AppClickedPoint ppFound1 in _clickedPoints)
                    {

                        if (_toolWindowMeasurementsSI != null && !_toolWindowMeasurementsSI.IsDisposed)
                        {
                            if (!_availablePointsForSimpleInterface.Contains(ppFound1))
                            {
                                _availablePointsForSimpleInterface.Add(ppFound1);
                            }
                            // With the window open, the full list is pushed once per point. For
                            // three new points it is sent three times, each time longer by one.
                            _toolWindowMeasurementsSI.AddppClickedPointsToSimpleInterfaceMeasurementsWindow(_availablePointsForSimpleInterface);
                        }
                        else
                        {
                            if (!_availablePointsForSimpleInterface.Contains(ppFound1))
                            {
                                _availablePointsForSimpleInterface.Add(ppFound1);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_POINTS_TO_THE_MEASUREMENTS_WINDOWS_SI,
                        AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_POINTS_TO_THE_MEASUREMENTS_WINDOWS_SI_DETAILS,
                        ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_POINTS_TO_THE_MEASUREMENTS_WINDOWS_SI_TEXT);
                error.HandleError(true, false);
            }
        }


        private void setThisColorToAllPointsSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SelectThisColorForAllPoints();
        }

        /// <summary>
        /// Forwards to the complex-interface handler with a null sender and null arguments.
        /// </summary>
        private void showHideControlPanelSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showControlPanelToolStripMenuItem_Click(null, null);
        }

        private void showHideHintsBarSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showTipsBarToolStripMenuItem_Click(null, null);
        }

        private void showHideDraggableControlsSIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHideDraggableControlsToolStripMenuItem_Click(null, null);
        }

        private void changeShapeForAllDraggableControlsSIMainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            changeShapeForAllPointsToolStripMenuItem_Click(sender, e);
        }

        private void btnChangeToComplexInterface_Click(object sender, EventArgs e)
        {
            this.SwitchInterface(AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE);
        }

        /// <summary>
        /// Registration runs only while the main form exists and is not disposed. After the license
        /// window closes, the registration menu items are refreshed.
        /// </summary>
        private void registerApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_mainForm != null && !_mainForm.IsDisposed)
            {
                _mainForm.CallLicenseWindow();
                this.UpdateStateForRegistrationMenuItems();
            }
        }

        private void registerApplicationSimpleInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            registerApplicationToolStripMenuItem_Click(null, null);
        }

        public List<AppDrawShape> ShapesToDraw
        {
            // Returns the list itself rather than a copy; the setter replaces the reference.
            get { return _shapesToDraw; }
            set
            {
                _shapesToDraw = value;
            }
        }


        /// <summary>
        /// The picture leaves the tracking list and the form before it is disposed, and the form is
        /// repainted afterwards.
        /// </summary>
        public void RemoveThisDraggablePicture(ucDraggablePicture draggablePicture)
        {
            _draggablePictures.Remove(draggablePicture);
            this.Controls.Remove(draggablePicture);
            // Disposed, so a mouse move still pending for it (under Mono) does not reach it.
            draggablePicture.Dispose();
            this.Invalidate();
        }

        public void RemoveAllDraggablePictures()
        {
            // Candidates are gathered first because removing controls from this.Controls while a
            // foreach walks it would make the enumeration fail.
            List<Control> cToRemove = new List<Control>();
            foreach (Control c in this.Controls)
            {
                if (c is ucDraggablePicture)
                {
                    cToRemove.Add(c);
                }
            }

            // Each picture is dropped from both the tracking list and the form, and disposed so that
            // a pending mouse move (under Mono) does not reach it. Only pictures that are direct
            // children of the form are found.
            foreach (ucDraggablePicture draggablePicture in cToRemove)
            {
                _draggablePictures.Remove(draggablePicture);
                this.Controls.Remove(draggablePicture);
                draggablePicture.Dispose();
            }

            this.Invalidate();
        }


        private void collectUnusedObjectscallGCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forces a full garbage collection of all generations; it can return before finalizers
            // have run.
            GC.Collect();
        }

        private void clearBackgroundImage2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops the background image and repaints; any exception goes through the form's
                // AppError path.
                this.BackgroundImage = null;
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE,
                        AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_DETAILS,
                        ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The help file path is the working folder, then a "Help" subfolder, then the file name.
        /// The desktop opens it with the program associated with its type; an opener that cannot
        /// be started lands in the catch.
        /// </summary>
        private void  openHelpFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string WrkFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
                String helpFile = Path.Combine(WrkFolder, "Help");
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

        private void openHelpFiles2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the main help handler with the same sender and arguments.
            openHelpFilesToolStripMenuItem_Click(sender, e);
        }


        private void draggableShapesWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates a new shapes window, shown owned by this canvas and given both
            // the main form and this canvas.
            frmLineReaderShapes frmLR = new frmLineReaderShapes(_mainForm, this);
            frmLR.Show(this);
        }

        /// <summary>
        /// Shorter overload that forwards every argument unchanged and passes null for the final
        /// parameter of the full AddShapeToScene.
        /// </summary>
        public frmElementDragger AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape customShape)
        {
            return AddShapeToScene(originalReferencePoint, color, 
                size,  location,
            shapeType,  predefinedShape,  customShape,  null);
        }


        #endregion



    }

}
