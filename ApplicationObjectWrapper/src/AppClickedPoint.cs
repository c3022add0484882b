/*
 * Records one clicked point: integer pixel coordinates, a separate pair of decimal offsets, a
 * name, description and colour, flags for controller marking and for being the origin, the groups
 * it belongs to, an attached object of any type, and a movement setting string. The constructor
 * gives each point a new GUID string and an empty group list, and sets the colour to red and the
 * movement setting to "TOP_AND_LEFT".
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ApplicationObjectWrapper
{
    public class AppClickedPoint
    {
        private int _xAxisClickedAt;
        private int _yAxisClickedAt;
        /// <summary>
        /// The offsets are decimal and stored apart from the integer click coordinates, so setting
        /// one pair never updates the other.
        /// </summary>
        private decimal _xOffsetOriginAxisClickedAt;
        private decimal _yOffsetOriginAxisClickedAt;
        private string _pointName;
        private string _pointDescription;
        private Color _pointColor;
        private bool _markedForController;
        private bool _isPointOfOrigin;
        private List<AppPointGroup> _pointGroups;
        /// <summary>
        /// Typed as object, so readers must cast it back to its real type; it starts null.
        /// </summary>
        private object _associatedObject1;
        private string _uniqueGuid;
        private string _moves;

        public AppClickedPoint()
        {
            _xAxisClickedAt = 0;
            _yAxisClickedAt = 0;
            _xOffsetOriginAxisClickedAt = 0;
            _yOffsetOriginAxisClickedAt = 0;
            _markedForController = false;
            _isPointOfOrigin = false;
            _associatedObject1 = null;
            _pointName = String.Empty;
            _pointDescription = String.Empty;
            _pointGroups = new List<AppPointGroup>();
            // Each new point gets its own GUID string. The UniqueGuid setter accepts any value,
            // though, so two points can end up sharing one if a caller assigns it.
            _uniqueGuid = Guid.NewGuid().ToString();
            _pointColor = Color.Red;
            _moves = "TOP_AND_LEFT";
        }

        /// <summary>
        /// Returns only the integer coordinates, joined by a comma with no space. For example, X 10
        /// and Y 20 give "10,20"; offsets, name and colour are left out.
        /// </summary>
        public override string ToString() {
            return _xAxisClickedAt + "," + _yAxisClickedAt;
        }

        public int XAxisClickedAt
        {
            get { return _xAxisClickedAt; }
            set { _xAxisClickedAt = value; }
        }

        public int YAxisClickedAt
        {
            get { return _yAxisClickedAt; }
            set { _yAxisClickedAt = value; }
        }

        public bool MarkedForController
        {
            get { return _markedForController; }
            set { _markedForController = value; }
        }

        public object AssociatedObject1
        {
            get { return _associatedObject1; }
            set { _associatedObject1 = value; }
        }

        public string PointName
        {
            get { return _pointName; }
            set { _pointName = value; }
        }

        public string UniqueGuid
        {
            get { return _uniqueGuid; }
            set { _uniqueGuid = value; }
        }

        public List<AppPointGroup> PointGroups
        {
            get { return _pointGroups; }
            set { _pointGroups = value; }
        }

        public string PointDescription
        {
            get { return _pointDescription; }
            set { _pointDescription = value; }
        }

        public Color PointColor
        {
            get { return _pointColor; }
            set { _pointColor = value; }
        }

        public string Moves
        {
            get { return _moves; }
            set { _moves = value; }
        }

        public decimal XOffsetOriginAxisClickedAt
        {
            get { return _xOffsetOriginAxisClickedAt; }
            set { _xOffsetOriginAxisClickedAt = value; }
        }

        public decimal YOffsetOriginAxisClickedAt
        {
            get { return _yOffsetOriginAxisClickedAt; }
            set { _yOffsetOriginAxisClickedAt = value; }
        }
        public bool IsPointOfOrigin
        {
            get { return _isPointOfOrigin; }
            set { _isPointOfOrigin = value; }
        }

    }
}
