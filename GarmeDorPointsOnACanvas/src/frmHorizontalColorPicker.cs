/*
 * A borderless, always-on-top strip that holds a hue slider and reports the colour the user slides
 * to. Each slider scroll stores the slider's RGB value in SelectedColor and raises ColorChanged;
 * the context menu closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmHorizontalColorPicker : Form
    {
        public frmHorizontalColorPicker()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                // Adds a bit to the extended window style on top of the base parameters, which
                // WinForms reads when it creates the window handle.
                cp.ExStyle |= 128;

                return cp;
            }
        }

        private void ucVerticalColorSlider1_Scroll(object sender, EventArgs e)
        {
            try
            {
                _selectedColor = this.ucVerticalColorSlider1.RGB;

                if (this.ColorChanged != null)
                {
                    this.ColorChanged(this, new EventArgs());
                }
            }
            catch
            {
            }
        }

        public Color SelectedColor
        {
            get { return _selectedColor; }
            set { _selectedColor = value; }
        }

        public EventHandler ColorChanged;

        /// <summary>
        /// Stays black until the first scroll, and setting it does not move the slider.
        /// </summary>
        Color _selectedColor = Color.Black;

        private void closeQuickColorPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            {
            }
        }
    }
}
