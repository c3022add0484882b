/*
 * Lets a user build and reorder the steps of one workflow in a ListView, where the row order is
 * the only record of step order and rows whose Tag holds an AppWorkflowItem are what gets read
 * back. The owner constructs the form with its parent frmWorkflow, then calls InitializeForm with
 * the workflow and an add/edit flag to fill the rows, then shows it. Add, Remove and the four move
 * buttons edit the rows in place. One sorter object is shared by InitializeForm, the two sorting
 * buttons and the header clicks. After closing, IsOkOrCancel tells Save from Cancel, and
 * WorkFlowItems turns the rows into a list numbered from 1.
 */
namespace GarmeDor.PointsOnACanvas
{
    using ApplicationGeneral;
    using ApplicationObjectWrapper;
    using GarmeDor.PointsOnACanvas.ListViewItemSorter;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for the ordered steps of one workflow. Row order in the list is the step order: Save
    /// and Cancel both close the form; after Save the caller reads IsOkOrCancel and WorkFlowItems.
    /// </summary>
    public class frmWorkflowCreateEdit : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        private IContainer components;
        private frmWorkflow _frmWorkFlow;
        /// <summary>
        /// True only after Save. InitializeForm resets it to false, Cancel sets it false, and
        /// Escape leaves it unchanged.
        /// </summary>
        private bool _isOkOrCancel;

        private AppWorkflow _workFlow;
        /// <summary>
        /// Reused by the WorkFlowItems getter, which clears and refills this same instance on every
        /// read, so a list returned earlier changes when the property is read again.
        /// </summary>
        private List<AppWorkflowItem> _workFlowItems;
        private Button btnAddWorkflowItem;
        private Button btnApplicationSettingsSave;
        private Button btnAttachListViewItemSorter;
        private Button btnClose;
        private Button btnDetachListViewItemSorter;
        private Button btnMoveFilterBottom;
        private Button btnMoveFilterDown;
        private Button btnMoveFilterTop;
        private Button btnMoveFilterUp;
        private Button btnRemoveEntry;
        private ColumnHeader colDescription1;
        private ColumnHeader colDescription2;
        private ColumnHeader colImage;
        private ColumnHeader colStepName;
        private Label lblEnterWorkflowItems;
        private Label lblListSortState;
        private Label lblStepDescription1;
        private Label lblStepDescription2;
        private Label lblStepName;
        private ListView listViewWorkflowItems;
        private Panel pnlBottom;
        private Panel pnlMain;
        private Panel pnlRightListCommands;
        private Panel pnlTop;
        private Panel pnlTopCommands;
        /// <summary>
        /// Set by InitializeForm; in this class it only picks the window title.
        /// </summary>
        private bool _addEdit;
        /// <summary>
        /// One instance for the form's lifetime, so the column and direction chosen by header
        /// clicks survive detaching and reattaching it.
        /// </summary>
        private AppWorkflowItemSorter workflowItemSorter;
        private TextBox txtStepDescription1;
        private TextBox txtStepDescription2;
        private TextBox txtStepName;

        /// <summary>
        /// Reads frmWorkFlowParam.Icon at once, so the parent form must not be null; the ListView
        /// stays empty until InitializeForm fills it.
        /// </summary>
        public frmWorkflowCreateEdit(frmWorkflow frmWorkFlowParam)
        {
            this.InitializeComponent();
            this.Icon = frmWorkFlowParam.Icon;

            workflowItemSorter = new AppWorkflowItemSorter();

            _frmWorkFlow = frmWorkFlowParam;

            _workFlowItems = new List<AppWorkflowItem>();
        }

        /// <summary>
        /// Builds a step from the three text boxes and hands it to AddWorkflowItemToList to become
        /// a row. Only a blank or whitespace-only name is rejected, the descriptions may be empty,
        /// and the text boxes keep their contents for the next entry.
        /// </summary>
        private void btnAddWorkflowItem_Click(object sender, EventArgs e)
        {
            //Add the current item as a new action to the workflow list below.
            try
            {
                //Validate fields
                if (txtStepName.Text.Trim().Equals(String.Empty))
                {
                    // A name such as three spaces trims to empty and lands here: the warning is
                    // shown through the error field and nothing is added.
                    error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALID_STEP_NAME_FOR_THE_WORKFLOW_ITEM, GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALID_STEP_NAME_FOR_THE_WORKFLOW_ITEM_DETAILS, AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALID_STEP_NAME_FOR_THE_WORKFLOW_ITEM_DETAILS, AppDefs.ERROR_GUI_PLEASE_ENTER_A_VALID_STEP_NAME_FOR_THE_WORKFLOW_ITEM_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                //Add to the wofkflow item list
                AppWorkflowItem workFlowItem = new AppWorkflowItem();
                workFlowItem.ItemName = txtStepName.Text;
                workFlowItem.ItemDescription1 = txtStepDescription1.Text;
                workFlowItem.ItemDescription2 = txtStepDescription2.Text;

                // A fresh GUID on every click, so two steps with the same name still stay
                // distinct.
                workFlowItem.ItemGuid = Guid.NewGuid().ToString();
                // Zero is only a placeholder; the real position is assigned from the row order
                // when WorkFlowItems is read.
                workFlowItem.ItemOrder = 0;

                AppGuiFunction guiFunction = new AppGuiFunction();
                guiFunction.AddWorkflowItemToList(listViewWorkflowItems, workFlowItem);

            }
            catch (Exception ex)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ACTION_FOR_THE_CURRENT_WORKFLOW, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ACTION_FOR_THE_CURRENT_WORKFLOW_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ACTION_FOR_THE_CURRENT_WORKFLOW_TEXT);
                error.HandleError(true, false);
            }

        }

        private void btnApplicationSettingsSave_Click(object sender, EventArgs e)
        {
            // A modal form that is closed is not disposed, so the caller can still read the result.
            _isOkOrCancel = true;
            // The flag is set before Close, so the caller sees true once the dialog returns.
            this.Close();
        }

        private void btnAttachListViewItemSorter_Click(object sender, EventArgs e)
        {
            // Assigning a sorter makes the ListView sort its rows, which rewrites the step order
            // that WorkFlowItems will number. The sort column and direction are whatever
            // InitializeForm or the last header click left.
            listViewWorkflowItems.ListViewItemSorter = workflowItemSorter;
            lblListSortState.Text = "List sorting enabled!";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The edited rows stay readable through WorkFlowItems after Cancel, so callers must
            // check IsOkOrCancel before using them.
            _isOkOrCancel = false;
            this.Close();
        }

        private void btnDetachListViewItemSorter_Click(object sender, EventArgs e)
        {
            // Removing the sorter does not restore an earlier order; rows stay where the last sort
            // put them, and from here only the move buttons change the order.
            listViewWorkflowItems.ListViewItemSorter = null;
            lblListSortState.Text = "List sorting disabled!";
        }

        private void btnMoveFilterBottom_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewWorkflowItems.SelectedItems.Count > 0)
                {
                    // The selection is copied first because removing rows changes SelectedItems
                    // while it is being walked.
                    List<ListViewItem> listViewItems = new List<ListViewItem>(); ;
                    foreach (ListViewItem item in listViewWorkflowItems.SelectedItems)
                    {
                        listViewItems.Add(item);
                    }

                    //remove them from the current list
                    foreach (ListViewItem item in listViewItems)
                    {
                        listViewWorkflowItems.Items.Remove(item);
                    }

                    //insert them at the bottom in their original order (far from easy)
                    int index = listViewWorkflowItems.Items.Count - 1;
                    // Count - 1 followed by the pre-increment makes each insert land at the
                    // current end. With rows A B C D E and B, D selected, removal leaves A C E, so
                    // index starts at 2, B goes in at 3 and D at 4, giving A C E B D.
                    foreach (ListViewItem item in listViewItems)
                    {
                        index++;
                        listViewWorkflowItems.Items.Insert(index, item);
                        item.EnsureVisible();
                    }

                }

            }
            catch (Exception ex)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST, AppDefs.ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnMoveFilterDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewWorkflowItems.SelectedItems.Count > 0)
                {
                    // Int32.MaxValue is only the starting value; after the loop, lowestIndex holds
                    // the index of the topmost selected row.
                    int lowestIndex = Int32.MaxValue;
                    List<ListViewItem> listViewItems = new List<ListViewItem>(); ;
                    foreach (ListViewItem item in listViewWorkflowItems.SelectedItems)
                    {
                        listViewItems.Add(item);
                        if (listViewWorkflowItems.Items.IndexOf(item) < lowestIndex)
                        {
                            lowestIndex = listViewWorkflowItems.Items.IndexOf(item);
                        }
                    }

                    // Tested before removal, so it fails only when the topmost selected row is the
                    // last row, and then nothing moves.
                    if (lowestIndex + 1 < listViewWorkflowItems.Items.Count)
                    {
                        //remove them from the current list
                        foreach (ListViewItem item in listViewItems)
                        {
                            listViewWorkflowItems.Items.Remove(item);
                        }

                        //insert them (not complicated as in 'MoveUp')
                        int index = lowestIndex;
                        // After removal the list can be too short for an insert after lowestIndex.
                        // With A B C D E and D, E selected, lowestIndex is 3 and removal leaves A
                        // B C, so index is clamped to 2. D and E then go back in at 3 and 4 and
                        // the rows are unchanged, where an index of 3 would have made Insert go
                        // past the end.
                        if (index >= listViewWorkflowItems.Items.Count)
                        {
                            index = listViewWorkflowItems.Items.Count - 1;
                        }
                        // Selected rows come back as one block starting one below the topmost
                        // selected row. With B and D selected in A B C D E, removal leaves A C E,
                        // B goes in at 2 and D at 3, giving A C B D E.
                        foreach (ListViewItem item in listViewItems)
                        {
                            index++;
                            listViewWorkflowItems.Items.Insert(index, item);
                            item.EnsureVisible();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST, AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnMoveFilterTop_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewWorkflowItems.SelectedItems.Count > 0)
                {
                    List<ListViewItem> listViewItems = new List<ListViewItem>(); ;
                    foreach (ListViewItem item in listViewWorkflowItems.SelectedItems)
                    {
                        listViewItems.Add(item);
                    }

                    //remove them from the current list
                    foreach (ListViewItem item in listViewItems)
                    {
                        listViewWorkflowItems.Items.Remove(item);
                    }

                    //insert them at the top in their original order (far from easy)
                    int index = -1;
                    // Inserts at 0, 1, 2 in selection order, so B and D selected in A B C D E give
                    // B D A C E.
                    foreach (ListViewItem item in listViewItems)
                    {
                        index++;
                        listViewWorkflowItems.Items.Insert(index, item);
                        item.EnsureVisible();
                    }
                }

            }
            catch (Exception ex)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST, AppDefs.ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT);
                error.HandleError(true, false);
            }

        }

        private void btnMoveFilterUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewWorkflowItems.SelectedItems.Count > 0)
                {
                    int lowestIndex = Int32.MaxValue;
                    List<ListViewItem> listViewItems = new List<ListViewItem>(); ;
                    foreach (ListViewItem item in listViewWorkflowItems.SelectedItems)
                    {
                        listViewItems.Add(item);
                        if (listViewWorkflowItems.Items.IndexOf(item) < lowestIndex)
                        {
                            lowestIndex = listViewWorkflowItems.Items.IndexOf(item);
                        }
                    }

                    // A selection that includes the first row cannot move up, so nothing changes.
                    if (lowestIndex > 0)
                    {
                        //remove them from the current list
                        foreach (ListViewItem item in listViewItems)
                        {
                            listViewWorkflowItems.Items.Remove(item);
                        }

                        //insert them but now their relative order should be kept, so if someone selected a couple of
                        //items below each other and moved them upwards, their relative position is maintained.
                        int index = lowestIndex - 1 - 1; //offset to the left 1 then to place the items 1 line above.
                        // With C and E selected in A B C D E, lowestIndex is 2 and removal leaves
                        // A B D. Index starts at 0, C goes in at 1 and E at 2, giving A C E B D.
                        // The block always fits because the topmost selected index is at most the
                        // number of rows left after removal.
                        foreach (ListViewItem item in listViewItems)
                        {
                            index++;
                            listViewWorkflowItems.Items.Insert(index, item);
                            item.EnsureVisible();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST, AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Asks for confirmation through the error object's question dialog, whose IsOkOrCancel
        /// then carries the answer; only a confirmed answer removes rows.
        /// </summary>
        private void btnRemoveEntry_Click(object sender, EventArgs e)
        {
            try
            {
                //Remove selected item
                if (listViewWorkflowItems.SelectedItems.Count > 0)
                {
                    //message to confirm deletion
                    error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_WORKFLOW_ITEMS, GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_WORKFLOW_ITEMS_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_WORKFLOW_ITEMS_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_WORKFLOW_ITEMS_TEXT);
                    error.HandleError(true, false);

                    if (error.IsOkOrCancel)
                    {
                        // Copied before removal, as in the move handlers, because SelectedItems
                        // shrinks as rows go.
                        List<ListViewItem> itemsToRemove = new List<ListViewItem>();
                        foreach (ListViewItem item in listViewWorkflowItems.SelectedItems)
                        {
                            itemsToRemove.Add(item);
                        }

                        // Removed rows simply no longer appear in WorkFlowItems; the workflow
                        // passed to InitializeForm is not touched here.
                        foreach (ListViewItem item in itemsToRemove)
                        {
                            listViewWorkflowItems.Items.Remove(item);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_WORKFLOW_ITEMS, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_WORKFLOW_ITEMS_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_WORKFLOW_ITEMS_TEXT);
                error.HandleError(true, false);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this handler whichever
        /// control has focus. It closes without touching _isOkOrCancel, so after InitializeForm the
        /// close reads as a cancel.
        /// </summary>
        private void frmWorkflowCreateEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        public frmWorkflow FrmWorkFlow
        {
            get { return _frmWorkFlow; }
            set { _frmWorkFlow = value; }
        }

        /// <summary>
        /// Must run after construction and before the form is shown. It resets the result flag,
        /// sets the title from addEditParam and lists the workflow's steps. When anything throws,
        /// for example a null workflow reaching PopulateWorkflowItems, it shows the error and
        /// returns false.
        /// </summary>
        public bool InitializeForm(AppWorkflow workFlowParam, bool addEditParam)
        {
            try
            {
                listViewWorkflowItems.ListViewItemSorter = workflowItemSorter;

                _workFlow = workFlowParam;
                _isOkOrCancel = false;

                //Control the state of the form with an property, it might be useful if you want to attach the form object to another interface.
                _addEdit = addEditParam;
                if (_addEdit)
                {
                    this.Text = "Add workflow items";
                }
                else
                {
                    this.Text = "Edit workflow items";
                }

                //Populate from constructor object
                PopulateWorkflowItems(_workFlow);
                //After filling it, refrain from sorting it, it's not needed and could induce subtle problems.
                listViewWorkflowItems.ListViewItemSorter = null;

                // The sorter is detached at this point, so these values move no rows now; they
                // decide what Add Sorting or the next header click does. Because column 1 is
                // already ascending, a first click on Step Name switches it to descending.
                workflowItemSorter.SortColumn = 1; //Name
                workflowItemSorter.Order = SortOrder.Ascending; //Asc
                listViewWorkflowItems.Columns[1].ImageIndex = 17; //Asc
                lblListSortState.Text = "List sorting disabled!";

                // Tooltips follow the application-wide quick-tooltip setting, read from the
                // AppCurrentContext singleton each time the form is initialized.
                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORFLOW_DEFINITION_FORM, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORFLOW_DEFINITION_FORM_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORFLOW_DEFINITION_FORM_TEXT);
                this.error.HandleError(true, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the layout: pnlTop holds Cancel and Save, pnlTopCommands holds the step entry
        /// fields, pnlRightListCommands holds the sorting and move buttons, and the ListView fills
        /// the rest. The image list keys set here fix the indexes used elsewhere, such as 16, 17
        /// and 18 for the column header icons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWorkflowCreateEdit));
            this.pnlMain = new Panel();
            this.listViewWorkflowItems = new ListView();
            this.colImage = new ColumnHeader();
            this.colStepName = new ColumnHeader();
            this.colDescription1 = new ColumnHeader();
            this.colDescription2 = new ColumnHeader();
            this.pnlRightListCommands = new Panel();
            this.lblListSortState = new Label();
            this.btnMoveFilterBottom = new Button();
            this.btnMoveFilterTop = new Button();
            this.btnMoveFilterDown = new Button();
            this.btnMoveFilterUp = new Button();
            this.btnAttachListViewItemSorter = new Button();
            this.btnDetachListViewItemSorter = new Button();
            this.pnlTopCommands = new Panel();
            this.txtStepDescription2 = new TextBox();
            this.lblStepDescription2 = new Label();
            this.btnRemoveEntry = new Button();
            this.btnAddWorkflowItem = new Button();
            this.txtStepDescription1 = new TextBox();
            this.lblStepDescription1 = new Label();
            this.txtStepName = new TextBox();
            this.lblStepName = new Label();
            this.lblEnterWorkflowItems = new Label();
            this.pnlBottom = new Panel();
            this.pnlTop = new Panel();
            this.btnClose = new Button();
            this.btnApplicationSettingsSave = new Button();
            this.pnlMain.SuspendLayout();
            this.pnlRightListCommands.SuspendLayout();
            this.pnlTopCommands.SuspendLayout();
            this.pnlTop.SuspendLayout();
            base.SuspendLayout();
            this.imgListGeneral2020.ImageStream = (ImageListStreamer)resources.GetObject("imgListGeneral2020.ImageStream");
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
            this.imgListGeneral2020.Images.SetKeyName(15, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(0x10, "asc2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(0x11, "desc2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(0x12, "202032bppaargb.gif");
            this.imgListGeneral2020.Images.SetKeyName(0x13, "AddSorting2020.png");
            this.imgListGeneral2020.Images.SetKeyName(20, "NoSorting2020.png");
            this.imgListGeneral2020.Images.SetKeyName(0x15, "goUp.gif");
            this.imgListGeneral2020.Images.SetKeyName(0x16, "goDown.gif");
            this.imgListGeneral2020.Images.SetKeyName(0x17, "bordertopcolor2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(0x18, "borderbottomcolor2020.gif");
            this.pnlMain.Controls.Add(this.listViewWorkflowItems);
            this.pnlMain.Controls.Add(this.pnlRightListCommands);
            this.pnlMain.Controls.Add(this.pnlTopCommands);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(0x2c7, 0x179);
            this.pnlMain.TabIndex = 0;
            this.listViewWorkflowItems.Columns.AddRange(new ColumnHeader[] { this.colImage, this.colStepName, this.colDescription1, this.colDescription2 });
            this.listViewWorkflowItems.Dock = DockStyle.Fill;
            this.listViewWorkflowItems.FullRowSelect = true;
            this.listViewWorkflowItems.HideSelection = false;
            this.listViewWorkflowItems.LargeImageList = this.imgListGeneral2020;
            this.listViewWorkflowItems.Location = new Point(0, 0xca);
            this.listViewWorkflowItems.Name = "listViewWorkflowItems";
            this.listViewWorkflowItems.Size = new Size(0x242, 0xad);
            this.listViewWorkflowItems.SmallImageList = this.imgListGeneral2020;
            this.listViewWorkflowItems.TabIndex = 0x3a98;
            this.listViewWorkflowItems.UseCompatibleStateImageBehavior = false;
            this.listViewWorkflowItems.View = View.Details;
            this.listViewWorkflowItems.ColumnClick += new ColumnClickEventHandler(this.listViewWorkflowItems_ColumnClick);
            this.colImage.Text = "";
            this.colStepName.Text = "Step Name";
            this.colStepName.Width = 0x83;
            this.colDescription1.Text = "Description 1";
            this.colDescription1.Width = 0xba;
            this.colDescription2.Text = "Description 2";
            this.colDescription2.Width = 0xbd;
            this.pnlRightListCommands.Controls.Add(this.lblListSortState);
            this.pnlRightListCommands.Controls.Add(this.btnMoveFilterBottom);
            this.pnlRightListCommands.Controls.Add(this.btnMoveFilterTop);
            this.pnlRightListCommands.Controls.Add(this.btnMoveFilterDown);
            this.pnlRightListCommands.Controls.Add(this.btnMoveFilterUp);
            this.pnlRightListCommands.Controls.Add(this.btnAttachListViewItemSorter);
            this.pnlRightListCommands.Controls.Add(this.btnDetachListViewItemSorter);
            this.pnlRightListCommands.Dock = DockStyle.Right;
            this.pnlRightListCommands.Location = new Point(0x242, 0xca);
            this.pnlRightListCommands.Name = "pnlRightListCommands";
            this.pnlRightListCommands.Size = new Size(0x85, 0xad);
            this.pnlRightListCommands.TabIndex = 0xbb8;
            this.lblListSortState.AutoSize = true;
            this.lblListSortState.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblListSortState.ForeColor = Color.Blue;
            this.lblListSortState.Location = new Point(4, 0x55);
            this.lblListSortState.Name = "lblListSortState";
            this.lblListSortState.Size = new Size(0x7c, 13);
            this.lblListSortState.TabIndex = 0x46d0;
            this.lblListSortState.Text = "List sorting disabled!";
            this.btnMoveFilterBottom.FlatStyle = FlatStyle.Popup;
            this.btnMoveFilterBottom.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMoveFilterBottom.ImageIndex = 0x18;
            this.btnMoveFilterBottom.ImageList = this.imgListGeneral2020;
            this.btnMoveFilterBottom.Location = new Point(0x43, 0x8b);
            this.btnMoveFilterBottom.Name = "btnMoveFilterBottom";
            this.btnMoveFilterBottom.Size = new Size(0x36, 0x1c);
            this.btnMoveFilterBottom.TabIndex = 0x55f0;
            this.btnMoveFilterBottom.Text = "Btm";
            this.btnMoveFilterBottom.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnMoveFilterBottom, "Move Selection Bottom");
            this.btnMoveFilterBottom.UseVisualStyleBackColor = true;
            this.btnMoveFilterBottom.Click += new EventHandler(this.btnMoveFilterBottom_Click);
            this.btnMoveFilterTop.FlatStyle = FlatStyle.Popup;
            this.btnMoveFilterTop.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMoveFilterTop.ImageIndex = 0x17;
            this.btnMoveFilterTop.ImageList = this.imgListGeneral2020;
            this.btnMoveFilterTop.Location = new Point(0x43, 0x6c);
            this.btnMoveFilterTop.Name = "btnMoveFilterTop";
            this.btnMoveFilterTop.Size = new Size(0x36, 0x1c);
            this.btnMoveFilterTop.TabIndex = 0x5208;
            this.btnMoveFilterTop.Text = "Top";
            this.btnMoveFilterTop.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnMoveFilterTop, "Move Selection Top");
            this.btnMoveFilterTop.UseVisualStyleBackColor = true;
            this.btnMoveFilterTop.Click += new EventHandler(this.btnMoveFilterTop_Click);
            this.btnMoveFilterDown.FlatStyle = FlatStyle.Popup;
            this.btnMoveFilterDown.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMoveFilterDown.ImageIndex = 0x16;
            this.btnMoveFilterDown.ImageList = this.imgListGeneral2020;
            this.btnMoveFilterDown.Location = new Point(11, 0x8b);
            this.btnMoveFilterDown.Name = "btnMoveFilterDown";
            this.btnMoveFilterDown.Size = new Size(0x36, 0x1c);
            this.btnMoveFilterDown.TabIndex = 0x4e20;
            this.btnMoveFilterDown.Text = "   Dn";
            this.btnMoveFilterDown.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnMoveFilterDown, "Move Selection Down");
            this.btnMoveFilterDown.UseVisualStyleBackColor = true;
            this.btnMoveFilterDown.Click += new EventHandler(this.btnMoveFilterDown_Click);
            this.btnMoveFilterUp.FlatStyle = FlatStyle.Popup;
            this.btnMoveFilterUp.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMoveFilterUp.ImageIndex = 0x15;
            this.btnMoveFilterUp.ImageList = this.imgListGeneral2020;
            this.btnMoveFilterUp.Location = new Point(11, 0x6c);
            this.btnMoveFilterUp.Name = "btnMoveFilterUp";
            this.btnMoveFilterUp.Size = new Size(0x36, 0x1c);
            this.btnMoveFilterUp.TabIndex = 0x4a38;
            this.btnMoveFilterUp.Text = " Up";
            this.btnMoveFilterUp.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnMoveFilterUp, "Move Selection Up");
            this.btnMoveFilterUp.UseVisualStyleBackColor = true;
            this.btnMoveFilterUp.Click += new EventHandler(this.btnMoveFilterUp_Click);
            this.btnAttachListViewItemSorter.FlatStyle = FlatStyle.Popup;
            this.btnAttachListViewItemSorter.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAttachListViewItemSorter.ImageIndex = 0x13;
            this.btnAttachListViewItemSorter.ImageList = this.imgListGeneral2020;
            this.btnAttachListViewItemSorter.Location = new Point(7, 6);
            this.btnAttachListViewItemSorter.Name = "btnAttachListViewItemSorter";
            this.btnAttachListViewItemSorter.Size = new Size(120, 0x20);
            this.btnAttachListViewItemSorter.TabIndex = 0x3e80;
            this.btnAttachListViewItemSorter.Text = "Add Sorting";
            this.toolTip1.SetToolTip(this.btnAttachListViewItemSorter, "Enable Sorting On The Filter List");
            this.btnAttachListViewItemSorter.UseVisualStyleBackColor = true;
            this.btnAttachListViewItemSorter.Click += new EventHandler(this.btnAttachListViewItemSorter_Click);
            this.btnDetachListViewItemSorter.FlatStyle = FlatStyle.Popup;
            this.btnDetachListViewItemSorter.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDetachListViewItemSorter.ImageIndex = 20;
            this.btnDetachListViewItemSorter.ImageList = this.imgListGeneral2020;
            this.btnDetachListViewItemSorter.Location = new Point(7, 0x2c);
            this.btnDetachListViewItemSorter.Name = "btnDetachListViewItemSorter";
            this.btnDetachListViewItemSorter.Size = new Size(120, 0x20);
            this.btnDetachListViewItemSorter.TabIndex = 0x42a4;
            this.btnDetachListViewItemSorter.Text = "No Sorting";
            this.toolTip1.SetToolTip(this.btnDetachListViewItemSorter, "Disable Sorting On The Filter List");
            this.btnDetachListViewItemSorter.UseVisualStyleBackColor = true;
            this.btnDetachListViewItemSorter.Click += new EventHandler(this.btnDetachListViewItemSorter_Click);
            this.pnlTopCommands.Controls.Add(this.txtStepDescription2);
            this.pnlTopCommands.Controls.Add(this.lblStepDescription2);
            this.pnlTopCommands.Controls.Add(this.btnRemoveEntry);
            this.pnlTopCommands.Controls.Add(this.btnAddWorkflowItem);
            this.pnlTopCommands.Controls.Add(this.txtStepDescription1);
            this.pnlTopCommands.Controls.Add(this.lblStepDescription1);
            this.pnlTopCommands.Controls.Add(this.txtStepName);
            this.pnlTopCommands.Controls.Add(this.lblStepName);
            this.pnlTopCommands.Controls.Add(this.lblEnterWorkflowItems);
            this.pnlTopCommands.Dock = DockStyle.Top;
            this.pnlTopCommands.Location = new Point(0, 0x27);
            this.pnlTopCommands.Name = "pnlTopCommands";
            this.pnlTopCommands.Size = new Size(0x2c7, 0xa3);
            this.pnlTopCommands.TabIndex = 0x7d0;
            this.txtStepDescription2.Location = new Point(0x1a9, 0x4d);
            this.txtStepDescription2.Multiline = true;
            this.txtStepDescription2.Name = "txtStepDescription2";
            this.txtStepDescription2.Size = new Size(280, 0x2c);
            this.txtStepDescription2.TabIndex = 0x2ee0;
            this.lblStepDescription2.AutoSize = true;
            this.lblStepDescription2.Location = new Point(0x202, 0x3d);
            this.lblStepDescription2.Name = "lblStepDescription2";
            this.lblStepDescription2.Size = new Size(0x81, 13);
            this.lblStepDescription2.TabIndex = 0x2af8;
            this.lblStepDescription2.Text = "Step/Action Description 2";
            this.btnRemoveEntry.FlatAppearance.BorderSize = 0;
            this.btnRemoveEntry.FlatStyle = FlatStyle.Popup;
            this.btnRemoveEntry.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRemoveEntry.ImageIndex = 2;
            this.btnRemoveEntry.ImageList = this.imgListGeneral2020;
            this.btnRemoveEntry.Location = new Point(6, 0x7f);
            this.btnRemoveEntry.Name = "btnRemoveEntry";
            this.btnRemoveEntry.Size = new Size(120, 0x20);
            this.btnRemoveEntry.TabIndex = 0x335c;
            this.btnRemoveEntry.Text = "Remove Selected";
            this.btnRemoveEntry.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRemoveEntry, "Click to set the rendering format.");
            this.btnRemoveEntry.UseVisualStyleBackColor = true;
            this.btnRemoveEntry.Click += new EventHandler(this.btnRemoveEntry_Click);
            this.btnAddWorkflowItem.FlatAppearance.BorderSize = 0;
            this.btnAddWorkflowItem.FlatStyle = FlatStyle.Popup;
            this.btnAddWorkflowItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAddWorkflowItem.ImageIndex = 15;
            this.btnAddWorkflowItem.ImageList = this.imgListGeneral2020;
            this.btnAddWorkflowItem.Location = new Point(0x249, 0x7f);
            this.btnAddWorkflowItem.Name = "btnAddWorkflowItem";
            this.btnAddWorkflowItem.Size = new Size(120, 0x20);
            this.btnAddWorkflowItem.TabIndex = 0x36b0;
            this.btnAddWorkflowItem.Text = "       Add New Step";
            this.toolTip1.SetToolTip(this.btnAddWorkflowItem, "Click to set the rendering format.");
            this.btnAddWorkflowItem.UseVisualStyleBackColor = true;
            this.btnAddWorkflowItem.Click += new EventHandler(this.btnAddWorkflowItem_Click);
            this.txtStepDescription1.Location = new Point(0x71, 0x4d);
            this.txtStepDescription1.Multiline = true;
            this.txtStepDescription1.Name = "txtStepDescription1";
            this.txtStepDescription1.Size = new Size(280, 0x2c);
            this.txtStepDescription1.TabIndex = 0x2710;
            this.lblStepDescription1.AutoSize = true;
            this.lblStepDescription1.Location = new Point(200, 0x3d);
            this.lblStepDescription1.Name = "lblStepDescription1";
            this.lblStepDescription1.Size = new Size(0x81, 13);
            this.lblStepDescription1.TabIndex = 0x2328;
            this.lblStepDescription1.Text = "Step/Action Description 1";
            this.txtStepName.Location = new Point(0x71, 0x23);
            this.txtStepName.Name = "txtStepName";
            this.txtStepName.Size = new Size(0x250, 20);
            this.txtStepName.TabIndex = 0x1f40;
            this.lblStepName.AutoSize = true;
            this.lblStepName.Location = new Point(12, 0x26);
            this.lblStepName.Name = "lblStepName";
            this.lblStepName.Size = new Size(0x5f, 13);
            this.lblStepName.TabIndex = 0x1b58;
            this.lblStepName.Text = "Step/Action Name";
            this.lblEnterWorkflowItems.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblEnterWorkflowItems.Location = new Point(3, 3);
            this.lblEnterWorkflowItems.Name = "lblEnterWorkflowItems";
            this.lblEnterWorkflowItems.Size = new Size(0x19c, 0x23);
            this.lblEnterWorkflowItems.TabIndex = 0x1770;
            this.lblEnterWorkflowItems.Text = "Each workflow contains steps which guide you to do a specific action. You can define those steps below.";
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 0x177);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(0x2c7, 2);
            this.pnlBottom.TabIndex = 1;
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnApplicationSettingsSave);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(0x2c7, 0x27);
            this.pnlTop.TabIndex = 0x3e8;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Popup;
            this.btnClose.ForeColor = SystemColors.ControlText;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 3;
            this.btnClose.ImageList = this.imgListGeneral2020;
            this.btnClose.Location = new Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 0x20);
            this.btnClose.TabIndex = 0xfa0;
            this.btnClose.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Cancel");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnApplicationSettingsSave.FlatAppearance.BorderSize = 0;
            this.btnApplicationSettingsSave.FlatStyle = FlatStyle.Popup;
            this.btnApplicationSettingsSave.ForeColor = SystemColors.ControlText;
            this.btnApplicationSettingsSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnApplicationSettingsSave.ImageIndex = 11;
            this.btnApplicationSettingsSave.ImageList = this.imgListGeneral2020;
            this.btnApplicationSettingsSave.Location = new Point(0x24d, 3);
            this.btnApplicationSettingsSave.Name = "btnApplicationSettingsSave";
            this.btnApplicationSettingsSave.Size = new Size(120, 0x20);
            this.btnApplicationSettingsSave.TabIndex = 0x1388;
            this.btnApplicationSettingsSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnApplicationSettingsSave, "Save Settings");
            this.btnApplicationSettingsSave.UseVisualStyleBackColor = true;
            this.btnApplicationSettingsSave.Click += new EventHandler(this.btnApplicationSettingsSave_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xf2, 250, 0xfe);
            base.ClientSize = new Size(0x2c7, 0x179);
            base.Controls.Add(this.pnlMain);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "frmWorkflowCreateEdit";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Workflow Definition - Manage workflow items.";
            this.KeyUp += new KeyEventHandler(this.frmWorkflowCreateEdit_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlRightListCommands.ResumeLayout(false);
            this.pnlRightListCommands.PerformLayout();
            this.pnlTopCommands.ResumeLayout(false);
            this.pnlTopCommands.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Read after the form closes: true means Save was pressed, and false means Cancel, Escape
        /// or any other close before Save.
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return _isOkOrCancel; }
        }

        /// <summary>
        /// Every header first gets image 18, then the clicked one gets 16 or 17 by direction.
        /// Clicking the current sort column flips its order, and clicking another column makes it
        /// the sort column in ascending order. After No Sorting, Sort() has no sorter to apply, so
        /// the click then only updates the sorter's column, order and icon.
        /// </summary>
        private void listViewWorkflowItems_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                //reset the image index of each column
                foreach (ColumnHeader header in listViewWorkflowItems.Columns)
                {
                    header.ImageIndex = 18;
                }

                //set the sort image to the clicked column.
                listViewWorkflowItems.Columns[e.Column].ImageIndex = 16;

                // After InitializeForm the sort column is 1, ascending. Clicking column 1 gives
                // descending with icon 17, clicking it again gives ascending with 16, and clicking
                // column 2 starts over at ascending.
                if (e.Column == workflowItemSorter.SortColumn)
                {
                    //reverse the current sort column
                    if (workflowItemSorter.Order == SortOrder.Ascending)
                    {
                        workflowItemSorter.Order = SortOrder.Descending;
                        listViewWorkflowItems.Columns[e.Column].ImageIndex = 17;
                    }
                    else
                    {
                        workflowItemSorter.Order = SortOrder.Ascending;
                        listViewWorkflowItems.Columns[e.Column].ImageIndex = 16;
                    }
                }
                else
                {
                    //set the column number that is to be sorted; default to ascending.
                    workflowItemSorter.SortColumn = e.Column;
                    workflowItemSorter.Order = SortOrder.Ascending;
                    listViewWorkflowItems.Columns[e.Column].ImageIndex = 16;
                }

                //perform the sort with these new sort options.
                listViewWorkflowItems.Sort();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes each of the workflow's steps to AddWorkflowItemToList in the order the workflow
        /// holds them, without clearing existing rows. A null workflow throws here, and only
        /// InitializeForm's try turns that into an error message.
        /// </summary>
        public void PopulateWorkflowItems(AppWorkflow workflowObject)
        {
            AppGuiFunction appGuiFunction = new AppGuiFunction();

            if (workflowObject.WorkFlowItems.Count > 0)
            {
                foreach (AppWorkflowItem item in workflowObject.WorkFlowItems)
                {
                    appGuiFunction.AddWorkflowItemToList(listViewWorkflowItems, item);
                }
            }
        }

        /// <summary>
        /// Holds the workflow given to InitializeForm; none of the handlers here write the edited
        /// steps back into it, so callers take the result from WorkFlowItems.
        /// </summary>
        public AppWorkflow WorkFlow
        {
            get { return _workFlow; }
            set { _workFlow = value; }
        }

        public List<AppWorkflowItem> WorkFlowItems
        {
            // Rebuilds the result from the rows on every read, numbering ItemOrder from 1 in row
            // order and skipping rows whose Tag is not an AppWorkflowItem. Rows X, Y, Z give
            // orders 1, 2, 3; after moving Z to the top they give Z 1, X 2, Y 3.
            get
            {
                //Update associated Workflow
                _workFlowItems.Clear();

                int renumber = 0;
                foreach (ListViewItem item in listViewWorkflowItems.Items)
                {
                    if (item != null && item.Tag != null && item.Tag is AppWorkflowItem)
                    {
                        // Only accepted rows are counted, so a skipped row leaves no gap in the
                        // numbering.
                        renumber++;
                        AppWorkflowItem workFlowItem = (AppWorkflowItem)item.Tag;
                        // ItemOrder is written onto the tagged objects themselves, so every read
                        // also renumbers those objects.
                        workFlowItem.ItemOrder = renumber;
                        _workFlowItems.Add(workFlowItem);
                    }
                }

                return _workFlowItems;
            }
        }
    }
}
