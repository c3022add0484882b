using System;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

// frmPointController is the controller that controls how points are moved.
namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointController : AppGeneralForm 
    {
        /// <summary>
        /// This is null until FrmMainForm is set. Every instruction checks it first.
        /// </summary>
        private frmPointsOnACanvas _frmMainForm;
        public frmPointController()
        {
            InitializeComponent();

            // Setting the icon after InitializeComponent replaces any icon the designer applied.
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }
        
        // InitializeForm initialize values for the form
        public void InitializeForm() 
        {
            try
            {
                // Tooltips follow the application-wide quick-tooltip setting. A failure here is
                // reported through AppError instead of being thrown to the caller.
                toolTip1.Active = ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips;
            } 
            catch (Exception ex) 
            {
                // Handle the error
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER_TEXT);
                error.HandleError(true, false);
            }
        }
        
        // btnNorthWest_Click dispatches an instruction to the Scene Controller to move point(s) North West.
        private void btnNorthWest_Click(object sender, EventArgs e)
        {
            // NumericUpDown values are decimals. The designer sets Minimum and Value to 1 and
            // leaves DecimalPlaces at 0, so the cast yields a whole pixel count of at least 1. For
            // example, a box showing 5 gives 5. The other direction handlers rely on the same
            // cast.
            int moveByPixels = (int)txtMoveBy.Value;
            HandleSceneControllerInstruction("MOVEMENT_MODE_CHANGE", AppDefs.POINT_MOVEMENT_MODE.NORTH_WEST, moveByPixels);
        }

        // HandleSceneControllerInstruction handles instructions dispatched from the controller window to the scene controller.
        public void HandleSceneControllerInstruction(string instruction, AppDefs.POINT_MOVEMENT_MODE pointMovementMode, int moveBy)
        {
            try
            {
                // When FrmMainForm has not been assigned, or it has no PointControllerInfo, the
                // instruction is dropped without any error. The owner must set FrmMainForm before
                // the buttons do anything.
                if (FrmMainForm != null && FrmMainForm.PointControllerInfo != null)
                {
                    // If its a movement instruction
                    if (instruction.Equals("MOVEMENT_MODE_CHANGE") || instruction.Equals("SELECT_POINTS")) 
                    {
                        // Only these two instruction strings change state, and any other string is
                        // ignored. This method moves no points itself. It only records the mode
                        // and distance on the main form's PointControllerInfo, and each call
                        // overwrites both values.
                        _frmMainForm.PointControllerInfo.PointMovementMode = pointMovementMode;
                        _frmMainForm.PointControllerInfo.MoveBy = moveBy;
                    }
                }
            } 
            catch (Exception ex) 
            {
                // Handle the error
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION,
                    AppDefs.ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION_TEXT);
                error.HandleError(true, false);
            }

        }
        // Reference to the main form.
        public frmPointsOnACanvas FrmMainForm 
        {
            get { return _frmMainForm; }
            set { _frmMainForm = value; }
        }

        // btnNorth_Click dispatches an instruction to the Scene Controller to move point(s) North.
        private void btnNorth_Click(object sender, EventArgs e)
        {
            int moveByPixels = (int)txtMoveBy.Value;
            HandleSceneControllerInstruction("MOVEMENT_MODE_CHANGE", AppDefs.POINT_MOVEMENT_MODE.NORTH, moveByPixels);
        }

        // btnNorthEast_Click dispatches an instruction to the Scene Controller to move point(s) North East.
        private void btnNorthEast_Click(object sender, EventArgs e)
        {
            int moveByPixels = (int)txtMoveBy.Value;
            HandleSceneControllerInstruction("MOVEMENT_MODE_CHANGE", AppDefs.POINT_MOVEMENT_MODE.NORTH_EAST, moveByPixels);
        }

        // btnEast_Click dispatches an instruction to the Scene Controller to move point(s) East.
        private void btnEast_Click(object sender, EventArgs e)
        {
            int moveByPixels = (int)txtMoveBy.Value;
            HandleSceneControllerInstruction("MOVEMENT_MODE_CHANGE", AppDefs.POINT_MOVEMENT_MODE.EAST, moveByPixels);
        }

        // btnSouthEast_Click dispatches an instruction to the Scene Controller to move point(s) South East.
        private void btnSouthEast_Click(object sender, EventArgs e)
        {
            int moveByPixels = (int)txtMoveBy.Value;
            HandleSceneControllerInstruction("MOVEMENT_MODE_CHANGE", AppDefs.POINT_MOVEMENT_MODE.SOUTH_EAST, moveByPixels);
        }

        // btnSouth_Click dispatches an instruction to the Scene Controller to move point(s) South.
        private void btnSouth_Click(object sender, EventArgs e)
        {
            int moveByPixels = (int)txtMoveBy.Value;
            HandleSceneControllerInstruction("MOVEMENT_MODE_CHANGE", AppDefs.POINT_MOVEMENT_MODE.SOUTH, moveByPixels);
        }

        // btnSouthWest_Click dispatches an instruction to the Scene Controller to move point(s) South West.
        private void btnSouthWest_Click(object sender, EventArgs e)
        {
            int moveByPixels = (int)txtMoveBy.Value;
            HandleSceneControllerInstruction("MOVEMENT_MODE_CHANGE", AppDefs.POINT_MOVEMENT_MODE.SOUTH_WEST, moveByPixels);
        }

        // btnWest_Click dispatches an instruction to the Scene Controller to move point(s) West.
        private void btnWest_Click(object sender, EventArgs e)
        {
            int moveByPixels = (int)txtMoveBy.Value;
            HandleSceneControllerInstruction("MOVEMENT_MODE_CHANGE", AppDefs.POINT_MOVEMENT_MODE.WEST, moveByPixels);
        }

        // btnStop_Click close the form.
        private void btnStop_Click(object sender, EventArgs e)
        {
            Close();
        }

        // btnSelectPoints_Click dispatches an instruction to the Scene Controller to allow the user to select points (with the mouse).
        private void btnSelectPoints_Click(object sender, EventArgs e)
        {
            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, "Click and drag the mouse to select a rectangular region containing points!", btnSelectPoints, 1500);
            // Selection mode stores MoveBy as 0. The next direction click supplies the distance
            // again.
            HandleSceneControllerInstruction("SELECT_POINTS", AppDefs.POINT_MOVEMENT_MODE.WAITING_FOR_POINTS_SELECTION, 0);
        }

        // frmPointController_KeyUp closes the form on click of the Escape key.
        private void frmPointController_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches the form even while a button or the
            // up-down box has focus.
            if (e.KeyCode == Keys.Escape) 
            {
                Close();
            }
        }

        // Reference to the tooltip
        public ToolTip Tooltip1 
        {
            get { return toolTip1;  }
        }
    }
}
