#region References
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using ApplicationObjectWrapper;
#endregion

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Description: This window enables the user to select point groups.
    /// </summary>
    public partial class frmChoosePointGroup : AppGeneralForm
    {
        private List<AppPointGroup> _selectedGroups;
        private bool _isOkOrCancel;

        #region Constructor
        /// <summary>
        /// Public default constructor.
        /// </summary>
        public frmChoosePointGroup()
        {
            InitializeComponent();
            _isOkOrCancel = false;
        }
        #endregion

        #region InitializeForm
        /// <summary>
        /// Initialize the window with the input onto a list box.
        /// </summary>
        /// <param name="selectedPointGroups">Self-explanatory.</param>
        public bool InitializeForm(List<AppPointGroup> selectedPointGroups)
        {
            try
            {
                PopulateGroups();
                PopulateGroupsIfNotAlreadyAdded(selectedPointGroups);

                foreach (AppPointGroup pointGroup in selectedPointGroups)
                {
                    List<object> pointGroupsFound = new List<object>();

                    // Find the list entries matching the group name.
                    foreach (object pointGroupsInList in lstPointGroups.Items)
                    {
                        if (((AppPointGroup)pointGroupsInList).GroupName.Equals(pointGroup.GroupName))
                        {
                            pointGroupsFound.Add(pointGroupsInList);
                        }
                    }

                    // Now select those found in the list.
                    foreach (object o in pointGroupsFound)
                    {
                        lstPointGroups.SelectedItems.Add(o);
                    }
                }

                _selectedGroups = new List<AppPointGroup>();

                // Update the tooltips.
                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
                toolTip2.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_GROUP_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_GROUP_WINDOW_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_GROUP_WINDOW_TEXT);
                return false;
            }

            return true;
        }

        public void PopulateGroupsIfNotAlreadyAdded(List<AppPointGroup> selectedPointGroups)
        {
            foreach(AppPointGroup pointGroup in selectedPointGroups)
            {
                AppPointGroup pGroup =  null;

                // Check whether we have it already first.
                foreach (AppPointGroup itemPointGroup in lstPointGroups.Items)
                {
                    if (pointGroup.GroupName.ToUpper().Equals(itemPointGroup.GroupName.ToUpper()))
                    {
                        pGroup = itemPointGroup;
                        break;
                    }
                }

                if (pGroup == null)
                {
                    // Create a fresh object.
                    AppPointGroup freshPointGroup = new AppPointGroup();
                    freshPointGroup.GroupName = pointGroup.GroupName;
                    freshPointGroup.NumeberOfPointsInGroup = 0;

                    lstPointGroups.Items.Add(freshPointGroup);
                }
            }
        }
        #endregion

        #region PopulateGroups
        /// <summary>
        /// Create 100 dummy groups and populate the listbox.
        /// </summary>
        public void PopulateGroups()
        {
            for (int i=1; i<=100; i++)
            {
                AppPointGroup pointGroup = new AppPointGroup();
                pointGroup.GroupName = "Group " + i.ToString();

                lstPointGroups.Items.Add(pointGroup);
            }
        }
        #endregion

        #region lstPointGroups_MouseDoubleClick
        /// <summary>
        /// Self-descriptive.
        /// </summary>
        private void lstPointGroups_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _isOkOrCancel = true;

            ReturnSelectedPointGroups();
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Accessor for selected groups.
        /// </summary>
        public List<AppPointGroup> SelectedGroups
        {
            get { return _selectedGroups; }
            set { _selectedGroups = value; }
        }
        #endregion

        #region btnOK_Click
        /// <summary>
        /// Return the selected point groups.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ReturnSelectedPointGroups();

            _isOkOrCancel = true;
        }
        #endregion

        #region ReturnSelectedPointGroups
        /// <summary>
        /// Store the selected point groups and close the window.
        /// </summary>
        public void ReturnSelectedPointGroups()
        {
            if (lstPointGroups.SelectedItems.Count > 0)
            {
                List<AppPointGroup> auxiliarySelectedGroups = new List<AppPointGroup>();

                foreach (AppPointGroup item in lstPointGroups.SelectedItems)
                {
                    if (!item.ToString().Equals(string.Empty))
                    {
                        auxiliarySelectedGroups.Add(item);
                    }
                }

                _selectedGroups = auxiliarySelectedGroups;
            }

            // Ok close the window properly.
            this.Close();
        }
        #endregion

        #region btnClose_Click
        /// <summary>
        /// Close the window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Set as cancel.
            _isOkOrCancel = false;

            // Ok close the window properly.
            this.Close();
        }
        #endregion

        #region frmChoosePointGroup_KeyUp
        /// <summary>
        /// This event handler is to close the window when the escape key is pressed.
        /// </summary>
        /// <param name="sender">Self-explanatory.</param>
        /// <param name="e">Self-explanatory.</param>
        private void frmChoosePointGroup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Set as cancel.
                _isOkOrCancel = false;

                // Ok close the window properly.
                this.Close();
            }
        }
        #endregion

        #region btnAddGroupName_Click
        /// <summary>
        /// This event handler is for adding a group name to the list.
        /// </summary>
        private void btnAddGroupName_Click(object sender, EventArgs e)
        {
            try
            {
                String groupName = txtNewGroupName.Text;

                // See whether we already have this name first.
                bool isNameAlreadyExists = false;
                foreach (AppPointGroup pGroup in lstPointGroups.Items)
                {
                    if (pGroup.GroupName.ToUpper().Equals(groupName.ToUpper()))
                    {
                        isNameAlreadyExists = true;
                        break;
                    }
                }

                if (isNameAlreadyExists)
                {
                    error = new AppError(AppDefs.ERROR_GUI_GROUP_NAME_ALREADY_EXISTS, AppDefs.ERROR_GUI_GROUP_NAME_ALREADY_EXISTS_DETAILS, AppDefs.ERROR_GUI_GROUP_NAME_ALREADY_EXISTS_DETAILS, AppDefs.ERROR_GUI_GROUP_NAME_ALREADY_EXISTS_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // Add the group name.
                AppPointGroup pointGroup = new AppPointGroup();
                pointGroup.GroupName = groupName;
                pointGroup.NumeberOfPointsInGroup = 0;

                lstPointGroups.Items.Add(pointGroup);
                
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_GROUP, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_GROUP_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_GROUP_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion

        #region btnRemoveSelection_Click
        /// <summary>
        /// This event handler clears the selection in the list.
        /// </summary>
        /// <param name="sender">Self-explanatory.</param>
        /// <param name="e">Self-explanatory.</param>
        private void btnRemoveSelection_Click(object sender, EventArgs e)
        {
            try
            {
                // Unselect all items.
                for (int i=0; i<lstPointGroups.Items.Count; i++)
                {
                    lstPointGroups.SetSelected(i, false);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SELECTION, AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SELECTION_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CLEAR_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion

        #region btnTellMeMoreAboutPointGroups_Click
        /// <summary>
        /// This event handler shows information about point groups.
        /// </summary>
        /// <param name="sender">Self-explanatory.</param>
        /// <param name="e">Self-explanatory.</param>
        private void btnTellMeMoreAboutPointGroups_Click(object sender, EventArgs e)
        {
            try
            {
                AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2,
                    "This window shows the default point groups and the point groups belonging to the selected points. You may define new point groups in order to assign them to the selected points.",
                    btnTellMeMoreAboutPointGroups);
            }
            catch
            {
            }
        }
        #endregion

        #region Accessor
        /// <summary>
        /// Accessor for the close Boolean value.
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return _isOkOrCancel; }
            set { _isOkOrCancel = value; }
        }
        #endregion

    }
}
