using System;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Read-only results window of the simple-interface measurements window. That window writes
    /// each new comparison report above the text already shown, through TextContent.
    /// </summary>
    public partial class frmTextBoxWindow : AppGeneralForm
    {
        public frmTextBoxWindow()
        {
            InitializeComponent();
        }

        public bool InitializeForm(frmToolWindowMeasurementsSI measurementsWindow)
        {
            try
            {
                this.Icon = measurementsWindow.Icon;
                this.txtContent.Text = String.Empty;

                this.toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE_TEXT);
                return false;
            }
            return true;
        }

        #region GUI events

        /// <summary>
        /// Closing disposes the window and its text; the measurements window creates a new one
        /// the next time results are shown.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reached from the text box because KeyPreview is on.
        /// </summary>
        private void frmTextBoxWindow_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion

        public TextBox TextContent
        {
            get { return this.txtContent; }
        }
    }
}
