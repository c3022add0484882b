/*
 * Lets the user choose which shape, and how opaque, the draggable controls of the points on the
 * canvas should have. The choice lives in the AppCurrentContext singleton: InitializeForm copies
 * the stored shape and transparency into the radio buttons and the track bar, and Save copies them
 * back. Save also asks the canvas form passed to InitializeForm to reshape all of its draggable
 * controls. InitializeForm must run after the constructor and before the window is shown, since it
 * sets the preview shapes and the current values. Cancel and Escape only hide the window, so the
 * same instance can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmToolWindowDraggableControlShape : AppGeneralForm
    {
        /// <summary>
        /// Canvas form to update on Save; it stays null until InitializeForm runs, and then Save
        /// only updates the context.
        /// </summary>
        private frmPointsOnACanvas _frmPointsOnACanvas = null;

        public frmToolWindowDraggableControlShape()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false if any step throws, leaving the AppError in the inherited error field
        /// without handling it, so the caller decides how to report it.
        /// </summary>
        public bool InitializeForm(frmPointsOnACanvas frmPointsOnACanvasParam)
        {
            try
            {
                this.Icon = frmPointsOnACanvasParam.Icon;

                this.toolTip1.Active = ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips;

                _frmPointsOnACanvas = frmPointsOnACanvasParam;

                // Each of the five sample controls gets its own shape once, so the choices are
                // shown side by side next to their radio buttons.
                this.ucPointRing.ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.RING);
                this.ucPointBottom.ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.BOTTOM_SECTION);
                this.ucPointTop.ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.TOP);
                this.ucPointLeft.ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.LEFT);
                this.ucPointRight.ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.RIGHT);

                // The designer limits the track bar to 1 through 255, so a stored value outside
                // that range makes the Value setter throw, and the method returns false.
                this.trackBar1.Value = ApplicationGeneral.AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape;
                this.lblTransparency.Text = this.trackBar1.Value.ToString();

                // None of the radio buttons is checked by the designer, so a stored shape that
                // matches none of these five leaves all of them unchecked.
                if (ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape == AppPrimaryDefs.CHANGE_REGION_TO.RING)
                {
                    this.rdoRing.Checked = true;
                }
                else if (ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape == AppPrimaryDefs.CHANGE_REGION_TO.TOP)
                {
                    this.rdoTop.Checked = true;
                }
                else if (ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape == AppPrimaryDefs.CHANGE_REGION_TO.BOTTOM_SECTION)
                {
                    this.rdoBottomSection.Checked = true;
                }
                else if (ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape == AppPrimaryDefs.CHANGE_REGION_TO.LEFT)
                {
                    this.rdoLeft.Checked = true;
                }
                else if (ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape == AppPrimaryDefs.CHANGE_REGION_TO.RIGHT)
                {
                    this.rdoRight.Checked = true;
                }
            }
            catch (Exception Ex)
            {
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DRAGGABLE_CONTROL_SHAPE_WINDOW,
                                  ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DRAGGABLE_CONTROL_SHAPE_WINDOW_DETAILS,
                                  (Ex.Message + " " + Ex.StackTrace),
                                  ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DRAGGABLE_CONTROL_SHAPE_WINDOW_TEXT);
                
                return false;
            }
            return true; 
        }

        /// <summary>
        /// Hide keeps the instance and its current selections for the next time the window is
        /// shown.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even when a child control
        /// has focus.
        /// </summary>
        private void frmToolWindowDraggableControlShape_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Hide();
        }

        /// <summary>
        /// If no radio button is checked, the stored shape stays as it was, but the transparency is
        /// still saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.rdoRing.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.RING;
                }
                else if (this.rdoTop.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.TOP;
                }
                else if (this.rdoBottomSection.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.BOTTOM_SECTION;
                }
                else if (this.rdoLeft.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.LEFT;
                }
                else if (this.rdoRight.Checked)
                {
                    ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.RIGHT;
                }

                // Only the shape is passed to the canvas form below; the transparency reaches
                // other code only through the context.
                ApplicationGeneral.AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape = this.trackBar1.Value;

                // The canvas form may have been closed while this window stayed alive, so it is
                // updated only if it still exists.
                if (_frmPointsOnACanvas != null && !_frmPointsOnACanvas.IsDisposed)
                {
                    _frmPointsOnACanvas.SetShapeToAllDraggableControls(ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape);
                }
            }
            catch (Exception Ex)
            {
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_SELECTED_SHAPE_TO_ALL_DRAGGABLE_CONTROLS,
                                  ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_SELECTED_SHAPE_TO_ALL_DRAGGABLE_CONTROLS_DETAILS,
                                  (Ex.Message + " " + Ex.StackTrace),
                                  ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_SELECTED_SHAPE_TO_ALL_DRAGGABLE_CONTROLS_TEXT);
                // Errors are reported here, because a click handler has no caller that could check
                // a return value.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Scroll is raised only when the user moves the thumb, so the Value set in InitializeForm
        /// updates the label there but not these previews.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            this.lblTransparency.Text = this.trackBar1.Value.ToString();

            Color myBackColor = this.ucPointRing.BackColor;

            // Keeps the RGB of the ring preview and replaces only its alpha; for example, Red at
            // value 128 gives ARGB (128, 255, 0, 0).
            myBackColor = Color.FromArgb(this.trackBar1.Value, myBackColor);

            this.ucPointRing.BackColor = myBackColor;
            this.ucPointTop.BackColor = myBackColor;
            this.ucPointLeft.BackColor = myBackColor;
            this.ucPointRight.BackColor = myBackColor;
            this.ucPointBottom.BackColor = myBackColor;
        }
    }
}
