using System;
using System.Collections.Generic;
using System.Drawing;

namespace ApplicationObjectWrapper
{
    /// <summary>
    /// A drawn shape whose vertices come from its clicked points; ShapeType is a free-form string.
    /// </summary>
    public class AppDrawShape
    {
        private string _shapeType;
        private List<AppClickedPoint> _clickedPoints;
        private Point[] _points;

        public AppDrawShape()
        {
            _shapeType = String.Empty;
            _clickedPoints = new List<AppClickedPoint>();
            _points = new Point[0];
        }

        public string ShapeType
        {
            get { return _shapeType; }
            set { _shapeType = value; }
        }

        public List<AppClickedPoint> ClickedPoints
        {
            get { return _clickedPoints; }
            set { _clickedPoints = value; }
        }


        /// <summary>
        /// Rebuilds the array from the clicked points on every read, so later changes to those
        /// points show up.
        /// </summary>
        public Point[] Points
        {
            get
            {
                // With no clicked points, returns an empty array, so a cleared list yields no
                // vertices.
                if (_clickedPoints.Count > 0)
                {
                    _points = new Point[_clickedPoints.Count];

                    int counter = -1;
                    foreach (AppClickedPoint clickedPoint in _clickedPoints)
                    {
                        counter++;

                        _points[counter] = new Point(clickedPoint.XAxisClickedAt, clickedPoint.YAxisClickedAt);
                    }
                    return _points;
                }
                else
                {
                    _points = new Point[0];
                    return _points;
                }

            }
        }

    }
}
