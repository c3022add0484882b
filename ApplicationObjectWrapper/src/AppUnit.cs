/*
 * Describes a measuring unit as a name, a short name, a number of pixels, a matching length in
 * units and a free-text tag. Copy and ToString each read all of these values.
 */
using System;

namespace ApplicationObjectWrapper
{
    public class AppUnit
    {
        private string _unitName;
        private string _shortUnitName;
        private decimal _numberOfPixels;
        private decimal _lengthInUnits;

        private string _tag;

        public AppUnit()
        {
            _unitName = String.Empty;
            _shortUnitName = String.Empty;
            _numberOfPixels = 0;
            _lengthInUnits = 0;
            _tag = String.Empty;
        }

        /// <summary>
        /// Builds a new unit with the same five values. Strings are immutable and decimals are
        /// value types, so changing the copy never alters the original.
        /// </summary>
        public AppUnit Copy()
        {
            AppUnit copy = new AppUnit();

            copy.UnitName = _unitName;
            copy.ShortUnitName = _shortUnitName;
            copy.NumberOfPixels = _numberOfPixels;
            copy.LengthInUnits = _lengthInUnits;
            copy.Tag = _tag;

            return copy;
        }

        public override string ToString()
        {
            // For example, short name "cm", name "Centimeter", 38 pixels and 1 unit give "cm
            // (Centimeter - Pixels: 38, Units:1)". decimal.ToString uses the current culture, so
            // fractional values may show a comma as the separator.
            return _shortUnitName + " (" + _unitName + " - Pixels: " + _numberOfPixels.ToString() + ", Units:" + _lengthInUnits.ToString() + ")";
        }

        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        public decimal NumberOfPixels
        {
            get { return _numberOfPixels; }
            set { _numberOfPixels = value; }
        }

        public decimal LengthInUnits
        {
            get { return _lengthInUnits; }
            set { _lengthInUnits = value; }
        }

        public string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public string ShortUnitName
        {
            get { return _shortUnitName; }
            set { _shortUnitName = value; }
        }

    }
}
