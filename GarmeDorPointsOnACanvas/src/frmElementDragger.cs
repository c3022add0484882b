/*
 * Shows one draggable, resizable shape as a borderless, topmost form whose window Region is cut
 * either from a predefined outline (circle, ellipse, rectangle, rhombus or one of four triangles,
 * each with a hollow _BORDER variant) or from a custom AppShape scaled to the current size. The
 * left mouse button on the form body moves it, and the 20-pixel grip PictureBox resizes it with a
 * minimum of 30 pixels per side. Every size change re-enters the Resize handler, which rebuilds
 * the Region; predefined rebuilds then call ApplyPropertiesOnce to repaint the background bitmap
 * and reapply the window settings. Context-menu commands either change this form directly
 * (outline, background image, z-order, closing) or forward the request to the owning canvas form
 * when HasCanvasAsParent is true and that canvas is live, and otherwise to the main form. Owners
 * read and set the shared state through properties: shape type, predefined shape, AppShape, color,
 * alpha, background image and reference points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using ApplicationPrimaryOperations;
using ApplicationPrimaryUserControls;
using ApplicationPrimaryWrapper;
using GarmeDor.PointsOnACanvas.Properties;
using GarmeDor.PrimaryProjects;
namespace GarmeDor.PointsOnACanvas
{
    public partial class frmElementDragger : AppGeneralForm
    {
        /// <summary>
        /// Sets defaults both before and after InitializeComponent: first the pen and the grip
        /// size, then the owner, full alpha, stretched image layout, no predefined shape and a
        /// 10-pixel border margin. _hasCanvasAsParent starts true while _pointsOnACanvas is null.
        /// Every forwarding handler therefore fails its canvas test and falls back to the main form
        /// until PointsOnACanvas is assigned.
        /// </summary>
        public frmElementDragger(frmMain mainFormParam)
        {
            // ApplyPropertiesOnce reuses this pen on every call. It recolors the pen to
            // _colorFormColor and fills the whole background bitmap with the pen's brush.
            penFormForm = new Pen(Color.Red, 1);
            // Grip width and height used by the predefined-shape builder to place the PictureBox
            // and to size the corner triangle. They match the 20x20 PictureBox created in
            // InitializeComponent.
            _pictureBoxWidth = 20;
            _pictureBoxHeight = 20;
            InitializeComponent();
            // Kept for the lifetime of the form. Every handler that forwards work to the main form
            // checks it for null first.
            _mainForm = mainFormParam;
            _isClickThrough = false;
            _shape = null;
            // Inset of the hollow variants' inner cut-out on every side. With 10, a 64-wide form
            // gets a 44-wide hole and a 10-pixel frame.
            _marginOffset = 10;
            // Full opacity. Opacity is always derived as _alpha / 255, so 255 gives 1.0.
            _alpha = 255;
            _selectedBackgroundImage = null;
            // NONE makes the Resize handler take the custom-shape path until a predefined outline
            // is chosen.
            _predefinedShape = AppDefs.PREDEFINED_SHAPE.NONE;
            _selectedBackgroundImageLayout = ImageLayout.Stretch;
            _isDragging = false;
            _startDraggingX = 0;
            _startDraggingY = 0;
            // With no border the form size equals the 64x55 client size set in
            // InitializeComponent. The grip therefore starts at (44, 35), flush with the
            // bottom-right corner.
            pictureBox1.Left = (base.Width - 20);
            pictureBox1.Top = (base.Height - 20);
            // Allows this form's BackColor to be given a color whose alpha is below 255 without
            // the control rejecting it.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _alpha = 255;
            _isDragging = false;
            _referencePointText = string.Empty;
            _referencePointText = "Reference Point";
            // Starts as an empty list owned by this form. The ReferencePoints setter can replace
            // it with another instance.
            _referencePoints = new List<frmElementDragger>();
            // When the program runs as a Windows service, the Start New Shape item and the
            // separator that follows it are hidden from the context menu.
            if (AppCurrentContext.GetInstance().ProgramType == AppDefs.PROGRAM_TYPE.WINDOWSSERVICE)
            {
                startNewDraggerToolStripMenuItem.Visible = false;
                toolStripSeparator2.Visible = false;
            }
            // The background color is the default target of color changes. ChangeColorTo reads
            // this check state back.
            whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = true;
            // Both routing fields are read by every forwarding handler. The canvas is used only
            // when this flag is true and the canvas reference is non-null and not disposed.
            _hasCanvasAsParent = true;
            _pointsOnACanvas = null;
        }
        /// <summary>
        /// Win32 values that pair with the user32 imports below: the index of the extended-style
        /// slot, the layered and transparent extended styles, and the alpha and color-key modes of
        /// SetLayeredWindowAttributes.
        /// </summary>
        public const int GWL_EXSTYLE = -20;
        public const int WS_EX_LAYERED = 0x00080000;
        public const int WS_EX_TRANSPARENT = 0x00000020;
        public const int LWA_ALPHA = 0x00000002;
        public const int LWA_COLORKEY = 0x00000001;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal. They include the
            // container that owns the context menu strip. base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmElementDragger));
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            addNewDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            arrangeShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            changeShapeToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            circleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            emptyCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ellipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            emptyEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            emptyRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            emptyRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            triangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            emptyTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            triangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            emptyTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            triangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            emptyTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            triangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            emptyTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clickThroughOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            makeShapeClickThroughAbleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            makeAllShapesClickableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            makeAllSameColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            makeShapesSameOpacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            makeShapesSameBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            backgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clearBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            setTransparencyKeyToBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            colorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            quickColorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            startNewDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            closeAllShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            closeDraggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            whenChangingColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            whenChangingColorChangeBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            whenChangingColorChangeTextColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewDraggerToolStripMenuItem,
            this.arrangeShapesToolStripMenuItem,
            this.toolStripSeparator7,
            this.changeShapeToToolStripMenuItem,
            this.clickThroughOptionsToolStripMenuItem,
            this.makeAllSameColorToolStripMenuItem,
            this.makeShapesSameOpacityToolStripMenuItem,
            this.makeShapesSameBackgroundImageToolStripMenuItem,
            this.toolStripSeparator3,
            this.backgroundImageToolStripMenuItem,
            this.colorPickerToolStripMenuItem,
            this.quickColorPickerToolStripMenuItem,
            this.toolStripSeparator1,
            this.startNewDraggerToolStripMenuItem,
            this.toolStripSeparator2,
            this.sendToBackToolStripMenuItem,
            this.bringToFrontToolStripMenuItem,
            this.toolStripSeparator4,
            this.closeAllShapesToolStripMenuItem,
            this.toolStripSeparator5,
            this.closeDraggerToolStripMenuItem,
            this.whenChangingColorToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(279, 414);
            // 
            // addNewDraggerToolStripMenuItem
            // 
            this.addNewDraggerToolStripMenuItem.Name = "addNewDraggerToolStripMenuItem";
            this.addNewDraggerToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.addNewDraggerToolStripMenuItem.Text = "Duplicate Shape";
            this.addNewDraggerToolStripMenuItem.Click += new System.EventHandler(this.addNewDraggerToolStripMenuItem_Click);
            // 
            // arrangeShapesToolStripMenuItem
            // 
            this.arrangeShapesToolStripMenuItem.Name = "arrangeShapesToolStripMenuItem";
            this.arrangeShapesToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.arrangeShapesToolStripMenuItem.Text = "Arrange Shapes";
            this.arrangeShapesToolStripMenuItem.Click += new System.EventHandler(this.arrangeShapesToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(275, 6);
            // 
            // changeShapeToToolStripMenuItem
            // 
            this.changeShapeToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.circleToolStripMenuItem,
            this.ellipseToolStripMenuItem,
            this.rectangleToolStripMenuItem,
            this.rhombusToolStripMenuItem,
            this.triangleUpToolStripMenuItem,
            this.triangleDownToolStripMenuItem,
            this.triangleLeftToolStripMenuItem,
            this.triangleRightToolStripMenuItem});
            this.changeShapeToToolStripMenuItem.Name = "changeShapeToToolStripMenuItem";
            this.changeShapeToToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.changeShapeToToolStripMenuItem.Text = "Change Shape To";
            // 
            // circleToolStripMenuItem
            // 
            this.circleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyCircleToolStripMenuItem});
            this.circleToolStripMenuItem.Name = "circleToolStripMenuItem";
            this.circleToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.circleToolStripMenuItem.Text = "Circle";
            this.circleToolStripMenuItem.Click += new System.EventHandler(this.circleToolStripMenuItem_Click);
            // 
            // emptyCircleToolStripMenuItem
            // 
            this.emptyCircleToolStripMenuItem.Name = "emptyCircleToolStripMenuItem";
            this.emptyCircleToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.emptyCircleToolStripMenuItem.Text = "Empty Circle";
            this.emptyCircleToolStripMenuItem.Click += new System.EventHandler(this.emptyCircleToolStripMenuItem_Click);
            // 
            // ellipseToolStripMenuItem
            // 
            this.ellipseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyEllipseToolStripMenuItem});
            this.ellipseToolStripMenuItem.Name = "ellipseToolStripMenuItem";
            this.ellipseToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ellipseToolStripMenuItem.Text = "Ellipse";
            this.ellipseToolStripMenuItem.Visible = false;
            this.ellipseToolStripMenuItem.Click += new System.EventHandler(this.ellipseToolStripMenuItem_Click);
            // 
            // emptyEllipseToolStripMenuItem
            // 
            this.emptyEllipseToolStripMenuItem.Name = "emptyEllipseToolStripMenuItem";
            this.emptyEllipseToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.emptyEllipseToolStripMenuItem.Text = "Empty Ellipse";
            this.emptyEllipseToolStripMenuItem.Click += new System.EventHandler(this.emptyEllipseToolStripMenuItem_Click);
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRectangleToolStripMenuItem});
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
            // 
            // emptyRectangleToolStripMenuItem
            // 
            this.emptyRectangleToolStripMenuItem.Name = "emptyRectangleToolStripMenuItem";
            this.emptyRectangleToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.emptyRectangleToolStripMenuItem.Text = "Empty Rectangle";
            this.emptyRectangleToolStripMenuItem.Click += new System.EventHandler(this.emptyRectangleToolStripMenuItem_Click);
            // 
            // rhombusToolStripMenuItem
            // 
            this.rhombusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRhombusToolStripMenuItem});
            this.rhombusToolStripMenuItem.Name = "rhombusToolStripMenuItem";
            this.rhombusToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.rhombusToolStripMenuItem.Text = "Rhombus";
            this.rhombusToolStripMenuItem.Click += new System.EventHandler(this.rhombusToolStripMenuItem_Click);
            // 
            // emptyRhombusToolStripMenuItem
            // 
            this.emptyRhombusToolStripMenuItem.Name = "emptyRhombusToolStripMenuItem";
            this.emptyRhombusToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.emptyRhombusToolStripMenuItem.Text = "Empty Rhombus";
            this.emptyRhombusToolStripMenuItem.Click += new System.EventHandler(this.emptyRhombusToolStripMenuItem_Click);
            // 
            // triangleUpToolStripMenuItem
            // 
            this.triangleUpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleUpToolStripMenuItem});
            this.triangleUpToolStripMenuItem.Name = "triangleUpToolStripMenuItem";
            this.triangleUpToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.triangleUpToolStripMenuItem.Text = "Triangle Up";
            this.triangleUpToolStripMenuItem.Click += new System.EventHandler(this.triangleUpToolStripMenuItem_Click);
            // 
            // emptyTriangleUpToolStripMenuItem
            // 
            this.emptyTriangleUpToolStripMenuItem.Name = "emptyTriangleUpToolStripMenuItem";
            this.emptyTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.emptyTriangleUpToolStripMenuItem.Text = "Empty Triangle Up";
            this.emptyTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleUpToolStripMenuItem_Click);
            // 
            // triangleDownToolStripMenuItem
            // 
            this.triangleDownToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleDownToolStripMenuItem});
            this.triangleDownToolStripMenuItem.Name = "triangleDownToolStripMenuItem";
            this.triangleDownToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.triangleDownToolStripMenuItem.Text = "Triangle Down";
            this.triangleDownToolStripMenuItem.Click += new System.EventHandler(this.triangleDownToolStripMenuItem_Click);
            // 
            // emptyTriangleDownToolStripMenuItem
            // 
            this.emptyTriangleDownToolStripMenuItem.Name = "emptyTriangleDownToolStripMenuItem";
            this.emptyTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.emptyTriangleDownToolStripMenuItem.Text = "Empty Triangle Down";
            this.emptyTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleDownToolStripMenuItem_Click);
            // 
            // triangleLeftToolStripMenuItem
            // 
            this.triangleLeftToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleLeftToolStripMenuItem});
            this.triangleLeftToolStripMenuItem.Name = "triangleLeftToolStripMenuItem";
            this.triangleLeftToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.triangleLeftToolStripMenuItem.Text = "Triangle Left";
            this.triangleLeftToolStripMenuItem.Click += new System.EventHandler(this.triangleLeftToolStripMenuItem_Click);
            // 
            // emptyTriangleLeftToolStripMenuItem
            // 
            this.emptyTriangleLeftToolStripMenuItem.Name = "emptyTriangleLeftToolStripMenuItem";
            this.emptyTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.emptyTriangleLeftToolStripMenuItem.Text = "Empty Triangle Left";
            this.emptyTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleLeftToolStripMenuItem_Click);
            // 
            // triangleRightToolStripMenuItem
            // 
            this.triangleRightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleRightToolStripMenuItem});
            this.triangleRightToolStripMenuItem.Name = "triangleRightToolStripMenuItem";
            this.triangleRightToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.triangleRightToolStripMenuItem.Text = "Triangle Right";
            this.triangleRightToolStripMenuItem.Click += new System.EventHandler(this.triangleRightToolStripMenuItem_Click);
            // 
            // emptyTriangleRightToolStripMenuItem
            // 
            this.emptyTriangleRightToolStripMenuItem.Name = "emptyTriangleRightToolStripMenuItem";
            this.emptyTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.emptyTriangleRightToolStripMenuItem.Text = "Empty Triangle Right";
            this.emptyTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleRightToolStripMenuItem_Click);
            // 
            // clickThroughOptionsToolStripMenuItem
            // 
            this.clickThroughOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeShapeClickThroughAbleToolStripMenuItem,
            this.toolStripSeparator8,
            this.makeAllShapesClickableToolStripMenuItem});
            this.clickThroughOptionsToolStripMenuItem.Name = "clickThroughOptionsToolStripMenuItem";
            this.clickThroughOptionsToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.clickThroughOptionsToolStripMenuItem.Text = "Click Through Options";
            this.clickThroughOptionsToolStripMenuItem.Visible = false;
            // 
            // makeShapeClickThroughAbleToolStripMenuItem
            // 
            this.makeShapeClickThroughAbleToolStripMenuItem.Name = "makeShapeClickThroughAbleToolStripMenuItem";
            this.makeShapeClickThroughAbleToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.makeShapeClickThroughAbleToolStripMenuItem.Text = "Make Shape Transparent (Click-Through-Able)";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(318, 6);
            // 
            // makeAllShapesClickableToolStripMenuItem
            // 
            this.makeAllShapesClickableToolStripMenuItem.Name = "makeAllShapesClickableToolStripMenuItem";
            this.makeAllShapesClickableToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.makeAllShapesClickableToolStripMenuItem.Text = "Make All Shapes Clickable";
            // 
            // makeAllSameColorToolStripMenuItem
            // 
            this.makeAllSameColorToolStripMenuItem.Name = "makeAllSameColorToolStripMenuItem";
            this.makeAllSameColorToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.makeAllSameColorToolStripMenuItem.Text = "Make Shapes Same Color";
            this.makeAllSameColorToolStripMenuItem.Click += new System.EventHandler(this.makeAllSameColorToolStripMenuItem_Click);
            // 
            // makeShapesSameOpacityToolStripMenuItem
            // 
            this.makeShapesSameOpacityToolStripMenuItem.Name = "makeShapesSameOpacityToolStripMenuItem";
            this.makeShapesSameOpacityToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.makeShapesSameOpacityToolStripMenuItem.Text = "Make Shapes Same Opacity";
            this.makeShapesSameOpacityToolStripMenuItem.Visible = false;
            this.makeShapesSameOpacityToolStripMenuItem.Click += new System.EventHandler(this.makeShapesSameOpacityToolStripMenuItem_Click);
            // 
            // makeShapesSameBackgroundImageToolStripMenuItem
            // 
            this.makeShapesSameBackgroundImageToolStripMenuItem.Name = "makeShapesSameBackgroundImageToolStripMenuItem";
            this.makeShapesSameBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.makeShapesSameBackgroundImageToolStripMenuItem.Text = "Make Shapes Same Background Image";
            this.makeShapesSameBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.makeShapesSameBackgroundImageToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(275, 6);
            // 
            // backgroundImageToolStripMenuItem
            // 
            this.backgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setBackgroundImageToolStripMenuItem,
            this.clearBackgroundImageToolStripMenuItem,
            this.toolStripSeparator6,
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem});
            this.backgroundImageToolStripMenuItem.Name = "backgroundImageToolStripMenuItem";
            this.backgroundImageToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.backgroundImageToolStripMenuItem.Text = "Background Image";
            // 
            // setBackgroundImageToolStripMenuItem
            // 
            this.setBackgroundImageToolStripMenuItem.Name = "setBackgroundImageToolStripMenuItem";
            this.setBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.setBackgroundImageToolStripMenuItem.Text = "Set Background Image";
            this.setBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.setBackgroundImageToolStripMenuItem_Click);
            // 
            // clearBackgroundImageToolStripMenuItem
            // 
            this.clearBackgroundImageToolStripMenuItem.Name = "clearBackgroundImageToolStripMenuItem";
            this.clearBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.clearBackgroundImageToolStripMenuItem.Text = "Clear Background Image";
            this.clearBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.clearBackgroundImageToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(299, 6);
            // 
            // setTransparencyKeyToBackgroundColorToolStripMenuItem
            // 
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Name = "setTransparencyKeyToBackgroundColorToolStripMenuItem";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Text = "Set Transparency Key To Background Color";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Visible = false;
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.setTransparencyKeyToBackgroundColorToolStripMenuItem_Click);
            // 
            // colorPickerToolStripMenuItem
            // 
            this.colorPickerToolStripMenuItem.Name = "colorPickerToolStripMenuItem";
            this.colorPickerToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.colorPickerToolStripMenuItem.Text = "Color Picker";
            this.colorPickerToolStripMenuItem.Click += new System.EventHandler(this.colorPickerToolStripMenuItem_Click);
            // 
            // quickColorPickerToolStripMenuItem
            // 
            this.quickColorPickerToolStripMenuItem.Name = "quickColorPickerToolStripMenuItem";
            this.quickColorPickerToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.quickColorPickerToolStripMenuItem.Text = "Quick Color Picker";
            this.quickColorPickerToolStripMenuItem.Click += new System.EventHandler(this.quickColorPickerToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(275, 6);
            // 
            // startNewDraggerToolStripMenuItem
            // 
            this.startNewDraggerToolStripMenuItem.Name = "startNewDraggerToolStripMenuItem";
            this.startNewDraggerToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.startNewDraggerToolStripMenuItem.Text = "Start New Shape";
            this.startNewDraggerToolStripMenuItem.Click += new System.EventHandler(this.startNewDraggerToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(275, 6);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.sendToBackToolStripMenuItem.Text = "Send to Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(275, 6);
            // 
            // closeAllShapesToolStripMenuItem
            // 
            this.closeAllShapesToolStripMenuItem.Name = "closeAllShapesToolStripMenuItem";
            this.closeAllShapesToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.closeAllShapesToolStripMenuItem.Text = "Close All Shapes";
            this.closeAllShapesToolStripMenuItem.Click += new System.EventHandler(this.closeAllShapesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(275, 6);
            // 
            // closeDraggerToolStripMenuItem
            // 
            this.closeDraggerToolStripMenuItem.Name = "closeDraggerToolStripMenuItem";
            this.closeDraggerToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.closeDraggerToolStripMenuItem.Text = "Close Shape";
            this.closeDraggerToolStripMenuItem.Click += new System.EventHandler(this.closeDraggerToolStripMenuItem_Click);
            // 
            // whenChangingColorToolStripMenuItem
            // 
            this.whenChangingColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem,
            this.whenChangingColorChangeTextColorToolStripMenuItem});
            this.whenChangingColorToolStripMenuItem.Name = "whenChangingColorToolStripMenuItem";
            this.whenChangingColorToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.whenChangingColorToolStripMenuItem.Text = "When Changing Color";
            this.whenChangingColorToolStripMenuItem.Visible = false;
            // 
            // whenChangingColorChangeBackgroundColorToolStripMenuItem
            // 
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Name = "whenChangingColorChangeBackgroundColorToolStripMenuItem";
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Text = "Change Background Color";
            this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.whenChangingColorChangeBackgroundColorToolStripMenuItem_Click);
            // 
            // whenChangingColorChangeTextColorToolStripMenuItem
            // 
            this.whenChangingColorChangeTextColorToolStripMenuItem.Name = "whenChangingColorChangeTextColorToolStripMenuItem";
            this.whenChangingColorChangeTextColorToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.whenChangingColorChangeTextColorToolStripMenuItem.Text = "Change Text Color";
            this.whenChangingColorChangeTextColorToolStripMenuItem.Click += new System.EventHandler(this.whenChangingColorChangeTextColorToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::GarmeDor.PointsOnACanvas.Properties.Resources.ResizeGripPic;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(46, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // frmElementDragger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(64, 55);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmElementDragger";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmElementDragger";
            this.TopMost = true;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmLineDragger_MouseUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmElementDragger_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmLineDragger_MouseDown);
            this.Move += new System.EventHandler(this.frmElementDragger_Move);
            this.Resize += new System.EventHandler(this.frmLineDragger_Resize);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmLineDragger_MouseMove);
            this.LocationChanged += new System.EventHandler(this.frmElementDragger_LocationChanged);
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Win32 entry points for reading and writing a window's style value and for setting
        /// layered-window alpha or color key. SetLastError lets Marshal.GetLastWin32Error report
        /// why GetWindowLong failed.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);
        [DllImport("user32.dll")]
        private static extern bool SetLayeredWindowAttributes(IntPtr hwnd, uint crKey, byte bAlpha, uint dwFlags); 

        /// <summary>
        /// Designer container. The context menu strip is created with it and is released through it
        /// in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Assigned as the form's ContextMenuStrip, so a right click anywhere on the shape opens
        /// these commands.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addNewDraggerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem startNewDraggerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem closeDraggerToolStripMenuItem;
        /// <summary>
        /// The resize grip, a 20x20 hand-cursor picture whose three mouse handlers drive the
        /// resize. Each region builder moves it to the shape's corner.
        /// </summary>
        private PictureBox pictureBox1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem quickColorPickerToolStripMenuItem;
        private ToolStripMenuItem sendToBackToolStripMenuItem;
        private ToolStripMenuItem bringToFrontToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem colorPickerToolStripMenuItem;
        private ToolStripMenuItem closeAllShapesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem arrangeShapesToolStripMenuItem;
        private ToolStripMenuItem makeAllSameColorToolStripMenuItem;
        private ToolStripMenuItem makeShapesSameOpacityToolStripMenuItem;
        private ToolStripMenuItem backgroundImageToolStripMenuItem;
        private ToolStripMenuItem setBackgroundImageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem clearBackgroundImageToolStripMenuItem;
        private ToolStripMenuItem makeShapesSameBackgroundImageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem changeShapeToToolStripMenuItem;
        private ToolStripMenuItem circleToolStripMenuItem;
        private ToolStripMenuItem emptyCircleToolStripMenuItem;
        private ToolStripMenuItem ellipseToolStripMenuItem;
        private ToolStripMenuItem emptyEllipseToolStripMenuItem;
        private ToolStripMenuItem rectangleToolStripMenuItem;
        private ToolStripMenuItem emptyRectangleToolStripMenuItem;
        private ToolStripMenuItem rhombusToolStripMenuItem;
        private ToolStripMenuItem emptyRhombusToolStripMenuItem;
        private ToolStripMenuItem triangleUpToolStripMenuItem;
        private ToolStripMenuItem emptyTriangleUpToolStripMenuItem;
        private ToolStripMenuItem triangleDownToolStripMenuItem;
        private ToolStripMenuItem emptyTriangleDownToolStripMenuItem;
        private ToolStripMenuItem triangleLeftToolStripMenuItem;
        private ToolStripMenuItem emptyTriangleLeftToolStripMenuItem;
        private ToolStripMenuItem triangleRightToolStripMenuItem;
        private ToolStripMenuItem emptyTriangleRightToolStripMenuItem;
        private ToolStripMenuItem clickThroughOptionsToolStripMenuItem;
        private ToolStripMenuItem makeShapeClickThroughAbleToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem makeAllShapesClickableToolStripMenuItem;
        private ToolStripMenuItem setTransparencyKeyToBackgroundColorToolStripMenuItem;
        private ToolStripMenuItem whenChangingColorToolStripMenuItem;
        private ToolStripMenuItem whenChangingColorChangeBackgroundColorToolStripMenuItem;
        private ToolStripMenuItem whenChangingColorChangeTextColorToolStripMenuItem;

        /// <summary>
        /// Fallback owner for forwarded commands when no live canvas is set. Also the only owner
        /// for Start New Shape, the quick color picker and the same-opacity command.
        /// </summary>
        private frmMain _mainForm;
        /// <summary>
        /// Canvas form that hosts this shape when HasCanvasAsParent is true. It is tested for null
        /// and IsDisposed before every use, so a closed canvas sends requests to _mainForm instead.
        /// </summary>
        private frmPointsOnACanvas _pointsOnACanvas;
        private bool _hasCanvasAsParent;
        private bool _isClickThrough;
        private bool _isBezier;
        /// <summary>
        /// Bitmap filled with _colorFormColor and used as BackgroundImage when no image is
        /// selected. ApplyPropertiesOnce replaces it on every call, so its size follows the form.
        /// </summary>
        private Bitmap _bmpDrawForm;
        /// <summary>
        /// Recolored to _colorFormColor on each ApplyPropertiesOnce before its brush fills the
        /// background bitmap.
        /// </summary>
        private Pen penFormForm;
        /// <summary>
        /// Fill color of the background bitmap. SetBackgroundColor, the ColorFormColor property and
        /// the transparency-key command each set it.
        /// </summary>
        private Color _colorFormColor;
        /// <summary>
        /// Opacity on a 0 to 255 scale, converted as _alpha / 255D, so 128 gives about 0.502.
        /// ApplyPropertiesOnce applies it only when the form is not hosted on a canvas. SetAlpha
        /// and SetBackgroundColor apply it in every case.
        /// </summary>
        private int _alpha;
        /// <summary>
        /// Image chosen by the user or pushed by an owner. When set, it replaces the color bitmap
        /// as BackgroundImage; null means use the fill color.
        /// </summary>
        private Bitmap _selectedBackgroundImage;
        /// <summary>
        /// Layout given to a selected image, Stretch by default. The color bitmap is never assigned
        /// this layout.
        /// </summary>
        private ImageLayout _selectedBackgroundImageLayout;
        /// <summary>
        /// Custom outline for CUSTOM forms: named point lists and ellipses, a reference size,
        /// exclusion keys and a grip location. All are in shape units, which
        /// BuildRegionFromCustomeShape scales to the form.
        /// </summary>
        private AppShape _shape;
        /// <summary>
        /// Set on a left-button press on the form body and cleared on any button release. While it
        /// is true, MouseMove keeps the grabbed pixel under the cursor.
        /// </summary>
        public bool _isDragging;
        /// <summary>
        /// Mouse position inside the form at grab time. Subtracting it from the cursor position
        /// gives the new Left and Top.
        /// </summary>
        public int _startDraggingX;
        public int _startDraggingY;
        /// <summary>
        /// Form position recorded at left-button press, next to the grab offset.
        /// </summary>
        public int _startDraggingLeft;
        public int _startDraggingTop;
        /// <summary>
        /// Grip-relative mouse position and form size captured at grip mouse down. The grip's move
        /// and up handlers add the mouse travel since then.
        /// </summary>
        private Point startResizePoint;
        private Size startResizeSize;
        /// <summary>
        /// Grip size used for placement and for the corner triangle in the circle, ellipse and
        /// their border variants. The other outlines use literal 20 and 19.
        /// </summary>
        private int _pictureBoxWidth;
        private int _pictureBoxHeight;
        /// <summary>
        /// Label for this shape when it acts as a reference point; "Reference Point" by default.
        /// </summary>
        private string _referencePointText;
        /// <summary>
        /// Other shapes related to this one. The list is exposed directly through ReferencePoints.
        /// </summary>
        private List<frmElementDragger> _referencePoints;
        /// <summary>
        /// Inset of the hollow variants' inner cut-out. A change takes effect at the next
        /// predefined rebuild.
        /// </summary>
        private int _marginOffset;
        /// <summary>
        /// Chooses the builder InitializeForm calls: PREDEFINED uses _predefinedShape, CUSTOM uses
        /// _shape. The predefined builder also refuses to run for any value other than PREDEFINED.
        /// </summary>
        private AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE _shapeType;
        /// <summary>
        /// Which predefined outline to cut. NONE makes the Resize handler use the custom builder,
        /// which in turn only runs when this is NONE.
        /// </summary>
        private AppDefs.PREDEFINED_SHAPE _predefinedShape;
        #endregion
        /// <summary>
        /// Stores the color for later background fills and sets BackColor at once, reapplies
        /// Opacity from _alpha and invalidates for a repaint. The existing background bitmap keeps
        /// its old fill until ApplyPropertiesOnce builds a new one, for example at the next
        /// predefined region rebuild.
        /// </summary>
        public void SetBackgroundColor(Color myColor)
        {
            _colorFormColor = myColor;
            this.BackColor = myColor;
            this.Opacity = _alpha / 255D;
            this.Invalidate();
        }
        /// <summary>
        /// Unlike the Alpha property setter, also updates Opacity at once. For example, 64 gives 64
        /// / 255, about 0.251.
        /// </summary>
        public void SetAlpha(int alpha)
        {
            _alpha = alpha;
            this.Opacity = _alpha / 255D;
            this.Invalidate();
        }
        /// <summary>
        /// Cuts the first Region, with the grip, according to ShapeType. Any other ShapeType leaves
        /// the Region unchanged and still returns true. The predefined builder catches its own
        /// exceptions, so a false result with base.Error set comes from the custom builder or the
        /// calls it makes.
        /// </summary>
        public bool InitializeForm()
        {
            bool isOK = true;
            try
            {
                if (_shapeType == AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED)
                {
                    BuildRegionFromPredefinedShape(PredefinedShape,true);
                }
                else if (_shapeType == AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.CUSTOM)
                {
                    BuildRegionFromCustomeShape(true);
                }
            }
            catch (Exception error)
            {
                // Records the error on the base form without showing it. The false return tells
                // the caller that setup failed.
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_DETAILS,
                    error.StackTrace + " " + error.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_TEXT);
                return false;
            }
            return isOK;
        }
        /// <summary>
        /// Duplicates this shape by sending its BackColor, size, location, shape type, predefined
        /// shape and AppShape to the owner. This form is passed both as the first argument and as
        /// the last. The whole step requires a non-null _mainForm even when the live canvas takes
        /// the call; with no main form, nothing happens.
        /// </summary>
        private void addNewDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            if (_mainForm != null)
            {
                Color backgroundColorNew = this.BackColor;
                Size size = this.Size;
                Point location = this.Location;
                // Routing rule shared by the forwarding handlers: a live canvas takes the request,
                // otherwise the main form does.
                if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
                {
                    _pointsOnACanvas.AddShapeToScene(this, backgroundColorNew, size, location, ShapeType, PredefinedShape, _shape, this);
                }
                else
                {
                    _mainForm.AddShapeToScene(this, backgroundColorNew, size, location, ShapeType, PredefinedShape, _shape, this);
                }
            }
        }
        /// <summary>
        /// Returns the list itself, so callers that add or remove items change this form's list.
        /// The setter stores whatever instance it is given.
        /// </summary>
        public List<frmElementDragger> ReferencePoints
        {
            get
            {
                return _referencePoints;
            }
            set
            {
                _referencePoints = value;
            }
        }
        /// <summary>
        /// Only the left button starts a drag. The grab offset and the current position are
        /// recorded, and other buttons leave the drag state unchanged.
        /// </summary>
        private void frmLineDragger_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _startDraggingX = e.X;
                _startDraggingY = e.Y;
                _startDraggingLeft = this.Left;
                _startDraggingTop = this.Top;
                _isDragging = true;
            } 
        }
        /// <summary>
        /// Any button release ends the drag, a right-button release included.
        /// </summary>
        private void frmLineDragger_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        }
        /// <summary>
        /// Moves the form so the grabbed pixel stays under the cursor: e.X + Left is the cursor in
        /// the coordinates Left uses, minus the grab offset gives the new Left. For example,
        /// grabbed at (10, 5) with Left 100, the cursor moves to e.X 30, so x is 130 and Left
        /// becomes 120, a 20-pixel shift.
        /// </summary>
        private void frmLineDragger_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging == true)
            {
                int x = e.X + this.Left;
                int y = e.Y + this.Top;
                this.Top = y - _startDraggingY;
                this.Left = x - _startDraggingX;
            }
        }
        /// <summary>
        /// Turns the form into a ring: an ellipse filling the form, minus a 20-pixel circle at its
        /// center. For a 64x55 form the hole's box is (22, 17, 20, 20). The next Resize replaces
        /// this Region with the output of the shape builders.
        /// </summary>
        public void SetRegion()
        {
            GraphicsPath buildPath = new GraphicsPath();

            buildPath.AddEllipse(new Rectangle(0, 0, base.Width, base.Height));
            Region region = new Region(buildPath);

            GraphicsPath buildPath2 = new GraphicsPath();
            buildPath2.AddEllipse(new Rectangle((base.Width / 2) - 10, (base.Height / 2) - 10, 20, 20));

            region.Exclude(buildPath2);

            base.Region = region;
        }
        /// <summary>
        /// Every builder scales to the current Width and Height, so the Region is rebuilt on each
        /// size change, including the size set by the grip's mouse-up.
        /// </summary>
        private void frmLineDragger_Resize(object sender, EventArgs e)
        {
            // When ActiveLicenseKey equals string.Empty, width and height are capped at 75.
            // Assigning Width or Height here raises Resize again, so the handler re-enters, passes
            // the cap and rebuilds before this call continues.
            if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                if (base.Width > 75)
                {
                    base.Width = 75;
                }
                if (base.Height > 75)
                {
                    base.Height = 75;
                }
            }
            // A NONE predefined shape means a custom outline, always built with the grip.
            // Predefined outlines keep the grip's current visibility, so a hidden grip stays
            // hidden after a resize.
            if (PredefinedShape == AppDefs.PREDEFINED_SHAPE.NONE)
            {
                BuildRegionFromCustomeShape(true);
            }
            else
            {
                BuildRegionFromPredefinedShape(PredefinedShape, this.pictureBox1.Visible);
            }
        }
        /// <summary>
        /// Adds one more extended-style bit to whatever the base form requests. Windows reads these
        /// parameters when the handle is created, so the bit applies from the first show.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x00000080;
                return createParams;
            }
        }
        /// <summary>
        /// Asks the main form for a new shape that copies this form's color, size, location and
        /// shape settings. A null source is passed, the final argument is left out, and the canvas
        /// is never used.
        /// </summary>
        private void startNewDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_mainForm != null)
            {
                Color backgroundColorNew = this.BackColor;
                Size size = this.Size;
                Point location = this.Location;
                _mainForm.AddShapeToScene(null, backgroundColorNew, size, location, ShapeType, PredefinedShape, _shape);
            }
        }
        private void frmElementDragger_LocationChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Label for this shape as a reference point; stored as given.
        /// </summary>
        public string ReferencePointText
        {
            get
            {
                return _referencePointText;
            }
            set
            {
                _referencePointText = value;
            }
        }
        /// <summary>
        /// Takes this form out of the canvas's ReferencePoints before closing, then invalidates the
        /// canvas after Close so it repaints without this shape. The live-canvas test is evaluated
        /// again after Close. Any exception is swallowed, so a failed Close leaves the form open
        /// with no message.
        /// </summary>
        private void closeDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
                {
                    _pointsOnACanvas.ReferencePoints.Remove(this);
                }
                this.Close();
                if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
                {
                    _pointsOnACanvas.Invalidate();
                }
            }
            catch
            {
                // could not close this form
            }
        }
        /// <summary>
        /// Left button only. Records where inside the grip the press happened and the form size at
        /// that moment, then shows Outline. PointToScreen(Location).X minus Location.X is the
        /// screen X of this form's client origin, so Outline starts one pixel above and left of it,
        /// at the form's size.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            startResizePoint = new Point(e.X, e.Y);
            startResizeSize = Size;

            Point outlinePosition = PointToScreen(Location);
            Outline.Show(new Point(outlinePosition.X - Location.X - 1, PointToScreen(Location).Y - Location.Y - 1), Size);
        }
        /// <summary>
        /// Applies the resize by adding the mouse travel since the press to the current size, with
        /// a floor of 30 on each side. For example, a 64x55 form pressed at grip (5, 5) and
        /// released at (25, -40) gives 84 wide and 10 high, raised to 30. Setting Size fires
        /// Resize, which rebuilds the Region and moves the grip.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            int width = Width + e.X - startResizePoint.X;
            int height = Height + e.Y - startResizePoint.Y;

            if (width < 30)
            {
                width = 30;
            }

            if (height < 30)
            {
                height = 30;
            }

            this.Size = new Size(width,height);
            Outline.Hide();
        }
        /// <summary>
        /// Recomputes the target size from the size and grip point saved at the last left-button
        /// press and passes it to Outline. No button test is made in this handler.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            int width = startResizeSize.Width + e.X - startResizePoint.X;
            int height = startResizeSize.Height + e.Y - startResizePoint.Y;
            Outline.Resize(new Size(width, height));
        }
        /// <summary>
        /// Scales the AppShape's outline to the form. Each coordinate becomes a whole percentage of
        /// the shape's larger side, and that percentage is applied to Width for X and to Height for
        /// Y. Point lists become chains of line segments and AppEllipse entries become ellipses.
        /// Entries whose key is in ExcludeRegionKeys go to a second path, which is cut out of the
        /// first. Nothing happens unless _predefinedShape is NONE and _shape is set.
        /// </summary>
        public void BuildRegionFromCustomeShape(bool withCorner)
        {
            if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.NONE)
            {
                if (_shape != null)
                {
                    GraphicsPath buildPath = new GraphicsPath();
                    GraphicsPath buildPath2 = new GraphicsPath();
                    // The divisor is the larger of the shape's width and height. It is forced to 1
                    // when both are 0, which avoids a division by zero.
                    int toDivideBy = 0;
                    if (_shape.Size.Width >= _shape.Size.Height)
                    {
                        toDivideBy = _shape.Size.Width;
                    }
                    else
                    {
                        toDivideBy = _shape.Size.Height;
                    }
                    if (toDivideBy == 0)
                    {
                        toDivideBy = 1;
                    }
                    // Entries that are null, or of a type other than List<Point> or AppEllipse,
                    // are skipped without error.
                    if (_shape.Points.Keys.Count > 0)
                    {
                        foreach (string keyName in _shape.Points.Keys)
                        {
                            if (_shape.Points[keyName] != null)
                            {
                                if (_shape.Points[keyName] is List<Point>)
                                {
                                    List<Point> myPoints = (List<Point>)_shape.Points[keyName];
                                    if (myPoints != null)
                                    {
                                        // The sentinel (-9999, -9999) marks "no previous point",
                                        // so the first point of each list only seeds prevPoint.
                                        // Each later point adds a segment from the point before
                                        // it.
                                        Point prevPoint = new Point(-9999, -9999);
                                        foreach (Point currentPoint in myPoints)
                                        {
                                            if (!(prevPoint.X == -9999 && prevPoint.Y == -9999))
                                            {
                                                // The percentage uses integer math before the double
                                                // conversion. With a 200x100 shape, point (50, 40)
                                                // gives 25 and 20 percent, which on an 80x60 form
                                                // maps to (80*25/100, 60*20/100) = (20, 12). Because
                                                // both axes divide by the larger side, Y percentages
                                                // of a 200x100 shape reach at most 50.
                                                double prevPointPercentX = prevPoint.X * 100 / toDivideBy;
                                                double prevPointPercentY = prevPoint.Y * 100 / toDivideBy;
                                                double currentPointPercentX = currentPoint.X * 100 / toDivideBy;
                                                double currentPointPercentY = currentPoint.Y * 100 / toDivideBy;
                                                // The key decides the target path for every segment
                                                // of this list: kept outline or cut-out.
                                                if (!_shape.ExcludeRegionKeys.Contains(keyName))
                                                {
                                                    buildPath.AddLine(
                                                        new Point((this.Width * (int)prevPointPercentX) / 100, (this.Height * (int)prevPointPercentY) / 100),
                                                        new Point((this.Width * (int)currentPointPercentX) / 100, (this.Height * (int)currentPointPercentY) / 100)
                                                        );
                                                }
                                                else
                                                {
                                                    buildPath2.AddLine(
                                                           new Point((this.Width * (int)prevPointPercentX) / 100, (this.Height * (int)prevPointPercentY) / 100),
                                                           new Point((this.Width * (int)currentPointPercentX) / 100, (this.Height * (int)currentPointPercentY) / 100)
                                                           );
                                                }                                                
                                            }
                                            prevPoint = currentPoint;
                                        }
                                        // Closes the current figure in both paths after each list,
                                        // so the next list starts a separate outline.
                                        buildPath.CloseFigure();
                                        buildPath2.CloseFigure();
                                    }
                                }
                                else if (_shape.Points[keyName] is AppEllipse)
                                {
                                    // The ellipse's bounding box is scaled like the points.
                                    // Position and size each become a percentage of the larger
                                    // side, then a share of Width or Height.
                                    AppEllipse ae = (AppEllipse)_shape.Points[keyName];
                                    double percentPointX = ae.ContainingRectangle.X * 100 / toDivideBy;
                                    double percentPointY = ae.ContainingRectangle.Y * 100 / toDivideBy;
                                    double percentWidth = ae.ContainingRectangle.Width * 100 / toDivideBy;
                                    double percentHeight = ae.ContainingRectangle.Height * 100 / toDivideBy;
                                    Rectangle rect = new Rectangle((this.Width * (int)percentPointX) / 100, (this.Height * (int)percentPointY) / 100, (this.Width * (int)percentWidth) / 100, (this.Height * (int)percentHeight) / 100);
                                    if (!_shape.ExcludeRegionKeys.Contains(keyName))
                                    {
                                        buildPath.AddEllipse(rect);
                                    }
                                    else
                                    {
                                        buildPath2.AddEllipse(rect);
                                    }
                                }
                            }
                        }
                    }
                    // Places the grip at the shape's corner location, scaled like the points, but
                    // keeps it at least 18 pixels in from the right and bottom edges. For example,
                    // Width 80 and a computed X of 70 leave 10, which is below 18, so X becomes
                    // 62.
                    if (withCorner==true)
                    {
                        int cornerLocationXPercent = _shape.CornerLocationX * 100 / toDivideBy;
                        int cornerLocationYPercent = _shape.CornerLocationY * 100 / toDivideBy;
                        int pictureLocationX1 = (Width * cornerLocationXPercent) / 100;
                        int pictureLocationY1 = (Height * cornerLocationYPercent) / 100;
                        if (Width - pictureLocationX1 < 18)
                        {
                            pictureLocationX1 = Width - 18;
                        }
                        if (Height - pictureLocationY1 < 18)
                        {
                            pictureLocationY1 = Height - 18;
                        }
                        // When the AppShape asks for it, the lower-right half of an 18-pixel
                        // square at the grip position is added to the kept path, so that part of
                        // the grip area stays inside the Region.
                        if (_shape.NeedsRegionForCorner == true)
                        {
                            Point[] corner = new Point[4];
                            corner[0] = new Point(pictureLocationX1, pictureLocationY1 + 18);
                            corner[1] = new Point(pictureLocationX1 + 18, pictureLocationY1);
                            corner[2] = new Point(pictureLocationX1 + 18, pictureLocationY1 + 18);
                            corner[3] = new Point(pictureLocationX1, pictureLocationY1 + 18);
                            buildPath.AddPolygon(corner);
                        }                       
                        pictureBox1.Left = pictureLocationX1;
                        pictureBox1.Top = pictureLocationY1;
                    }
                    // Cut-outs are subtracted last, so an excluded figure removes area even from
                    // the grip triangle.
                    Region rgn = new Region(buildPath);
                    rgn.Exclude(buildPath2);
                    base.Region = rgn;
                }
            }
        }
        /// <summary>
        /// Cuts the Region for the outline stored in _predefinedShape, and only when ShapeType is
        /// PREDEFINED, so callers set the field first, as ChangeShapeTo does. Solid outlines use
        /// one path. The _BORDER variants add a second path inset by _marginOffset and exclude it,
        /// leaving a frame. With withCorner, outlines that leave a bounding-box corner empty add a
        /// small triangle there so the grip is not clipped. The method then sets the grip's
        /// visibility and calls ApplyPropertiesOnce.
        /// </summary>
        public void BuildRegionFromPredefinedShape(AppDefs.PREDEFINED_SHAPE predefinedShape, bool withCorner)
        {
            try
            {
                if (_shapeType == AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED)
                {
                    if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.CIRCLE)
                    {
                        // The ellipse fills the whole form. With equal width and height this is a
                        // circle; otherwise it matches the ellipse case.
                        GraphicsPath buildPath = new GraphicsPath();
                        buildPath.AddEllipse(new Rectangle(0, 0, base.Width, base.Height));
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            // The corner triangle spans the grip's box at the bottom right, with
                            // vertices (W, H-20), (W, H) and (W-20, H). Without it, the ellipse
                            // alone would leave that corner outside the Region.
                            cornor[0] = new Point(base.Width, base.Height - _pictureBoxHeight);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - _pictureBoxWidth, base.Height);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        base.Region = region;
                        pictureBox1.Visible = true;
                        // The grip is placed one pixel past the corner box, so a 64x55 form puts
                        // it at (45, 36).
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.CIRCLE_BORDER)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        GraphicsPath buildPath2 = new GraphicsPath();
                        buildPath.AddEllipse(new Rectangle(0, 0, base.Width, base.Height));
                        // The inner ellipse is inset by _marginOffset on every side. For a 64x55
                        // form with margin 10 the hole is (10, 10, 44, 35), leaving a ring 10
                        // pixels thick.
                        buildPath2.AddEllipse(new Rectangle(_marginOffset, _marginOffset, base.Width - (2 * _marginOffset), base.Height - (2 * _marginOffset)));
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, base.Height - _pictureBoxHeight);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - _pictureBoxWidth, base.Height);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        region.Exclude(buildPath2);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.ELLIPSE)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        buildPath.AddEllipse(new Rectangle(0, 0, base.Width, base.Height));
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, base.Height - _pictureBoxHeight);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - _pictureBoxWidth, base.Height);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.ELLIPSE_BORDER)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        GraphicsPath buildPath2 = new GraphicsPath();
                        buildPath.AddEllipse(new Rectangle(0, 0, base.Width, base.Height));
                        buildPath2.AddEllipse(new Rectangle(_marginOffset, _marginOffset, base.Width - (2 * _marginOffset), base.Height - (2 * _marginOffset)));
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, base.Height - _pictureBoxHeight);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - _pictureBoxWidth, base.Height);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        region.Exclude(buildPath2);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.RECTANGLE)
                    {
                        // The rectangle already covers every corner, so no grip triangle is added.
                        GraphicsPath buildPath = new GraphicsPath();
                        buildPath.AddRectangle(new Rectangle(0, 0, base.Width, base.Height));
                        Region region = new Region(buildPath);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.RECTANGLE_BORDER)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        GraphicsPath buildPath2 = new GraphicsPath();
                        buildPath.AddRectangle(new Rectangle(0, 0, base.Width, base.Height));
                        // The inner rectangle is inset by the margin on each side and then
                        // excluded, leaving a rectangular frame of that thickness.
                        buildPath2.AddRectangle(new Rectangle(_marginOffset, _marginOffset, base.Width - (2 * _marginOffset), base.Height - (2 * _marginOffset)));
                        Region region = new Region(buildPath);
                        region.Exclude(buildPath2);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        // The apex sits at the top center and the base runs along the bottom, so
                        // the top-right corner is empty and receives the grip.
                        buildPath.AddLine(base.Width / 2, 0, base.Width, base.Height);
                        buildPath.AddLine(base.Width, base.Height, 0, base.Height);
                        buildPath.AddLine(0, base.Height, base.Width / 2, 0);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, 0);
                            // A 20-pixel triangle at the top right, inside the empty corner beside
                            // the apex.
                            cornor[1] = new Point(base.Width, 20);
                            cornor[2] = new Point(base.Width - 20, 20);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        // Top 1 places the grip in the top-right corner covered by the triangle
                        // above.
                        pictureBox1.Top = 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP_BORDER)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        buildPath.AddLine(base.Width / 2, 0, base.Width, base.Height);
                        buildPath.AddLine(base.Width, base.Height, 0, base.Height);
                        buildPath.AddLine(0, base.Height, base.Width / 2, 0);
                        GraphicsPath buildPath2 = new GraphicsPath();
                        // The inner triangle keeps the apex X and is inset by _marginOffset from
                        // the top, the bottom and both sides, so excluding it leaves a triangular
                        // frame.
                        buildPath2.AddLine((base.Width / 2), _marginOffset,  base.Width - _marginOffset, base.Height - _marginOffset);
                        buildPath2.AddLine(base.Width - _marginOffset, base.Height - _marginOffset, (_marginOffset), base.Height - _marginOffset);
                        buildPath2.AddLine(_marginOffset, base.Height - _marginOffset, (base.Width / 2), (_marginOffset));
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, 0);
                            cornor[1] = new Point(base.Width, 20);
                            cornor[2] = new Point(base.Width - 20, 20);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        region.Exclude(buildPath2);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        // The base runs along the top and the apex sits at the bottom center; the
                        // grip triangle goes in the empty bottom-right corner.
                        buildPath.AddLine(0, 0, base.Width, 0);
                        buildPath.AddLine(base.Width, 0, base.Width / 2, base.Height);
                        buildPath.AddLine(base.Width / 2, base.Height, 0, 0);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, base.Height - 20);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - 20, base.Height);
                            buildPath.AddPolygon(cornor);
                        }                       
                        Region region = new Region(buildPath);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN_BORDER)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        buildPath.AddLine(0, 0, base.Width, 0);
                        buildPath.AddLine(base.Width, 0, base.Width / 2, base.Height);
                        buildPath.AddLine(base.Width / 2, base.Height, 0, 0);
                        GraphicsPath buildPath2 = new GraphicsPath();
                        // The inner triangle's top edge is lowered and narrowed by the margin, and
                        // its apex is raised by the margin.
                        buildPath2.AddLine(+_marginOffset, _marginOffset, base.Width - _marginOffset, _marginOffset);
                        buildPath2.AddLine(base.Width  - _marginOffset, _marginOffset, base.Width / 2, base.Height - _marginOffset);
                        buildPath2.AddLine(base.Width/2, base.Height - _marginOffset, +_marginOffset, _marginOffset);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, base.Height - 20);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - 20, base.Height);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        region.Exclude(buildPath2);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.RHOMBUS)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        // Vertices at the midpoints of the four edges leave all four bounding
                        // corners empty; the grip uses the bottom-right one.
                        buildPath.AddLine(base.Width / 2, 0, base.Width, base.Height / 2);
                        buildPath.AddLine(base.Width, base.Height / 2, base.Width / 2, base.Height);
                        buildPath.AddLine(base.Width / 2, base.Height, 0, base.Height / 2);
                        buildPath.AddLine(0, base.Height / 2, base.Width / 2, 0);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, base.Height - 20);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - 20, base.Height);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.RHOMBUS_BORDER)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        buildPath.AddLine(base.Width / 2, 0, base.Width, base.Height / 2);
                        buildPath.AddLine(base.Width, base.Height / 2, base.Width / 2, base.Height);
                        buildPath.AddLine(base.Width / 2, base.Height, 0, base.Height / 2);
                        buildPath.AddLine(0, base.Height / 2, base.Width / 2, 0);
                        GraphicsPath buildPath2 = new GraphicsPath();
                        // The inner rhombus moves its top and bottom vertices in by the margin
                        // vertically and its side vertices in by the margin horizontally.
                        buildPath2.AddLine(base.Width / 2, _marginOffset, base.Width - _marginOffset, base.Height / 2);
                        buildPath2.AddLine(base.Width - _marginOffset, base.Height / 2, base.Width / 2, base.Height - _marginOffset);
                        buildPath2.AddLine(base.Width / 2, base.Height - _marginOffset, _marginOffset, base.Height / 2);
                        buildPath2.AddLine(_marginOffset, base.Height / 2, base.Width / 2, _marginOffset);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[3];
                            cornor[0] = new Point(base.Width, base.Height - 20);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - 20, base.Height);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        region.Exclude(buildPath2);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - _pictureBoxWidth) + 1;
                        pictureBox1.Top = (base.Height - _pictureBoxHeight) + 1;
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        // The apex sits at the left middle and the base runs along the right edge,
                        // so the empty bottom-left corner receives the grip.
                        buildPath.AddLine(0, base.Height / 2, base.Width, 0);
                        buildPath.AddLine(base.Width, 0, base.Width, base.Height);
                        buildPath.AddLine(base.Width, base.Height, 0, base.Height / 2);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[4];
                            // A four-point polygon whose last vertex repeats the first, which
                            // gives the triangle (0, H), (20, H-20), (20, H).
                            cornor[0] = new Point(0, base.Height);
                            cornor[1] = new Point(20, (base.Height) - 20);
                            cornor[2] = new Point(20, (base.Height));
                            cornor[3] = new Point(0, (base.Height));
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        base.Region = region;
                        // The grip sits at the left edge, at Left 1 and Top H-19, inside the
                        // corner kept by the polygon above.
                        pictureBox1.Left = 1;
                        pictureBox1.Top = (base.Height - 19);
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT_BORDER)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        buildPath.AddLine(0, base.Height / 2, base.Width, 0);
                        buildPath.AddLine(base.Width, 0, base.Width, base.Height);
                        buildPath.AddLine(base.Width, base.Height, 0, base.Height / 2);
                        GraphicsPath buildPath2 = new GraphicsPath();
                        // The inner triangle moves the apex right by the margin and pulls the base
                        // edge in from the right, top and bottom.
                        buildPath2.AddLine(_marginOffset, base.Height / 2 , base.Width- _marginOffset, _marginOffset);
                        buildPath2.AddLine(base.Width- _marginOffset, _marginOffset, base.Width - _marginOffset, base.Height - _marginOffset);
                        buildPath2.AddLine(base.Width - _marginOffset, base.Height - _marginOffset, _marginOffset, base.Height / 2);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[4];
                            cornor[0] = new Point(0, base.Height);
                            cornor[1] = new Point(20, (base.Height) - 20);
                            cornor[2] = new Point(20, (base.Height));
                            cornor[3] = new Point(0, (base.Height));
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        region.Exclude(buildPath2);
                        base.Region = region;
                        pictureBox1.Left = 1;
                        pictureBox1.Top = (base.Height - 19);
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        // The apex sits at the right middle and the base runs along the left edge,
                        // so the bottom-right corner is empty.
                        buildPath.AddLine(base.Width, base.Height/2, 0, base.Height);
                        buildPath.AddLine(0, base.Height, 0, 0);
                        buildPath.AddLine(0, 0, base.Width, base.Height / 2);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[4];
                            cornor[0] = new Point(base.Width, base.Height-20);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - 20, base.Height);
                            cornor[3] = new Point(base.Width, base.Height-20);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        base.Region = region;
                        // Fixed 19-pixel offsets are used here instead of the grip-size fields.
                        // With a 20-pixel grip both give the same spot, (W-19, H-19).
                        pictureBox1.Left = (base.Width - 19);
                        pictureBox1.Top = (base.Height - 19);
                    }
                    else if (_predefinedShape == AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT_BORDER)
                    {
                        GraphicsPath buildPath = new GraphicsPath();
                        buildPath.AddLine(base.Width, base.Height / 2, 0, base.Height);
                        buildPath.AddLine(0, base.Height, 0, 0);
                        buildPath.AddLine(0, 0, base.Width, base.Height / 2);
                        GraphicsPath buildPath2 = new GraphicsPath();
                        // The inner triangle moves the apex left by the margin and the base edge
                        // right, with its ends pulled in from the top and bottom.
                        buildPath2.AddLine(base.Width- _marginOffset, base.Height/2, _marginOffset, base.Height- _marginOffset);
                        buildPath2.AddLine(_marginOffset, base.Height - _marginOffset, _marginOffset, _marginOffset);
                        buildPath2.AddLine(_marginOffset, _marginOffset, base.Width-_marginOffset, base.Height / 2);
                        if (withCorner == true)
                        {
                            Point[] cornor = new Point[4];
                            cornor[0] = new Point(base.Width, base.Height - 20);
                            cornor[1] = new Point(base.Width, base.Height);
                            cornor[2] = new Point(base.Width - 20, base.Height);
                            cornor[3] = new Point(base.Width, base.Height - 20);
                            buildPath.AddPolygon(cornor);
                        }
                        Region region = new Region(buildPath);
                        region.Exclude(buildPath2);
                        base.Region = region;
                        pictureBox1.Left = (base.Width - 19);
                        pictureBox1.Top = (base.Height - 19);
                    }
                    // Grip visibility always follows withCorner, so the Region and the grip agree.
                    if (withCorner == false)
                    {
                        pictureBox1.Visible = false;
                    }
                    else
                    {
                        pictureBox1.Visible = true;
                    }
                    // Reapplies the window settings and repaints the background bitmap at the new
                    // size.
                    ApplyPropertiesOnce(0, 0);
                }
            }
            catch (Exception objException)
            {
                // Exceptions are caught and only read into locals. The method returns normally and
                // reports nothing, so callers such as InitializeForm and ChangeShapeTo see no
                // failure.
                string sourceName = objException.StackTrace;
                string hasErrorMessage = objException.Message;
            }
        }
        /// <summary>
        /// Reapplies the window settings: borderless, hidden from the taskbar, topmost, a child
        /// window when hosted on a canvas and a top-level window otherwise, then brought to the
        /// front. It then builds a fresh bitmap of the form's size filled with _colorFormColor and
        /// uses it as BackgroundImage unless a selected image takes its place. On any exception it
        /// returns false with base.Error set but not shown.
        /// </summary>
        public bool ApplyPropertiesOnce(int X, int Y)
        {
            try
            {
                // Opacity is set only when the form is not hosted on a canvas. Hosted forms keep
                // whatever Opacity they already have.
                if (!_hasCanvasAsParent)
                {
                    this.Opacity = _alpha / 255D;
                }
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                this.TopMost = true;
                if (_hasCanvasAsParent)
                {
                    // Under Mono, setting TopLevel again also hides a window that is shown.
                    if (this.TopLevel)
                    {
                        this.TopLevel = false;
                    }
                }
                else
                {
                    this.TopLevel = true;
                }
                this.BringToFront();
                // A new bitmap is made on each call at the current Width and Height, so the fill
                // covers the form after a resize.
                _bmpDrawForm = new Bitmap(this.Width, this.Height);
                Graphics g = Graphics.FromImage(_bmpDrawForm);
                using (g)
                {
                    penFormForm.Color = _colorFormColor;
                    penFormForm.Width = 1;
                    g.FillRectangle(penFormForm.Brush, new Rectangle(0, 0, this.Width, this.Height));
                }
                // A selected image takes precedence and gets the stored layout. Otherwise the
                // color bitmap is used with whatever layout was last set.
                if (_selectedBackgroundImage!=null)
                {
                    this.BackgroundImage = _selectedBackgroundImage;
                    this.BackgroundImageLayout = _selectedBackgroundImageLayout;
                }
                else
                {
                    this.BackgroundImage = _bmpDrawForm;
                }
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE, AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_DETAILS,
                    error.StackTrace + " " + error.Message, AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_TEXT);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Stores the value only; nothing is rebuilt. InitializeForm and the predefined builder
        /// read it to decide what to build.
        /// </summary>
        public AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE ShapeType
        {
            get
            {
                return _shapeType;
            }
            set
            {
                _shapeType = value;
            }
        }
        /// <summary>
        /// Stores the value without a rebuild; ChangeShapeTo sets the field and rebuilds. The
        /// Resize handler treats NONE as a custom outline.
        /// </summary>
        public AppDefs.PREDEFINED_SHAPE PredefinedShape
        {
            get
            {
                return _predefinedShape;
            }
            set
            {
                _predefinedShape = value;
            }
        }
        /// <summary>
        /// Takes effect at the next predefined rebuild. For example, 5 gives a 5-pixel frame on the
        /// hollow outlines.
        /// </summary>
        public int MarginOffset
        {
            get
            {
                return _marginOffset;
            }
            set
            {
                _marginOffset = value;
            }
        }
        /// <summary>
        /// Custom outline read by BuildRegionFromCustomeShape and passed to the owner when
        /// duplicating. Stored as given, with no rebuild.
        /// </summary>
        public AppShape Shape
        {
            get
            {
                return _shape;
            }
            set
            {
                _shape = value;
            }
        }
        /// <summary>
        /// Gives outside code the grip control itself. Any position set on it is overwritten at the
        /// next region build.
        /// </summary>
        public PictureBox PictureBox1
        {
            get
            {
                return this.pictureBox1;
            }
        }
        /// <summary>
        /// Toggles the main form's color picker, never the canvas's. Failures are shown through
        /// HandleError, unlike InitializeForm, which only records them.
        /// </summary>
        private void quickColorPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mainForm!=null)
                {
                    _mainForm.ShowHideColorPicker();
                }
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER, AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Reports a click on the form body to the live canvas, otherwise to the main form. The
        /// grip is a separate control, so clicks on it do not reach this handler.
        /// </summary>
        private void frmElementDragger_MouseClick(object sender, MouseEventArgs e)
        {
            if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
            {
                _pointsOnACanvas.ShapeClicked(this);
            }
            else
            {
                if (_mainForm != null)
                {
                    _mainForm.ShapeClicked(this);
                }
            }
        }
        /// <summary>
        /// Moves the form to the back of the z-order, among its siblings when hosted and among
        /// windows otherwise. Errors are ignored.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.SendToBack();
            }
            catch
            {
                // could not send to back
            }
        }
        /// <summary>
        /// Moves the form to the front of the z-order; errors are ignored. ApplyPropertiesOnce also
        /// brings the form forward on every call.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.BringToFront();
            }
            catch
            {
                // could not bring to front
            }
        }
        /// <summary>
        /// The owner decides whether to show its color picker and applies the chosen values to this
        /// form, which is passed in. The usual canvas-then-main-form routing applies.
        /// </summary>
        private void colorPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
                {
                    _pointsOnACanvas.ShowColorPickerIfNecessaryAndChangeProperties(this);
                }
                else
                {
                    if (_mainForm != null)
                    {
                        _mainForm.ShowColorPickerIfNecessaryAndChangeProperties(this);
                    }
                }
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM, AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS,
                    error.StackTrace + " " + error.Message, AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Stores the fill color only. BackColor and the background bitmap change when
        /// ApplyPropertiesOnce next runs.
        /// </summary>
        public Color ColorFormColor
        {
            get
            {
                return _colorFormColor;
            }
            set
            {
                _colorFormColor = value;
            }
        }
        /// <summary>
        /// Stores the value only. Opacity changes when SetAlpha or SetBackgroundColor runs, or when
        /// ApplyPropertiesOnce runs with no canvas parent.
        /// </summary>
        public int Alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                _alpha = value;
            }
        }
        /// <summary>
        /// Asks for confirmation with a question-type AppError shown through HandleError, and stops
        /// unless IsOkOrCancel is true afterwards. Only then does it close every shape through the
        /// live canvas or, failing that, the main form.
        /// </summary>
        private void closeAllShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                base.Error = new AppError(AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT);
                base.Error.HandleError(true, false);
                if (!base.Error.IsOkOrCancel)
                {
                    return;
                }
                if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
                {
                    _pointsOnACanvas.CloseAllShapes();
                }
                else
                {
                    if (_mainForm != null)
                    {
                        _mainForm.CloseAllShapes();
                    }
                }
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES, AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Shows the message as a tooltip on this form through the inherited toolTip1, passing 1000
        /// as the duration argument.
        /// </summary>
        public void ShowNotification(string message)
        {
            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip1, message, this, 1000);
        }
        /// <summary>
        /// Asks the owner to lay out all shapes, with the usual routing. Failures are shown through
        /// HandleError.
        /// </summary>
        private void arrangeShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
                {
                    _pointsOnACanvas.ArrangeShapes();
                }
                else
                {
                    if (_mainForm != null)
                    {
                        _mainForm.ArrangeShapes();
                    }
                }
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Sends this form's current BackColor, not _colorFormColor, to the owner to apply to every
        /// shape.
        /// </summary>
        private void makeAllSameColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
                {
                    _pointsOnACanvas.MakeShapesTheSameColor(this.BackColor);
                }
                else
                {
                    if (_mainForm != null)
                    {
                        _mainForm.MakeShapesTheSameColor(this.BackColor);
                    }
                }
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR, AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Goes only to the main form, even when a live canvas hosts this shape. The menu item is
        /// hidden by default.
        /// </summary>
        private void makeShapesSameOpacityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ( _mainForm != null)
                {
                    _mainForm.MakeShapesTheSameAlpha(_alpha);
                }
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY, AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Lets the user pick an image file, starting in the process's current directory, then
        /// loads it as a Bitmap and applies it through ApplyPropertiesOnce. A cancelled dialog
        /// changes nothing. A file that cannot be loaded as an image throws, and the error is shown
        /// through HandleError.
        /// </summary>
        private void setBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog imageSelector = new OpenFileDialog();
                imageSelector.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                imageSelector.Title = "Select an image!";
                imageSelector.Filter = "JPG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|PNG (*.png)|*.png|BMP (*.bmp)|*.bmp|All Files (*.*)|*.*";
                imageSelector.FilterIndex = 0;
                imageSelector.RestoreDirectory = false;
                if (imageSelector.ShowDialog() == DialogResult.OK)
                {
                    _selectedBackgroundImage = (Bitmap)Bitmap.FromFile(imageSelector.FileName);
                    this.ApplyPropertiesOnce(0, 0);
                }                
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Dropping the selection makes ApplyPropertiesOnce fall back to the color-filled bitmap.
        /// </summary>
        private void clearBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _selectedBackgroundImage = null;
                this.ApplyPropertiesOnce(0, 0);
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Sends this form's selected image, which may be null, to the owner to apply to every
        /// shape.
        /// </summary>
        private void makeShapesSameBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_hasCanvasAsParent && _pointsOnACanvas != null && !_pointsOnACanvas.IsDisposed)
                {
                    _pointsOnACanvas.MakeShapesTheSameBackgroundImage(_selectedBackgroundImage);
                }
                else
                {
                    if (_mainForm != null)
                    {
                        _mainForm.MakeShapesTheSameBackgroundImage(_selectedBackgroundImage);
                    }
                }
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Entry point for owners applying a shared image. It stores the bitmap as given and
        /// repaints at once; null restores the color fill.
        /// </summary>
        public void SetBackgroundImageTo(Bitmap bitmap)
        {
            _selectedBackgroundImage = bitmap;
            this.ApplyPropertiesOnce(0,0);
        }
        /// <summary>
        /// Each shape menu handler maps one item to a PREDEFINED_SHAPE value and delegates to
        /// ChangeShapeTo. The Empty items pick the _BORDER values.
        /// </summary>
        private void circleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.CIRCLE);
        }
        /// <summary>
        /// Stores the new outline and rebuilds the Region with the grip shown. The builder acts
        /// only when ShapeType is PREDEFINED, so on a CUSTOM form the field changes but the Region
        /// does not.
        /// </summary>
        public void ChangeShapeTo(AppDefs.PREDEFINED_SHAPE changeTo)
        {
            try
            {
                this._predefinedShape = changeTo;
                BuildRegionFromPredefinedShape(this._predefinedShape,true);
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.ELLIPSE);
        }
        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.RECTANGLE);
        }
        private void rhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.RHOMBUS);
        }
        private void triangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
        }
        private void triangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
        }
        private void triangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
        }
        private void triangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
        }
        private void emptyCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.CIRCLE_BORDER);
        }
        private void emptyEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.ELLIPSE_BORDER);
        }
        private void emptyRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.RECTANGLE_BORDER);
        }
        private void emptyRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.RHOMBUS_BORDER);
        }
        private void emptyTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP_BORDER);
        }
        private void emptyTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN_BORDER);
        }
        private void emptyTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT_BORDER);
        }
        private void emptyTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT_BORDER);
        }
        private void makeShapeTransparentToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The setter stores the image without repainting; SetBackgroundImageTo applies it at once.
        /// </summary>
        public Bitmap SelectedBackgroundImage
        {
            get
            {
                return _selectedBackgroundImage;
            }
            set
            {
                _selectedBackgroundImage = value;
            }
        }
        /// <summary>
        /// Makes the current BackColor both the transparency key and the fill color.
        /// ApplyPropertiesOnce then fills the background bitmap in exactly the keyed color, so
        /// those pixels become see-through. A selected image replaces the fill and is affected only
        /// where its own pixels match the key. The menu item is hidden by default.
        /// </summary>
        private void setTransparencyKeyToBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _colorFormColor = this.BackColor;
                this.TransparencyKey = this.BackColor;
                this.ApplyPropertiesOnce(0,0);
                this.Invalidate();
            }
            catch (Exception error)
            {
                base.Error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY, AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS,
                    error.Message + " " + error.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT);
                base.Error.HandleError(true, false);
            }
        }
        private void whenChangingColorChangeTextColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckColorChangeSelectorMenu(sender);
        }
        /// <summary>
        /// Keeps the two When Changing Color items mutually exclusive, like radio buttons. Clicking
        /// the checked item leaves it checked, and any other sender changes nothing.
        /// </summary>
        public void CheckColorChangeSelectorMenu(object sender)
        {
            if (sender is ToolStripMenuItem)
            {
                if (sender.Equals(whenChangingColorChangeBackgroundColorToolStripMenuItem))
                {
                    whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = true;
                    whenChangingColorChangeTextColorToolStripMenuItem.Checked = false;
                }
                else if (sender.Equals(whenChangingColorChangeTextColorToolStripMenuItem))
                {
                    whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = false;
                    whenChangingColorChangeTextColorToolStripMenuItem.Checked = true;
                }
            }
        }
        private void whenChangingColorChangeBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckColorChangeSelectorMenu(sender);
        }
        /// <summary>
        /// Returns the background color unless only the text-color item is checked. With neither
        /// item checked it also returns the background color.
        /// </summary>
        public AppDefs.CHANGINING_COLOR_CHANGES ChangeColorTo
        {
            get
            {
                if (this.whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked == true)
                {
                    return AppDefs.CHANGINING_COLOR_CHANGES.CHANGE_SHAPE_BACKGROUND_COLOR;
                }
                else if (this.whenChangingColorChangeTextColorToolStripMenuItem.Checked == true)
                {
                    return AppDefs.CHANGINING_COLOR_CHANGES.CHANGE_SHAPE_TEXT_COLOR;
                }
                else
                {
                    return AppDefs.CHANGINING_COLOR_CHANGES.CHANGE_SHAPE_BACKGROUND_COLOR;
                }
            }
        }
        private void frmElementDragger_Move(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Replacing the main form redirects every later fallback and main-form-only command.
        /// </summary>
        public frmMain MainForm
        {
            get
            {
                return _mainForm;
            }
            set
            {
                _mainForm = value;
            }
        }
        /// <summary>
        /// Controls canvas routing and child-window mode in ApplyPropertiesOnce. It is true by
        /// default, but routing also needs PointsOnACanvas to be set and not disposed.
        /// </summary>
        public bool HasCanvasAsParent
        {
            get
            {
                return _hasCanvasAsParent;
            }
            set
            {
                _hasCanvasAsParent = value;
            }
        }
        /// <summary>
        /// The hosting canvas. Until it is set, or after it is disposed, forwarded commands go to
        /// the main form.
        /// </summary>
        public frmPointsOnACanvas PointsOnACanvas
        {
            get
            {
                return _pointsOnACanvas;
            }
            set
            {
                _pointsOnACanvas = value;
            }
        }
    }
}
