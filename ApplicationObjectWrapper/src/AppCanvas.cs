/*
 * Holds the state of one drawing canvas as plain settable properties: name, description, file
 * name, creation date text, background colour, opacity, position and size, background images kept
 * as strings, a decimal multiply factor and a whole-number saved one, and a row of boolean
 * switches for what to draw between points. The constructor fills in defaults and gives every list
 * an empty instance, so a fresh canvas can be iterated without null checks. Clicked points, drawn
 * shapes, draggable pictures and draggable shapes each sit in their own list. AppDrawShape also
 * keeps its own AppClickedPoint list, so the same point objects can appear in both if callers add
 * them to each.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ApplicationObjectWrapper
{
    public class AppCanvas
    {
        private string _canvasName;
        private string _canvasDescription;
        /// <summary>
        /// The creation date is a string, not a DateTime, so its format is whatever the caller
        /// writes; it starts empty.
        /// </summary>
        private string _dateCreated;
        /// <summary>
        /// The constructor never sets this field, so CanvasFileName reads as null on a new canvas
        /// while the other text fields read as empty strings.
        /// </summary>
        private string _canvasFileName;

        private Color _canvasColor;
        
        private int _opacity;

        /// <summary>
        /// Each list property hands out the live list, so adding to what a getter returns changes
        /// the canvas itself. The setters store whatever list they are given, null included,
        /// without copying it.
        /// </summary>
        private List<AppClickedPoint> _points;

        private List<AppDrawShape> _shapes;
        
        private List<AppDraggablePicture> _draggablePictures;

        private List<AppShape> _draggableShapes;
        
        private Point _canvasLocation;
        private Size _canvasSize;
        /// <summary>
        /// Background images are held as strings rather than Image objects, so the canvas itself
        /// holds no Image instances.
        /// </summary>
        private List<String> _backgroundImagesAsString;

        private string _imageLayout;

        private bool _isAutoScrollEnabled;

        /// <summary>
        /// MultiplyFactor is decimal and can hold fractions such as 1.5, while SavedMultiplyFactor
        /// is long and holds only whole numbers; both start at 1.
        /// </summary>
        private decimal _multiplyFactor;

        private long _savedMultiplyFactor;

        private bool _showSlope;

        private bool _showAngleForLines;
        private bool _showLineFor2UnitedPoints;

        private bool _showRectangleForEvery2Points;
        private bool _showFillRectangleForEvery2Points;

        private bool _showEllipseForEvery2Points;
        private bool _showFillEllipseForEvery2Points;

        private bool _showCircleForEvery2Points;
        private bool _showFillCircleForEvery2Points;

        private bool _showCrossHair2Points;

        private bool _showArcForEvery2Points;
        private bool _showFillPieForEvery2Points;

        public AppCanvas()
        {
            _canvasName = String.Empty;
            _canvasDescription = String.Empty;
            _dateCreated = String.Empty;
            _points = new List<AppClickedPoint>();
            _canvasLocation = new Point(0, 0);
            _canvasSize = new Size(0, 0);
            _backgroundImagesAsString = new List<string>();
            // Color.FromArgb with three arguments builds an opaque colour (alpha 255) from red
            // 242, green 250 and blue 254.
            _canvasColor = Color.FromArgb(242,250,254);
            // ImageLayout is a free-form string whose default is "NONE". Its setter does no
            // checking, so any text is kept as given.
            _imageLayout = "NONE";
            // Opacity starts at 100, and the setter stores any int without clamping it.
            _opacity = 100;

            _shapes = new List<AppDrawShape>();
            
            _draggablePictures = new List<AppDraggablePicture>();
            _draggableShapes = new List<AppShape>();

            _isAutoScrollEnabled = false;

            _multiplyFactor = 1;
            _savedMultiplyFactor = 1;

            _showSlope = false;

            _showRectangleForEvery2Points = false;
            _showFillRectangleForEvery2Points = false;

            _showEllipseForEvery2Points = false;
            _showFillEllipseForEvery2Points = false;

            _showCircleForEvery2Points = false;
            _showFillCircleForEvery2Points = false;
            _showCrossHair2Points = false;

            _showArcForEvery2Points = false;
            _showFillPieForEvery2Points = false;

            // The line between two united points and the angle for lines are set last, and they
            // are the only drawing switches that start on; every switch set above starts off.
            _showLineFor2UnitedPoints = true;
            _showAngleForLines = true;
        }

        public string CanvasName
        {
            get { return _canvasName; }
            set { _canvasName = value; }
        }

        public string DateCreated
        {
            get { return _dateCreated; }
            set { _dateCreated = value; }
        }

        public List<AppClickedPoint> Points
        {
            get { return _points; }
            set { _points = value; }
        }

        /// <summary>
        /// Point and Size are structs, so CanvasLocation and CanvasSize return copies. To change
        /// only X or Width, assign a whole new value through the setter.
        /// </summary>
        public Point CanvasLocation
        {
            get { return _canvasLocation; }
            set { _canvasLocation = value; }
        }

        public Size CanvasSize
        {
            get { return _canvasSize; }
            set { _canvasSize = value; }
        }

        public List<string> BackgroundImagesAsString
        {
            get { return _backgroundImagesAsString; }
            set { _backgroundImagesAsString = value; }
        }

        public string CanvasDescription
        {
            get { return _canvasDescription; }
            set { _canvasDescription = value; }
        }

        public string CanvasFileName
        {
            get { return _canvasFileName; }
            set { _canvasFileName = value; }
        }

        public Color CanvasColor
        {
            get { return _canvasColor; }
            set { _canvasColor = value; }
        }

        public string ImageLayout
        {
            get { return _imageLayout; }
            set {
                _imageLayout = value;
            }
        }

        public int Opacity
        {
            get { return _opacity; }
            set { _opacity = value; }
        }

        public List<AppDrawShape> Shapes
        {
            get { return _shapes; }
            set { _shapes = value; }
        }

        public List<AppDraggablePicture> DraggablePictures
        {
            get { return _draggablePictures; }
            set { _draggablePictures = value; }
        }

        public List<AppShape> DraggableShapes
        {
            get { return _draggableShapes; }
            set { _draggableShapes = value; }
        }

        public bool IsAutoScrollEnabled
        {
            get { return _isAutoScrollEnabled; }
            set { _isAutoScrollEnabled = value; }
        }

        public decimal MultiplyFactor
        {
            get { return _multiplyFactor; }
            set { _multiplyFactor = value; }
        }

        public long SavedMultiplyFactor
        {
            get { return _savedMultiplyFactor; }
            set { _savedMultiplyFactor = value; }
        }

        public bool ShowSlope
        {
            get { return _showSlope; }
            set { _showSlope = value; }
        }
        /// <summary>
        /// Nothing here ties an outline switch to its filled partner, so
        /// ShowRectangleForEvery2Points and ShowFillRectangleForEvery2Points, for example, can both
        /// be true at once.
        /// </summary>
        public bool ShowRectangleForEvery2Points
        {
            get { return _showRectangleForEvery2Points; }
            set { _showRectangleForEvery2Points = value; }
        }
        public bool ShowFillRectangleForEvery2Points
        {
            get { return _showFillRectangleForEvery2Points; }
            set { _showFillRectangleForEvery2Points = value; }
        }

        public bool ShowEllipseForEvery2Points
        {
            get { return _showEllipseForEvery2Points; }
            set { _showEllipseForEvery2Points = value; }
        }
        public bool ShowFillEllipseForEvery2Points
        {
            get { return _showFillEllipseForEvery2Points; }
            set { _showFillEllipseForEvery2Points = value; }
        }
        public bool ShowCircleForEvery2Points
        {
            get { return _showCircleForEvery2Points; }
            set { _showCircleForEvery2Points = value; }
        }
        public bool ShowFillCircleForEvery2Points
        {
            get { return _showFillCircleForEvery2Points; }
            set { _showFillCircleForEvery2Points = value; }
        }

        public bool ShowCrossHair2Points
        {
            get { return _showCrossHair2Points; }
            set { _showCrossHair2Points = value; }
        }

        public bool ShowArcForEvery2Points
        {
            get { return _showArcForEvery2Points; }
            set { _showArcForEvery2Points = value; }
        }

        public bool ShowFillPieForEvery2Points
        {
            get { return _showFillPieForEvery2Points; }
            set { _showFillPieForEvery2Points = value; }
        }

        public bool ShowAngleForLines
        {
            get { return _showAngleForLines; }
            set { _showAngleForLines = value; }
        }

        public bool ShowLineFor2UnitedPoints
        {
            get { return _showLineFor2UnitedPoints; }
            set { _showLineFor2UnitedPoints = value; }
        }


    }
}
