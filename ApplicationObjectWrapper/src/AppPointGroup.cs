/*
 * Holds a point group's name and a stored point count; the count is a plain value and is not
 * computed from any list here.
 */
using System;

namespace ApplicationObjectWrapper
{
    public class AppPointGroup
    {
        private string _groupName;
        private int _numeberOfPointsInGroup;

        public AppPointGroup()
        {
        }

        /// <summary>
        /// The empty constructor leaves the name null, so null and empty both return the same
        /// placeholder text.
        /// </summary>
        public override string ToString()
        {
            if (String.IsNullOrEmpty(_groupName))
            {
                return "Group name not set";
            }
            else
            {
                return _groupName;
            }
        }

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public int NumeberOfPointsInGroup
        {
            get { return _numeberOfPointsInGroup; }
            set { _numeberOfPointsInGroup = value; }
        }
    }
}
