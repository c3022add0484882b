/*
 * Shows a tool window where points from the canvas form are listed and paired in a grid, so the
 * user can read distances and compare lines. InitializeForm builds two combo tables that feed the
 * Point 1 and Point 2 grid columns. AddppClickedPointsToSimpleInterfaceMeasurementsWindow fills
 * the list view, and UpdateAvailablePoints rebuilds the combo tables while keeping each row's
 * chosen points. Each grid selection change recomputes the Measurements column from the canvas
 * form's unit settings, and Compare Lines writes pairwise ratios of the selected rows into a
 * results window. InitializeForm must run before the point-updating methods, because they use the
 * tables it creates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;

using GarmeDor.PrimaryProjects;
using ApplicationObjectWrapper;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmToolWindowMeasurementsSI : AppGeneralForm
    {
        // Private variables.
        private List<AppClickedPoint> _availablePoints;
        /// <summary>
        /// The canvas form that owns this window; its icon, unit settings, custom unit, multiply
        /// factor and its own list of points for this interface are read or changed here.
        /// </summary>
        private frmPointsOnACanvas _frmPointsOnACavas;

        /// <summary>
        /// Rows of Value (the point object) and Description (its name) listed by the Point 1 combo
        /// column; UpdateAvailablePoints clears and refills it.
        /// </summary>
        private DataTable _dataForColumn1;
        /// <summary>
        /// Same rows as the Point 1 table, kept as a separate table that the Point 2 combo column
        /// binds to and that PointInCell searches for column index 1.
        /// </summary>
        private DataTable _dataForColumn2;
        private DataTable _dataForColumn3;

        /// <summary>
        /// Combo columns bound to the two tables; choosing an item normally stores the point object
        /// from the Value member as the cell value.
        /// </summary>
        private DataGridViewComboBoxColumn _column1;
        private DataGridViewComboBoxColumn _column2;
        /// <summary>
        /// Measurements column, whose cells are written only by dataGridView1_SelectionChanged.
        /// </summary>
        private DataGridViewTextBoxColumn _column3;

        /// <summary>
        /// Helper whose GetDistanceBetweenPoints supplies every distance shown in the Measurements
        /// column and used in line comparison.
        /// </summary>
        private AppGuiFunction gui;

        /// <summary>
        /// Results window, null until ShowInResultsWindow first creates it, and replaced there once
        /// it has been disposed.
        /// </summary>
        private frmTextBoxWindow _resultsWindow;

        // Constructor
        /// <summary>
        /// Constructor for frmToolWindowMeasurementsSI.
        /// </summary>
        public frmToolWindowMeasurementsSI(frmPointsOnACanvas pointsOnACanvasParam)
        {
            InitializeComponent();

            // Starts as an empty list so the field is never null before InitializeForm or the add
            // method replaces it.
            _availablePoints = new List<AppClickedPoint>();
            _frmPointsOnACavas = pointsOnACanvasParam;
           
            _resultsWindow = null;

            gui = new AppGuiFunction();
        }

        /// <summary>
        /// Used to initialize this form.
        /// </summary>
        /// <param name="availablePointsParam">The points which will be listed in the form.</param>
        /// <returns>
        /// <list type="table">
        /// <item>true - if the method executed successfully.</item>
        /// <item>false - if the method did not executed successfully.</item>
        /// </list></returns>
        /// 
        public bool InitializeForm(List<AppClickedPoint> availablePointsParam)
        {
            // try-catch block for catching errors.
            try
            {

                // Copies the canvas form's icon, so the form passed to the constructor must not be
                // null; any failure here lands in the catch and makes the method return false with
                // error set.
                base.Icon = _frmPointsOnACavas.Icon;
                _availablePoints = availablePointsParam;

                // The tables must exist before the add method is called below, because
                // UpdateAvailablePoints fills them and would fail on a null table.
                _dataForColumn1 = new DataTable();
                _dataForColumn2 = new DataTable();
                _dataForColumn3 = new DataTable();

                _column1 = new DataGridViewComboBoxColumn();
                _column2 = new DataGridViewComboBoxColumn();
                _column3 = new DataGridViewTextBoxColumn();

                // The combo columns bind to the names Value and Description, and PointInCell reads
                // the same names, so renaming a column here means renaming it in both places.
                _dataForColumn1.Columns.Add(new DataColumn("Value", typeof(AppClickedPoint)));
                _dataForColumn1.Columns.Add(new DataColumn("Description", typeof(String)));

                _dataForColumn2.Columns.Add(new DataColumn("Value", typeof(AppClickedPoint)));
                _dataForColumn2.Columns.Add(new DataColumn("Description", typeof(String)));

                _dataForColumn3.Columns.Add(new DataColumn("Value", typeof(String)));
                _dataForColumn3.Columns.Add(new DataColumn("Description", typeof(String)));

                // Fills the list view and both combo tables; the grid has no rows yet, so there
                // are no chosen points to save and restore.
                AddppClickedPointsToSimpleInterfaceMeasurementsWindow(_availablePoints);
                UpdateAvailablePoints();

                // The names become the header texts; the rest of the class reads cells by index 0,
                // 1 and 2, so the order of the Columns.Add calls below is what matters.
                _column1.Name = "Point 1";
                _column2.Name = "Point 2";
                _column3.Name = "Measurements";

                _column1.Width = 145;
                _column2.Width = 145;
                _column3.Width = 290;

                // DisplayMember shows the point name in the drop-down while ValueMember puts the
                // point object itself into the cell.
                _column1.DataSource = _dataForColumn1;
                _column1.ValueMember = "Value";
                _column1.DisplayMember = "Description";

                _column2.DataSource = _dataForColumn2;
                _column2.ValueMember = "Value";
                _column2.DisplayMember = "Description";

                // This order fixes the indexes: 0 is Point 1, 1 is Point 2, 2 is Measurements.
                this.dataGridView1.Columns.Add(_column1);
                this.dataGridView1.Columns.Add(_column2);
                this.dataGridView1.Columns.Add(_column3);
                // Under Mono a binding context made lazily by the first combo that binds makes
                // the grid commit that combo's text before its names are shown.
                this.BindingContext = new BindingContext();
            }

            catch (Exception e)
            {
                // An exception has occured. Create 
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE,
                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE_DETAILS,
                                     e.Message + " " + e.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE_TEXT);

                // Return an error.
                return false;
            }

            // Return the success of this method.
            return true;
        }

        /// <summary>
        /// Replaces the window's point list with the given list (the same object, not a copy),
        /// rebuilds the list view rows from it, and then refreshes the combo tables.
        /// </summary>
        public void AddppClickedPointsToSimpleInterfaceMeasurementsWindow(List<AppClickedPoint> availablePointsParam)
        {
            this._availablePoints = availablePointsParam;

            // Clear all items that exist in the list view.
            this.lstViewAvailablePoints.Items.Clear();

            foreach (AppClickedPoint appClickedPoint in this._availablePoints)
            {
                // The Tag keeps the point object, so removal and refresh can get back from a list
                // view row to its point.
                ListViewItem lvItem = new ListViewItem();
                lvItem.Tag = appClickedPoint;

                // Create the sub-items.
                lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                // A new ListViewItem already has one sub-item for its own text, shown in the image
                // column. The three added here put the name at index 1 and the description at
                // index 2; index 3 stays empty.
                lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());

                // A null name or description leaves that sub-item empty instead of failing.
                if (appClickedPoint.PointName != null)
                {
                    lvItem.SubItems[1].Text = appClickedPoint.PointName;
                }

                if (appClickedPoint.PointDescription != null)
                {
                    lvItem.SubItems[2].Text = appClickedPoint.PointDescription;
                }

                this.lstViewAvailablePoints.Items.Add(lvItem);
            }

            // Rebuilds the combo tables so the grid offers exactly the points now listed.
            UpdateAvailablePoints();
        }

        /// <summary>
        /// Rebuilds both combo tables from _availablePoints, puts back each grid row's chosen
        /// points, and refreshes the list view texts. It needs the tables that InitializeForm
        /// creates.
        /// </summary>
        public void UpdateAvailablePoints()
        {

            // Add items to combobox and keep the selected value for each point cell

            List<Object> points1 = new List<Object>();
            List<Object> points2 = new List<Object>();

            // The current Point 1 and Point 2 values of every row are saved first, because
            // clearing the combo data tables below leaves each combo cell without its item. They
            // are written back after the tables are rebuilt. A cell that holds a name (Mono) gets
            // its point's current name, so a renamed point stays chosen.
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                // The lookup has to happen before the tables are cleared, because PointInCell
                // searches the old rows. For example, an old row with Description "A" and point p,
                // where p has since been renamed "B", saves "B".
                points1.Add(row.Cells[0].Value is string ? PointInCell(row.Cells[0]).PointName : row.Cells[0].Value);
                points2.Add(row.Cells[1].Value is string ? PointInCell(row.Cells[1]).PointName : row.Cells[1].Value);
            }

            // BeginLoadData suspends notifications, index upkeep and constraint checks while the
            // rows are replaced; EndLoadData turns them back on.
            _dataForColumn1.BeginLoadData();
            _dataForColumn2.BeginLoadData();

            _dataForColumn1.Rows.Clear();
            _dataForColumn2.Rows.Clear();

            // Both tables get one row per available point, in the same order; a point listed twice
            // gives two identical combo items.
            for (int i = 0; i < _availablePoints.Count; i++)
            {
                // Description takes the point's current name, so the combo text follows renames.
                _dataForColumn1.Rows.Add(_availablePoints[i], _availablePoints[i].PointName);
                _dataForColumn2.Rows.Add(_availablePoints[i], _availablePoints[i].PointName);
            }

            _dataForColumn1.EndLoadData();
            _dataForColumn2.EndLoadData();

            // Set the combobox cells values to the ones they contained before refreshing the combobox
            int j = -1;
            // Saved values are written back by position, the j-th saved value to the j-th row;
            // this relies on no grid rows being added or removed between saving and restoring.
            foreach (Object o in points1)
            {
                j++;
                this.dataGridView1.Rows[j].Cells[0].Value = o;
            }

            j = -1;
            foreach (Object o in points2)
            {
                j++;
                this.dataGridView1.Rows[j].Cells[1].Value = o;
            }

            // Repaints so the combo cells show names from the rebuilt tables.
            this.dataGridView1.Refresh();

            // Update items in listview
            foreach (ListViewItem item in this.lstViewAvailablePoints.Items)
            {
                // Rows without a point tag are left as they are.
                if (item.Tag != null && item.Tag is AppClickedPoint)
                {
                    AppClickedPoint clickedItem = (AppClickedPoint)item.Tag;
                    if (clickedItem.PointName != null)
                    {
                        // Texts are rewritten in place, so a renamed point shows its new name; a
                        // name or description that is now null keeps the old text.
                        item.SubItems[1].Text = clickedItem.PointName;
                    }

                    if (clickedItem.PointDescription != null)
                    {
                        item.SubItems[2].Text = clickedItem.PointDescription;
                    }
                }
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            MessageBox.Show("end edit - here we should do the calculations again");
        }

        
        /// <summary>
        /// KeyPreview is on for this form, so Escape pressed in any child control reaches this
        /// handler. Hide keeps the window, its grid rows and its points for later reuse.
        /// </summary>
        private void frmToolWindowMeasurementsSI_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// Collects the selected list view rows and their point tags, then hands both lists to
        /// RemoveSelectedPoints, which may refuse the removal.
        /// </summary>
        private void btnRemoveSelectedPoint_Click(object sender, EventArgs e)
        {
            // try-catch block for catching errors.
            try
            {
                List<ListViewItem> availablePointsToRemove = new List<ListViewItem>();
                List<AppClickedPoint> _listToRemoveFromGridDataTables = new List<AppClickedPoint>();
               
                // A selected row whose Tag is not a point is still passed on for removal from the
                // list view, but it removes no point from any list.
                foreach (ListViewItem item in this.lstViewAvailablePoints.SelectedItems)
                {
                    availablePointsToRemove.Add(item);

                    if (item != null)
                    {
                        if (item.Tag is AppClickedPoint)
                        {
                            _listToRemoveFromGridDataTables.Add((AppClickedPoint)item.Tag);
                        }
                    }
                }

                RemoveSelectedPoints(availablePointsToRemove, _listToRemoveFromGridDataTables);
            }

            catch (Exception ex)
            {
                // An exception has occured. Create 
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI,
                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI_DETAILS,
                                     ex.Message + " " + ex.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI_TEXT);

                // Handle the error.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Removes the given points from this window's list, from the canvas form's list for this
        /// interface, from the combo tables and from the list view. If any of them is chosen in a
        /// Point 1 or Point 2 cell, it only shows a warning and removes nothing.
        /// </summary>
        public void RemoveSelectedPoints(List<ListViewItem> lvItemsToRemove, List<AppClickedPoint> _listToRemoveFromGridDataTables)
        {
            // try-catch block for catching errors.
            try
            {

                bool appClickedPointIsInUse = false;

                // Keeps scanning after a match; one match anywhere is enough to block the whole
                // removal.
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    if (row.Cells[0].Value != null)
                    {
                        // PointInCell turns a cell holding a name back into its point, so it can
                        // be compared with the list view tags.
                        AppClickedPoint checkPoint = PointInCell(row.Cells[0]);
                        if (CheckIfAppClickedPointIsUsedInGridView(lvItemsToRemove, checkPoint) == true)
                        {
                            appClickedPointIsInUse = true;
                        }
                    }

                    if (row.Cells[1].Value != null)
                    {
                        AppClickedPoint checkPoint = PointInCell(row.Cells[1]);
                        if (CheckIfAppClickedPointIsUsedInGridView(lvItemsToRemove, checkPoint) == true)
                        {
                            appClickedPointIsInUse = true;
                        }
                    }
                }

                // All or nothing: when removing A and B while only B is used in a row, neither is
                // removed.
                if (appClickedPointIsInUse == true)
                {
                    error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_AVAILABLE_POINT_IS_ALREADY_USED_IN_GRID_VIEW_MEASUREMENTSWINDOW_SI, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                        ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_AVAILABLE_POINT_IS_ALREADY_USED_IN_GRID_VIEW_MEASUREMENTSWINDOW_SI_DETAILS,
                                        ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_AVAILABLE_POINT_IS_ALREADY_USED_IN_GRID_VIEW_MEASUREMENTSWINDOW_SI_DETAILS,
                                        ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_AVAILABLE_POINT_IS_ALREADY_USED_IN_GRID_VIEW_MEASUREMENTSWINDOW_SI_TEXT);

                    // Handle the error.
                    error.HandleError(true, false);

                    return;
                }

                // Remove in this.availablePoints list.
                foreach (AppClickedPoint point in _listToRemoveFromGridDataTables)
                {
                    // Each point leaves both this window's list and the canvas form's list, so the
                    // two stay in step.
                    this._availablePoints.Remove(point);
                    this._frmPointsOnACavas.AvailablePointsForSimpleInterface.Remove(point);
                }

                // Rebuilding the combo tables drops the removed points from the Point 1 and Point
                // 2 choices; after the check above, no restored grid value refers to one of them.
                this.UpdateAvailablePoints();

                // Remove the selected items.
                foreach (ListViewItem item in lvItemsToRemove)
                {
                    // Items are removed by reference, using the same ListViewItem objects the
                    // caller collected.
                    this.lstViewAvailablePoints.Items.Remove(item);
                }
            }

            catch (Exception ex)
            {
                // An exception has occured. Create 
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI,
                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI_DETAILS,
                                     ex.Message + " " + ex.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI_TEXT);

                // Handle the error.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The point chosen in a Point 1 / Point 2 cell. Under Mono the cell holds the chosen
        /// name (the combo's text) rather than the "Value" member, so the name is looked up in the
        /// cell's own combo table, which pairs it with its point until the table is rebuilt.
        /// </summary>
        private AppClickedPoint PointInCell(DataGridViewCell cell)
        {
            // A value that is not a string is cast straight to a point, so an empty cell comes
            // back as null.
            string chosenName = cell.Value as string;
            if (chosenName == null)
            {
                return (AppClickedPoint)cell.Value;
            }

            // Column index 0 searches the Point 1 table and any other index the Point 2 table. The
            // first row with a matching name wins, so two points that share a name both resolve to
            // the earlier one.
            foreach (DataRow comboRow in (cell.ColumnIndex == 0 ? _dataForColumn1 : _dataForColumn2).Rows)
            {
                if (chosenName.Equals(comboRow["Description"]))
                {
                    return (AppClickedPoint)comboRow["Value"];
                }
            }
            // A name with no matching row, for example after its point was removed and the tables
            // rebuilt, gives null.
            return null;
        }

        /// <summary>
        /// Returns true when any given list view row's tagged point equals the point being checked,
        /// using the point's own Equals; rows with a null Tag are skipped.
        /// </summary>
        public bool CheckIfAppClickedPointIsUsedInGridView(List<ListViewItem> listToRemove, AppClickedPoint clickedPointToCheck)
        {
            bool result = false;
            foreach (ListViewItem lvItem in listToRemove)
            {
                if (lvItem.Tag != null)
                {
                    AppClickedPoint point = (AppClickedPoint) lvItem.Tag;
                    // Stops at the first match, since one is enough.
                    if (point.Equals(clickedPointToCheck))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Marks each grid data error as cancelled so the grid raises no error dialog, for
            // example for a combo cell whose value is not in the current combo table.
            e.Cancel = true;
        }

        /// <summary>
        /// Works like the Remove Selected path but takes every list view row, so the whole removal
        /// is refused while any listed point is chosen in the grid.
        /// </summary>
        private void btnRemoveAllAvailablePoints_Click(object sender, EventArgs e)
        {
            // try-catch block for catching errors.
            try
            {
                List<ListViewItem> availablePointsToRemove = new List<ListViewItem>();
                List<AppClickedPoint> _listToRemoveFromGridDataTables = new List<AppClickedPoint>();

                foreach (ListViewItem item in this.lstViewAvailablePoints.Items)
                {
                    availablePointsToRemove.Add(item);

                    if (item != null)
                    {
                        if (item.Tag is AppClickedPoint)
                        {
                            _listToRemoveFromGridDataTables.Add((AppClickedPoint)item.Tag);
                        }
                    }
                }
                RemoveSelectedPoints(availablePointsToRemove, _listToRemoveFromGridDataTables);
            }

            catch (Exception ex)
            {
                // An exception has occured. Create 
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI,
                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI_DETAILS,
                                     ex.Message + " " + ex.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI_TEXT);

                // Handle the error.
                error.HandleError(true, false);
            }

           
        }


        /// <summary>
        /// Recomputes the Measurements cell of every row, not only the selected ones.
        /// UpdateLineMeasurementsInGridView calls it directly with null arguments, which it never
        /// reads.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // here is the code for asking about the distance
            // Where the calculates take place
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {

                // A row with an empty Point 1 cell keeps its current Measurements text.
                if (row.Cells[0].Value != null)
                {
                    AppClickedPoint checkPoint1 = PointInCell(row.Cells[0]);
                    AppClickedPoint checkPoint2 = PointInCell(row.Cells[1]);

                    // When both cells hold the same point, the row gets a fixed message and no
                    // distance.
                    if (checkPoint1.Equals(checkPoint2))
                    {
                        row.Cells[2].Value = "The points are the same!";
                    }
                    else
                    {
                        // The names default to empty text so the sentence can always be built; if
                        // a point is missing, the prompt further down replaces the sentence.
                        string pointName1 = string.Empty;
                        if (checkPoint1 != null)
                        {
                            pointName1 = checkPoint1.PointName;
                        }
                        string pointName2 = string.Empty;
                        if (checkPoint2 != null)
                        {
                            pointName2 = checkPoint2.PointName;
                        }

                        StringBuilder result = new StringBuilder("Distance between " + pointName1 + " and " + pointName2 + " is: ");


                        string unit = string.Empty;
                        // The unit suffix follows the canvas form's current unit. A custom unit
                        // without a short name, or a unit value not listed here, leaves the suffix
                        // empty.
                        switch (_frmPointsOnACavas.SystemUnit)
                        {
                            case AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS:
                                {
                                    unit = "pixel(s)";
                                    break;
                                }
                            case AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETERS:
                                {
                                    unit = "mm(s)";
                                    break;
                                }
                            case AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES:
                                {
                                    unit = "inch(es)";
                                    break;
                                }
                            case AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETERS:
                                {
                                    unit = "cm(s)";
                                    break;
                                }
                            case AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM_UNIT:
                                {
                                    if (_frmPointsOnACavas.CustomUnit != null)
                                    {
                                        if (_frmPointsOnACavas.CustomUnit.ShortUnitName != null)
                                        {
                                            unit = _frmPointsOnACavas.CustomUnit.ShortUnitName;
                                        }
                                    }
                                    break;
                                }
                        }

                        object distance = null;
                        if (checkPoint1 != null && checkPoint2 != null)
                        {
                            // With a non-empty license key the helper computes the distance from
                            // the two points, the unit, the custom unit and the multiply factor;
                            // otherwise the word trial takes its place.
                            if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                            {
                                distance = gui.GetDistanceBetweenPoints(checkPoint1, checkPoint2, _frmPointsOnACavas.SystemUnit, _frmPointsOnACavas.CustomUnit, _frmPointsOnACavas.MultiplyFactor);
                            }
                            else
                            {
                                distance = "trial";
                            }

                            // For example, points A and B that are 12.5 apart in millimetres give
                            // "Distance between A and B is: 12.5 mm(s)".
                            result.Append(distance.ToString() + " " + unit);

                            row.Cells[2].Value = result.ToString();
                        }
                        else
                        {
                            // Shown when Point 2 is empty or its name is no longer found in its
                            // table.
                            row.Cells[2].Value = "Please select the other point as well!";
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Compares every pair of selected grid rows as lines and puts the report at the top of the
        /// results window; fewer than two selected rows only raise a warning.
        /// </summary>
        private void btnCompareLines_Click(object sender, EventArgs e)
        {
            // try-catch block for catching errors.
            try
            {
                List<DataGridViewRow> selectedRows = new List<DataGridViewRow>();
                // Rows are gathered in grid order, not in the order the user selected them. That
                // order decides which line comes first in each pair, and so the direction of every
                // ratio.
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    if (row.Selected == true)
                    {
                        selectedRows.Add(row);
                    }
                }

                // The header counts the selected rows and stamps the current local time.
                StringBuilder stringBuilder = new StringBuilder("New comparison for " + selectedRows.Count  + " lines at: " + DateTime.Now.ToString() + AppDefs.NEWLINE);

                if (selectedRows.Count > 1)
                {
                    // Each unordered pair is compared once, so n rows give n(n-1)/2 comparisons;
                    // for example rows 0, 1 and 2 give (0,1), (0,2) and (1,2).
                    for (int i = 0; i < selectedRows.Count; i++)
                    {
                        for (int j = i + 1; j < selectedRows.Count; j++)
                        {
                            DataGridViewRow firstRow = selectedRows[i];
                            AppClickedPoint firstRowPoint1 = PointInCell(firstRow.Cells[0]);
                            AppClickedPoint firstRowPoint2 = PointInCell(firstRow.Cells[1]);
                            DataGridViewRow secondRow = selectedRows[j];
                            AppClickedPoint secondRowPoint1 = PointInCell(secondRow.Cells[0]);
                            AppClickedPoint secondRowPoint2 = PointInCell(secondRow.Cells[1]);

                            // A line's name joins its two point names with " - "; a missing point
                            // adds empty text.
                            string lineName1 = (firstRowPoint1 != null ? firstRowPoint1.PointName : string.Empty) + " - " + (firstRowPoint2 != null ? firstRowPoint2.PointName : string.Empty);
                            string lineName2 = (secondRowPoint1 != null ? secondRowPoint1.PointName : string.Empty) + " - " + (secondRowPoint2 != null ? secondRowPoint2.PointName : string.Empty);

                            stringBuilder.Append("Comparing line: " + lineName1 + " with line: " + lineName2 + AppDefs.NEWLINE);

                            // A pair with any missing point gets only its "Comparing line" heading
                            // and the separator.
                            if (firstRowPoint1 != null && firstRowPoint2 != null && secondRowPoint1 != null && secondRowPoint2 != null)
                            {
                                // When both lines use the same point twice, only the first line is
                                // reported as invalid.
                                if (firstRowPoint1.Equals(firstRowPoint2))
                                {
                                    stringBuilder.Append("Line: " + firstRowPoint1.PointName + " - " + firstRowPoint2.PointName + " is invalid because has the same two points!" + AppDefs.NEWLINE);
                                }
                                else if (secondRowPoint1.Equals(secondRowPoint2))
                                {
                                    stringBuilder.Append("Line: " + secondRowPoint1.PointName + " - " + secondRowPoint2.PointName + " is invalid because has the same two points!" + AppDefs.NEWLINE);
                                }
                                else
                                {
                                    // Calculate distance for each line
                                    decimal distanceLine1 = gui.GetDistanceBetweenPoints(firstRowPoint1, firstRowPoint2, _frmPointsOnACavas.SystemUnit, _frmPointsOnACavas.CustomUnit, _frmPointsOnACavas.MultiplyFactor);
                                    // Both lines are measured with the canvas form's current unit,
                                    // custom unit and multiply factor.
                                    decimal distanceLine2 = gui.GetDistanceBetweenPoints(secondRowPoint1, secondRowPoint2, _frmPointsOnACavas.SystemUnit, _frmPointsOnACavas.CustomUnit, _frmPointsOnACavas.MultiplyFactor);

                                    // After finding distance for each line we can make a comparison of the two distances.

                                    string info = string.Empty;
                                    string rating = string.Empty; 
                                    // Stays 0 when the two lengths are equal.
                                    decimal howMuchInPercentDifference = 0.0M;

                                    // In both unequal branches below, the percentage difference is
                                    // taken relative to the second line's length.
                                    if (distanceLine1 == distanceLine2)
                                    {
                                        info = "equal to";
                                        if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                                        {
                                            rating = info;
                                        }
                                        else
                                        {
                                            rating = "trial";
                                        }
                                    }
                                    else if (distanceLine1 < distanceLine2)
                                    {
                                        info = "shorter by ";
                                        decimal diff = distanceLine2 - distanceLine1;
                                        // For example, lengths 30 and 40 give diff 10 and 10 * 100
                                        // / 40 = 25, so the text reads "shorter by 25% than".
                                        howMuchInPercentDifference = diff * 100 / distanceLine2;
                                        howMuchInPercentDifference = AppMathOperations.RemoveTrailingDecimals(howMuchInPercentDifference, 2);
                                        if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                                        {
                                            rating = info + howMuchInPercentDifference + "% than";
                                        }
                                        else
                                        {
                                            rating = "trial";
                                        }
                                    }
                                    else if (distanceLine1 > distanceLine2)
                                    {
                                        info = "longer by ";
                                        decimal diff = distanceLine1 - distanceLine2;
                                        // For example, lengths 50 and 40 give diff 10 and 10 * 100
                                        // / 40 = 25, so the text reads "longer by 25% than"; the
                                        // second line is again the base.
                                        howMuchInPercentDifference = diff * 100 / distanceLine2;
                                        howMuchInPercentDifference = AppMathOperations.RemoveTrailingDecimals(howMuchInPercentDifference, 2);
                                        if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                                        {
                                            rating = info + howMuchInPercentDifference + "% than";
                                        }
                                        else
                                        {
                                            rating = "trial";
                                        }
                                    }

                                    // Licensed runs add the plain ratio and percentage of the
                                    // first line to the second; unlicensed runs print trial for
                                    // all three figures.
                                    if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                                    {
                                        // How many percent/times is one from another.
                                        decimal howMuchTimesDistanceLine1FromDistanceLine2 = distanceLine1 / distanceLine2;
                                        // Lengths 30 and 40 give 0.75 times and 75%; lengths 50
                                        // and 40 give 1.25 times and 125%.
                                        decimal howMuchPercentDistanceLine1FromDistanceLine2 = distanceLine1 * 100 / distanceLine2;

                                        // Remove trailing decimals
                                        howMuchTimesDistanceLine1FromDistanceLine2 = AppMathOperations.RemoveTrailingDecimals(howMuchTimesDistanceLine1FromDistanceLine2, 3);
                                        howMuchPercentDistanceLine1FromDistanceLine2 = AppMathOperations.RemoveTrailingDecimals(howMuchPercentDistanceLine1FromDistanceLine2, 2);

                                        
                                        // With lengths 30 and 40 this reads "A - B is: shorter by
                                        // 25% than;0.75 times;75% C - D".
                                        stringBuilder.Append(lineName1 + " is: " + rating + ";" + howMuchTimesDistanceLine1FromDistanceLine2 + " times;" + howMuchPercentDistanceLine1FromDistanceLine2 + "% " + lineName2 + AppDefs.NEWLINE);
                                    }
                                    else
                                    {
                                        stringBuilder.Append(lineName1 + " is: " + rating + "; " + "trial" + " times; " + "trial" + "% " + lineName2 + AppDefs.NEWLINE);
                                    }
                                }
                            }
                            
                            // A separator and a blank line close every pair's block, including
                            // pairs that were skipped.
                            stringBuilder.Append("----------------------------------" + AppDefs.NEWLINE);
                            stringBuilder.Append(AppDefs.NEWLINE);
                        }
                    }
                    // The report is sent only after every pair has been written, as one block.
                    ShowInResultsWindow(stringBuilder.ToString());
                }
                else
                {
                    // An exception has occured. Create 
                    error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_TWO_LINES_WHICH_TO_COMPARE_SI,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_TWO_LINES_WHICH_TO_COMPARE_SI_DETAILS,
                                         ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_TWO_LINES_WHICH_TO_COMPARE_SI_DETAILS,
                                         ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_TWO_LINES_WHICH_TO_COMPARE_SI_TEXT);

                    // Handle the error
                    error.HandleError(true, false);

                    return;
                }
            }

            catch (Exception ex)
            {
                // An exception has occured. Create 
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_COMPARE_LINES,
                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_COMPARE_LINES_DETAILS,
                                     ex.Message + " " + ex.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_COMPARE_LINES_TEXT);

                // Handle the error.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Creates the results window on first use or after it has been disposed, shows it owned by
        /// this form, and puts new text above the old so the newest report is on top. Empty text
        /// only brings the window up.
        /// </summary>
        public void ShowInResultsWindow(String showText)
        { 
            // Create an instance of the results window.
            if (_resultsWindow == null)
            {
                _resultsWindow = new frmTextBoxWindow();
                // When initialization fails, the window's own error is reported and the text is
                // not shown.
                if (_resultsWindow.InitializeForm(this) == false)
                {
                    _resultsWindow.error.HandleError(true, false);
                    return;
                }
                _resultsWindow.Show(this);
            }
            else
            {
                // A closed window is disposed, so a new one replaces it; a window that was only
                // hidden is reused and keeps its text.
                if (_resultsWindow.IsDisposed)
                {
                    _resultsWindow = new frmTextBoxWindow();
                    if (_resultsWindow.InitializeForm(this) == false)
                    {
                        _resultsWindow.error.HandleError(true, false);
                        return;
                    }
                    _resultsWindow.Show(this);
                }
            }

            // Show the results window.
            _resultsWindow.Visible = true;

            if (String.IsNullOrEmpty(showText) == false)
            {
                // New text is added in front of the old, followed by a newline, so a second report
                // appears above the first.
                _resultsWindow.TextContent.Text = showText + AppDefs.NEWLINE + _resultsWindow.TextContent.Text;
            }
        }

        private void btnShowResultsWindow_Click(object sender, EventArgs e)
        {
            // Passes empty text so the window only comes up, showing its earlier reports.
            this.ShowInResultsWindow(String.Empty);
        }

        private void removeSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the button handler, which reads neither argument, so passing nulls is
            // harmless.
            btnRemoveSelectedPoint_Click(null, null);
        }

        public void UpdateLineMeasurementsInGridView()
        {
            // Recomputes every row's Measurements text on demand, without waiting for a selection
            // change.
            this.dataGridView1_SelectionChanged(null, null);
        }

        
       
    }
}
