using System;
using System.Collections;
using System.Windows.Forms;

namespace GarmeDor.PointsOnACanvas.ListViewItemSorter
{
    /// <summary>
    /// Orders the rows of the workflow lists by the text of one column, ignoring case. The forms
    /// set SortColumn and Order on a column click and then call ListView.Sort.
    /// </summary>
    public class AppWorkflowItemSorter : IComparer
    {
        int _sortColumn;
        SortOrder _order;

        public AppWorkflowItemSorter()
        {
            _sortColumn = 0;
            _order = SortOrder.None;
        }

        /// <summary>
        /// Index of the sub-item compared; 0 is the item's own text.
        /// </summary>
        public int SortColumn
        {
            get { return _sortColumn; }
            set { _sortColumn = value; }
        }

        /// <summary>
        /// With None every pair compares equal.
        /// </summary>
        public SortOrder Order
        {
            get { return _order; }
            set { _order = value; }
        }

        public int Compare(object x, object y)
        {
            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;

            int result = String.Compare(itemX.SubItems[_sortColumn].Text, itemY.SubItems[_sortColumn].Text, StringComparison.CurrentCultureIgnoreCase);

            if (_order == SortOrder.Ascending)
            {
                return result;
            }
            else if (_order == SortOrder.Descending)
            {
                return -result;
            }
            return 0;
        }
    }
}
