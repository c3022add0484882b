using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Modeless tool window that edits the point render template: the text lines drawn next to
    /// every point, in which the PARAMETER_* tags known to AppGuiFunction.ReplaceParametersInText
    /// are replaced with the point's values. Apply puts the lines into the canvas's
    /// PointRenderTemplate, repaints the canvas and writes them, one per line, to
    /// pointViewTemplate.txt in the working folder, which the canvas reads back in InitializeForm.
    /// </summary>
    public partial class frmPointViewSettings : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Private Variables

        /// <summary>
        /// Set only in InitializeForm; Apply changes its template and repaints it.
        /// </summary>
        private frmPointsOnACanvas _pointsOnCanvas;

        #endregion Private Variables

        public frmPointViewSettings()
        {
            InitializeComponent();
        }

        public ToolTip Tooltip1
        {
            get { return this.toolTip1; }
        }

        /// <summary>
        /// Returns false and sets this.error instead of throwing; the caller shows the error.
        /// </summary>
        public bool InitializeForm(frmPointsOnACanvas pointsOnCanvasForm)
        {
            try
            {
                this.Icon = pointsOnCanvasForm.Icon;
                _pointsOnCanvas = pointsOnCanvasForm;

                // The tags in the order of AppGuiFunction.ReplaceParametersInText, each with what
                // it is replaced with.
                this.lstParameters.Items.Clear();
                AddParameter(AppDefs.PARAMETER_POINT_NAME, "Name of the point");
                AddParameter(AppDefs.PARAMETER_POINT_DESCRIPTION, "Description of the point");
                AddParameter(AppDefs.PARAMETER_POINT_COORD_X, "X coordinate of the point (pixels)");
                AddParameter(AppDefs.PARAMETER_POINT_COORD_Y, "Y coordinate of the point (pixels)");
                AddParameter(AppDefs.PARAMETER_POINT_COORD_X_OFFSET_ORIGIN, "X distance from the origin point (current unit)");
                AddParameter(AppDefs.PARAMETER_POINT_COORD_Y_OFFSET_ORIGIN, "Y distance from the origin point (current unit)");
                AddParameter(AppDefs.PARAMETER_POINT_GROUPS_LINEAR, "Groups of the point, separated by commas");
                AddParameter(AppDefs.PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT, "Current measurement unit");

                this.txtTemplate.Lines = pointsOnCanvasForm.PointRenderTemplate.ToArray();

                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_WINDOW,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_WINDOW_DETAILS,
                                          ex.Message + " " + ex.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_WINDOW_TEXT);
                return false;
            }

            return true;
        }

        private void AddParameter(string parameterTag, string meaning)
        {
            ListViewItem item = new ListViewItem(parameterTag);
            item.SubItems.Add(meaning);
            this.lstParameters.Items.Add(item);
        }

        #region GUI events

        /// <summary>
        /// Inserts the selected tag at the caret of the template text.
        /// </summary>
        private void btnInsertParameter_Click(object sender, EventArgs e)
        {
            if (this.lstParameters.SelectedItems.Count > 0)
            {
                this.txtTemplate.SelectedText = this.lstParameters.SelectedItems[0].Text;
                this.txtTemplate.Focus();
            }
        }

        private void lstParameters_DoubleClick(object sender, EventArgs e)
        {
            btnInsertParameter_Click(sender, e);
        }

        /// <summary>
        /// Each line of the text becomes one template line. The file is the lines joined by
        /// NEWLINE with no trailing newline, so the canvas reads back exactly these lines.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                string[] templateLines = this.txtTemplate.Lines;

                List<string> pointRenderTemplate = _pointsOnCanvas.PointRenderTemplate;
                pointRenderTemplate.Clear();
                pointRenderTemplate.AddRange(templateLines);
                _pointsOnCanvas.Invalidate();

                string pointRenderTemplateFilePath = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "pointViewTemplate.txt");

                AppFileOperations fileOperations = new AppFileOperations();
                if (!fileOperations.CreateTextFile(pointRenderTemplateFilePath, String.Join(AppDefs.NEWLINE, templateLines)))
                {
                    this.error = fileOperations.Error;
                    this.error.HandleError(true, false);
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_POINT_VIEW_SETTINGS,
                                          AppDefs.ERROR_GUI_COULD_NOT_SAVE_POINT_VIEW_SETTINGS_DETAILS,
                                          ex.Message + " " + ex.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_SAVE_POINT_VIEW_SETTINGS_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Hides the window like the canvas's toggle does; unapplied edits stay in the text.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Reached from child controls because KeyPreview is on.
        /// </summary>
        private void frmPointViewSettings_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }
        }

        #endregion GUI events
    }
}
