/*
 * Lists the saved workflows and lets the user add, edit, remove and sort them. InitializeForm must
 * run after construction, because the constructor only builds the controls, the sorter and the
 * helper that loads the rows. Adding and editing both open frmWorkflowCreateEdit as a modal
 * dialog; when it reports IsOkOrCancel, the workflow is written as XML into the workflow storage
 * folder. Removing deletes each file first and drops its row only if that succeeds. InitializeForm
 * and the column-click handler share one sorter, whose column and order decide the row order and
 * the header arrow image.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.PointsOnACanvas.ListViewItemSorter;
using GarmeDor.PrimaryProjects.UserControls;
using System.IO;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using System.Xml;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmWorkflow : AppGeneralForm
    {
        #region Constructors

        /// <summary>
        /// Builds the sorter and the helper object but leaves the list empty until InitializeForm
        /// is called.
        /// </summary>
        public frmWorkflow()
        {
            InitializeComponent();
            this.workflowItemSorter = new AppWorkflowItemSorter();
            this.gui = new AppGuiFunction();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reports failure by returning false and storing an AppError in error rather than
        /// throwing, so the caller must check the result before showing the form.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                listViewWorkflows.ListViewItemSorter = workflowItemSorter;
                this.gui.PopulateWorkflowList(listViewWorkflows);
                listViewWorkflows.ListViewItemSorter = workflowItemSorter;
                // Column 1 is "Workflow Name", since column 0 holds only the row image, so rows
                // start sorted by name.
                this.workflowItemSorter.SortColumn = 1;
                this.workflowItemSorter.Order = SortOrder.Ascending;
                // Index 18 is the image keyed "asc2020.gif" in the shared image list, so the name
                // header shows the ascending marker.
                listViewWorkflows.Columns[1].ImageIndex = 18;
                listViewWorkflows.Sort();
                // Tooltips on this form follow the application-wide quick-tooltip setting.
                this.toolTip1.Active = ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception xcpt)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW_DETAILS, xcpt.Message + " " + xcpt.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW_TEXT);
                return false;
            }
            return true;
        }
        #endregion

        #region "Event Handling"

        /// <summary>
        /// The new workflow is saved and listed only if the dialog ends with IsOkOrCancel true; if
        /// it is closed any other way, nothing reaches disk or the list.
        /// </summary>
        private void btnSaveNewWorkflow_Click(object sender, EventArgs e)
        {
            try
            {
                AppWorkflow tmpWorkflow = new AppWorkflow();
                tmpWorkflow.Name = txtWorkflowName.Text;
                tmpWorkflow.Description = txtWorkflowDescription.Text;
                // The workflow's own GUID is separate from the GUID later used for its file name,
                // so the two values differ.
                tmpWorkflow.GuidString = Guid.NewGuid().ToString();
                frmWorkflowCreateEdit workflowCreateEdit = new frmWorkflowCreateEdit(this);
                if (!workflowCreateEdit.InitializeForm(tmpWorkflow, true))
                {
                    error = workflowCreateEdit.Error;
                    error.HandleError(true, false);
                    return;
                }
                else
                {
                    workflowCreateEdit.ShowDialog(this);
                    if (workflowCreateEdit != null && !workflowCreateEdit.IsDisposed && workflowCreateEdit.IsOkOrCancel)
                    {
                        tmpWorkflow.WorkFlowItems = workflowCreateEdit.WorkFlowItems;
                        string xmlFileName = Guid.NewGuid().ToString() + ".xml";
                        XmlDocument xmlDoc = gui.CreateXMLDocumentForWorkflow(tmpWorkflow);
                        string wfFolder = AppCurrentContext.GetInstance().WorflowStorageFolder;
                        // FilePath is set only after Save succeeds. If the save throws, the catch
                        // reports it and the workflow is neither given a path nor added to the
                        // list.
                        string wfPath = Path.Combine(wfFolder, xmlFileName);
                        xmlDoc.Save(wfPath);
                        tmpWorkflow.FilePath = wfPath;
                        gui.AddWorkflowToList(listViewWorkflows, tmpWorkflow);
                    }
                }
            }
            catch (Exception xcpt)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_WORKFLOW_TO_LIST, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_WORKFLOW_TO_LIST_DETAILS, xcpt.Message + " " + xcpt.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_WORKFLOW_TO_LIST_TEXT);
                this.error.HandleError(true, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e) 
        {
            this.Close();
        }

        /// <summary>
        /// Exactly one row must be selected; zero or several selected rows raise a warning and
        /// nothing opens.
        /// </summary>
        private void btnEditSelectedWorkflow_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewWorkflows.SelectedItems.Count != 1)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_ONE_WORKFLOW_TO_EDIT, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_SELECT_ONE_WORKFLOW_TO_EDIT_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_ONE_WORKFLOW_TO_EDIT_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_ONE_WORKFLOW_TO_EDIT_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }

                ListViewItem tmpItem = listViewWorkflows.SelectedItems[0];
                if (tmpItem.Tag != null)
                {
                    // The direct cast has no type check; a Tag that is not an AppWorkflow throws
                    // and is reported by the catch below.
                    AppWorkflow tmpWorkflow = (AppWorkflow)tmpItem.Tag;
                    EditThisWorkflow(tmpWorkflow);
                }
            }
            catch (Exception xcpt)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EDIT_SELECTED_WORKFLOW, AppDefs.ERROR_GUI_COULD_NOT_EDIT_SELECTED_WORKFLOW_DETAILS, xcpt.Message + " " + xcpt.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_EDIT_SELECTED_WORKFLOW_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Has no try/catch of its own, so save or dialog exceptions reach the caller; both callers
        /// in this form catch them.
        /// </summary>
        public void EditThisWorkflow(AppWorkflow editWorkflow)
        {
            frmWorkflowCreateEdit workflowCreateEdit = new frmWorkflowCreateEdit(this);
            if (!workflowCreateEdit.InitializeForm(editWorkflow, false))
            {
                error = workflowCreateEdit.Error;
                error.HandleError(true, false);
                return;
            }
            workflowCreateEdit.ShowDialog(this);
            if (workflowCreateEdit != null && !workflowCreateEdit.IsDisposed && workflowCreateEdit.IsOkOrCancel )
            {
                // Changes the passed workflow object in place, so the list item's Tag, which is
                // the same object, sees the new items.
                editWorkflow.WorkFlowItems = workflowCreateEdit.WorkFlowItems;
                XmlDocument xmlDoc = gui.CreateXMLDocumentForWorkflow(editWorkflow);
                string wfFolder = AppCurrentContext.GetInstance().WorflowStorageFolder;
                // Only the file name is taken from FilePath and joined to the current storage
                // folder. For example, a FilePath of old\abc.xml with storage folder wf writes
                // wf\abc.xml.
                string wfPath = Path.Combine(wfFolder, Path.GetFileName(editWorkflow.FilePath));
                xmlDoc.Save(wfPath);
            }
        }

        /// <summary>
        /// Opens the first selected row even when several are selected, unlike the Edit button.
        /// Rows whose Tag is not an AppWorkflow are ignored without a message.
        /// </summary>
        private void listViewWorkflows_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (listViewWorkflows.SelectedItems.Count > 0)
                {
                    ListViewItem tmpItem = listViewWorkflows.SelectedItems[0];
                    if (tmpItem.Tag != null && tmpItem.Tag is AppWorkflow)
                    {
                        AppWorkflow tmpWorkflow = (AppWorkflow)tmpItem.Tag;
                        EditThisWorkflow(tmpWorkflow);
                    }
                }
            }
            catch (Exception xcpt)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_CLICKED_WORKFLOW, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_CLICKED_WORKFLOW_DETAILS, xcpt.Message + " " + xcpt.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_CLICKED_WORKFLOW_TEXT);
                this.error.HandleError(true, false);
            }
        }

        private void btnRemoveWorkflow_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are collected into a separate list first so that removing them later does
                // not change SelectedItems while it is being enumerated.
                List<ListViewItem> items = new List<ListViewItem>();
                if (this.listViewWorkflows.SelectedItems.Count > 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_WORKFLOW_OBJECTS, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_WORKFLOW_OBJECTS_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_WORKFLOW_OBJECTS_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_WORKFLOW_OBJECTS_TEXT);
                    this.error.HandleError(true, false);
                    // Only a confirmed question fills the list; otherwise items stays empty and
                    // the loop below does nothing.
                    if (error.IsOkOrCancel)
                    {
                        foreach (ListViewItem selecteditem in listViewWorkflows.SelectedItems)
                        {
                            if (selecteditem != null && selecteditem.Tag != null && selecteditem.Tag is AppWorkflow)
                            {
                                items.Add(selecteditem);
                            }
                        }
                    }
                    AppWorkflow tmpAppWorkflow;
                    if (items.Count > 0)
                    {
                        foreach (ListViewItem item in items)
                        {
                            tmpAppWorkflow = (AppWorkflow)item.Tag;
                            // Rows with an empty FilePath, or whose file no longer exists, are
                            // skipped and stay in the list.
                            if (!string.IsNullOrEmpty(tmpAppWorkflow.FilePath) && File.Exists(tmpAppWorkflow.FilePath))
                            {
                                string fileName = tmpAppWorkflow.FilePath;
                                try
                                {
                                    File.Delete(tmpAppWorkflow.FilePath);
                                }
                                catch (Exception xcptDel)
                                {
                                    this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_BECAUSE_COULD_NOT_DELETE_FILE, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_BECAUSE_COULD_NOT_DELETE_FILE_DETAILS +  AppDefs.NEWLINE + "File Name: " + fileName, xcptDel.Message + " " + xcptDel.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_BECAUSE_COULD_NOT_DELETE_FILE_TEXT);
                                    this.error.HandleError(true, false);
                                    // A failed delete is reported and its row is kept, so the list
                                    // keeps matching the files on disk; the remaining rows are
                                    // still processed.
                                    continue;
                                }
                                listViewWorkflows.Items.Remove(item);
                            }
                        }
                    }
                }
            }
            catch (Exception xcpt)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_DETAILS, xcpt.Message + " " + xcpt.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Clicking the current sort column flips its order. Clicking another column sorts it
        /// ascending. For example, sorting on column 1 ascending, a click on column 2 sets column 2
        /// ascending with image 18; a second click on column 2 switches to descending with image
        /// 19.
        /// </summary>
        private void listViewWorkflows_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                foreach (ColumnHeader header in listViewWorkflows.Columns)
                {
                    // Every header is reset to image 22 so that only the clicked header shows a
                    // sort marker.
                    header.ImageIndex = 22;    
                }
                listViewWorkflows.Columns[e.Column].ImageIndex = 18;

                if (e.Column == workflowItemSorter.SortColumn)
                {
                    if (workflowItemSorter.Order == SortOrder.Ascending)
                    {
                        workflowItemSorter.Order = SortOrder.Descending;
                        listViewWorkflows.Columns[e.Column].ImageIndex = 19;
                    }
                    else
                    {
                        workflowItemSorter.Order = SortOrder.Ascending;
                        listViewWorkflows.Columns[e.Column].ImageIndex = 18;
                    }
                }
                else
                {
                    workflowItemSorter.SortColumn = e.Column;
                    workflowItemSorter.Order = SortOrder.Ascending;
                    listViewWorkflows.Columns[e.Column].ImageIndex = 18;
                }
                // Any exception during sorting is swallowed with no message, leaving the previous
                // order in place.
                listViewWorkflows.Sort();
            }
            catch { }
        }

        private void frmWorkflow_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape reaches the form before the focused control because the designer sets
            // KeyPreview to true.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

    }
}
