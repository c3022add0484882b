/*
 * Implements a user control that the user drags around its parent Panel or Form with the mouse. A
 * context menu limits the drag to horizontal, vertical or both directions, and can pass the
 * control to the form given to the constructor to remove it or all such controls. MouseDown
 * records where inside the control the press landed and starts the drag. MouseMove shifts Left or
 * Top by how far the cursor has moved from that point, and MouseUp ends the drag. If the cursor
 * leaves the parent, a drag-and-drop Move operation starts.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ApplicationGeneral;

#endregion Using Directives

/*
    User control for the draggable click point.

    Click point here is the top-left corner of this control.
*/

namespace GarmeDor.PointsOnACanvas.UserControls
{
    public partial class ucDraggableClickTopLeft : System.Windows.Forms.UserControl
    {

        #region Constructors

        public ucDraggableClickTopLeft(frmPointsOnACanvas parentFormParam)
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            this._lowerWidthLimit = 4;
            this._lowerHeightLimit = 2;

            this._iStartClickX = 0;
            this._iStartClickY = 0;
            this._bIsDragging = false;

            this._iStartClickScrollX = 0;
            this._iStartClickScrollY = 0;

            // Starting at NONE means a drag moves nothing until one of the menu items picks a
            // direction.
            this._movesTopLeft = AppDefs.MOVES_TOP_LEFT.NONE;

            // Kept only for the two remove menu items, which hand this control back to the form.
            this._pointsOnACanvas = parentFormParam;
        }
        #endregion Constructors

        #region Private Variables

        private bool _bIsDragging;
        /// <summary>
        /// The press position in this control's own coordinates. Because the control follows the
        /// cursor, e.X minus this value gives the step for each MouseMove.
        /// </summary>
        private int _iStartClickX;
        private int _iStartClickY;
        /// <summary>
        /// The parent's scroll values seen on the previous MouseMove, compared on the next one to
        /// detect a scroll between events.
        /// </summary>
        private int _iStartClickScrollX;
        private int _iStartClickScrollY;

        private Point startResizePoint;
        private Size startResizeSize;

        private int _lowerWidthLimit;
        private int _lowerHeightLimit;

        private frmPointsOnACanvas _pointsOnACanvas;
        private AppDefs.MOVES_TOP_LEFT _movesTopLeft;

        #endregion Private Variables

        #region Windows Forms Items

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem letMeGoEverywhereToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem goLeftAndRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goTopAndBottomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        #endregion Windows Forms Items

        #region Event Methods

        // MouseDown event
        private void ucDraggableClickTopLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this._iStartClickX = e.X;
            this._iStartClickY = e.Y;
            this._bIsDragging = true;
        }

        // MouseUp event
        private void ucDraggableClickTopLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this._bIsDragging = false;
        }

        // MouseMove event
        private void ucDraggableClickTopLeft_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The position is converted to screen coordinates so that IsCursorOutside can map it
            // into the parent's client coordinates.
            Point mousePos = this.PointToScreen(new Point(e.X, e.Y));

            int yPos = 0;
            int xPos = 0;

            // Once the cursor leaves the parent, the manual drag ends and a Move drag-and-drop
            // takes over, so no position update happens on this event.
            if (this.IsCursorOutside(mousePos))
            {
                this._bIsDragging = false;
                this.DoDragDrop(this, DragDropEffects.Move);
                return;
            }

            // The parent must be a Panel or a Form, because any other container fails the cast in
            // the else branch.
            if (this.Parent is System.Windows.Forms.Panel)
            {
                yPos = ((System.Windows.Forms.Panel)this.Parent).VerticalScroll.Value;
                xPos = ((System.Windows.Forms.Panel)this.Parent).HorizontalScroll.Value;
            }
            else
            {
                yPos = ((System.Windows.Forms.Form)this.Parent).VerticalScroll.Value;
                xPos = ((System.Windows.Forms.Form)this.Parent).HorizontalScroll.Value;
            }

            // The control moves only while dragging and only if the scroll position has not
            // changed since the last event. The first move after a scroll just records the new
            // values. For example, if the press was at e.X 5 and the cursor is now at e.X 12, Left
            // grows by 7.
            if (this._bIsDragging && this._iStartClickScrollX == xPos && this._iStartClickScrollY == yPos)
            {
                if (this._movesTopLeft == AppDefs.MOVES_TOP_LEFT.LEFTANDRIGHT
                        || this._movesTopLeft == AppDefs.MOVES_TOP_LEFT.BOTH)
                {
                    // With HorizontalScroll.Value at 30, Left may fall to -30 but no lower, which
                    // keeps the control from passing the left edge of the scrolled content. The
                    // Top check below works the same way.
                    if (this.Left + e.X - this._iStartClickX >= -xPos)
                        this.Left = this.Left + e.X - this._iStartClickX;
                }
                if (this._movesTopLeft == AppDefs.MOVES_TOP_LEFT.TOPANDBOTTOM
                        || this._movesTopLeft == AppDefs.MOVES_TOP_LEFT.BOTH)
                {
                    if (this.Top + e.Y - this._iStartClickY >= -yPos)
                        this.Top = this.Top + e.Y - this._iStartClickY;
                }
            }

            // Stored after any movement so that the next event can tell whether scrolling happened
            // in between.
            this._iStartClickScrollX = xPos;
            this._iStartClickScrollY = yPos;
        }
        private bool IsCursorOutside(Point location)
        {
            // The bounds use the parent's full Width and Height from its client origin.
            Rectangle rel = new Rectangle(0, 0, this.Parent.Width, this.Parent.Height);
            if (!rel.Contains(this.Parent.PointToClient(location)))
            {
                return true;
            }

            return false;
        }

        #endregion Event Methods

        #region Properties

        /// <summary>
        /// A new value takes effect on the next MouseMove, even in the middle of a drag.
        /// </summary>
        public ApplicationGeneral.AppDefs.MOVES_TOP_LEFT MovesTopLeft
        {
            get
            {
                return this._movesTopLeft;
            }
            set
            {
                _movesTopLeft = value;
            }
        }

        #endregion Properties

        #region Context Menu

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removal is asked for only while the control is still parented and the form exists
            // and is not disposed.
            if (this.Parent != null
                    && this._pointsOnACanvas != null && !this._pointsOnACanvas.IsDisposed)
            {
                this._pointsOnACanvas.RemoveTopLeftClickControl(this);
            }

        }

        private void letMeGoEverywhereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MovesTopLeft = AppDefs.MOVES_TOP_LEFT.BOTH;
        }

        private void goLeftAndRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MovesTopLeft = AppDefs.MOVES_TOP_LEFT.LEFTANDRIGHT;
        }

        private void goTopAndBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MovesTopLeft = AppDefs.MOVES_TOP_LEFT.TOPANDBOTTOM;
        }

        private void removeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Parent != null
                    && this._pointsOnACanvas != null && !this._pointsOnACanvas.IsDisposed)
            {
                // Passes itself so that the form can act relative to this control.
                this._pointsOnACanvas.RemoveAllTopLeftClickControl(this);
            }
        }

        #endregion Context Menu

        #region Autogenerated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context menu was created inside components, so disposing components also
                // disposes the menu.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.letMeGoEverywhereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goLeftAndRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goTopAndBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.letMeGoEverywhereToolStripMenuItem,
            this.goLeftAndRightToolStripMenuItem,
            this.goTopAndBottomToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeAllToolStripMenuItem,
            this.toolStripSeparator2,
            this.removeToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(210, 148);
            // 
            // letMeGoEverywhereToolStripMenuItem
            // 
            this.letMeGoEverywhereToolStripMenuItem.Name = "letMeGoEverywhereToolStripMenuItem";
            this.letMeGoEverywhereToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.letMeGoEverywhereToolStripMenuItem.Text = "Move Anywhere";
            this.letMeGoEverywhereToolStripMenuItem.Click += new System.EventHandler(this.letMeGoEverywhereToolStripMenuItem_Click);
            // 
            // goLeftAndRightToolStripMenuItem
            // 
            this.goLeftAndRightToolStripMenuItem.Name = "goLeftAndRightToolStripMenuItem";
            this.goLeftAndRightToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.goLeftAndRightToolStripMenuItem.Text = "Move Only Left and Right";
            this.goLeftAndRightToolStripMenuItem.Click += new System.EventHandler(this.goLeftAndRightToolStripMenuItem_Click);
            // 
            // goTopAndBottomToolStripMenuItem
            // 
            this.goTopAndBottomToolStripMenuItem.Name = "goTopAndBottomToolStripMenuItem";
            this.goTopAndBottomToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.goTopAndBottomToolStripMenuItem.Text = "Move Only Up And Down";
            this.goTopAndBottomToolStripMenuItem.Click += new System.EventHandler(this.goTopAndBottomToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // removeAllToolStripMenuItem
            // 
            this.removeAllToolStripMenuItem.Name = "removeAllToolStripMenuItem";
            this.removeAllToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.removeAllToolStripMenuItem.Text = "Remove All";
            this.removeAllToolStripMenuItem.Click += new System.EventHandler(this.removeAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(206, 6);
            // 
            // ucDraggableClickTopLeft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenu;
            
            this.Name = "ucDraggableClickTopLeft";
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucDraggableClickTopLeft_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucDraggableClickTopLeft_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucDraggableClickTopLeft_MouseUp);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion Autogenerated Code
    }
}
