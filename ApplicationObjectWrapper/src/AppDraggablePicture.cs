/*
 * Holds a movable picture's state: a position and a container width and height that all start at
 * zero, an image kept as a string that starts empty, and a per-instance GUID string that its
 * setter can replace.
 */
using System;

namespace ApplicationObjectWrapper
{
    public class AppDraggablePicture
    {
        private int _positionX;
        private int _positionY;
        private int _containerWidth;
        private int _containerHeight;

        private string _uniqueGuid;
        private string _backgroundImageAsString;

        public AppDraggablePicture()
        {
            _positionX = 0;
            _positionY = 0;
            _containerWidth = 0;
            _containerHeight = 0;
            
            // A fresh GUID for each picture gives every instance a distinct identifier, unless a
            // caller overwrites it through UniqueGuid.
            _uniqueGuid = Guid.NewGuid().ToString();
            _backgroundImageAsString = String.Empty;
        }

        /// <summary>
        /// PositionX and PositionY are plain ints with no bounds check against the container size.
        /// </summary>
        public int PositionX
        {
            get { return _positionX; }
            set { _positionX = value; }
        }

        public int PositionY
        {
            get { return _positionY; }
            set { _positionY = value; }
        }

        public string UniqueGuid
        {
            get { return _uniqueGuid; }
            set { _uniqueGuid  = value; }
        }

        public string BackgroundImageAsString
        {
            get { return _backgroundImageAsString; }
            set { _backgroundImageAsString = value; }
        }

        public int ContainerWidth
        {
            get { return _containerWidth; }
            set { _containerWidth = value; }
        }

        public int ContainerHeight
        {
            get { return _containerHeight; }
            set { _containerHeight = value; }
        }

    }
}
