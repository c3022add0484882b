/*
 * A Windows Forms user control that shows a still or animated image as its stretched background
 * and lets the user drag it around its parent, resize it with a grip in the corner and clip it to
 * a few shapes. Left-button mouse events on the control move it. A drag past the parent's edge
 * starts a drag-and-drop of the whole control instead. Mouse events on the corner picture box show
 * an Outline preview, then set the final size and call ChangeRegionTo. timer1 pulls frames from an
 * AppGifImage every 200 ms. The context menu and the Delete key hand removal, background and
 * filter work to the owning frmPointsOnACanvas.
 */
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.PointsOnACanvas.UserControls
{
  public partial class ucDraggablePicture : UserControl
  {
    /// <summary>
    /// Container that owns timer1, ctxMenu1 and toolTip1; Dispose releases them through it.
    /// </summary>
    IContainer components;

    /// <summary>
    /// Resize grip: anchored bottom-right, with a SizeNWSE cursor. Its MouseDown and MouseUp
    /// handlers run the whole resize.
    /// </summary>
    protected PictureBox pictureBox1;
    /// <summary>
    /// Animation clock: each 200 ms tick shows the next frame of _gifImage.
    /// </summary>
    Timer timer1;
    ContextMenuStrip ctxMenu1;
    ToolStripMenuItem selectAnimatedGIFImageToolStripMenuItem;
    ToolStripSeparator toolStripSeparator1;
    ToolStripMenuItem removeThisPictureToolStripMenuItem;
    ToolTip toolTip1;
    ToolStripMenuItem clearImageToolStripMenuItem;
    ToolStripMenuItem bringToFrontToolStripMenuItem;
    ToolStripMenuItem sendToBackToolStripMenuItem;
    ToolStripSeparator toolStripSeparator2;
    ToolStripMenuItem setThisImageAsTheBackgroundImageToolStripMenuItem;
    ToolStripMenuItem filterImageToolStripMenuItem;
    ToolStripMenuItem filterImageChangeAllColorChannelsToolStripMenuItem;
    ToolStripMenuItem removeAllDraggablePicturesToolStripMenuItem;
    ToolStripSeparator toolStripSeparator3;
    ToolStripMenuItem saveThisImageToolStripMenuItem;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.ctxMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.selectAnimatedGIFImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.setThisImageAsTheBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.filterImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.filterImageChangeAllColorChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.clearImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.removeAllDraggablePicturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.removeThisPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.saveThisImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.ctxMenu1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.BackgroundImage = global::GarmeDor.PointsOnACanvas.Properties.Resources.ResizeGripPic;
      this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.pictureBox1.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
      this.pictureBox1.InitialImage = null;
      this.pictureBox1.Location = new System.Drawing.Point(128, 130);
      this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(20, 18);
      this.pictureBox1.TabIndex = 5;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
      this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
      // 
      // timer1
      // 
      this.timer1.Interval = 200;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // ctxMenu1
      // 
      this.ctxMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAnimatedGIFImageToolStripMenuItem,
            this.setThisImageAsTheBackgroundImageToolStripMenuItem,
            this.saveThisImageToolStripMenuItem,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.filterImageToolStripMenuItem,
            this.toolStripSeparator2,
            this.clearImageToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeAllDraggablePicturesToolStripMenuItem,
            this.toolStripSeparator3,
            this.removeThisPictureToolStripMenuItem});
      this.ctxMenu1.Name = "ctxMenu1";
      this.ctxMenu1.Size = new System.Drawing.Size(306, 242);
      // 
      // selectAnimatedGIFImageToolStripMenuItem
      // 
      this.selectAnimatedGIFImageToolStripMenuItem.Name = "selectAnimatedGIFImageToolStripMenuItem";
      this.selectAnimatedGIFImageToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.selectAnimatedGIFImageToolStripMenuItem.Text = "Select Another Image (Can Play GIF Images)";
      this.selectAnimatedGIFImageToolStripMenuItem.Click += new System.EventHandler(this.selectAnimatedGIFImageToolStripMenuItem_Click);
      // 
      // setThisImageAsTheBackgroundImageToolStripMenuItem
      // 
      this.setThisImageAsTheBackgroundImageToolStripMenuItem.Name = "setThisImageAsTheBackgroundImageToolStripMenuItem";
      this.setThisImageAsTheBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.setThisImageAsTheBackgroundImageToolStripMenuItem.Text = "Set This Image As The Background Image";
      this.setThisImageAsTheBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.setThisImageAsTheBackgroundImageToolStripMenuItem_Click);
      // 
      // bringToFrontToolStripMenuItem
      // 
      this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
      this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.bringToFrontToolStripMenuItem.Text = "Bring To Front";
      this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
      // 
      // sendToBackToolStripMenuItem
      // 
      this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
      this.sendToBackToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.sendToBackToolStripMenuItem.Text = "Send To Back";
      this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
      // 
      // filterImageToolStripMenuItem
      // 
      this.filterImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterImageChangeAllColorChannelsToolStripMenuItem});
      this.filterImageToolStripMenuItem.Name = "filterImageToolStripMenuItem";
      this.filterImageToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.filterImageToolStripMenuItem.Text = "Filter Image";
      // 
      // filterImageChangeAllColorChannelsToolStripMenuItem
      // 
      this.filterImageChangeAllColorChannelsToolStripMenuItem.Name = "filterImageChangeAllColorChannelsToolStripMenuItem";
      this.filterImageChangeAllColorChannelsToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
      this.filterImageChangeAllColorChannelsToolStripMenuItem.Text = "Change All Color Channels";
      this.filterImageChangeAllColorChannelsToolStripMenuItem.Click += new System.EventHandler(this.filterImageChangeAllColorChannelsToolStripMenuItem_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(302, 6);
      // 
      // clearImageToolStripMenuItem
      // 
      this.clearImageToolStripMenuItem.Name = "clearImageToolStripMenuItem";
      this.clearImageToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.clearImageToolStripMenuItem.Text = "Clear Image";
      this.clearImageToolStripMenuItem.Click += new System.EventHandler(this.clearImageToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(302, 6);
      // 
      // removeAllDraggablePicturesToolStripMenuItem
      // 
      this.removeAllDraggablePicturesToolStripMenuItem.Name = "removeAllDraggablePicturesToolStripMenuItem";
      this.removeAllDraggablePicturesToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.removeAllDraggablePicturesToolStripMenuItem.Text = "Remove All Draggable Pictures";
      this.removeAllDraggablePicturesToolStripMenuItem.Click += new System.EventHandler(this.removeAllDraggablePicturesToolStripMenuItem_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(302, 6);
      // 
      // removeThisPictureToolStripMenuItem
      // 
      this.removeThisPictureToolStripMenuItem.Name = "removeThisPictureToolStripMenuItem";
      this.removeThisPictureToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.removeThisPictureToolStripMenuItem.Text = "Remove This Draggable Picture";
      this.removeThisPictureToolStripMenuItem.Click += new System.EventHandler(this.removeThisPictureToolStripMenuItem_Click);
      // 
      // saveThisImageToolStripMenuItem
      // 
      this.saveThisImageToolStripMenuItem.Name = "saveThisImageToolStripMenuItem";
      this.saveThisImageToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
      this.saveThisImageToolStripMenuItem.Text = "Save This Image";
      this.saveThisImageToolStripMenuItem.Click += new System.EventHandler(this.saveThisImageToolStripMenuItem_Click);
      // 
      // ucDraggablePicture
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ContextMenuStrip = this.ctxMenu1;
      this.Controls.Add(this.pictureBox1);
      this.DoubleBuffered = true;
      this.Name = "ucDraggablePicture";
      this.Size = new System.Drawing.Size(148, 148);
      this.DoubleClick += new System.EventHandler(this.ucDraggablePicture_DoubleClick);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucDraggable_MouseMove);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ucDraggablePicture_KeyUp);
      this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucDraggable_MouseClick);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucDraggable_MouseDown);
      this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucDraggable_MouseUp);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ctxMenu1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Holds the last AppError built by a handler. The Delete-key handler reads IsOkOrCancel from
    /// it after HandleError returns.
    /// </summary>
    protected AppError error;
    frmPointsOnACanvas _pointsOnACanvas;
    /// <summary>
    /// Last shape passed to ChangeRegionTo, which is reapplied after every resize so the region
    /// matches the new size.
    /// </summary>
    AppPrimaryDefs.CHANGE_REGION_TO _changeRegionTo;
    /// <summary>
    /// Set by SetImageForControl so the next tick shows one frame and then disables the timer.
    /// </summary>
    bool _enabledTimerOnceToShowFirstImage;
    /// <summary>
    /// Set by Clear Image and consumed by the next tick, which drops the image.
    /// </summary>
    bool _stopAndClearImage;
    AppGifImage _gifImage;
    bool _bIsDragging;
    /// <summary>
    /// Cursor position inside this control at MouseDown; MouseMove keeps this grab point under the
    /// cursor.
    /// </summary>
    int _iStartClickX;
    int _iStartClickY;
    /// <summary>
    /// Parent scroll offsets seen at the last mouse event, used to tell real mouse motion from
    /// scrolling.
    /// </summary>
    int _iStartClickScrollX;
    int _iStartClickScrollY;
    bool _bUseButtonSelection;
    /// <summary>
    /// Minimum width and height applied when a resize ends; both default to 40.
    /// </summary>
    int _lowerWidthLimit;
    int _lowerHeightLimit;

    /// <summary>
    /// The form passed in receives the removal, background and filter requests from the menu and
    /// the Delete key.
    /// </summary>
    public ucDraggablePicture(frmPointsOnACanvas pointsOnACanvasParam)
    {
      InitializeComponent();

      //set default values
      _lowerWidthLimit = 40;
      _lowerHeightLimit = 40;
      _iStartClickX = 0;
      _iStartClickY = 0;
      _bIsDragging = false;
      _iStartClickScrollX = 0;
      _iStartClickScrollY = 0;
      _changeRegionTo = AppPrimaryDefs.CHANGE_REGION_TO.Default;
      _bUseButtonSelection = true;
      _gifImage = null;

      _pointsOnACanvas = pointsOnACanvasParam;
      _stopAndClearImage = false;
      _enabledTimerOnceToShowFirstImage = false;

      
      //set the back color
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      // SupportsTransparentBackColor must be set first, because WinForms rejects a transparent
      // BackColor otherwise. This replaces the light-blue BackColor set in InitializeComponent.
      this.BackColor = Color.Transparent;
      
    }


      #region methods
      /// <summary>
      /// Records where inside the control the user grabbed it and arms dragging.
      /// </summary>
      protected void ucDraggable_MouseDown(object sender, MouseEventArgs e)
      {
        _iStartClickX = e.X;
        _iStartClickY = e.Y;
        _bIsDragging = true;
      }
      protected void ucDraggable_MouseUp(object sender, MouseEventArgs e)
      {
        _bIsDragging = false;
      }

      /// <summary>
      /// Once the cursor leaves the parent's area, the in-parent drag ends and a drag-and-drop of
      /// this control starts. Otherwise the control moves by the cursor's offset from the grab
      /// point. Example: grabbed at (10,10), mouse now at (15,12), Left 100 becomes 105 and Top 50
      /// becomes 52. Because the control moves with the mouse, the next e is relative to the new
      /// position, so the offset stays small.
      /// </summary>
      protected void ucDraggable_MouseMove(object sender, MouseEventArgs e)
      {
        Point location = this.PointToScreen(new Point(e.X, e.Y));
        if (IsCursorOutside(location))
        {
          _bIsDragging = false;
          Outline.Hide();
          // DoDragDrop does not return until the drag-and-drop operation ends.
          this.DoDragDrop(this, DragDropEffects.Move);
        }
        else
        {
          int verticalscroll = 0;
          int horizontalscroll = 0;
          // The parent must be a Panel or a Form. For any other parent the cast in the else branch
          // throws.
          if (this.Parent is Panel)
          {
            horizontalscroll = ((Panel)this.Parent).HorizontalScroll.Value;
            verticalscroll = ((Panel)this.Parent).VerticalScroll.Value;
          }
          else
          {
            horizontalscroll = ((Form)this.Parent).HorizontalScroll.Value;
            verticalscroll = ((Form)this.Parent).VerticalScroll.Value;
          }

          // Moves only if the scroll offsets match the previous event. When the parent scrolled in
          // between, this event only records the new offsets, so a scroll jump is not taken for
          // mouse motion.
          if ((_bIsDragging) &&
            (_iStartClickScrollX == horizontalscroll) &&
            (_iStartClickScrollY == verticalscroll))
          {


            // Left is relative to the scrolled view, so -horizontalscroll is the left edge of the
            // scrollable content. Example: with scroll 30, Left cannot go below -30. A move that
            // would cross that edge is skipped on this axis only.
            if ((this.Left + e.X - _iStartClickX) >= -horizontalscroll)
            {
              this.Left = this.Left + e.X - _iStartClickX;
            }
            if ((this.Top + e.Y - _iStartClickY) >= -verticalscroll)
            {
              this.Top = this.Top + e.Y - _iStartClickY;
            }
          }
          // Snapshot for the comparison on the next MouseMove.
          _iStartClickScrollX = horizontalscroll;
          _iStartClickScrollY = verticalscroll;
        }
      }

      /// <summary>
      /// Re-syncs the scroll snapshot on a click, so the next MouseMove compares against current
      /// offsets.
      /// </summary>
      protected void ucDraggable_MouseClick(object sender, MouseEventArgs e)
      {
        int verticalscroll = 0;
        int horizontalscroll = 0;
        if (this.Parent is Panel)
        {
          horizontalscroll = ((Panel)this.Parent).HorizontalScroll.Value;
          verticalscroll = ((Panel)this.Parent).VerticalScroll.Value;
        }
        else
        {
          horizontalscroll = ((Form)this.Parent).HorizontalScroll.Value;
          verticalscroll = ((Form)this.Parent).VerticalScroll.Value;
        }
        _iStartClickScrollX = horizontalscroll;
        _iStartClickScrollY = verticalscroll;
      }


      /// <summary>
      /// e is relative to the grip, so the new size is the current size plus the distance moved
      /// since MouseDown. Example: width 148, pressed at x=5, released at x=25, new width 168.
      /// Results below the lower limits are clamped to them.
      /// </summary>
      private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
      {
        if (e.Button != MouseButtons.Left)
          return;
        PictureBox pictureBox = sender as PictureBox;
        // Detaches the preview handler attached in pictureBox1_MouseDown, so moves over the grip
        // stop resizing the outline.
        pictureBox.MouseMove -= new MouseEventHandler(pictureBoxResizeGrip_MouseMove);

        int width = this.Width + e.X - startResizePoint.X;
        int height = this.Height + e.Y - startResizePoint.Y;
        if (width < _lowerWidthLimit) //minimum allowable size
          width = _lowerWidthLimit;
        if (height < _lowerHeightLimit)
          height = _lowerHeightLimit;
        this.Size = new Size(width, height);

        Outline.Hide();

        //must go last in this method
        ChangeRegionTo(_changeRegionTo);
      }            

      /// <summary>
      /// Previews the new size from the size captured at MouseDown plus the grip's movement. The
      /// control itself is only resized on MouseUp.
      /// </summary>
      private void pictureBoxResizeGrip_MouseMove(object sender, MouseEventArgs mouseEventArgs)
      {
        Outline.Resize(new Size(startResizeSize.Width + mouseEventArgs.X - startResizePoint.X,
                          startResizeSize.Height + mouseEventArgs.Y - startResizePoint.Y));
      }


      /// <summary>
      /// Captured at grip MouseDown and read by the move and up handlers.
      /// </summary>
      private Point startResizePoint;
      private Size startResizeSize;
      private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
      {
        if (e.Button != MouseButtons.Left)
          return;

        startResizePoint = new Point(e.X, e.Y);
        startResizeSize = this.Size;

        // PointToScreen(Location) minus Location is the screen position of this control's client
        // origin. The outline is drawn one pixel up and left of it, at the control's current size.
        Point parentContPt = this.PointToScreen(this.Location);
        Outline.Show(new Point(parentContPt.X - this.Location.X - 1, this.PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);

        PictureBox pictureBox = (sender as PictureBox);
        // Removing before adding keeps the handler attached only once, even after repeated presses
        // without a matching MouseUp.
        pictureBox.MouseMove -= new MouseEventHandler(pictureBoxResizeGrip_MouseMove);
        pictureBox.MouseMove += new MouseEventHandler(pictureBoxResizeGrip_MouseMove);

      }

      public AppError Error
      {
        get { return error; }
        set { error = value; }
      }

      public bool IsDragging
      {
        get { return _bIsDragging; }
      }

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

      /// <summary>
      /// The setter only replaces the field. The new box gets none of the grip's mouse handlers and
      /// is not added to Controls.
      /// </summary>
      public PictureBox BottomRightPictureBox
      {
        get { return pictureBox1; }
        set { pictureBox1 = value; }
      }
      /// <summary>
      /// Stores the shape, then builds a clipping Region from the current size. For Default it only
      /// stores the value and leaves any existing Region in place. Each shape also moves the grip
      /// to a corner that stays inside the region.
      /// </summary>
      public void ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO changeRegionTo)
      {
        _changeRegionTo = changeRegionTo;
        if(!AppPrimaryDefs.CHANGE_REGION_TO.Default.Equals(_changeRegionTo))
        {
          //rounded rectangle
          if (changeRegionTo == AppPrimaryDefs.CHANGE_REGION_TO.RoundedRectangle)
          {
            GraphicsPath gpath = new GraphicsPath();
            // RoundedRectangle clips to an ellipse that fills the control.
            gpath.AddEllipse(0, 0, this.Width, this.Height);

            // Adds a triangle in the bottom-right corner sized to the grip, so the grip stays
            // visible and clickable outside the ellipse.
            Point[] corner = { new Point(this.Width, this.Height - pictureBox1.Height), new Point(this.Width, this.Height), new Point(this.Width - pictureBox1.Width, this.Height) };

            gpath.AddPolygon(corner);
            Region region = new Region(gpath);
            this.Region = region;
            pictureBox1.Left = this.Width - pictureBox1.Width;
            pictureBox1.Top = this.Height - pictureBox1.Height;

          }
          else if (changeRegionTo == AppPrimaryDefs.CHANGE_REGION_TO.Rectangle)
          {
            //rectangle
            GraphicsPath gpath = new GraphicsPath();
            gpath.AddRectangle(new Rectangle(0, 0, this.Width, this.Height));
            Region region = new Region(gpath);
            this.Region = region;
            pictureBox1.Left = this.Width - pictureBox1.Width;
            pictureBox1.Top = this.Height - pictureBox1.Height;
          }
          else if (changeRegionTo == AppPrimaryDefs.CHANGE_REGION_TO.TriangleTopUp)
          {
            //opposing triangles polygon
            GraphicsPath gpath = new GraphicsPath();
            // TriangleTopUp: apex at top centre, base along the bottom edge. Example: width 148
            // puts the apex at (74,0).
            gpath.AddLine(this.Width / 2, 0, this.Width, this.Height);
            gpath.AddLine(this.Width, this.Height, 0, this.Height);
            gpath.AddLine(0, this.Height, this.Width / 2, 0);

            // Fixed 20-pixel triangle at the top right, where the grip is moved below.
            Point[] corner = { new Point(this.Width, 0), new Point(this.Width, 20), new Point(this.Width - 20, 20) };

            gpath.AddPolygon(corner);
            Region region = new Region(gpath);
            this.Region = region;
            pictureBox1.Left = this.Width - pictureBox1.Width;
            pictureBox1.Top = 0;
          }
          else if (changeRegionTo == AppPrimaryDefs.CHANGE_REGION_TO.TriangleBottomUp)
          {
            //opposing triangles polygon
            GraphicsPath gpath = new GraphicsPath();
            // TriangleBottomUp: base along the top edge, apex at bottom centre. It keeps a
            // 20-pixel bottom-right triangle for the grip.
            gpath.AddLine(0, 0, this.Width, 0);
            gpath.AddLine(this.Width, 0, this.Width / 2, this.Height);
            gpath.AddLine(this.Width / 2, this.Height, 0, 0);

            Point[] corner = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height) };

            gpath.AddPolygon(corner);
            Region region = new Region(gpath);
            this.Region = region;
            pictureBox1.Left = this.Width - pictureBox1.Width;
            pictureBox1.Top = this.Height - pictureBox1.Height;
          }
        }
      }

      /// <summary>
      /// Converts the screen point to parent client coordinates and tests it against a rectangle of
      /// the parent's full Width and Height.
      /// </summary>
      private bool IsCursorOutside(Point location)
      {
        Rectangle screen = new Rectangle(0, 0, this.Parent.Width, this.Parent.Height);
        if (!screen.Contains(this.Parent.PointToClient(location)))
        {
          return true;
        }
        else
          return false;
      }

      private void ucDraggable_Click(object sender, EventArgs e)
      {

      }

      public int IStartClickX
      {
        get { return _iStartClickX; }
        set { _iStartClickX = value; }
      }

      public int IStartClickY
      {
        get { return _iStartClickY; }
        set { _iStartClickY = value; }
      }

      public int LowerWidthLimit
      {
        get { return _lowerWidthLimit; }
        set { _lowerWidthLimit = value; }
      }
      public int LowerHeightLimit
      {
        get { return _lowerHeightLimit; }
        set { _lowerHeightLimit = value; }
      }

      /// <summary>
      /// Shows the next frame, then decides whether to stop. A clear request drops the image. The
      /// timer stops after clearing, for single-frame images, and after the one-shot tick requested
      /// by SetImageForControl. Any exception is caught and ignored, so a failing tick just skips
      /// that frame.
      /// </summary>
      private void timer1_Tick(object sender, EventArgs e)
      {
        try
        {
          if (_gifImage != null)
          {
            // The next frame is set before the clear check, so a clear request still shows one
            // more frame first.
            this.BackgroundImage = _gifImage.GetNextFrame();
            this.Invalidate();
            if (_stopAndClearImage)
            {
              _stopAndClearImage = false;
              _gifImage = null;
              this.BackgroundImage = null;
              this.Invalidate();
              // Application.DoEvents processes queued window messages, including the repaint from
              // the Invalidate above, before the tick returns.
              Application.DoEvents();
              Application.DoEvents();
            }
            // A single-frame image needs no further ticks once shown.
            if (_gifImage != null && _gifImage.FrameCount == 1)
              timer1.Stop();
            if (_gifImage == null)
              timer1.Stop();
            if (_enabledTimerOnceToShowFirstImage)
            {
              timer1.Enabled = false;
              _enabledTimerOnceToShowFirstImage = false;
            }
          }
        }
        catch (System.Exception)
        {
        }
      }

      public AppGifImage GifImage
      {
        get { return _gifImage; }
        set { _gifImage = value; }
      }

      /// <summary>
      /// Loads the chosen file into a new AppGifImage and starts the timer to play it. The inner
      /// catch reports image-load failures, and the outer one reports failures of the dialog
      /// itself.
      /// </summary>
      private void selectAnimatedGIFImageToolStripMenuItem_Click(object sender, EventArgs e)
      {
        string strFileName = string.Empty;
        try
        {
          OpenFileDialog openFileDialog = new OpenFileDialog();
          openFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
          openFileDialog.Title = "Select Image - Plays Animated (GIF) Images!";
          openFileDialog.Filter = "All Files (*.*)|*.*|Gif (*.gif)|*.gif|Jpg (*.jpg)|*.jpg|Png (*.png)|*.Png|Bmp (*.Bmp)|*.Bmp";
          openFileDialog.FilterIndex = 0;
          // With RestoreDirectory false the dialog may change the process's current directory. The
          // next call's InitialDirectory, taken from GetCurrentDirectory, then starts in the last
          // folder used.
          openFileDialog.RestoreDirectory = false;
          if (openFileDialog.ShowDialog() == DialogResult.OK)
          {
            strFileName = openFileDialog.FileName;
            try
            {
              // Replaces any current image. The timer may already be running, and it simply
              // continues with the new frames.
              _gifImage = new AppGifImage(strFileName);
              timer1.Enabled = true;
              timer1.Start();
            }
            catch (System.Exception exceptionP)
            {
              error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE,
                           AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE_DETAILS,
                           exceptionP.StackTrace + " " + exceptionP.Message,
                           AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE_TEXT);
              error.HandleError(true, false);
              return;
            }
          }
        }
        catch (System.Exception exceptionP)
        {
          error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                       AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                       exceptionP.StackTrace + " " + exceptionP.Message,
                       AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
          error.HandleError(true, false);
        }
      }

      /// <summary>
      /// Wraps the given image and shows only its first frame: the one-shot flag disables the timer
      /// after one tick, even for animated images. Double-clicking the control restarts playback.
      /// </summary>
      public void SetImageForControl(Image imageToSet)
      {
        try
        {
          _gifImage = new AppGifImage(imageToSet);
          _enabledTimerOnceToShowFirstImage = true;
          timer1.Enabled = true;
          timer1.Start();
        }
        catch (System.Exception exceptionP)
        {
          error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE,
                       AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE_DETAILS,
                       exceptionP.StackTrace + " " + exceptionP.Message,
                       AppDefs.ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE_TEXT);
          error.HandleError(true, false);
          
        }
      }

      private void ucDraggablePicture_DoubleClick(object sender, EventArgs e)
      {
        // Double-click toggles playback; Enabled is flipped first, and Start or Stop mirrors the
        // new state.
        timer1.Enabled = !timer1.Enabled;
        if (timer1.Enabled)
          timer1.Start();
        else
          timer1.Stop();
      }

      private void removeThisPictureToolStripMenuItem_Click(object sender, EventArgs e)
      {
        ucDraggablePicture ucDp = null;
        try
        {         
          if (_pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
          {
            // Stops the timer before the form removes this control, so no tick touches it during
            // removal.
            timer1.Enabled = false;
            timer1.Stop();
            ucDp = this;
            _pointsOnACanvas.RemoveThisDraggablePicture(ucDp);
          }
        }
        catch (System.Exception exceptionP)
        {
          error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURE,
                       AppDefs.ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURE_DETAILS,
                       exceptionP.Message + " " + exceptionP.StackTrace,
                       AppDefs.ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURE_TEXT);
          error.HandleError(true, false);          
        }
        
      }

      public frmPointsOnACanvas PointsOnACanvas
      {
        get { return _pointsOnACanvas; }
        set { _pointsOnACanvas = value; }
      }

      /// <summary>
      /// Clearing happens on the next tick, so the timer is started here. With no image loaded
      /// nothing is started, so no clear request is left for the next image.
      /// </summary>
      private void clearImageToolStripMenuItem_Click(object sender, EventArgs e)
      {
        if (_gifImage == null)
          return;
        timer1.Enabled = true;
        timer1.Start();
        _stopAndClearImage = true;
      }

      private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
      {
        this.BringToFront();
      }

      private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
      {
        this.SendToBack();
      }

      private void setThisImageAsTheBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
      {
        try
        {
          // Hands the frame currently shown to the form as its BackgroundImage. It does nothing
          // when there is no image, no frame or the form is disposed.
          if (_gifImage != null && _gifImage.GetCurrentFrame() != null && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
            _pointsOnACanvas.BackgroundImage = _gifImage.GetCurrentFrame();
        }
        catch (System.Exception exceptionP)
        {
          error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_THIS_IMAGE_AS_THE_BACKGROUND_IMAGE,
                      AppDefs.ERROR_GUI_COULD_NOT_SET_THIS_IMAGE_AS_THE_BACKGROUND_IMAGE_DETAILS,
                      exceptionP.Message + " " + exceptionP.StackTrace,
                      AppDefs.ERROR_GUI_COULD_NOT_SET_THIS_IMAGE_AS_THE_BACKGROUND_IMAGE_TEXT);
          error.HandleError(true, false);          
        }
      }

      /// <summary>
      /// Delete asks a question through AppError. The container is removed only when IsOkOrCancel
      /// comes back true. Unlike the menu, this calls RemoveThisDraggablePictureContainer.
      /// </summary>
      private void ucDraggablePicture_KeyUp(object sender, KeyEventArgs e)
      {
        if (e.KeyCode == Keys.Delete)
        {
          if (_pointsOnACanvas != null)
          {
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PICTURE_CONTAINER, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PICTURE_CONTAINER_DETAILS,
                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PICTURE_CONTAINER_DETAILS,
                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PICTURE_CONTAINER_TEXT);
            error.HandleError(true, false);
            if (error.IsOkOrCancel == true)
            {
              _pointsOnACanvas.RemoveThisDraggablePictureContainer(this);
            }
          }
        }
        
      }

      private void filterImageChangeAllColorChannelsToolStripMenuItem_Click(object sender, EventArgs e)
      {
        try
        {
          Image image = null;
          // image stays null when there is no current frame or the form is disposed. It is then
          // passed on as null whenever the form reference and _gifImage are set.
          if (_gifImage != null && _gifImage.GetCurrentFrame() != null && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
            image = _gifImage.GetCurrentFrame();
          if (_pointsOnACanvas != null && _gifImage != null)
            _pointsOnACanvas.FilterImageAndAddAllColorChannelReplacementsToTheCanvas(image);
        }
        catch (System.Exception exceptionP)
        {
          error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE,
                      AppDefs.ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE_DETAILS,
                      exceptionP.Message + " " + exceptionP.StackTrace,
                      AppDefs.ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE_TEXT);
          error.HandleError(true, false);
        }
      }

      private void removeAllDraggablePicturesToolStripMenuItem_Click(object sender, EventArgs e)
      {
        try
        {
          if (_pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
          {
            // Stops this control's timer before the form removes every draggable picture.
            timer1.Stop();
            timer1.Enabled = false;
            _pointsOnACanvas.RemoveAllDraggablePictures();
          }
        }
        catch (System.Exception exceptionP)
        {
          error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURES,
                       AppDefs.ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURES_DETAILS,
                       exceptionP.Message + " " + exceptionP.StackTrace,
                       AppDefs.ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURES_TEXT);
          error.HandleError(true, false);      
        }
      }

      private void saveThisImageToolStripMenuItem_Click(object sender, EventArgs e)
      {
        // Saves the frame currently shown to a path chosen in the dialog through
        // AppGuiFunction.SaveImage. Problems from SaveImage come back in strErrors. Nothing
        // happens without an image, a frame or a live form.
        if (_gifImage != null && _gifImage.GetCurrentFrame() != null && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
        {
          Image image = _gifImage.GetCurrentFrame();
          string strFileName = string.Empty;
          SaveFileDialog saveFileDialog = new SaveFileDialog();
          saveFileDialog.Filter = "All files(*.*)|*.*";
          saveFileDialog.FilterIndex = 0;
          saveFileDialog.RestoreDirectory = true;
          if (saveFileDialog.ShowDialog() == DialogResult.OK)
          {
            strFileName = saveFileDialog.FileName;
            AppGuiFunction appGF = new AppGuiFunction();
            string strErrors;
            appGF.SaveImage(image, strFileName, out strErrors);
          }
        }
      }

      /// <summary>
      /// The tooltip is attached to the whole control, not to the grip.
      /// </summary>
      public void SetTextForToolTip(string text)
      {
        this.toolTip1.SetToolTip(this, text);
      }
  #endregion


  }
}
