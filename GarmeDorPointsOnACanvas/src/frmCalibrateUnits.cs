using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using ApplicationObjectWrapper;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Manages the user's calibrated measurement units: one editable ucCalibratedUnit row per
    /// unit of units.xml in the working folder (the file the canvas builds its unit menus from).
    /// Add and Remove Selected change only the rows; Save writes all rows to units.xml, after which
    /// SaveUnitsOccuredAtLeastOnce tells the canvas to rebuild its unit menus. The window stays open
    /// after a save; closing it without saving leaves the file as it was.
    /// </summary>
    public partial class frmCalibrateUnits : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Private Variables

        private bool _saveUnitsOccuredAtLeastOnce;

        #endregion Private Variables

        public frmCalibrateUnits()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True once Save has written units.xml during this showing of the window.
        /// </summary>
        public bool SaveUnitsOccuredAtLeastOnce
        {
            get { return _saveUnitsOccuredAtLeastOnce; }
        }

        /// <summary>
        /// The units file, the same one the canvas reads (frmPointsOnACanvas.UnitsColorsAndPointDeletion.cs).
        /// </summary>
        private static string GetUnitsFilePath()
        {
            return Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
        }

        /// <summary>
        /// Lists the units of units.xml. The row of currentCustomUnit (the canvas's current custom
        /// unit, null when none) is highlighted. Returns false and sets this.error instead of
        /// throwing (for example on a malformed units.xml); the caller shows the error.
        /// </summary>
        public bool InitializeForm(AppUnit currentCustomUnit)
        {
            try
            {
                _saveUnitsOccuredAtLeastOnce = false;

                this.flpUnits.Controls.Clear();

                List<ucCalibratedUnit> units = AppGuiFunction.ReadUnitsIntoList(GetUnitsFilePath());
                foreach (ucCalibratedUnit unit in units)
                {
                    if (currentCustomUnit != null && currentCustomUnit.Tag != null && unit.TagForUnit != null &&
                        unit.TagForUnit.ToUpper().Equals(currentCustomUnit.Tag.ToUpper()))
                    {
                        unit.BackColor = Color.LightSteelBlue;
                    }

                    this.flpUnits.Controls.Add(unit);
                }

                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_DETAILS,
                                          ex.Message + " " + ex.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a new, unsaved row whose NumberOfPixels is the given pixel distance (live
        /// calibration) and returns it; the caller reads its values after the window closes. A
        /// negative distance (two points on top of each other) is entered as 0, which Save refuses.
        /// </summary>
        public ucCalibratedUnit AddNewUnitOutsideCall(int pixels)
        {
            ucCalibratedUnit unit = AddNewUnit();
            unit.NumberOfPixels = Math.Max(0, pixels);
            return unit;
        }

        private ucCalibratedUnit AddNewUnit()
        {
            ucCalibratedUnit unit = new ucCalibratedUnit();
            this.flpUnits.Controls.Add(unit);
            this.flpUnits.ScrollControlIntoView(unit);
            unit.FocusUnitName();
            return unit;
        }

        /// <summary>
        /// Writes every row to units.xml (UNITS/UNIT with UNIT_NAME, SHORT_UNIT_NAME,
        /// NUMBER_OF_PIXELS, LENGTH_IN_UNITS, UNIQUE_ID). The numbers are written with ToString in
        /// the current culture, which is what AppGuiFunction.ReadUnitsIntoList parses them with
        /// (Convert.ToDecimal).
        /// </summary>
        private void SaveUnits()
        {
            XmlDocument document = new XmlDocument();
            XmlNode node = document.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            document.AppendChild(node);

            XmlElement unitsNode = document.CreateElement("", "UNITS", "");
            foreach (Control control in this.flpUnits.Controls)
            {
                ucCalibratedUnit unit = (ucCalibratedUnit)control;

                XmlElement unitNode = document.CreateElement("", "UNIT", "");
                AddTextElement(document, unitNode, "UNIT_NAME", unit.UnitName);
                AddTextElement(document, unitNode, "SHORT_UNIT_NAME", unit.ShortUnitName);
                AddTextElement(document, unitNode, "NUMBER_OF_PIXELS", unit.NumberOfPixels.ToString());
                AddTextElement(document, unitNode, "LENGTH_IN_UNITS", unit.LenghtInUnits.ToString());
                AddTextElement(document, unitNode, "UNIQUE_ID", unit.TagForUnit);
                unitsNode.AppendChild(unitNode);
            }
            document.AppendChild(unitsNode);

            document.Save(GetUnitsFilePath());
        }

        private static void AddTextElement(XmlDocument document, XmlElement parent, string name, string text)
        {
            XmlElement element = document.CreateElement("", name, "");
            element.InnerText = text;
            parent.AppendChild(element);
        }

        #region GUI events

        private void btnAddUnit_Click(object sender, EventArgs e)
        {
            AddNewUnit();
        }

        private void btnRemoveSelected_Click(object sender, EventArgs e)
        {
            List<ucCalibratedUnit> toRemove = new List<ucCalibratedUnit>();
            foreach (Control control in this.flpUnits.Controls)
            {
                ucCalibratedUnit unit = (ucCalibratedUnit)control;
                if (unit.IsSelectedForRemoval)
                {
                    toRemove.Add(unit);
                }
            }

            foreach (ucCalibratedUnit unit in toRemove)
            {
                this.flpUnits.Controls.Remove(unit);
            }
        }

        /// <summary>
        /// A unit whose number of pixels or length is 0 cannot be used for measuring (distances
        /// are LenghtInUnits * pixels / NumberOfPixels); the first such row is reported, gets the
        /// focus, and nothing is saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (Control control in this.flpUnits.Controls)
            {
                ucCalibratedUnit unit = (ucCalibratedUnit)control;
                if (unit.NumberOfPixels <= 0 || unit.LenghtInUnits <= 0)
                {
                    this.flpUnits.ScrollControlIntoView(unit);
                    unit.FocusUnitName();

                    this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
            }

            try
            {
                SaveUnits();
                _saveUnitsOccuredAtLeastOnce = true;
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CALIBRATED_UNITS,
                                          AppDefs.ERROR_GUI_COULD_NOT_SAVE_CALIBRATED_UNITS_DETAILS,
                                          ex.Message + " " + ex.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_SAVE_CALIBRATED_UNITS_TEXT);
                this.error.HandleError(true, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reached from child controls because KeyPreview is on.
        /// </summary>
        private void frmCalibrateUnits_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion GUI events
    }
}
