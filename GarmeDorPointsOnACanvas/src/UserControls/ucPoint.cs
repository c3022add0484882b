/*
 * Implements a shaped point control that the user can drag around inside a Panel or Form parent,
 * resize with a bottom-right grip and delete with the Delete key. Leaving the parent's client area
 * while dragging starts a drag-and-drop that carries this control. Dragging works from the offset
 * recorded in MouseDown, and it moves the control only while the parent's scroll offsets match
 * those stored on the previous mouse event. Resizing runs in three steps on the grip: MouseDown
 * records the start point and size and shows the shared outline, MouseMove resizes that outline,
 * and MouseUp applies the clamped size, hides the outline and re-applies the shape. ChangeRegionTo
 * clips the control to the chosen shape and fixes the size for several shapes; the constructor
 * starts from the shape held in the application's current context.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GarmeDor.PrimaryProjects;
using ApplicationPrimaryWrapper.PrimaryUserControls;
using GarmeDor.PointsOnACanvas.Business;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas.UserControls
{
    public partial class ucPoint : System.Windows.Forms.UserControl
    {

        #region Declarations

        /// <summary>
        /// Bottom-right resize grip. Its mouse handlers drive resizing, and ChangeRegionTo shows,
        /// hides or moves it for each shape.
        /// </summary>
        protected PictureBox pictureBox1;

        /// <summary>
        /// Holds the last delete-confirmation question, which ucPoint_KeyUp creates and the Error
        /// property exposes.
        /// </summary>
        protected AppError error;

        /// <summary>
        /// Kept in step with BackgroundImage by the BackImage setter.
        /// </summary>
        private System.Drawing.Image _backImage;

        /// <summary>
        /// True from a MouseDown on the control body until MouseUp. It is also cleared when the
        /// cursor leaves the parent, so moves stop once drag-and-drop starts.
        /// </summary>
        private bool _bIsDragging;

        /// <summary>
        /// Cursor offset inside the control at MouseDown. MouseMove shifts the control by the
        /// cursor's distance from this offset, so the grabbed spot stays under the cursor.
        /// </summary>
        private int _iStartClickX;
        private int _iStartClickY;
        /// <summary>
        /// Parent scroll offsets from the previous mouse event. A move repositions the control only
        /// when these still match the current offsets, so a move that arrives just after scrolling
        /// does not make the control jump.
        /// </summary>
        private int _iStartClickScrollX;
        private int _iStartClickScrollY;

        /// <summary>
        /// Grip-relative cursor position and control size at the start of a resize, used both for
        /// the outline preview and for the final size.
        /// </summary>
        private Point startResizePoint;
        private Size startResizeSize;

        /// <summary>
        /// Smallest width and height a resize may produce; the constructor sets both to 22.
        /// </summary>
        private int _lowerWidthLimit;
        private int _lowerHeightLimit;

        /// <summary>
        /// Form told which control was last clicked and asked to remove this one on Delete; when it
        /// is null, neither happens.
        /// </summary>
        private frmPointsOnACanvas _parentForm;
        /// <summary>
        /// Which axes a drag may change: both, only Left, or only Top.
        /// </summary>
        private AppDefs.MOVES_TOP_LEFT _moves;
        /// <summary>
        /// Current shape, reused by the parameterless ChangeRegionTo after a resize.
        /// </summary>
        private AppPrimaryDefs.CHANGE_REGION_TO _changeRegionTo;

        #endregion

        #region Constructor

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The grip is anchored bottom and right, so it follows the corner whenever Size changes.
        /// Every mouse and key handler of the control and the grip is wired here, including a first
        /// grip MouseMove subscription.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.ResizeGripPic));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(130, 132);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 18);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // ucPoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Name = "ucPoint";
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPoint_MouseMove);
            this.KeyUp += new KeyEventHandler(ucPoint_KeyUp);
            this.MouseClick += new MouseEventHandler(ucPoint_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucPoint_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucPoint_MouseUp);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets the 22-pixel resize limits, clears drag state and allows movement on both axes. It
        /// then applies the shape selected in the shared application context, which can change the
        /// control's size.
        /// </summary>
        public ucPoint()
        {
            InitializeComponent();
            _lowerWidthLimit = 22;
            _lowerHeightLimit = 22;

            _iStartClickX = 0;
            _iStartClickY = 0;
            _bIsDragging = false;

            _iStartClickScrollX = 0;
            _iStartClickScrollY = 0;

            _moves = AppDefs.MOVES_TOP_LEFT.MOVES_TOP_LEFT;
            _changeRegionTo = AppCurrentContext.GetInstance().CurrentDraggableControlShape;
            ChangeRegionTo(_changeRegionTo);
        }

        #endregion

        #region MouseMove

        /// <summary>
        /// Starts a body drag by storing the grabbed offset, and reports this control to the parent
        /// form as the last one clicked.
        /// </summary>
        private void ucPoint_MouseDown(object sender, MouseEventArgs e)
        {
            if (_parentForm != null)
            {
                _parentForm.LastClickedPoint = this;
            }
            _iStartClickX = e.X;
            _iStartClickY = e.Y;
            _bIsDragging = true;
        }

        private void ucPoint_MouseUp(object sender, MouseEventArgs e)
        {
            _bIsDragging = false;
        }

        /// <summary>
        /// Example: grabbed at (5,5) and moved to (12,8), so Left grows by 7 and Top by 3. Each
        /// axis changes only if its new value stays at or beyond the negated scroll offset, which
        /// keeps the control from passing the origin of the scrolled content. With fhs 40, Left -35
        /// and a move of -10, the new Left would be -45, below -40, so Left stays put.
        /// </summary>
        private void ucPoint_MouseMove(object sender, MouseEventArgs e)
        {
            // Screen coordinates let IsCursorOutside map the cursor into the parent's client
            // space.
            Point frmp = PointToScreen(new Point(e.X, e.Y));
            // Leaving the parent ends the in-place drag, hides the outline and hands this control
            // to DoDragDrop with a Move effect. The early return skips the move and scroll
            // bookkeeping.
            if (IsCursorOutside(frmp))
            {
                _bIsDragging = false;
                PrimaryProjects.Outline.Hide();
                DoDragDrop(this, DragDropEffects.Move);
                return;
            }

            int fhs = 0;	//form horizontal scroll value
            int fvs = 0;	//form vertical scroll value
            // A parent that is not a Panel is read as a Form.
            if (Parent is Panel)
            {
                fhs = ((Panel)Parent).HorizontalScroll.Value;
                fvs = ((Panel)Parent).VerticalScroll.Value;
            }
            else
            {
                fhs = ((Form)Parent).HorizontalScroll.Value;
                fvs = ((Form)Parent).VerticalScroll.Value;
            }
            // Moves only while the button is held and the parent has not scrolled since the last
            // event.
            if (_bIsDragging && _iStartClickScrollX == fhs && _iStartClickScrollY == fvs)
            {
                if (_moves == AppDefs.MOVES_TOP_LEFT.MOVES_TOP_LEFT || _moves == AppDefs.MOVES_TOP_LEFT.MOVES_LEFT)
                {
                    if (Left + e.X - this._iStartClickX >= -fhs)
                    {
                        Left += e.X - this._iStartClickX;
                    }
                }
                if (_moves == AppDefs.MOVES_TOP_LEFT.MOVES_TOP_LEFT || _moves == AppDefs.MOVES_TOP_LEFT.MOVES_TOP)
                {
                    if (Top + e.Y - this._iStartClickY >= -fvs)
                    {
                        Top += e.Y - this._iStartClickY;
                    }
                }
            }
            // Stored after every event, dragging or not, so the next event compares against the
            // current scroll position.
            _iStartClickScrollX = fhs;
            _iStartClickScrollY = fvs;
        }

        /// <summary>
        /// Also records the current scroll offsets, so the first move after a click is not skipped
        /// because of an earlier scroll.
        /// </summary>
        private void ucPoint_MouseClick(object sender, MouseEventArgs e)
        {
            if (_parentForm != null)
            {
                _parentForm.LastClickedPoint = this;
            }
            int fhs = 0;	//form horizontal scroll value
            int fvs = 0;	//form vertical scroll value
            if (Parent is Panel)
            {
                fhs = ((Panel)Parent).HorizontalScroll.Value;
                fvs = ((Panel)Parent).VerticalScroll.Value;
            }
            else
            {
                fhs = ((Form)Parent).HorizontalScroll.Value;
                fvs = ((Form)Parent).VerticalScroll.Value;
            }
            _iStartClickScrollX = fhs;
            _iStartClickScrollY = fvs;
        }

        //This method gets called after the component finalizes being resized.
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only left-button releases finish a resize.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            (sender as Control).MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);

            // startResizePoint and e are both grip coordinates, so the difference is how far the
            // cursor travelled. Example: at 100x80, grabbed at (5,5) and released at (25,-5), the
            // result is 120x70. A width of 15 would be raised to 22.
            int resultWidth = this.Width + e.X - startResizePoint.X;
            int resultHeight = this.Height + e.Y - startResizePoint.Y;

            if (resultWidth < _lowerWidthLimit)
            {
                resultWidth = _lowerWidthLimit;
            }
            if (resultHeight < _lowerHeightLimit)
            {
                resultHeight = _lowerHeightLimit;
            }

            // Setting Size carries the anchored grip to the new corner.
            this.Size = new Size(resultWidth, resultHeight);


            PrimaryProjects.Outline.Hide();

            // Rebuilds the region for the new size. Shapes with a fixed size (circle and the oval
            // variants) reset their width and height here, undoing the resize.
            ChangeRegionTo();
            return;
        }

        /// <summary>
        /// Uses the size stored at MouseDown, because the control itself keeps its size until
        /// MouseUp.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs mouseEventArgs)
        {
            PrimaryProjects.Outline.Resize(new Size(startResizeSize.Width + mouseEventArgs.X - startResizePoint.X, startResizeSize.Height + mouseEventArgs.Y - startResizePoint.Y));
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {

            // Right and middle presses do not start a resize. For left presses, the grip's
            // MouseMove handler is removed before it is added, so repeated presses leave a single
            // subscription.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            // Grip-relative; compared against later grip-relative positions in the other two
            // handlers.
            startResizePoint = new Point(e.X, e.Y);
            startResizeSize = this.Size;

            // PointToScreen(Location) minus Location gives the screen position of the control's
            // own top-left corner, and the outline starts from there at the current size.
            Point frmp = PointToScreen(this.Location);
            PrimaryProjects.Outline.Show(new Point(frmp.X - this.Location.X - 1, PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);	//We need the 1's here bc if we don't then the control will be off

            (sender as Control).MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
            (sender as Control).MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Setting it updates BackgroundImage too, so the control paints the new image.
        /// </summary>
        public System.Drawing.Image BackImage
        {
            get { return _backImage; }
            set { _backImage = value; BackgroundImage = value; }
        }


        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// Read-only; only the mouse handlers change the drag flag.
        /// </summary>
        public bool IsDragging
        {
            get { return _bIsDragging; }
        }

        /// <summary>
        /// Lets other code set the stored scroll offsets that the next MouseMove compares against.
        /// </summary>
        public int IStartClickScrollX
        {
            get { return _iStartClickScrollX; }
            set { _iStartClickScrollX = value; }
        }

        public int IStartClickScrollY
        {
            get { return _iStartClickScrollY; }
            set { _iStartClickScrollY = value; }
        }

        #region BottomRightPictureBox

        /// <summary>
        /// ChangeRegionTo reaches the grip through this property, so replacing it changes which
        /// control is shown, hidden and positioned.
        /// </summary>
        public PictureBox BottomRightPictureBox
        {
            get { return pictureBox1; }
            set { pictureBox1 = value; }
        }
        #endregion

        #endregion

        #region ChangeRegion
        /// <summary>
        /// Re-applies the stored shape, for example after a resize.
        /// </summary>
        public void ChangeRegionTo()
        {
            ChangeRegionTo(_changeRegionTo);
        }

        /// <summary>
        /// Stores the shape and clips the control to it. A value that matches none of the branches
        /// leaves the region, size and grip unchanged.
        /// </summary>
        public void ChangeRegionTo(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO changeRegionTo)
        {
            _changeRegionTo = changeRegionTo;

            if (changeRegionTo.Equals(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO.CIRCLE))
            {
                // Fixed 28x28 ring: the full ellipse minus an inner ellipse at (7,7) sized 14x14.
                // The hole is outside the region, so it takes no clicks or painting, and the grip
                // is hidden.
                Width = 28;
                Height = 28;
                GraphicsPath gp = new GraphicsPath();
                gp.AddEllipse(0, 0, Width, Height);

                Region rg_full_Circle = new Region(gp);

                GraphicsPath gp1 = new GraphicsPath();
                gp1.AddEllipse(new Rectangle(Width / 4, Height / 4, 2 * Width / 4, 2 * Height / 4));

                Region rg_Hole = new Region(gp1);

                rg_full_Circle.Exclude(rg_Hole);
                Region = rg_full_Circle;
                BottomRightPictureBox.Visible = false;
                BottomRightPictureBox.Left = Width - BottomRightPictureBox.Width;
                BottomRightPictureBox.Top = Height - BottomRightPictureBox.Height;
            }
            else if (changeRegionTo.Equals(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO.RECTANGLE))
            {
                // Rectangle at the current size with the grip visible in the bottom-right corner,
                // so it is the shape that keeps resizing available.
                GraphicsPath gp = new GraphicsPath();

                gp.AddRectangle(new Rectangle(0, 0,
                    Width,
                    Height
                    ));

                Region rg = new Region(gp);

                Region = rg;
                BottomRightPictureBox.Visible = true;

                BottomRightPictureBox.Left = Width - BottomRightPictureBox.Width;
                BottomRightPictureBox.Top = Height - BottomRightPictureBox.Height;
            }
            else if (changeRegionTo.Equals(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO.TRIANGLE))
            {
                // Upright triangle with its apex at the top middle. At width 100 its points are
                // (50,0), (100,H) and (0,H). A 20-pixel corner piece at (100,0), (100,20), (80,20)
                // is added, and the grip moves to the top-right inside that piece.
                GraphicsPath gp = new GraphicsPath();

                gp.AddLine(Width/2, 0, Width, Height);
                gp.AddLine(Width, Height, 0, Height);
                gp.AddLine(0, Height, Width / 2, 0);

                System.Drawing.Point[] p = new System.Drawing.Point[3];
                p[0] = new System.Drawing.Point(Width, 0);
                p[1] = new System.Drawing.Point(Width, 20);
                p[2] = new System.Drawing.Point(Width-20, 20);
                gp.AddPolygon(p);

                Region rg = new Region(gp);
                Region = rg;

                BottomRightPictureBox.Visible = true;
                BottomRightPictureBox.Left = Width - BottomRightPictureBox.Width;
                BottomRightPictureBox.Top = 0;
            }
            else if (changeRegionTo.Equals(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO.TRIANGLE_180))
            {
                // Inverted triangle with its base along the top and its apex at the bottom middle.
                // A 20-pixel corner piece at the bottom right keeps the grip, placed at the
                // bottom-right corner, inside the region.
                GraphicsPath gp = new GraphicsPath();

                gp.AddLine(0, 0, Width , 0);
                gp.AddLine(Width, 0, Width/2, Height);
                gp.AddLine(Width / 2, Height, 0, 0);

                System.Drawing.Point[] p = new System.Drawing.Point[3];
                p[0] = new System.Drawing.Point(Width, Height-20);
                p[1] = new System.Drawing.Point(Width, Height);
                p[2] = new System.Drawing.Point(Width - 20, Height);
                gp.AddPolygon(p);
                BottomRightPictureBox.Visible = true;

                Region rg = new Region(gp);
                Region = rg;

                BottomRightPictureBox.Left = Width - BottomRightPictureBox.Width;
                BottomRightPictureBox.Top = Height - BottomRightPictureBox.Height;
            }
            else if (changeRegionTo.Equals(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO.OVAL_VERTICAL))
            {
                // Fixed 22x38 rectangle minus its top 28 rows (38-10), leaving a 22x10 strip along
                // the bottom; the grip is hidden.
                Width = 22;
                Height = 38;

                GraphicsPath gp = new GraphicsPath();
                gp.AddRectangle(new Rectangle(0, 0, Width, Height));

                Region rg_full_rectangle = new Region(gp);

                GraphicsPath gp1 = new GraphicsPath();
                gp1.AddRectangle(new Rectangle(0, 0, Width, Height - 10));

                Region rg_Hole = new Region(gp1);

                rg_full_rectangle.Exclude(rg_Hole);

                Region = rg_full_rectangle;

                BottomRightPictureBox.Visible = false;

                BottomRightPictureBox.Left = Width - BottomRightPictureBox.Width;
                BottomRightPictureBox.Top = Height - BottomRightPictureBox.Height;
            }
            else if (changeRegionTo.Equals(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO.OVAL_VERTICAL_180))
            {
                // Fixed 22x38; the cut starts at y 10 and runs past the bottom, leaving a 22x10
                // strip along the top.
                Width = 22;
                Height = 38;

                GraphicsPath gp = new GraphicsPath();
                gp.AddRectangle(new Rectangle(0, 0, Width, Height));

                Region rg_full_rectangle = new Region(gp);

                GraphicsPath gp1 = new GraphicsPath();
                gp1.AddRectangle(new Rectangle(0, 10, Width, Height));
                Region rg_Hole = new Region(gp1);

                rg_full_rectangle.Exclude(rg_Hole);

                Region = rg_full_rectangle;

                BottomRightPictureBox.Visible = false;

                BottomRightPictureBox.Left = Width - BottomRightPictureBox.Width;
                BottomRightPictureBox.Top = Height - BottomRightPictureBox.Height;
            }
            else if (changeRegionTo.Equals(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO.OVAL_HORIZONTAL))
            {
                // Fixed 36x38; the cut covers x 10 to 36, leaving a 10x38 strip on the left.
                Width = 36;
                Height = 38;

                GraphicsPath gp = new GraphicsPath();
                gp.AddRectangle(new Rectangle(0, 0, Width, Height));

                Region rg_full_rectangle = new Region(gp);

                GraphicsPath gp1 = new GraphicsPath();
                gp1.AddRectangle(new Rectangle(10, 0,
                    Width - 10,
                    Height));

                Region rg_Hole = new Region(gp1);

                rg_full_rectangle.Exclude(rg_Hole);

                Region = rg_full_rectangle;

                BottomRightPictureBox.Visible = false;

                BottomRightPictureBox.Left = Width - BottomRightPictureBox.Width;
                BottomRightPictureBox.Top = Height - BottomRightPictureBox.Height;
            }
            else if (changeRegionTo.Equals(PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO.OVAL_HORIZONTAL_180))
            {
                // Fixed 36x38; the cut covers x 0 to 27, leaving a 9x38 strip (36-27) on the
                // right.
                Width = 36;
                Height = 38;

                GraphicsPath gp = new GraphicsPath();
                gp.AddRectangle(new Rectangle(0, 0, Width, Height));

                Region rg_full_rectangle = new Region(gp);

                GraphicsPath gp1 = new GraphicsPath();
                gp1.AddRectangle(new Rectangle(0, 0,
                    27,
                    Height));

                Region rg_Hole = new Region(gp1);

                rg_full_rectangle.Exclude(rg_Hole);

                Region = rg_full_rectangle;

                BottomRightPictureBox.Visible = false;

                BottomRightPictureBox.Left = Width - BottomRightPictureBox.Width;

                BottomRightPictureBox.Top = Height - BottomRightPictureBox.Height;
            }
        }

        #endregion

        #region CursorLocationChecking

        /// <summary>
        /// Builds the bounds from the parent's full Width and Height and converts the screen point
        /// into parent client coordinates before testing containment.
        /// </summary>
        private bool IsCursorOutside(Point location)
        {
            Rectangle OutScreen = new Rectangle(0, 0,
                Parent.Width,
                Parent.Height);

            //Check if point located outside client-area
            if (!OutScreen.Contains(Parent.PointToClient(location)))
                return true;
            return false;
        }
        #endregion
        /// <summary>
        /// Receives the last-clicked notifications and the removal request; set by whoever places
        /// the control.
        /// </summary>
        public frmPointsOnACanvas ParentForm
        {
            get
            {
                return _parentForm;
            }
            set
            {
                _parentForm = value;
            }
        }

        /// <summary>
        /// Delete shows a confirmation question through AppError, and this control is removed only
        /// when IsOkOrCancel is true. Without a parent form, the key does nothing.
        /// </summary>
        private void ucPoint_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (_parentForm != null)
                {
                    error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_POINT,
                        PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_QUESTION,
                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_POINT_DETAILS,
                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_POINT_DETAILS,
                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_POINT_TEXT);
                    error.HandleError(true, false);

                    if (error.IsOkOrCancel)
                    {
                        _parentForm.RemoveThisControl(this);
                    }
                }
            }
        }

        /// <summary>
        /// Read by MouseMove to decide which of Left and Top a drag may change.
        /// </summary>
        public AppDefs.MOVES_TOP_LEFT Moves
        {
            get { return _moves; }
            set { _moves = value; }
        }

    }
}
