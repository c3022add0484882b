/*
 * Lets the user choose how a newly added canvas point is assigned to groups. InitializeForm must
 * be called after construction: it copies the current choice from the shared AppCurrentContext
 * into the radio buttons and reports failure through its return value and the stored error rather
 * than by throwing. Save writes the chosen mode back to that context and persists it to
 * newPointMode.txt in the working folder, without closing the form. Cancel or Escape closes the
 * form; the context only changes when Save is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmNewPointMode : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        private frmPointsOnACanvas _pointsOnCanvas;

        public ToolTip Tooltip1
        {
          get { return this.toolTip1; }
        }

        public frmNewPointMode()
        {
            InitializeComponent();
        }

        public bool InitializeForm(frmPointsOnACanvas pointsOnCanvasFrom)
        {
            try
            {
                this.Icon = pointsOnCanvasFrom.Icon;
                this._pointsOnCanvas = pointsOnCanvasFrom;

                // Matching is exact and case-sensitive. An unrecognised value leaves the
                // designer's radio state as it is, and a null setting throws into the catch below.
                if (AppCurrentContext.GetInstance().NewPointModeSetting.Equals("LAST_GROUP"))
                {
                    this.rdoAssignPointToLastGroup.Checked = true;
                }
                else if (AppCurrentContext.GetInstance().NewPointModeSetting.Equals("NO_GROUP"))
                {
                    this.rdoAssignPointToNoGroup.Checked = true;
                }
                else if (AppCurrentContext.GetInstance().NewPointModeSetting.Equals("NEW_GROUP_FOR_THIS_AND_LAST_POINT"))
                {
                    this.rdoAssignPointAndLastPointToNewGroup.Checked = true;
                }
                else if (AppCurrentContext.GetInstance().NewPointModeSetting.Equals("SPECIFIED_GROUP"))
                {
                    this.rdoAssignPointToThisGroup.Checked = true;
                    // The group name is only loaded for this mode; the textbox stays empty
                    // otherwise.
                    this.txtAssignPointToThisGroup.Text = AppCurrentContext.GetInstance().NewPointModeSettingIfSpecified;
                }

                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception exc)
            {
                // The error is stored on the form, not shown. The caller must check the false
                // return and decide what to do with it.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIAL_NEW_POINT_MODE_WINDOW,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIAL_NEW_POINT_MODE_WINDOW_DETAILS,
                                          exc.Message + " " + exc.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIAL_NEW_POINT_MODE_WINDOW_TEXT);

                return false;
            }

            return true;
        }

        private void btnApplicationSettingsSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The four radio buttons share one group box, so at most one branch runs. If none
                // is checked, the context keeps its previous mode but the file is still written
                // below.
                if (this.rdoAssignPointToLastGroup.Checked)
                {
                    AppCurrentContext.GetInstance().NewPointModeSetting = "LAST_GROUP";                
                }
                else if (this.rdoAssignPointToNoGroup.Checked)
                {
                    AppCurrentContext.GetInstance().NewPointModeSetting = "NO_GROUP";                
                }
                else if (this.rdoAssignPointAndLastPointToNewGroup.Checked)
                {
                    AppCurrentContext.GetInstance().NewPointModeSetting = "NEW_GROUP_FOR_THIS_AND_LAST_POINT";                
                }
                else if (this.rdoAssignPointToThisGroup.Checked)
                {
                    AppCurrentContext.GetInstance().NewPointModeSetting = "SPECIFIED_GROUP";
                    // The text is taken as typed, including an empty string.
                    AppCurrentContext.GetInstance().NewPointModeSettingIfSpecified = this.txtAssignPointToThisGroup.Text;
                }

                string settingsFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;

                string newPointMode_settingsFile = Path.Combine(settingsFolder, "newPointMode.txt");

                AppFileOperations fileOperations = new AppFileOperations();

                string newPointModeSettings = string.Empty;

                newPointModeSettings = AppCurrentContext.GetInstance().NewPointModeSetting;

                // For example, mode SPECIFIED_GROUP with group "A" produces "SPECIFIED_GROUP",
                // NEWLINE, "A". Any other mode writes the mode name alone on one line.
                if (AppCurrentContext.GetInstance().NewPointModeSetting.ToUpper().Equals("SPECIFIED_GROUP"))
                {
                    newPointModeSettings = newPointModeSettings + AppDefs.NEWLINE +  AppCurrentContext.GetInstance().NewPointModeSettingIfSpecified;
                }

                fileOperations.CreateTextFile(newPointMode_settingsFile, newPointModeSettings);
            }
            catch (Exception exc)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_NEW_POINT_MODE_SETTINGS,
                                          AppDefs.ERROR_GUI_COULD_NOT_SAVE_NEW_POINT_MODE_SETTINGS_DETAILS,
                                          exc.Message + " " + exc.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_SAVE_NEW_POINT_MODE_SETTINGS_TEXT);

                // A click handler has no caller to return a status to, so the error is handled
                // here. The form stays open after a failed save.
                this.error.HandleError(true,false);                
            }
        }

        private void grpPointGroupSetting_Enter(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNewPointMode_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees this key before the focused control
            // does. Escape therefore closes the form from any field.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }            
        }
    }
}
