/*
 * Describes one step of a workflow: a name, two description strings, an order number, a GUID
 * string made for each instance, and a flag for showing points to click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ApplicationObjectWrapper
{
    public class AppWorkflowItem
    {
        private string _itemName;
        private string _itemDescription1;
        private string _itemDescription2;
        private int _itemOrder;
        private string _itemGuid;
        /// <summary>
        /// The constructor does not set this flag, so ShowPointsToClick starts false.
        /// </summary>
        private bool _showPointsToClick;
        private List<Point> _pointsToClick;

        public AppWorkflowItem()
        {
            _itemName = String.Empty;
            _itemDescription1 = String.Empty;
            _itemDescription2 = String.Empty;
            // ItemOrder starts at 0 for every new item. Nothing here keeps it unique or matches it
            // to the item's place in a workflow's list, so callers must set it.
            _itemOrder = 0;
            _itemGuid = Guid.NewGuid().ToString();
        }


        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        public string ItemDescription1
        {
            get { return _itemDescription1; }
            set { _itemDescription1 = value; }
        }

        public string ItemDescription2
        {
            get { return _itemDescription2; }
            set { _itemDescription2 = value; }
        }

        public int ItemOrder
        {
            get { return _itemOrder; }
            set { _itemOrder = value; }
        }

        public bool ShowPointsToClick
        {
            get { return _showPointsToClick; }
            set { _showPointsToClick = value; }
        }

        private List<Point> PointsToClick
        {
            get { return _pointsToClick; }
            set { _pointsToClick = value; }
        }

        public string ItemGuid
        {
            get { return _itemGuid; }
            set { _itemGuid = value; }
        }

    }
}
