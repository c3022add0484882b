/*
 * Names a group of clicked points and gives it an identifier: the constructor sets an empty name
 * and a fresh GUID string, and both properties can be overwritten afterwards.
 */
using System;
using System.Collections.Generic;

namespace ApplicationObjectWrapper
{
    public class AppClickedPointGroup
    {
        private string _groupName;
        private string _groupGuid;
        private List<AppClickedPoint> _clickedPoints;

        public AppClickedPointGroup()
        {
            _groupName = String.Empty;
            _groupGuid = Guid.NewGuid().ToString();
        }

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public string GroupGuid
        {
            get { return _groupGuid; }
            set { _groupGuid = value; }
        }

    }
}
