using System;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using ApplicationObjectWrapper;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Modal dialog that edits the name and the description of one clicked point. OK writes both
    /// values into the AppClickedPoint given to InitializeForm (the canvas repaints after the
    /// dialog closes); Cancel and Escape leave the point unchanged.
    /// </summary>
    public partial class frmPointDetails : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Private Variables

        /// <summary>
        /// Set only in InitializeForm; the OK handler writes into it.
        /// </summary>
        private AppClickedPoint _clickedPoint;

        #endregion Private Variables

        public frmPointDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false and sets this.error instead of throwing; the caller shows the error.
        /// </summary>
        public bool InitializeForm(frmPointsOnACanvas pointsOnCanvasForm, AppClickedPoint clickedPoint)
        {
            try
            {
                this.Icon = pointsOnCanvasForm.Icon;
                _clickedPoint = clickedPoint;

                this.txtPointName.Text = clickedPoint.PointName;
                this.txtPointDescription.Text = clickedPoint.PointDescription;

                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS,
                                          AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS_DETAILS,
                                          ex.Message + " " + ex.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS_TEXT);
                return false;
            }

            return true;
        }

        #region GUI events

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                _clickedPoint.PointName = this.txtPointName.Text;
                _clickedPoint.PointDescription = this.txtPointDescription.Text;
                this.Close();
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS,
                                          AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS_DETAILS,
                                          ex.Message + " " + ex.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS_TEXT);
                this.error.HandleError(true, false);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion GUI events
    }
}
