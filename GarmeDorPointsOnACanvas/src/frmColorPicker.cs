using System;
using System.Drawing;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using GarmeDor.PointsOnACanvas.Operations;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// The colour picker a canvas keeps for its draggable shapes ("Color Picker" on a shape's
    /// menu). Unlike the one-bar quick picker (frmHorizontalColorPicker) it sets hue, saturation
    /// and brightness. Each change is stored in SelectedColor and then ColorChanged is raised, so
    /// the owner can apply the colour while the user drags.
    /// </summary>
    public partial class frmColorPicker : AppGeneralForm
    {
        Color _selectedColor = Color.Red;

        /// <summary>
        /// Raised after SelectedColor has changed through the sliders.
        /// </summary>
        public event System.EventHandler ColorChanged;

        public frmColorPicker()
        {
            InitializeComponent();
        }

        public bool InitializeForm()
        {
            try
            {
                SelectedColor = _selectedColor;

                this.toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM, AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Setting it moves the sliders to the colour without raising ColorChanged.
        /// </summary>
        public Color SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                _selectedColor = value;
                AppColorOperations.HSL hsl = AppColorOperations.RgbToHsl(value);
                this.sliderHue.HSL = hsl;
                this.sliderSaturation.HSL = hsl;
                this.sliderLuminance.HSL = hsl;
                this.pnlSelectedColor.BackColor = value;
            }
        }

        public ToolTip Tooltip1
        {
            get { return this.toolTip1; }
        }

        #region GUI events

        /// <summary>
        /// All three sliders use this handler. The moved slider holds the new colour; the other
        /// two take it so their bars show the colours reachable from it.
        /// </summary>
        private void slider_Scroll(object sender, EventArgs e)
        {
            UserControls.ucVerticalColorSlider movedSlider = (UserControls.ucVerticalColorSlider)sender;
            AppColorOperations.HSL hsl = movedSlider.HSL;

            if (movedSlider != this.sliderHue)
            {
                this.sliderHue.HSL = hsl;
            }
            if (movedSlider != this.sliderSaturation)
            {
                this.sliderSaturation.HSL = hsl;
            }
            if (movedSlider != this.sliderLuminance)
            {
                this.sliderLuminance.HSL = hsl;
            }

            _selectedColor = movedSlider.RGB;
            this.pnlSelectedColor.BackColor = _selectedColor;

            if (this.ColorChanged != null)
            {
                this.ColorChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Only hides the window, so the owner can show the same picker again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #endregion
    }
}
