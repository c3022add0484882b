/*
 * Describes a shape of the kind a canvas holds in its DraggableShapes list. It stores the shape's
 * kind (predefined or user defined), name, file name and full path, size and location, a table of
 * points, a list of region keys to exclude, corner settings, a back colour, a background image
 * string and a predefined-shape string. The constructor sets the kind to PREDEFINED, the colour to
 * red and the predefined-shape string to "NONE". It also gives the table and the key list empty
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;

namespace ApplicationObjectWrapper
{
    public class AppShape
    {
        /// <summary>
        /// The enum values are fixed at 0 and 1, so any code that stores the number keeps matching
        /// even if the members are reordered.
        /// </summary>
        public enum SHAPE_TYPE { PREDEFINED = 0, USER_DEFINED = 1 };

        private SHAPE_TYPE _shapeType;

        private string _fileName;
        private string _fullFilePath;
        private string _shapeName;
        /// <summary>
        /// A non-generic Hashtable holds keys and values as object, so readers must cast each
        /// entry. The key and value types are set only by what callers insert.
        /// </summary>
        private Hashtable _points;

        private List<string> _excludeRegionKeys;

        private Size _size;
        private Point _location;
        /// <summary>
        /// The constructor leaves the corner fields alone, so NeedsRegionForCorner starts false and
        /// both corner coordinates start at 0.
        /// </summary>
        private bool _needsRegionForCorner;
        private int _cornerLocationX;
        private int _cornerLocationY;

        private Color _backColor;
        private string _backgroundImageAsString;

        private string _predefinedShapeAsString;

        public AppShape()
        {
            _shapeType = SHAPE_TYPE.PREDEFINED;
            _shapeName = String.Empty;
            _points = new Hashtable();
            _excludeRegionKeys = new List<string>();
            _size = new Size(0,0);
            _location = new Point(0,0);
            _fileName = String.Empty;
            _fullFilePath = String.Empty;
            _backColor = Color.Red;
            _backgroundImageAsString = String.Empty;
            _predefinedShapeAsString = "NONE";
        }

        public SHAPE_TYPE ShapeType
        {
            get { return _shapeType; }
            set { _shapeType = value; }
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Point and Size are structs, so Location and Size return copies. To move or resize the
        /// shape, assign a whole new value through the setter.
        /// </summary>
        public Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public List<string> ExcludeRegionKeys
        {
            get { return _excludeRegionKeys; }
            set { _excludeRegionKeys = value; }
        }

        public string ShapeName
        {
            get { return _shapeName; }
            set { _shapeName = value; }
        }

        public Hashtable Points
        {
            get { return _points; }
            set { _points = value; }
        }

        public bool NeedsRegionForCorner
        {
            get { return _needsRegionForCorner; }
            set { _needsRegionForCorner = value; }
        }

        public int CornerLocationX
        {
            get { return _cornerLocationX; }
            set { _cornerLocationX = value; }
        }

        public int CornerLocationY
        {
            get { return _cornerLocationY; }
            set { _cornerLocationY = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public string FullFilePath
        {
            get { return _fullFilePath; }
            set { _fullFilePath = value; }
        }

        public string BackgroundImageAsString
        {
            get { return _backgroundImageAsString; }
            set { _backgroundImageAsString = value; }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        public string PredefinedShapeAsString
        {
            get { return _predefinedShapeAsString; }
            set { _predefinedShapeAsString = value; }
        }
    }
}
