/*
 * Lets the user edit the grid cell width, cell height and line colour of the main canvas, and
 * keeps those values in the shared AppCurrentContext instance. InitializeForm must run before the
 * form is shown: it copies the current context values into the controls and stores the main form
 * that is later repainted. Each change to a spin box, and each colour chosen with the colour
 * button, writes all three values back into the context and invalidates the main form, so the
 * canvas updates while the dialog is open. OK, Cancel and Escape only hide the form, and
 * IsOkOrCancel records whether OK was used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmGridSettings : AppGeneralForm
    {
        bool _isOkOrCancel;
        frmPointsOnACanvas _mainForm;

        #region Code added to prevent modifying the cell X and Y while initialzing this form, because the main form will be repainted
        //(messing with the settings of the canvas while initializing the main form) thus destroying the main form
        bool _preventModifyGridSettingsAndRepaintMainForm = false;

        #endregion

        public frmGridSettings()
        {
            InitializeComponent();
        }

        public bool InitializeForm(frmPointsOnACanvas mainForm)
        {
            try
            {
                this.Icon = mainForm.Icon;

                // Setting the spin box values below raises their ValueChanged handlers; while this
                // flag is set, those calls return without writing to the context or repainting the
                // main form.
                _preventModifyGridSettingsAndRepaintMainForm = true;

                _mainForm = mainForm;
                _isOkOrCancel = false;

                // A context value outside the spin box range of 1 to 1024 makes this assignment
                // throw, and the failure is handled in the catch below.
                txtDistanceBetweenCellsX.Value = AppCurrentContext.GetInstance().GridCellsX;
                txtDistanceBetweenCellsY.Value = AppCurrentContext.GetInstance().GridCellsY;
                this.btnGridLineColor.BackColor = AppCurrentContext.GetInstance().GridLineColor;

                _preventModifyGridSettingsAndRepaintMainForm = false;

                this.toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }

            catch(Exception ex)
            {
                // The failure is stored in error, and returning false tells the caller that the
                // form is not ready to show.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_GRID_SETTINGS_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_GRID_SETTINGS_WINDOW_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_GRID_SETTINGS_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        #region GUI events

        /// <summary>
        /// Escape reaches this handler because KeyPreview is on, so the form sees the key before
        /// the focused control does; it then acts like Cancel.
        /// </summary>
        private void frmGridSettings_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _isOkOrCancel = false;
                this.Hide();
                _mainForm.BringToFront();
            }
        }

        /// <summary>
        /// Pushes the current values once more, even if they were already applied as they changed,
        /// and then hides the form rather than closing it.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ModifyGridSettingsAndRepaintMainForm();

            _isOkOrCancel = true;
            this.Hide();
            _mainForm.BringToFront();
        }


        /// <summary>
        /// Values already pushed by the spin boxes or the colour button stay in the context; only
        /// IsOkOrCancel records that the dialog was cancelled.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _isOkOrCancel = false;
            this.Hide();
            _mainForm.BringToFront();
        }
        
        public int GridCellsX
        {
            get { return Convert.ToInt32(this.txtDistanceBetweenCellsX.Value); }
        }

        public int GridCellsY
        {
            get { return Convert.ToInt32(this.txtDistanceBetweenCellsY.Value); }
        }

        public bool IsOkOrCancel
        {
            get { return _isOkOrCancel; }
            set { _isOkOrCancel = value; }
        }

        /// <summary>
        /// Does nothing while InitializeForm is loading values. Otherwise it copies the width,
        /// height and colour into the context and invalidates the main form so that it repaints
        /// with them.
        /// </summary>
        public void ModifyGridSettingsAndRepaintMainForm()
        {
            if (!_preventModifyGridSettingsAndRepaintMainForm)
            {
                //Update the primary cell data in our app context structure
                AppCurrentContext.GetInstance().GridCellsX = Convert.ToInt32(this.txtDistanceBetweenCellsX.Value);
                AppCurrentContext.GetInstance().GridCellsY = Convert.ToInt32(this.txtDistanceBetweenCellsY.Value);
                AppCurrentContext.GetInstance().GridLineColor = this.btnGridLineColor.BackColor;

                //Now, repaint the main form to update the grid
                _mainForm.Invalidate();
            }
        }

        private void txtDistanceBetweenCellsX_ValueChanged(object sender, EventArgs e)
        {
            ModifyGridSettingsAndRepaintMainForm();
        }

        private void txtDistanceBetweenCellsY_ValueChanged(object sender, EventArgs e)
        {
            ModifyGridSettingsAndRepaintMainForm();
        }

        #endregion

        /// <summary>
        /// SelectColor gives black when the dialog is cancelled, so a black result is checked
        /// against the error number. A cancel leaves the colour unchanged, any other nonzero error
        /// is reported and the choice is dropped, and black with error 0 is kept as a real choice.
        /// </summary>
        private void btnGridLineColor_Click(object sender, EventArgs e)
        {
            AppColorOperationsPrimary appColorOperationsPrimary = new AppColorOperationsPrimary();
            Color selectedColor = appColorOperationsPrimary.SelectColor();

            //Not valid color
            if (selectedColor == Color.Black)
            {
                //If the user pressed cancel, the selected color will always be black

                //The user pressed cancel, we leave
                if (appColorOperationsPrimary.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                {
                    return;
                }

                //There was a real problem
                else if (appColorOperationsPrimary.Error.ErrorNumber != 0)
                {
                    appColorOperationsPrimary.Error.HandleError(true);
                    return;
                }
            }

            //Assign the new value to our control's label
            this.btnGridLineColor.BackColor = selectedColor;

            //Repaint the canvas after changing the line color
            base.Invalidate();

            // base.Invalidate above only repaints this dialog; this call stores the colour in the
            // context and repaints the main canvas.
            ModifyGridSettingsAndRepaintMainForm();
        }

        public Color LineColor 
        {
            get { return this.btnGridLineColor.BackColor; } 
        }
        public ToolTip Tooltip1
        {
            get { return this.toolTip1; }
        }


    }
}
