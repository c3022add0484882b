/*
 * Handles the canvas form's unit selection, point colouring, point deletion, opacity and
 * tool-window toggles, and the moving of controller-marked points. Calibrated custom units are
 * read from units.xml in the working folder and turned into AppUnit objects, which become the Tags
 * of drop-down items in the advanced or the simple menu; clicking one of those items makes it the
 * current unit. Built-in and custom unit choices share the _systemUnit and _customUnit fields, and
 * each unit change unchecks the unit items, checks the new choice and re-runs newPoint_Move on the
 * points. Point edits hold _lockClickedPointsForPaint while they change Controls, _clickedPoints
 * and _shapesToDraw, then invalidate the form so it repaints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.PointsOnACanvas.UserControls;
using ApplicationObjectWrapper;
using ApplicationGeneral;
using System.IO;
using ApplicationObjectOperations;
using ApplicationOperations;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointsOnACanvas : AppGeneralForm
    {
        #region Properties
        /// <summary>
        /// Exposes the shared _clickedPoints list itself, so callers that change it change the
        /// form's point store.
        /// </summary>
        public List<AppClickedPoint> ClickedPoints { get { return _clickedPoints; } set { _clickedPoints = value; } }
		/// <summary>
		/// Exposes _pointRenderTemplate directly; the setter swaps in the caller's list as it is.
		/// </summary>
		public List<string> PointRenderTemplate
		{
			get { return _pointRenderTemplate; }
			set { _pointRenderTemplate = value; }
		}
		#endregion Properties

        #region Track bar opacity
        private void trackBarOpacity_Scroll(object sender, EventArgs e)
        {
            try
            {
                // The track bar value is read as a percentage, so a value of 75 gives an Opacity
                // of 0.75.
                this.Opacity = ((double)trackBarOpacity.Value) / 100;
                // The label shows the form's Opacity read back and scaled to a percentage, so 0.75
                // is shown as "O:75".
                lblOpacity.Text = "O:" + ((double)Opacity * 100).ToString();
            }
            catch
            {
                // do nothing just for safety reasons.
            }
        }
        /// <summary>
        /// The button and the menu item below both call ShowHideCommandsToolWindow, so the two stay
        /// in step.
        /// </summary>
        private void btnCommandsWindow_Click(object sender, EventArgs e)
        {
            ShowHideCommandsToolWindow();
        }

        /// <summary>
        /// Shares ShowHideMeasurementsToolWindow with the matching menu item below.
        /// </summary>
        private void btnMeasuredDistancedWindow_Click(object sender, EventArgs e)
        {
            ShowHideMeasurementsToolWindow();
        }

        #endregion Track bar opacity

        private void commandsWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHideCommandsToolWindow();
        }
        private void measuredDistancesWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHideMeasurementsToolWindow();
        }

        private void addUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends the CALIBRATE_UNITS command through the same path the command buttons use,
            // with both arguments empty.
            this.CommandFromButton("CALIBRATE_UNITS", string.Empty, string.Empty);
        }

        /// <summary>
        /// Builds the 'Calibrate Units' menu with the list of units stored under the application root folder.
        /// </summary>
        public List<ToolStripItem> BuildTheDinamicUnitsMenu(AppDefs.CHOOSE_USER_INTERFACE selectedInterface)
        {
            // Two lists are kept, but only the one matching selectedInterface is filled and
            // returned.
            List<ToolStripItem> toolStripListAdvanced = new List<ToolStripItem>();
            List<ToolStripItem> toolStripListSimple = new List<ToolStripItem>();

            // Units are stored in units.xml inside the application's working folder; every unit
            // lookup in this file reads that file again.
            string unitsFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
            List<ucCalibratedUnit> ucCalibratedUnitListFilled = AppGuiFunction.ReadUnitsIntoList(unitsFile);

            if (selectedInterface == AppDefs.CHOOSE_USER_INTERFACE.ADVANCED)
            {
                // With no stored units nothing is added, not even the separator, and an empty list
                // is returned.
                if (ucCalibratedUnitListFilled.Count > 0)
                {
                    #region Populate Menu

                    // insert the separator between the built in menus and the user details units
                    ToolStripSeparator toolStripSeparatorMenu = new ToolStripSeparator();
                    // The separator goes into the returned list as well, so a caller holding that
                    // list holds every item this call added.
                    toolStripListAdvanced.Add(toolStripSeparatorMenu); // add the newly generated menu into the dinamic items
                    this.calibrateUnitsToolStripMenuItem.DropDownItems.Add(toolStripSeparatorMenu);

                    // Each call appends new items to the drop-down and leaves items from earlier
                    // calls in place.
                    foreach (ucCalibratedUnit unit in ucCalibratedUnitListFilled)
                    {
                        ToolStripMenuItem menu = new ToolStripMenuItem(); // create the menu
                        // All custom unit items share one Click handler, which tells them apart by
                        // their Tag.
                        menu.Click += new System.EventHandler(dinamicallyBuiltToolStripMenuItem_Click); // and associate the event
                        AppUnit appMenu = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(unit); // based on this calibration unit retrieve the associated app unit so I can get everything in one place        
                        // The click handler reads this Tag back as an AppUnit; a missing or
                        // different Tag leads to its warning branch.
                        menu.Tag = appMenu; // take the unit and store it in the menu tag for future use
                        // For a unit with short name "ft", name "Foot", 120 pixels and length 1,
                        // the text reads "ft - Foot - (Pixels: 120 , Length: 1 )".
                        menu.Text = appMenu.ShortUnitName + " - " + appMenu.UnitName + " - (Pixels: " + appMenu.NumberOfPixels + " , Length: " + appMenu.LengthInUnits + " )";
                        this.calibrateUnitsToolStripMenuItem.DropDownItems.Add(menu);

                        toolStripListAdvanced.Add(menu); // add the newly generated menu into the dinamic items
                    }

                    #endregion Populate Menu
                }
            }
            else if (selectedInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE)
            {
                // The simple interface gets the same items, added under
                // calibrateUnitsSIToolStripMenuItem instead of the advanced menu.
                if (ucCalibratedUnitListFilled.Count > 0)
                {
                    #region Populate Menu

                    // insert the separator between the built in menus and the user details units
                    ToolStripSeparator toolStripSeparatorMenu = new ToolStripSeparator();
                    toolStripListSimple.Add(toolStripSeparatorMenu); // add the newly generated menu into the dinamic items
                    this.calibrateUnitsSIToolStripMenuItem.DropDownItems.Add(toolStripSeparatorMenu);

                    foreach (ucCalibratedUnit unit in ucCalibratedUnitListFilled)
                    {
                        ToolStripMenuItem menu = new ToolStripMenuItem(); // create the menu
                        menu.Click += new System.EventHandler(dinamicallyBuiltToolStripMenuItem_Click); // and associate the event
                        AppUnit appMenu = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(unit); // based on this calibration unit retrieve the associated app unit so I can get everything in one place        
                        menu.Tag = appMenu; // take the unit and store it in the menu tag for future use
                        menu.Text = appMenu.ShortUnitName + " - " + appMenu.UnitName + " - (Pixels: " + appMenu.NumberOfPixels + " , Length: " + appMenu.LengthInUnits + " )";
                        this.calibrateUnitsSIToolStripMenuItem.DropDownItems.Add(menu);

                        toolStripListSimple.Add(menu); // add the newly generated menu into the dinamic items
                    }

                    #endregion Populate Menu
                }
            }

            if (selectedInterface == AppDefs.CHOOSE_USER_INTERFACE.ADVANCED)
            {
                return toolStripListAdvanced;
            }
            else if (selectedInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE)
            {
                return toolStripListSimple;
            }
            // Any other interface value gets the advanced list, which is empty in that case
            // because neither branch above ran.
            return toolStripListAdvanced;
        }

        /// <summary>
        /// Select the unit required
        /// </summary>
        public void SelectCurrentUnitAgainInCaseItModifiedItsValues()
        {
            // Select this one again!
            if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM && _customUnit != null)
            {
                // get it from the available units because we do not want to store it locally after all ;)
                string unitsFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
                // The file is read again here so that changes saved to units.xml since the unit
                // was chosen are picked up.
                List<ucCalibratedUnit> ucCalibratedUnitListFilled = AppGuiFunction.ReadUnitsIntoList(unitsFile);

                if (ucCalibratedUnitListFilled.Count > 0)
                {
                    foreach (ucCalibratedUnit unit in ucCalibratedUnitListFilled)
                    {
                        AppUnit appMenu = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(unit); // based on this calibration unit retrieve the associated app unit so I can get everything in one place        
                        // Units are matched by Tag without regard to case; "mm1" matches "MM1".
                        if (appMenu.Tag.ToUpper().Equals(_customUnit.Tag.ToUpper()))
                        {
                            // The four values are copied into the existing _customUnit object
                            // rather than replacing it, so other holders of that same object see
                            // the new values too. There is no break, so if several units share a
                            // Tag the last one wins; with no match the unit keeps its old values.
                            this._customUnit.LengthInUnits = appMenu.LengthInUnits;
                            this._customUnit.NumberOfPixels = appMenu.NumberOfPixels;
                            this._customUnit.ShortUnitName = appMenu.ShortUnitName;
                            this._customUnit.UnitName = appMenu.UnitName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Receives a stored custom unit (could come from a .wk file) and sets it current and check its menu.
        /// </summary>
        /// <param name="customUnitTag"></param>
        public bool LoadAndSetCustomUnitAsCurrentBasedOnThisTag(string customUnitTag)
        {
            // Looks up the unit by Tag in the current units.xml, for example a Tag saved in a .wk
            // file.
            string unitsFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
            List<ucCalibratedUnit> ucCalibratedUnitListFilled = AppGuiFunction.ReadUnitsIntoList(unitsFile);

            if (ucCalibratedUnitListFilled.Count > 0)
            {
                foreach (ucCalibratedUnit unit in ucCalibratedUnitListFilled)
                {
                    AppUnit appMenu = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(unit); // based on this calibration unit retrieve the associated app unit so I can get everything in one place        
                    // Case-insensitive Tag match; the first matching unit is taken and the loop
                    // stops.
                    if(appMenu.Tag.ToUpper().Equals(customUnitTag.ToUpper()))
                    {
                        // Only _customUnit is assigned here; _systemUnit and the menu check marks
                        // are left as they are.
                        this._customUnit = appMenu;
                        break;
                    }
                }
            }
            // Returns true whether or not a unit with that Tag was found; when none matches,
            // _customUnit keeps its previous value.
            return true;
        }

        /// <summary>
        /// The dinamically created toolstrip units menus should set the new value to the units.
        /// </summary>
        private void dinamicallyBuiltToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Senders that are not menu items skip straight to the repaint at the end.
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem menu = (ToolStripMenuItem)sender;
                // The 'is' test already fails on null, so a missing Tag also lands in the warning
                // branch.
                if (menu.Tag != null && menu.Tag is AppUnit)
                {
                    // First Uncheck all the units
                    UncheckBuiltInUnitMenus();
                    // Both unchecking calls run before the new check mark is set, so at most the
                    // chosen item ends up checked.
                    UncheckAllDinamicallyBuiltMenus();

                    AppUnit unit = (AppUnit)menu.Tag;
                    // CUSTOM tells the rest of the form to use _customUnit; it is set before the
                    // checks and the point update below so that they see the new unit.
                    _systemUnit = AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM;
                    _customUnit = unit; // store the unit 
                    menu.Checked = true; // only the total units are checked :) the menu
                    // Marks the custom unit's item by its Tag, so a matching item in the other
                    // menu can be checked as well.
                    CheckCustomMenuBasedOnThisCustomUnit(_customUnit.Tag);
                    // Re-runs newPoint_Move on the points so what they show reflects the new unit.
                    UpdatePointViewRepresentation();
                }
                else
                {
                    // A custom unit item without an AppUnit Tag has no calibration data, so a
                    // warning is shown and the current unit stays as it is.
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_TEXT);
                    error.HandleError(true, false);
                }

            }
            // Repaints the form in every case, including when the sender was not a menu item.
            this.Invalidate();
        }
        
        /// <summary>
        /// Unchecks the built-in units in all menus.
        /// </summary>
        public void UncheckBuiltInUnitMenus()
        {
            // Clears the four built-in unit items in the advanced menu and their SI counterparts
            // in the simple menu.
            this.pixelsToolStripMenuItem.Checked = false;
            this.centimetersToolStripMenuItem.Checked = false;
            this.inchesToolStripMenuItem.Checked = false;
            this.millimetersToolStripMenuItem.Checked = false;
            this.pixelsSIToolStripMenuItem.Checked = false;
            this.centimetersSIToolStripMenuItem.Checked = false;
            this.inchesSIToolStripMenuItem.Checked = false;
            this.millimetersSIToolStripMenuItem.Checked = false;
        }
        /// <summary>
        /// Unchecks the dinamically built units in all menus.
        /// </summary>
        public void UncheckAllDinamicallyBuiltMenus()
        {
            // Only ToolStripMenuItem entries have a Checked state; separators in these lists are
            // skipped.
            foreach (ToolStripItem item in _dinamicMenuItems)
            {
                if (item is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)item).Checked = false;
                }
            }
            // The second list covers the simple interface's custom unit items.
            foreach (ToolStripItem item in _dinamicMenuItemsSI)
            {
                if (item is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)item).Checked = false;
                }
            }

        }
        
        /// <summary>
        /// Holds the current unit kind; CUSTOM means _customUnit gives the calibration to use.
        /// </summary>
        public AppDefs.POINTS_ON_A_CANVAS_UNIT SystemUnit
        {
            get { return _systemUnit; }
            set { _systemUnit = value; }
        }

        public void ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT toUnit)
        {
            // Only records the target unit; no point coordinates are changed here.
            _systemUnit = toUnit;
        }

        public void SetUnitsMenuItemCheck(int unitIndex)
        {
            // Clears every unit check mark first, so after the switch only the chosen built-in
            // unit is checked.
            UncheckAllDinamicallyBuiltMenus();
            this.pixelsToolStripMenuItem.Checked = false;
            this.centimetersToolStripMenuItem.Checked = false;
            this.inchesToolStripMenuItem.Checked = false;
            this.millimetersToolStripMenuItem.Checked = false;

            this.pixelsSIToolStripMenuItem.Checked = false;
            this.centimetersSIToolStripMenuItem.Checked = false;
            this.inchesSIToolStripMenuItem.Checked = false;
            this.millimetersSIToolStripMenuItem.Checked = false;

            // Index mapping: 0 pixels, 1 centimeters, 2 inches, 3 millimeters. Each case checks
            // the item in both menus so the advanced and simple interfaces agree. Any other index
            // leaves every unit unchecked.
            switch (unitIndex)
            {
                case 0: // pixels
                    {
                        this.pixelsToolStripMenuItem.Checked = true;
                        this.pixelsSIToolStripMenuItem.Checked = true;
                        break;
                    }
                case 1: // centimeters
                    {
                        this.centimetersToolStripMenuItem.Checked = true;
                        this.centimetersSIToolStripMenuItem.Checked = true;
                        break;
                    }
                case 2: // inches
                    {
                        this.inchesToolStripMenuItem.Checked = true;
                        this.inchesSIToolStripMenuItem.Checked = true;
                        break;
                    }
                case 3: // millimeters
                    {
                        this.millimetersToolStripMenuItem.Checked = true;
                        this.millimetersSIToolStripMenuItem.Checked = true;
                        break;
                    }

                default: break; // do nothing
            }
        }
        /// <summary>
        /// Updates the points displayed in the view.
        /// </summary>
        private void UpdatePointViewRepresentation()
        {
            // Holds the paint lock so the point set does not change while positions are
            // re-evaluated.
            lock (_lockClickedPointsForPaint)
            {
                // When an origin point is set, only that point is re-run, since newPoint_Move is
                // passed the origin point alone.
                if (_originPoint != null)
                {
                    this.newPoint_Move(_originPoint, null);
                }
                else
                {
                    // With no origin, each ucPoint child of the form goes through newPoint_Move in
                    // turn.
                    foreach (Control ctrl in this.Controls)
                    {
                        if (ctrl is ucPoint)
                        {
                            this.newPoint_Move(ctrl, null); // null - because newPoint_Move does not use the parameter e
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each built-in unit handler runs the same steps in order: drop the custom unit, record
        /// the new unit, sync the check marks, notify perimeter listeners, update the points and
        /// repaint.
        /// </summary>
        private void pixelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing _customUnit keeps a stale custom calibration from being refreshed or
            // applied after a built-in unit is chosen.
            _customUnit = null;
            ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS);
            SetUnitsMenuItemCheck(0);
            NotifyPerimeterListeners();
            UpdatePointViewRepresentation();
            this.Invalidate();
        }
        private void millimetersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customUnit = null;
            // Millimeters is index 3 in SetUnitsMenuItemCheck, not the order these handlers appear
            // in.
            ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT.MILIMETERS);
            SetUnitsMenuItemCheck(3);
            NotifyPerimeterListeners();
            UpdatePointViewRepresentation();
            this.Invalidate();
        }
        private void centimetersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customUnit = null;
            ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETERS);
            SetUnitsMenuItemCheck(1);
            NotifyPerimeterListeners();
            UpdatePointViewRepresentation();
            this.Invalidate();
        }
        private void inchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _customUnit = null;
            ConvertFromCurrentUnitTo(AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES);
            SetUnitsMenuItemCheck(2);
            NotifyPerimeterListeners();
            UpdatePointViewRepresentation();
            this.Invalidate();
        }
        private void opacityScrollBarShowHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The opacity label is kept visible only while the track bar panel is shown.
            pnlTrackBar.Visible = !pnlTrackBar.Visible;
            lblOpacity.Visible = pnlTrackBar.Visible;
        }
        private void coordinatesAndWindowHeightShowHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the coordinates panel independently of the opacity controls.
            pnlCoordinates.Visible = !pnlCoordinates.Visible;
        }
        private void selectColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectColorForPoint();
        }

        public void SelectColorForPoint()
        {
            try
            {   
                // The context menu depends on the interface; if _chooseUserInterface is neither
                // SIMPLE nor ADVANCED, ctxSelMenu stays null and nothing happens.
                ContextMenuStrip ctxSelMenu = null;

                if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE)
                {
                    ctxSelMenu = ctxNewPointSimpleInterface;
                }
                else if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.ADVANCED)
                {
                    ctxSelMenu = ctxNewPoint;
                }     
                
                if (ctxSelMenu != null)
                {
                    // SourceControl is the control the context menu was opened on; only a ucPoint
                    // can receive a color.
                    if (ctxSelMenu.SourceControl != null && ctxSelMenu.SourceControl is ucPoint)
                    {
                        // get the source point
                        ucPoint point = (ucPoint)ctxSelMenu.SourceControl;

                        AppColorOperationsPrimary colorOp = new AppColorOperationsPrimary();
                        // SelectColor returns Black both for a real choice and when the dialog is
                        // cancelled or fails, which is why the error state is checked only for
                        // Black.
                        Color selectedColor = colorOp.SelectColor();

                        // A real Black choice has ErrorNumber 0 and falls through to be applied
                        // like any other color.
                        if (selectedColor == Color.Black)
                        {
                            if (colorOp.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                            {
                                // do nothing
                                return;
                            }
                            else if (colorOp.Error.ErrorNumber != 0)
                            {
                                // shows the rest of the error            
                                colorOp.Error.HandleError(true, false);
                                // On a failure other than cancel, the error is shown and the point
                                // keeps its old color.
                                return;
                            }
                        }

                        // get this color and associate to the cliked point
                        point.BackColor = selectedColor;
                        // The point's BackColor is its stored color, and the repaint shows the
                        // change.
                        this.Invalidate(); // repaint
                    }
                }
            }
            catch (Exception except)
            {
                // This AppError call passes four arguments, where the confirmation and warning
                // calls elsewhere in this file pass five including a type.
                error = new AppError(
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION,
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT,
                            except.StackTrace + " " + except.Message,
                            AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT
                            );
                error.HandleError(true, false);
            }
        }

        private void setThisColorToAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectThisColorForAllPoints();
        }   
        
        public void SelectThisColorForAllPoints()
        {
            // Copies the color of the point under the context menu to every point on the canvas.
            try
            {
                // find the p protagonist
                ContextMenuStrip ctxSelMenu = null;

                if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE)
                {
                    ctxSelMenu = ctxNewPointSimpleInterface;
                }
                else if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.ADVANCED)
                {
                    ctxSelMenu = ctxNewPoint;
                }

                if (ctxSelMenu != null)
                {
                    // The cast below expects the menu to have been opened on a ucPoint; any other
                    // source throws and is reported by the catch at the end.
                    if (ctxSelMenu.SourceControl != null)
                    {
                        // get the source point
                        ucPoint pointWithTheColor = (ucPoint)ctxSelMenu.SourceControl;

                        // loop through all other points
                        lock (_lockClickedPointsForPaint)
                        {
                            // Every ucPoint child is recolored, including the source point itself,
                            // while the paint lock is held.
                            foreach (Control ctrl in this.Controls)
                            {
                                if (ctrl is ucPoint)
                                {
                                    ctrl.BackColor = pointWithTheColor.BackColor;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception except)
            {
                // The exception message and stack trace go into the details argument of the error
                // that is shown.
                error = new AppError(
                            AppDefs.ERROR_GUI_COULD_NOT_SET_COLOR_FOR_ALL_POINTS,
                            AppDefs.ERROR_GUI_COULD_NOT_SET_COLOR_FOR_ALL_POINTS_DETAILS,
                            except.Message+" "+except.StackTrace,
                            AppDefs.ERROR_GUI_COULD_NOT_SET_COLOR_FOR_ALL_POINTS_TEXT
                            );
                error.HandleError(true, false);
            }
        }          
        
        /// <summary>
        /// Deletes this specific point
        /// </summary>
        private void deleteThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteThisPoint();
        }
        /// <summary>
        /// Deletes this specific point
        /// </summary>
        public void DeleteThisPoint()
        {
            // Deleting a point that belongs to a shape deletes the whole shape with all of its
            // points.
            try
            {
                ContextMenuStrip ctxSelMenu = null;

                if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE)
                {
                    ctxSelMenu = ctxNewPointSimpleInterface;
                }
                else if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.ADVANCED)
                {
                    ctxSelMenu = ctxNewPoint;
                }     

                if (ctxSelMenu != null)
                {
                    if (ctxSelMenu.SourceControl != null)
                    {
                        // The point's Tag holds its AppClickedPoint, which is the entry stored in
                        // _clickedPoints and in the shapes.
                        ucPoint point = (ucPoint)ctxSelMenu.SourceControl;
                        lock (_lockClickedPointsForPaint)
                        {
                            AppClickedPoint appPoint = (AppClickedPoint)point.Tag;
                            // Deleting the origin point clears both its flag and _originPoint so
                            // nothing keeps measuring from a removed point.
                            if (point.Equals(_originPoint))
                            {
                                appPoint.IsPointOfOrigin = false;
                                _originPoint = null;
                            }

							// if the point refers to a shape (i.e region, object, etc) it must remove the shape too                              
							AppDrawShape shape = null;

							// Only the first shape that contains the point is found and removed.
							foreach (AppDrawShape drawShape in _shapesToDraw)
                            {
								if (drawShape.ClickedPoints.Contains(appPoint))
								{
									shape = drawShape;	
									break;
								}
							}

							if (shape != null)
							{
								// For a four-point region, all four ucPoint controls and their
								// four _clickedPoints entries are removed here, and then the shape
								// is dropped.
								foreach (AppClickedPoint p in shape.ClickedPoints)
								{
									// If a removed shape point is the origin, its origin flag and
									// _originPoint are cleared as well.
									if (p.AssociatedObject1 != null && p.AssociatedObject1.Equals(_originPoint))
									{
										p.IsPointOfOrigin = false;
										_originPoint = null;
									}
									// AssociatedObject1 holds the point's ucPoint control, which
									// is taken off the form.
									this.Controls.Remove((ucPoint)p.AssociatedObject1);
									_clickedPoints.Remove(p);
								}

								_shapesToDraw.Remove(shape);
							}
							// When the point was part of a shape, it was already removed in the
							// loop above; removing it again simply has no effect.
							_clickedPoints.Remove(appPoint);

                            //Delete the effective 'uc' from the Controls
                            this.Controls.Remove(point);
                        }
                        // Repaints outside the lock once the point and any shape are gone.
                        this.Invalidate();
                    }
                }
            }
            catch (Exception except)
            {
                error = new AppError(
                            AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT,
                            AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT_DETAILS,
                            except.Message + " " + except.StackTrace,
                            AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT_TEXT
                            );
                error.HandleError(true, false);
            }
        }

        private void clearAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A question-type AppError is used as the confirmation dialog before everything is
                // cleared.
                error = new AppError(
                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_POINTS,
                            AppPrimaryDefs.ERROR_TYPE_QUESTION,
                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_POINTS_DETAILS,
                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_POINTS_DETAILS,
                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_POINTS_TEXT
                    );
                error.HandleError(true, false);

                // IsOkOrCancel holds the user's answer; only a confirmed answer clears the canvas.
                if (error.IsOkOrCancel)
                {
                    // erase all points with its contextual menus
                    lock (_lockClickedPointsForPaint)
                    {
                        // Points are collected first and removed afterwards, because removing
                        // controls while enumerating this.Controls would change the collection
                        // being walked.
                        List<ucPoint> allPoints = new List<ucPoint>();

                        // variable with all the points that will restore the state back to normal
                        List<AppClickedPoint> allClickedPoints = new List<AppClickedPoint>();                       
                        // No origin survives a clear, so the field is reset along with each
                        // point's origin flag below.
                        _originPoint = null;

                        foreach (Control ctrl in this.Controls)
                        {
                            if (ctrl is ucPoint)
                            {
                                // take the clcked point --> set flag that it is no more the point of origin
                                AppClickedPoint appPoint = (AppClickedPoint)ctrl.Tag;
                                appPoint.IsPointOfOrigin = false;
                                allClickedPoints.Add(appPoint);

                                // point to be removed
                                allPoints.Add((ucPoint)ctrl);
                            }
                        }

                        // now that all points were identified erase them from the control
                        foreach (ucPoint point in allPoints)
                        {
                            this.Controls.Remove(point);
                        }

                        // remove them from the clicked points
                        foreach (AppClickedPoint appPoint in allClickedPoints)
                        {
                            // Only entries attached to a ucPoint's Tag are removed here; entries
                            // in _clickedPoints with no control on the form are left in place.
                            _clickedPoints.Remove(appPoint); // remove the point from the repository
                        }

                        // Shapes are emptied outright because every point they referenced has just
                        // been removed.
                        _shapesToDraw.Clear(); // cleans all the shapes too

                        // draw the diagram resetted
                        this.Invalidate();
                    }
                }
            }
            catch (Exception except)
            {
                error = new AppError(
                            AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ALL_POINTS,
                            AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ALL_POINTS_DETAILS,
                            except.Message + " " + except.StackTrace,
                            AppDefs.ERROR_GUI_COULD_NOT_CLEAR_ALL_POINTS_TEXT
                            );
                error.HandleError(true, false);
            } 
        }
        public AppPointControllerInfo PointControllerInfo // this will be used in case of unit info
        {
            get { return _pointControllerInfo; }
            set { _pointControllerInfo = value; }
        }        
        /// <summary>
        /// Receives response returns from pointcontroller thread
        /// </summary>
        public void PointControllerThreadResponseReceiver(object param1, object param2, object param3, object param4, object param5, object param6, object param7)
        {
            // param1 carries the movement mode and param2 the step size; anything else is ignored.
            if (param1 is AppDefs.POINT_MOVEMENT_MODE && param2 != null)
            {
                AppDefs.POINT_MOVEMENT_MODE pointMovementMode = (AppDefs.POINT_MOVEMENT_MODE)param1;
                if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.PERIMETER)
                {
                    // A PERIMETER mode does not move points; it switches to region selection by
                    // sending SELECT_REGION as if its button were pressed.
                    _alreadyChosenAction = AppDefs.ACTION_SPECIFIER.REGION; // area measurement
                    // auto-drive the command into initialization mode
                    this.CommandFromButton("SELECT_REGION", string.Empty, string.Empty);
                }
                else // any other controller mode the variables will be set ( PixelsToMove - XVectorPosition - YVectorPosition)
                {
                    // The vector starts at (0, 0), so a mode with no branch below moves nothing
                    // but still repaints.
                    int nXVectorPosition = 0;
                    int nYVectorPosition = 0;

                    if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_RIGHT)
                    {
                        nXVectorPosition = 0;
                        nYVectorPosition = -1; // up
                    }
                    else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_LEFT)
                    {
                        nXVectorPosition = 0;
                        nYVectorPosition = 1; // down
                    }
                    else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_UP)
                    {
                        nXVectorPosition = -1; // left
                        nYVectorPosition = 0;
                    }
                    else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_DOWN)
                    {
                        nXVectorPosition = 1; // right
                        nYVectorPosition = 0;
                    }
                    else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_DIAG_LT)
                    {
                        nXVectorPosition = 1;
                        nYVectorPosition = -1;
                    }
                    else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_DIAG_LB)
                    {
                        nXVectorPosition = -1;
                        nYVectorPosition = -1;
                    }
                    else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_DIAG_RT)
                    {
                        nXVectorPosition = 1;
                        nYVectorPosition = 1;
                    }
                    else if (pointMovementMode == AppDefs.POINT_MOVEMENT_MODE.CONTROLLER_DIAG_RB)
                    {
                        nXVectorPosition = -1;
                        nYVectorPosition = 1;
                    }

                    // Convert.ToInt32 accepts a boxed number or a numeric string as the step size.
                    int nPixelsToMove = System.Convert.ToInt32(param2);

                    // The step is scaled by the unit vector; for example a step of 5 with
                    // CONTROLLER_DIAG_RB (-1, 1) moves each point 5 pixels left and 5 down.
                    int nCoordXMove = nPixelsToMove * nXVectorPosition;
                    int nCoordYMove = nPixelsToMove * nYVectorPosition;

                    lock (_lockClickedPointsForPaint)
                    {
                        foreach (AppClickedPoint clickedPoint in _clickedPoints)
                        {
                            // Only points flagged MarkedForController and backed by a ucPoint
                            // control are moved.
                            if (clickedPoint.MarkedForController && clickedPoint.AssociatedObject1 != null && clickedPoint.AssociatedObject1 is ucPoint)
                            {
                                ucPoint p = (ucPoint)clickedPoint.AssociatedObject1;
                                // Moving the control changes the point's position on the canvas,
                                // since Left and Top are in the form's client coordinates.
                                p.Left += nCoordXMove;
                                p.Top += nCoordYMove; // matches the point (X,Y) in map
                            }
                        }
                    }
                    this.Invalidate();
                    // DoEvents processes pending messages so the repaint shows before the next
                    // movement response arrives.
                    Application.DoEvents();
                }
            }
        }

        private void btnButonFormInCanvasVisible_Click(object sender, EventArgs e)
        {
            // The second commands window is toggled only while it exists and has not been
            // disposed; otherwise the click does nothing.
            if (_toolWindowCommandsSecond != null &&
                !_toolWindowCommandsSecond.IsDisposed)
            {
                _toolWindowCommandsSecond.Visible = !_toolWindowCommandsSecond.Visible;
            }
        }
	}
}
