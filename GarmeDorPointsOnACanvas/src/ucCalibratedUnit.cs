using System;
using System.Windows.Forms;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// One calibrated measurement unit: NumberOfPixels pixels on the screen stand for
    /// LenghtInUnits units (for example 100 pixels = 2.5 cm). Inside frmCalibrateUnits it is an
    /// editable row; AppGuiFunction.ReadUnitsIntoList also creates it without a parent just to hold
    /// the values read from units.xml.
    /// </summary>
    public partial class ucCalibratedUnit : System.Windows.Forms.UserControl
    {
        #region Private Variables

        /// <summary>
        /// Identifies the unit in units.xml (UNIQUE_ID) and in the canvas's unit menus.
        /// </summary>
        private string _tagForUnit;

        #endregion Private Variables

        /// <summary>
        /// A new unit gets a new GUID as its tag; a unit read from file gets its stored one.
        /// </summary>
        public ucCalibratedUnit()
        {
            InitializeComponent();

            _tagForUnit = Guid.NewGuid().ToString();
        }

        #region Properties

        public string UnitName
        {
            get { return this.txtUnitName.Text; }
            set { this.txtUnitName.Text = value; }
        }

        public string ShortUnitName
        {
            get { return this.txtShortUnitName.Text; }
            set { this.txtShortUnitName.Text = value; }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException outside 0..1000000 (the control's range).
        /// </summary>
        public decimal NumberOfPixels
        {
            get { return this.nudNumberOfPixels.Value; }
            set { this.nudNumberOfPixels.Value = value; }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException outside 0..1000000000 (the control's range).
        /// </summary>
        public decimal LenghtInUnits
        {
            get { return this.nudLenghtInUnits.Value; }
            set { this.nudLenghtInUnits.Value = value; }
        }

        public string TagForUnit
        {
            get { return _tagForUnit; }
            set { _tagForUnit = value; }
        }

        /// <summary>
        /// The row's check box, which marks it for frmCalibrateUnits' "Remove Selected".
        /// </summary>
        internal bool IsSelectedForRemoval
        {
            get { return this.chkSelected.Checked; }
        }

        #endregion Properties

        /// <summary>
        /// Puts the caret in the unit name box.
        /// </summary>
        internal void FocusUnitName()
        {
            this.txtUnitName.Focus();
        }
    }
}
