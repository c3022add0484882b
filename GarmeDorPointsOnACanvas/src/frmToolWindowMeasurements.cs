/*
 * Shows, in a tool window, the distances between pairs of clicked canvas points that share a point
 * group name, and lets the user rename those points and compare lines against each other. The
 * canvas form passed to the constructor supplies the unit, custom unit and multiply factor used
 * for every distance. InitializeForm must then be called with the clicked points to fill the first
 * list. Each row keeps its two points in an AppGenericObject in its Tag, and compare rows build
 * new holders from the same point objects, so renaming a point and calling
 * UpdatePointNamesInTheTwoLists rewrites both lists. When no license key is active, the word trial
 * replaces the numbers.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

//Additional using statements
using GarmeDor.PrimaryProjects;
using ApplicationPrimaryWrapper;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using ApplicationPrimaryGeneral;

namespace GarmeDor.PointsOnACanvas
{
	/// <summary>
	/// Tool window that lists the measurements between clicked points and compares lines.
	/// </summary>
	public class frmToolWindowMeasurements : GarmeDor.PrimaryProjects.AppGeneralForm
	{
        #region "Class-level variables"

        /// <summary>
        /// The canvas form that owns this window; every distance reads its SystemUnit, CustomUnit
        /// and MultiplyFactor at the time the row is built.
        /// </summary>
        private frmPointsOnACanvas _frmPointsOnACavas; //Object
        /// <summary>
        /// Set by InitializeForm to the caller's list reference rather than a copy, so a refresh
        /// sees points added to that list after the window opened.
        /// </summary>
        private List<AppClickedPoint> _clickedPoints;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader colImage;
        private System.Windows.Forms.ColumnHeader colStartingPoint;
        private System.Windows.Forms.ColumnHeader colEndingPoint;
        private System.Windows.Forms.Label lblDoubleClickInfo;
        private System.Windows.Forms.TextBox txtPoint1Name;
        private System.Windows.Forms.Label lblPoint2Name;
        private System.Windows.Forms.Label lblPoint1Name;
        private System.Windows.Forms.Label lblSelectedPoint2;
        private System.Windows.Forms.Label lblSelectedPoint1;
        private System.Windows.Forms.TextBox txtPoint2Name;
        private System.Windows.Forms.Button btnRemoveLine;
        private System.Windows.Forms.Button btnUpdateName2;
        private System.Windows.Forms.Button btnUpdateName1;
        private System.Windows.Forms.Panel pnlBottom2;
        private System.Windows.Forms.Panel pnlBottom3;
        private System.Windows.Forms.Button btnRefreshLines;
        private System.Windows.Forms.ColumnHeader colDistances;
        private System.Windows.Forms.Label lblCompareList;
        private System.Windows.Forms.ListView listViewCompare;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnRemoveCompareLine;
        private System.Windows.Forms.ContextMenuStrip ctxListView1;
        private System.Windows.Forms.ToolStripMenuItem addSelectedLineToComparePoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addAllToCompareToolToolStripMenuItem;
        private System.Windows.Forms.Button btnRemoveAllLines;
        private System.Windows.Forms.Button btnAddSelectedLinesToComparList;

        /// <summary>
        /// Computes the distance between two clicked points in the canvas unit; used for both the
        /// line list and the compare list.
        /// </summary>
        private AppGuiFunction gui; //Object
        #endregion        
		
        #region "Constructors/Destructors"

        /// <summary>
        /// Runs the designer setup first so the controls exist, then takes the canvas icon and
        /// keeps the canvas reference; the lists stay empty until InitializeForm is called.
        /// </summary>
        public frmToolWindowMeasurements(frmPointsOnACanvas paramFrmPointsOnACavas)
		{
            //Required for Windows Form Designer support
            InitializeComponent();

            this.Icon = paramFrmPointsOnACavas.Icon;
            _frmPointsOnACavas = paramFrmPointsOnACavas;
            gui = new AppGuiFunction();                   		
		}            

        /// <summary>
        /// Returns true once the point list is stored and the line list is filled; on any exception
        /// it reports the error through AppError and returns false, leaving whatever rows were
        /// added before the failure.
        /// </summary>
        public bool InitializeForm(List<AppClickedPoint> clickedPointsParam)
        {
            try
            {
                _clickedPoints = clickedPointsParam;
			    //ToolTip.Active does work after the creation cycle during OnLoad or after HandleCreated while without the following code, it does not work :-)
                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;

                //Initialize the values of the form
				PopulateListBasedOnClickedPoints();
            }
            catch(Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW,AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_DETAILS,ex.Message + " " + ex.StackTrace,AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_TEXT);
                error.HandleError(true,false);  
                return false;
            }

            return true;
        }
                                    
        /// <summary>
        /// Walks every ordered pair of distinct points and adds one row per unordered pair that
        /// shares at least one group name. For points A, B and C all in group g, the pairs A-B, A-C
        /// and B-C are added, while B-A, C-A and C-B are skipped by the duplicate scan, giving 3
        /// rows. Existing rows are not cleared here, so a second call adds only pairs not yet
        /// listed.
        /// </summary>
        public void PopulateListBasedOnClickedPoints()
        {
			foreach(AppClickedPoint cpOuter in _clickedPoints)
            {
                foreach(AppClickedPoint cpInner in _clickedPoints)
                {
                    // Skips pairing a point with itself; equality is whatever
                    // AppClickedPoint.Equals decides.
                    if(!cpOuter.Equals(cpInner))
                    {
                        // A point with no groups can never share one, so it gets no line at all.
                        if(cpOuter.PointGroups.Count > 0 && cpInner.PointGroups.Count > 0)
                        {
							//Check for having anything in common
							bool blnHasAnythingInCommon = false;
							List<string> groupAndSeriesNamesInCommon = new List<string>();
							foreach(AppPointGroup pgOuter in cpOuter.PointGroups)
							{
								foreach(AppPointGroup pgInner in cpInner.PointGroups)
								{
									// Group names match without regard to case, so "Arm" and "ARM"
									// count as common.
									if(pgOuter.GroupName.ToUpper().Equals(pgInner.GroupName.ToUpper()))
									{
										blnHasAnythingInCommon = true;
										if(!groupAndSeriesNamesInCommon.Contains(pgOuter.GroupName))
											groupAndSeriesNamesInCommon.Add(pgOuter.GroupName);
									}
								}//end foreach(AppPointGroup pgInner in cpInner.PointGroups)
							}//end foreach(AppPointGroup pgOuter in cpOuter.PointGroups)
                            
							if(blnHasAnythingInCommon)
							{
								//Check if you already added this item
								bool blnAlreadyAdded = false;
								// Checks both orders of the pair, so a line stored as B-A blocks
								// A-B from being added again; rows with no Tag are ignored by this
								// check.
								foreach(ListViewItem lvItem in listView1.Items)
								{
									if(lvItem.Tag != null)
									{
										AppGenericObject agoTemp = (AppGenericObject)lvItem.Tag;
										if(((AppClickedPoint)agoTemp.Object1).Equals(cpOuter) && ((AppClickedPoint)agoTemp.Object2).Equals(cpInner))
										{
											blnAlreadyAdded = true;
											break;
										}
										else if(((AppClickedPoint)agoTemp.Object1).Equals(cpInner) && ((AppClickedPoint)agoTemp.Object2).Equals(cpOuter))
										{
											blnAlreadyAdded = true;
											break;
										}
									}//end if(lvItem.Tag != null)
								}//end foreach(ListViewItem lvItem in listView1.Items)

								if(!blnAlreadyAdded)
								{
									// Object1 and Object2 hold the line's end points; later
									// handlers cast them back to AppClickedPoint, so anything
									// placed in this Tag must keep that shape.
									ListViewItem lvItem = new ListViewItem();
									AppGenericObject agoTopStoreObject = new AppGenericObject();
									agoTopStoreObject.Object1 = cpOuter;
									agoTopStoreObject.Object2 = cpInner;
									lvItem.Tag = agoTopStoreObject;
									// A new ListViewItem already has sub-item 0 for its own text,
									// so after four additions indices 1 to 3 exist; index 0 stays
									// blank under the empty first column.
									lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
									lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
									lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
									lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());

									lvItem.SubItems[1].Text = cpOuter.PointName;
									lvItem.SubItems[2].Text = cpInner.PointName;
									string strUnit = string.Empty;
									// Picks the unit label from the canvas unit; a custom unit
									// with no short name, or any other unit value, leaves the
									// label empty.
									if(_frmPointsOnACavas.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXEL)
									{
										strUnit = "pixel(s)";
									}
									else if(_frmPointsOnACavas.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.MM)
									{
										strUnit = "mm(s)";
									}
									else if(_frmPointsOnACavas.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.INCH)
									{
										strUnit = "inch(es)";
									}
									else if(_frmPointsOnACavas.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CM)
									{
										strUnit = "cm(s)";
									}
									else if(_frmPointsOnACavas.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM && _frmPointsOnACavas.CustomUnit != null && _frmPointsOnACavas.CustomUnit.ShortUnitName != null)
									{
										strUnit = _frmPointsOnACavas.CustomUnit.ShortUnitName;
									}

                                    // Object3 holds the computed distance as a decimal when a
                                    // license key is set, or the string trial otherwise; only its
                                    // text form is shown.
                                    if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                                    {
                                        agoTopStoreObject.Object3 = gui.GetDistanceBetweenPoints(cpOuter, cpInner, _frmPointsOnACavas.SystemUnit, _frmPointsOnACavas.CustomUnit, _frmPointsOnACavas.MultiplyFactor);
                                    }
                                    else
                                    {
                                        agoTopStoreObject.Object3 = "trial";
                                    }
									// Shows the distance and unit together, for example "12.5
									// mm(s)", or "trial mm(s)" without a license key.
									lvItem.SubItems[3].Text = agoTopStoreObject.Object3.ToString() + " " + strUnit;
									
									listView1.Items.Add(lvItem);
								}//end if(!blnAlreadyAdded)
							}//end if(blnHasAnythingInCommon)

							
                        }//end if(cpOuter.PointGroups.Count > 0 && cpInner.PointGroups.Count > 0)
                    }//end if(!cpOuter.Equals(cpInner))
                }//end (AppClickedPoint cpInner in _clickedPoints)
            }//end foreach(AppClickedPoint cpOuter in _clickedPoints)			
        }	

        /// <summary>
        /// Replacing the canvas changes which unit and factor later distance calculations use, but
        /// rows already in the lists keep their text until rebuilt.
        /// </summary>
        public frmPointsOnACanvas FrmPointsOnACavas
        {
            get{return _frmPointsOnACavas;}
            set{_frmPointsOnACavas = value;}
        }

        /// <summary>
        /// Disposes the designer container, which holds the context menu, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Because KeyPreview is on, Escape closes the window even when a list or text box has
        /// focus.
        /// </summary>
        private void frmToolWindowMeasurements_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			if(e.KeyCode == Keys.Escape)
			{
				// A closed modal form is not disposed; the canvas builds a new one each time.
				this.Close();
			}

        }

        #endregion

        /// <summary>
        /// Exposes the tooltip so the caller can adjust it after the form is built.
        /// </summary>
        public ToolTip Tooltip1
        {
            get{return toolTip1;}
        }

        /// <summary>
        /// Uses only the first selected row; its two points are stored in the text boxes' Tags so
        /// the Update Name buttons know which point objects to rename.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    ListViewItem lvItem = listView1.SelectedItems[0];
                    AppGenericObject agoTopStoreObject = (AppGenericObject)lvItem.Tag;
                    // Rows with no Tag leave the name fields as they were.
                    if(agoTopStoreObject != null)
                    {
                        txtPoint1Name.Text = ((AppClickedPoint)agoTopStoreObject.Object1).PointName;
                        txtPoint1Name.Tag = (AppClickedPoint)agoTopStoreObject.Object1;

                        txtPoint2Name.Text = ((AppClickedPoint)agoTopStoreObject.Object2).PointName;
                        txtPoint2Name.Tag = (AppClickedPoint)agoTopStoreObject.Object2;
                    }
                }
            }
            catch(Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_CHANGE,AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_CHANGE_DETAILS,ex.Message + " " + ex.StackTrace,AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_CHANGE_TEXT);
                error.HandleError(true,false);  
            } 
        }

        /// <summary>
        /// Renames the point object taken from the first name field; nothing happens until a row
        /// has been selected, because the Tag is null before that.
        /// </summary>
        private void btnUpdateName1_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPoint1Name.Tag != null)
                {
                    AppClickedPoint acpTemp = (AppClickedPoint)txtPoint1Name.Tag;
                    // Changes the shared point object itself, so the canvas and every row that
                    // refers to it see the new name.
                    acpTemp.PointName = txtPoint1Name.Text;
                    //Redraw the points with names
                    if (_frmPointsOnACavas != null && !_frmPointsOnACavas.IsDisposed)
                    {
                        // Forces the canvas to repaint so the new name is drawn; the two lists are
                        // rewritten only when the canvas is still alive.
                        _frmPointsOnACavas.Invalidate();

                        //Go through the list of points and update there names as well
                        UpdatePointNamesInTheTwoLists();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT, AppDefs.ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT_TEXT);
                error.HandleError(true, false);  
            }
        }

        /// <summary>
        /// Rewrites the names in every line row, then rebuilds each compare row in full, which also
        /// recalculates its distances and percentages from the current canvas unit.
        /// </summary>
        public void UpdatePointNamesInTheTwoLists()
        {
            //First list view
            foreach (ListViewItem lvItem in listView1.Items)
            {
                if (lvItem.Tag != null && lvItem.Tag is AppGenericObject)
                {
                    AppGenericObject agoTemp = (AppGenericObject)lvItem.Tag;
                    AppClickedPoint acp1 = ((AppClickedPoint)agoTemp.Object1);
                    AppClickedPoint acp2 = ((AppClickedPoint)agoTemp.Object2);
                    lvItem.SubItems[1].Text = acp1.PointName;
                    lvItem.SubItems[2].Text = acp2.PointName;
                }
            }

            //Second list view
            foreach (ListViewItem lvItemCompare in listViewCompare.Items)
            {
                if (lvItemCompare.Tag != null && lvItemCompare.Tag is AppGenericObject)
                {
                    AppGenericObject agoCompareHolder = (AppGenericObject)lvItemCompare.Tag;
                    ProcessListViewItemForCompareList(lvItemCompare,agoCompareHolder);
                }
            }
        }

        /// <summary>
        /// Same steps as the first name button, applied to the point held by the second name field.
        /// </summary>
        private void btnUpdateName2_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPoint2Name.Tag != null)
                {
                    AppClickedPoint acpTemp = (AppClickedPoint)txtPoint2Name.Tag;
                    acpTemp.PointName = txtPoint2Name.Text;
                    //Redraw the points with names
                    if (_frmPointsOnACavas != null && !_frmPointsOnACavas.IsDisposed)
                    {
                        _frmPointsOnACavas.Invalidate();

                        //Go through the list of points and update there names as well
                        UpdatePointNamesInTheTwoLists();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT, AppDefs.ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT_TEXT);
                error.HandleError(true, false);  
            }
        }

        /// <summary>
        /// Collects the selected rows of the line list and passes them on as one group for
        /// comparison.
        /// </summary>
        private void addSelectedLineToComparePoolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<ListViewItem> lvItems = new List<ListViewItem>();
            foreach(ListViewItem lvItem in listView1.Items)
            {
                if(lvItem.Selected)
                {
                    lvItems.Add(lvItem);
                }
            }

            AddItemsToComparePool(lvItems);
        }

        /// <summary>
        /// Passes every row of the line list, selected or not, to be compared with each other.
        /// </summary>
        private void addAllToCompareToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<ListViewItem> lvItems = new List<ListViewItem>();
            foreach(ListViewItem lvItem in listView1.Items)
            {
                lvItems.Add(lvItem);
            }

            AddItemsToComparePool(lvItems);
        }

        /// <summary>
        /// Creates one compare row for each ordered pair of distinct lines, so 3 lines give 3 × 2 =
        /// 6 rows, with both A against B and B against A. Rows already in the compare list are not
        /// checked, so adding the same lines twice adds the pairs again. An exception stops the
        /// loop and is reported, and rows added before it stay.
        /// </summary>
        public void AddItemsToComparePool(List<ListViewItem> lvItems)
        {
            try
            {
                List<AppGenericObject> listOfTopObjects = new List<AppGenericObject>();
				foreach(ListViewItem lvItem in lvItems)
				{
					// Only rows whose Tag is an AppGenericObject take part; other rows are dropped
					// before pairing.
					if(lvItem.Tag != null && lvItem.Tag is AppGenericObject)
					{
						AppGenericObject agoTopStore = (AppGenericObject)lvItem.Tag;
						listOfTopObjects.Add(agoTopStore);
					}
				}//end foreach(ListViewItem lvItem in lvItems)

				//Now go through all these objects and get the different combinations between them
				foreach(AppGenericObject agoItemOneOF in listOfTopObjects)
				{
					foreach(AppGenericObject agoItemTwoOF in listOfTopObjects)
					{
						// Compares list positions rather than the objects, so a line is never
						// paired with itself.
						if(!listOfTopObjects.IndexOf(agoItemOneOF).Equals(listOfTopObjects.IndexOf(agoItemTwoOF)))
						{
							// Object1 and Object2 hold the first line's points and Object3 and
							// Object4 hold the second line's points, the layout that
							// ProcessListViewItemForCompareList expects.
							AppGenericObject agoBothLines = new AppGenericObject();
							agoBothLines.Object1 = agoItemOneOF.Object1;
							agoBothLines.Object2 = agoItemOneOF.Object2;
							agoBothLines.Object3 = agoItemTwoOF.Object1;
							agoBothLines.Object4 = agoItemTwoOF.Object2;

							//Define our item
							ListViewItem lvItemToBeAdded = new ListViewItem();
							lvItemToBeAdded.Tag = agoBothLines;
							lvItemToBeAdded.SubItems.Add(new ListViewItem.ListViewSubItem());
							lvItemToBeAdded.SubItems.Add(new ListViewItem.ListViewSubItem());
							lvItemToBeAdded.SubItems.Add(new ListViewItem.ListViewSubItem());
							lvItemToBeAdded.SubItems.Add(new ListViewItem.ListViewSubItem());

							//Fill in the details and add it
							ProcessListViewItemForCompareList(lvItemToBeAdded,agoBothLines);
							listViewCompare.Items.Add(lvItemToBeAdded);
						}
					}//end foreach(AppGenericObject agoItemTwoOF in listOfTopObjects)
				}//end foreach(AppGenericObject agoItemOneOF in listOfTopObjects)
            }
            catch(Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_THE_SPECIFIED_ITEMS_TO_THE_COMPARE_POOL,AppDefs.ERROR_GUI_COULD_NOT_ADD_THE_SPECIFIED_ITEMS_TO_THE_COMPARE_POOL_DETAILS,ex.Message + " " + ex.StackTrace,AppDefs.ERROR_GUI_COULD_NOT_ADD_THE_SPECIFIED_ITEMS_TO_THE_COMPARE_POOL_TEXT);
                error.HandleError(true,false);
            }
        }

        /// <summary>
        /// Fills sub-items 1 to 3 of a compare row from the four points in the holder. It is used
        /// both for new rows and to refresh existing ones after a rename, and the item must already
        /// have sub-items up to index 3.
        /// </summary>
        public void ProcessListViewItemForCompareList(ListViewItem lvItem, AppGenericObject genObjectBothLines)
        {
			//Update first two details
            string firstLineName = ((AppClickedPoint)genObjectBothLines.Object1).PointName + " - " + ((AppClickedPoint)genObjectBothLines.Object2).PointName;
            string secondLineName = ((AppClickedPoint)genObjectBothLines.Object3).PointName + " - " + ((AppClickedPoint)genObjectBothLines.Object4).PointName;
            lvItem.SubItems[1].Text = firstLineName;
            lvItem.SubItems[2].Text = secondLineName;
						
            //Get percent out of these two lines
			decimal firstLine = gui.GetDistanceBetweenPoints((AppClickedPoint)genObjectBothLines.Object1,(AppClickedPoint)genObjectBothLines.Object2,_frmPointsOnACavas.SystemUnit,_frmPointsOnACavas.CustomUnit,_frmPointsOnACavas.MultiplyFactor);
			decimal secondLine = gui.GetDistanceBetweenPoints((AppClickedPoint)genObjectBothLines.Object3,(AppClickedPoint)genObjectBothLines.Object4,_frmPointsOnACavas.SystemUnit,_frmPointsOnACavas.CustomUnit,_frmPointsOnACavas.MultiplyFactor);
			string positionsMeasurement = string.Empty;
			string percent = string.Empty;
			decimal percentInDecimals = 0;
						
			// Exact decimal equality decides the equal case; lengths that differ only in the last
			// digit fall into shorter or longer.
			if(firstLine.Equals(secondLine))
			{
				positionsMeasurement = "equal to";
                if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    percent = positionsMeasurement;
                }
                else
                {
                    percent = "trial";
                }
			}
			else if(firstLine < secondLine)
			{
				positionsMeasurement = "shorter by ";
				decimal decDifference = secondLine - firstLine;
				// The percentage is measured against the second line: 3 against 4 gives (4 − 3) ×
				// 100 / 4 = 25, so the text reads "shorter by 25% than".
				percentInDecimals = (decDifference * 100) / secondLine;
				percentInDecimals = AppMathOperations.RemoveTrailingDecimals(percentInDecimals,2);
                if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    percent = positionsMeasurement + percentInDecimals + "% than";
                }
                else
                {
                    percent = positionsMeasurement + "trial" + "% than";
                }
			}
			else if(firstLine > secondLine)
			{
				positionsMeasurement = "longer by ";
				decimal decDifference = firstLine - secondLine;
				// Also divided by the second line: 6 against 4 gives (6 − 4) × 100 / 4 = 50, so
				// the text reads "longer by 50% than".
				percentInDecimals = (decDifference * 100) / secondLine;
				percentInDecimals = AppMathOperations.RemoveTrailingDecimals(percentInDecimals,2);
                if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
                {
                    percent = positionsMeasurement + percentInDecimals + "% than";
                }
                else
                {
                    percent = positionsMeasurement + "trial" + "% than";
                }
			}

			//Update compare result
            if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                // For 3 against 4 this builds "A - B is: shorter by 25% than;0.75 times;75% C -
                // D", after the ratio is passed through RemoveTrailingDecimals with 3 places and
                // the percentage with 2.
                lvItem.SubItems[3].Text = firstLineName + " is: " + percent + ";" + AppMathOperations.RemoveTrailingDecimals((firstLine / secondLine),3) + " times;" + AppMathOperations.RemoveTrailingDecimals(((firstLine*100)/secondLine),2) + "% " + secondLineName;
            }
            else
            {
                // Without a license key the wording and line names stay but every number becomes
                // trial.
                lvItem.SubItems[3].Text = firstLineName + " is: " + percent + "; " + "trial" + " times; " + "trial" + "% " + secondLineName;
            }
        }

        /// <summary>
        /// Gathers the selected rows first and removes them afterwards, so the collection is not
        /// changed while it is being walked. Removed rows return after a refresh, because the list
        /// is rebuilt from the clicked points, and compare rows built from them stay.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                List<ListViewItem> listViewItemsToDelete = new List<ListViewItem>();
                foreach(ListViewItem lvItem in listView1.Items)
                {
                    if(lvItem.Selected)
                    {
                        listViewItemsToDelete.Add(lvItem);
                    }
                }

                //If we have something to delete - we need to ask for confirmation before we delete it
                if (listViewItemsToDelete.Count > 0)
                {
                    // Asks the user to confirm; if IsOkOrCancel is false afterwards the method
                    // returns and nothing is removed.
                    error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW_TEXT);
                    error.HandleError(true, false);
                    if (!error.IsOkOrCancel)
                    {   //not ok, so return
                        return;
                    }
                }

                //Delete after we get confirmation
                foreach (ListViewItem lvItemToDelete in listViewItemsToDelete)
                {
                    listView1.Items.Remove(lvItemToDelete);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE_DETAILS,ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE_TEXT);
                error.HandleError(true, false);  

            }
        }

        /// <summary>
        /// Clears the line list before rebuilding, so lines removed by hand come back and new
        /// points or group changes are picked up.
        /// </summary>
        private void btnRefreshLines_Click(object sender, EventArgs e)
        {
            try
            {
                listView1.Items.Clear();
                PopulateListBasedOnClickedPoints();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_POPULATE_MEASUREMENT_LIST_WITH_POINTS, AppDefs.ERROR_GUI_COULD_NOT_POPULATE_MEASUREMENT_LIST_WITH_POINTS_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_POPULATE_MEASUREMENT_LIST_WITH_POINTS_TEXT);
                error.HandleError(true, false);  
            }
        }

        /// <summary>
        /// Removes selected compare rows after the same confirmation question used for the line
        /// list; with nothing selected no question is asked.
        /// </summary>
        private void btnRemoveCompareLine_Click(object sender, EventArgs e)
        {
            try
            {
                List<ListViewItem> listViewItemsToDelete = new List<ListViewItem>();
                foreach (ListViewItem lvItem in listViewCompare.Items)
                {
                    if (lvItem.Selected)
                    {
                        listViewItemsToDelete.Add(lvItem);
                    }
                }

                //If we have something to delete - we need to ask for confirmation before we delete it
                if (listViewItemsToDelete.Count > 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW_TEXT);
                    error.HandleError(true, false);
                    if (!error.IsOkOrCancel)
                    {   //not ok, so return
                        return;
                    }
                }

                //Delete after we get confirmation
                foreach (ListViewItem lvItemToDelete in listViewItemsToDelete)
                {
                    listViewCompare.Items.Remove(lvItemToDelete);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE_TEXT);
                error.HandleError(true, false);  
            }
        }

        /// <summary>
        /// Clears the compare list at once without asking for confirmation.
        /// </summary>
        private void btnRemoveAllLines_Click(object sender, EventArgs e)
        {
            try
            {
                listViewCompare.Items.Clear();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_COMPARISON_LINES, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_COMPARISON_LINES_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_ALL_COMPARISON_LINES_TEXT);
                error.HandleError(true, false);  
            }
        }

        /// <summary>
        /// Reuses the context menu handler; the null sender and arguments are fine because that
        /// handler does not read them.
        /// </summary>
        private void btnAddSelectedLinesToComparList_Click(object sender, EventArgs e)
        {
            addSelectedLineToComparePoolToolStripMenuItem_Click(null, null); 
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: panels docked to the top stack the commands, the line list and the
        /// compare header, and the compare list fills the rest. The line list gets the context
        /// menu, full-row selection and a selection that stays visible when focus leaves, and
        /// KeyPreview lets the Escape handler see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolWindowMeasurements));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlBottom3 = new System.Windows.Forms.Panel();
            this.listViewCompare = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pnlBottom2 = new System.Windows.Forms.Panel();
            this.btnRemoveAllLines = new System.Windows.Forms.Button();
            this.btnRemoveCompareLine = new System.Windows.Forms.Button();
            this.lblCompareList = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colStartingPoint = new System.Windows.Forms.ColumnHeader();
            this.colEndingPoint = new System.Windows.Forms.ColumnHeader();
            this.colDistances = new System.Windows.Forms.ColumnHeader();
            this.ctxListView1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addSelectedLineToComparePoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addAllToCompareToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.btnAddSelectedLinesToComparList = new System.Windows.Forms.Button();
            this.btnRefreshLines = new System.Windows.Forms.Button();
            this.btnRemoveLine = new System.Windows.Forms.Button();
            this.btnUpdateName2 = new System.Windows.Forms.Button();
            this.btnUpdateName1 = new System.Windows.Forms.Button();
            this.txtPoint2Name = new System.Windows.Forms.TextBox();
            this.txtPoint1Name = new System.Windows.Forms.TextBox();
            this.lblPoint2Name = new System.Windows.Forms.Label();
            this.lblPoint1Name = new System.Windows.Forms.Label();
            this.lblSelectedPoint2 = new System.Windows.Forms.Label();
            this.lblSelectedPoint1 = new System.Windows.Forms.Label();
            this.lblDoubleClickInfo = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlBottom3.SuspendLayout();
            this.pnlBottom2.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.ctxListView1.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlBottom3);
            this.pnlMain.Controls.Add(this.pnlBottom2);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlCommands);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(701, 552);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlBottom3
            // 
            this.pnlBottom3.Controls.Add(this.listViewCompare);
            this.pnlBottom3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom3.Location = new System.Drawing.Point(0, 387);
            this.pnlBottom3.Name = "pnlBottom3";
            this.pnlBottom3.Size = new System.Drawing.Size(701, 165);
            this.pnlBottom3.TabIndex = 2100;
            // 
            // listViewCompare
            // 
            this.listViewCompare.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewCompare.FullRowSelect = true;
            this.listViewCompare.HideSelection = false;
            this.listViewCompare.Location = new System.Drawing.Point(0, 0);
            this.listViewCompare.Name = "listViewCompare";
            this.listViewCompare.Size = new System.Drawing.Size(701, 165);
            this.listViewCompare.TabIndex = 2200;
            this.listViewCompare.UseCompatibleStateImageBehavior = false;
            this.listViewCompare.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Line 1";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Line 2";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Comparison";
            this.columnHeader4.Width = 380;
            // 
            // pnlBottom2
            // 
            this.pnlBottom2.Controls.Add(this.btnRemoveAllLines);
            this.pnlBottom2.Controls.Add(this.btnRemoveCompareLine);
            this.pnlBottom2.Controls.Add(this.lblCompareList);
            this.pnlBottom2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom2.Location = new System.Drawing.Point(0, 303);
            this.pnlBottom2.Name = "pnlBottom2";
            this.pnlBottom2.Size = new System.Drawing.Size(701, 84);
            this.pnlBottom2.TabIndex = 1700;
            // 
            // btnRemoveAllLines
            // 
            this.btnRemoveAllLines.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveAllLines.Location = new System.Drawing.Point(8, 50);
            this.btnRemoveAllLines.Name = "btnRemoveAllLines";
            this.btnRemoveAllLines.Size = new System.Drawing.Size(147, 31);
            this.btnRemoveAllLines.TabIndex = 1900;
            this.btnRemoveAllLines.Text = "Remove All Comparisons";
            this.btnRemoveAllLines.UseVisualStyleBackColor = true;
            this.btnRemoveAllLines.Click += new System.EventHandler(this.btnRemoveAllLines_Click);
            // 
            // btnRemoveCompareLine
            // 
            this.btnRemoveCompareLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveCompareLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveCompareLine.Location = new System.Drawing.Point(551, 50);
            this.btnRemoveCompareLine.Name = "btnRemoveCompareLine";
            this.btnRemoveCompareLine.Size = new System.Drawing.Size(147, 31);
            this.btnRemoveCompareLine.TabIndex = 2000;
            this.btnRemoveCompareLine.Text = "Remove Selected Line";
            this.btnRemoveCompareLine.UseVisualStyleBackColor = true;
            this.btnRemoveCompareLine.Click += new System.EventHandler(this.btnRemoveCompareLine_Click);
            // 
            // lblCompareList
            // 
            this.lblCompareList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompareList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompareList.Location = new System.Drawing.Point(10, 7);
            this.lblCompareList.Name = "lblCompareList";
            this.lblCompareList.Size = new System.Drawing.Size(688, 32);
            this.lblCompareList.TabIndex = 1800;
            this.lblCompareList.Text = resources.GetString("lblCompareList.Text");
            this.lblCompareList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.listView1);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 172);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(701, 131);
            this.pnlBottom.TabIndex = 1500;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colStartingPoint,
            this.colEndingPoint,
            this.colDistances});
            this.listView1.ContextMenuStrip = this.ctxListView1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(701, 131);
            this.listView1.TabIndex = 1600;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // colImage
            // 
            this.colImage.Text = "";
            // 
            // colStartingPoint
            // 
            this.colStartingPoint.Text = "Point 1";
            this.colStartingPoint.Width = 180;
            // 
            // colEndingPoint
            // 
            this.colEndingPoint.Text = "Point 2";
            this.colEndingPoint.Width = 180;
            // 
            // colDistances
            // 
            this.colDistances.Text = "Distance";
            this.colDistances.Width = 250;
            // 
            // ctxListView1
            // 
            this.ctxListView1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSelectedLineToComparePoolToolStripMenuItem,
            this.addAllToCompareToolToolStripMenuItem});
            this.ctxListView1.Name = "ctxListView1";
            this.ctxListView1.Size = new System.Drawing.Size(256, 48);
            // 
            // addSelectedLineToComparePoolToolStripMenuItem
            // 
            this.addSelectedLineToComparePoolToolStripMenuItem.Name = "addSelectedLineToComparePoolToolStripMenuItem";
            this.addSelectedLineToComparePoolToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.addSelectedLineToComparePoolToolStripMenuItem.Text = "Add Selected Lines To Compare List";
            this.addSelectedLineToComparePoolToolStripMenuItem.Click += new System.EventHandler(this.addSelectedLineToComparePoolToolStripMenuItem_Click);
            // 
            // addAllToCompareToolToolStripMenuItem
            // 
            this.addAllToCompareToolToolStripMenuItem.Name = "addAllToCompareToolToolStripMenuItem";
            this.addAllToCompareToolToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.addAllToCompareToolToolStripMenuItem.Text = "Add All To Compare List";
            this.addAllToCompareToolToolStripMenuItem.Click += new System.EventHandler(this.addAllToCompareToolToolStripMenuItem_Click);
            // 
            // pnlCommands
            // 
            this.pnlCommands.Controls.Add(this.btnAddSelectedLinesToComparList);
            this.pnlCommands.Controls.Add(this.btnRefreshLines);
            this.pnlCommands.Controls.Add(this.btnRemoveLine);
            this.pnlCommands.Controls.Add(this.btnUpdateName2);
            this.pnlCommands.Controls.Add(this.btnUpdateName1);
            this.pnlCommands.Controls.Add(this.txtPoint2Name);
            this.pnlCommands.Controls.Add(this.txtPoint1Name);
            this.pnlCommands.Controls.Add(this.lblPoint2Name);
            this.pnlCommands.Controls.Add(this.lblPoint1Name);
            this.pnlCommands.Controls.Add(this.lblSelectedPoint2);
            this.pnlCommands.Controls.Add(this.lblSelectedPoint1);
            this.pnlCommands.Controls.Add(this.lblDoubleClickInfo);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCommands.Location = new System.Drawing.Point(0, 5);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Size = new System.Drawing.Size(701, 167);
            this.pnlCommands.TabIndex = 200;
            // 
            // btnAddSelectedLinesToComparList
            // 
            this.btnAddSelectedLinesToComparList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddSelectedLinesToComparList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddSelectedLinesToComparList.Location = new System.Drawing.Point(296, 130);
            this.btnAddSelectedLinesToComparList.Name = "btnAddSelectedLinesToComparList";
            this.btnAddSelectedLinesToComparList.Size = new System.Drawing.Size(147, 31);
            this.btnAddSelectedLinesToComparList.TabIndex = 1300;
            this.btnAddSelectedLinesToComparList.Text = "Compare Selected Lines";
            this.btnAddSelectedLinesToComparList.UseVisualStyleBackColor = true;
            this.btnAddSelectedLinesToComparList.Click += new System.EventHandler(this.btnAddSelectedLinesToComparList_Click);
            // 
            // btnRefreshLines
            // 
            this.btnRefreshLines.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefreshLines.Location = new System.Drawing.Point(15, 130);
            this.btnRefreshLines.Name = "btnRefreshLines";
            this.btnRefreshLines.Size = new System.Drawing.Size(147, 31);
            this.btnRefreshLines.TabIndex = 1200;
            this.btnRefreshLines.Text = "Refresh Points Below";
            this.btnRefreshLines.UseVisualStyleBackColor = true;
            this.btnRefreshLines.Click += new System.EventHandler(this.btnRefreshLines_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveLine.Location = new System.Drawing.Point(549, 130);
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(147, 31);
            this.btnRemoveLine.TabIndex = 1400;
            this.btnRemoveLine.Text = "Remove Selected Line";
            this.btnRemoveLine.UseVisualStyleBackColor = true;
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnUpdateName2
            // 
            this.btnUpdateName2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateName2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdateName2.Location = new System.Drawing.Point(549, 86);
            this.btnUpdateName2.Name = "btnUpdateName2";
            this.btnUpdateName2.Size = new System.Drawing.Size(147, 31);
            this.btnUpdateName2.TabIndex = 1100;
            this.btnUpdateName2.Text = "Update Name";
            this.btnUpdateName2.UseVisualStyleBackColor = true;
            this.btnUpdateName2.Click += new System.EventHandler(this.btnUpdateName2_Click);
            // 
            // btnUpdateName1
            // 
            this.btnUpdateName1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdateName1.Location = new System.Drawing.Point(80, 86);
            this.btnUpdateName1.Name = "btnUpdateName1";
            this.btnUpdateName1.Size = new System.Drawing.Size(147, 31);
            this.btnUpdateName1.TabIndex = 700;
            this.btnUpdateName1.Text = "Update Name";
            this.btnUpdateName1.UseVisualStyleBackColor = true;
            this.btnUpdateName1.Click += new System.EventHandler(this.btnUpdateName1_Click);
            // 
            // txtPoint2Name
            // 
            this.txtPoint2Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoint2Name.Location = new System.Drawing.Point(549, 60);
            this.txtPoint2Name.Name = "txtPoint2Name";
            this.txtPoint2Name.Size = new System.Drawing.Size(147, 20);
            this.txtPoint2Name.TabIndex = 1000;
            // 
            // txtPoint1Name
            // 
            this.txtPoint1Name.Location = new System.Drawing.Point(80, 60);
            this.txtPoint1Name.Name = "txtPoint1Name";
            this.txtPoint1Name.Size = new System.Drawing.Size(147, 20);
            this.txtPoint1Name.TabIndex = 600;
            // 
            // lblPoint2Name
            // 
            this.lblPoint2Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPoint2Name.AutoSize = true;
            this.lblPoint2Name.Location = new System.Drawing.Point(508, 63);
            this.lblPoint2Name.Name = "lblPoint2Name";
            this.lblPoint2Name.Size = new System.Drawing.Size(35, 13);
            this.lblPoint2Name.TabIndex = 900;
            this.lblPoint2Name.Text = "Name";
            // 
            // lblPoint1Name
            // 
            this.lblPoint1Name.AutoSize = true;
            this.lblPoint1Name.Location = new System.Drawing.Point(39, 63);
            this.lblPoint1Name.Name = "lblPoint1Name";
            this.lblPoint1Name.Size = new System.Drawing.Size(35, 13);
            this.lblPoint1Name.TabIndex = 500;
            this.lblPoint1Name.Text = "Name";
            // 
            // lblSelectedPoint2
            // 
            this.lblSelectedPoint2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectedPoint2.AutoSize = true;
            this.lblSelectedPoint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedPoint2.Location = new System.Drawing.Point(477, 40);
            this.lblSelectedPoint2.Name = "lblSelectedPoint2";
            this.lblSelectedPoint2.Size = new System.Drawing.Size(47, 13);
            this.lblSelectedPoint2.TabIndex = 800;
            this.lblSelectedPoint2.Text = "Point 2";
            // 
            // lblSelectedPoint1
            // 
            this.lblSelectedPoint1.AutoSize = true;
            this.lblSelectedPoint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedPoint1.Location = new System.Drawing.Point(12, 40);
            this.lblSelectedPoint1.Name = "lblSelectedPoint1";
            this.lblSelectedPoint1.Size = new System.Drawing.Size(47, 13);
            this.lblSelectedPoint1.TabIndex = 400;
            this.lblSelectedPoint1.Text = "Point 1";
            // 
            // lblDoubleClickInfo
            // 
            this.lblDoubleClickInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDoubleClickInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoubleClickInfo.Location = new System.Drawing.Point(5, 5);
            this.lblDoubleClickInfo.Name = "lblDoubleClickInfo";
            this.lblDoubleClickInfo.Size = new System.Drawing.Size(691, 27);
            this.lblDoubleClickInfo.TabIndex = 300;
            this.lblDoubleClickInfo.Text = "Double click any line in the list below to have the name of its points appear in the fields below. Then you can use the 'Update Name' buttons to update the name of each point.";
            this.lblDoubleClickInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(701, 5);
            this.pnlTop.TabIndex = 0;
            // 
            // frmToolWindowMeasurements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(701, 552);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToolWindowMeasurements";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Measurements Window";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmToolWindowMeasurements_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlBottom3.ResumeLayout(false);
            this.pnlBottom2.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ctxListView1.ResumeLayout(false);
            this.pnlCommands.ResumeLayout(false);
            this.pnlCommands.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
	}
}
