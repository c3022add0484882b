using System;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Small always-on-top window showing one text of the current workflow step while a workflow
    /// runs. AppGuiFunction.ShowStepForThisWorkflow sets the caption to the step name and
    /// WorkflowDescription to a description; the bottom line tells the step number and whether
    /// the workflow runs or is paused.
    /// </summary>
    public partial class frmWorkflowShowStep : AppGeneralForm
    {
        /// <summary>
        /// The canvas that runs the workflow; the step windows are shown with it as owner.
        /// </summary>
        frmPointsOnACanvas _parentWindowForm;

        public frmWorkflowShowStep(frmPointsOnACanvas parentWindowForm)
        {
            InitializeComponent();
            _parentWindowForm = parentWindowForm;
        }

        public bool InitializeForm()
        {
            try
            {
                this.Icon = _parentWindowForm.Icon;
                this.toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;

                UpdateWorkflowStatus();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the step number of the selected workflow and whether it runs or is paused.
        /// Called again by the canvas when Pause/Resume is pressed.
        /// </summary>
        public void UpdateWorkflowStatus()
        {
            AppWorkflow workflow = AppCurrentContext.GetInstance().SelectedWorkflow;

            if (workflow == null)
            {
                lblWorkflowStatus.Text = "No workflow is running.";
            }
            else if (workflow.CurrentStep < 0 || workflow.CurrentStep >= workflow.WorkFlowItems.Count)
            {
                lblWorkflowStatus.Text = "The workflow has ended.";
            }
            else if (AppCurrentContext.GetInstance().SelectedWorkflowPaused)
            {
                lblWorkflowStatus.Text = "Step " + (workflow.CurrentStep + 1) + " of " + workflow.WorkFlowItems.Count + " - paused";
            }
            else
            {
                lblWorkflowStatus.Text = "Step " + (workflow.CurrentStep + 1) + " of " + workflow.WorkFlowItems.Count + " - running";
            }
        }

        public Label WorkflowDescription
        {
            get { return this.lblWorkflowDescription; }
        }

        public frmPointsOnACanvas ParentWindowForm
        {
            get { return _parentWindowForm; }
        }

        public ToolTip Tooltip1
        {
            get { return this.toolTip1; }
        }
    }
}
