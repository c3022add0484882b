/*
 * Shows the application's tips as rows of a details list view, with an empty first column and the
 * tip text in the Hint column. InitializeForm fills the list, Escape hides the window, and
 * Tooltip1 exposes the form's tooltip to other code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.PointsOnACanvas.UserControls;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmToolWindowHints : AppGeneralForm
    {
        private frmPointsOnACanvas _frmPointsOnACanvas = null;

        public frmToolWindowHints()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call appends rows without clearing the list first, so calling it twice shows each
        /// tip twice.
        /// </summary>
        public bool InitializeForm(frmPointsOnACanvas pointsOnCanvaParam)
        {
            try
            {
                this.toolTip1.Active = ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips;

                _frmPointsOnACanvas = pointsOnCanvaParam;

                List<String> lstHints = ApplicationGeneral.AppCurrentContext.GetInstance().Tips;

                int itemNumber = 0;

                foreach (string str in lstHints)
                {
                    itemNumber++;
                    // The first tip is skipped; for example, three tips give two rows.
                    if (itemNumber != 1)
                    {
                        ListViewItem itemList = new ListViewItem();
                        itemList.Tag = str;
                        itemList.SubItems.Add(new ListViewItem.ListViewSubItem());
                        itemList.SubItems.Add(new ListViewItem.ListViewSubItem());
                        // The item's own text is SubItems[0] and is left empty for the image
                        // column, so index 1 is the first added subitem and lands in the Hint
                        // column.
                        itemList.SubItems[1].Text = str;

                        this.listView1.Items.Add(itemList);
                    }
                }
            }
            catch (Exception Ex)
            {
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HINTS_WINDOW,
                                  ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HINTS_WINDOW_DETAILS,
                                  (Ex.Message + " " + Ex.StackTrace),
                                  ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_HINTS_WINDOW_TEXT);
                
                // The AppError is only stored in the error field; the caller handles it after
                // seeing false.
                return false;
            }
            return true; 
        }

        private void frmToolWindowHints_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Hide();
        }

        public ToolTip Tooltip1
        {
            get { return this.toolTip1; }
        }
    }
}
