namespace GarmeDor.PointsOnACanvas
{
	using GarmeDor.PrimaryProjects;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Linq;
	using System.Windows.Forms;
	
	/// <summary>
	/// This toolwindow displays the buttons which give access to some of the functionality of the canvas like:
	/// - show/hide the magnifier
	/// - show/hide the grid
	/// - take a snapshop (save the window as Image file)
	/// - show/hide the selection region
	/// - show/hide the draggable controls
	/// - export/import commands
	/// - various resizing commands
	/// </summary>
	public class frmToolWindowCommands : AppGeneralForm
	{
		private IContainer components;
		private Button btnExport;
		private Button btnImport;
		private Button btnMoveForm;
		private Panel pnlSeparatorCommands2;
		private Button btnPointRepresentation;
		private Button btnTakeSnapshot;
		private Button btnFullScreen;
		private Button btnNormalSize;
		private Panel pnlSeparatorCommands;
		private Button btnGrid;
		private Button btnMagnifier;
		private Button btnSelectRegion;
		private ToolTip toolTip2;
		private Button btnMeasurementUnits;
		private Panel pnlSeparatorCommands3;
		private Button btnPointController;
		private Panel pnlSeparatorCommands5;
		private Button btnHide;
		private Button btnDraggableControls;
		private Button btnNewPointsMode;
		private Button btnLiveCalibration;
		private Panel panel1;
		private Button btnAddCircle;
		private Button btnEllipse;
		private Button btnAddRectangle;
		private Button btnAddSquare;
		private Button btnAddNewDraggablePicture;
		private Button btnAddTriangle;
		private Button btnAddRhombus;
		private Button btnBezier;
		private Button btnParallelogram;
		private Button btnTriangle90Degrees;
		private Button btnTrapezoid;
		private Button btnAddCurves;
		private Button btnAddCurve;
		private Button btnClosedCurve;
		private Panel panel2;
		private Button btnDraggableCircle;
		private Button btnDraggableEmptyCircle;
		private Button btnDraggableRectangle;
		private Button btnDraggableEmptyRectangle;
		private Label lblCommands;
		private Button btnDraggableRhombus;
		private Button btnDraggableEmptyRhombus;
		private Button btnDraggableTrianglePointingUp;
		private Button btnDraggableEmptyTrianglePointingUp;
		private Button btnDraggableTrianglePointingDown;
		private Button btnDraggableEmptyTrianglePointingDown;
		private Button btnDraggableTrianglePointingLeft;
		private Button btnDraggableEmptyTrianglePointingLeft;
		private Button btnDraggableTrianglePointingRight;
		private Button btnDraggableEmptyTrianglePointingRight;
		private Button btnDraggableShapeFactory;
		private Label lblPointShapes;
		private Label label1;
		private Button btnSelectColorDraggableShapes;

		private bool _insideForm = false;
		private frmPointsOnACanvas _frmPointsOnACanvas = null;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolWindowCommands));
			this.pnlSeparatorCommands2 = new System.Windows.Forms.Panel();
			this.pnlSeparatorCommands = new System.Windows.Forms.Panel();
			this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
			this.pnlSeparatorCommands3 = new System.Windows.Forms.Panel();
			this.btnMeasurementUnits = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnMoveForm = new System.Windows.Forms.Button();
			this.btnPointRepresentation = new System.Windows.Forms.Button();
			this.btnTakeSnapshot = new System.Windows.Forms.Button();
			this.btnFullScreen = new System.Windows.Forms.Button();
			this.btnNormalSize = new System.Windows.Forms.Button();
			this.btnGrid = new System.Windows.Forms.Button();
			this.btnMagnifier = new System.Windows.Forms.Button();
			this.btnSelectRegion = new System.Windows.Forms.Button();
			this.btnPointController = new System.Windows.Forms.Button();
			this.pnlSeparatorCommands5 = new System.Windows.Forms.Panel();
			this.btnHide = new System.Windows.Forms.Button();
			this.btnDraggableControls = new System.Windows.Forms.Button();
			this.btnNewPointsMode = new System.Windows.Forms.Button();
			this.btnLiveCalibration = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnAddCircle = new System.Windows.Forms.Button();
			this.btnEllipse = new System.Windows.Forms.Button();
			this.btnAddRectangle = new System.Windows.Forms.Button();
			this.btnAddSquare = new System.Windows.Forms.Button();
			this.btnAddNewDraggablePicture = new System.Windows.Forms.Button();
			this.btnAddTriangle = new System.Windows.Forms.Button();
			this.btnAddRhombus = new System.Windows.Forms.Button();
			this.btnBezier = new System.Windows.Forms.Button();
			this.btnParallelogram = new System.Windows.Forms.Button();
			this.btnTriangle90Degrees = new System.Windows.Forms.Button();
			this.btnTrapezoid = new System.Windows.Forms.Button();
			this.btnAddCurves = new System.Windows.Forms.Button();
			this.btnAddCurve = new System.Windows.Forms.Button();
			this.btnClosedCurve = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnDraggableCircle = new System.Windows.Forms.Button();
			this.btnDraggableEmptyCircle = new System.Windows.Forms.Button();
			this.btnDraggableRectangle = new System.Windows.Forms.Button();
			this.btnDraggableEmptyRectangle = new System.Windows.Forms.Button();
			this.lblCommands = new System.Windows.Forms.Label();
			this.btnDraggableRhombus = new System.Windows.Forms.Button();
			this.btnDraggableEmptyRhombus = new System.Windows.Forms.Button();
			this.btnDraggableTrianglePointingUp = new System.Windows.Forms.Button();
			this.btnDraggableEmptyTrianglePointingUp = new System.Windows.Forms.Button();
			this.btnDraggableTrianglePointingDown = new System.Windows.Forms.Button();
			this.btnDraggableEmptyTrianglePointingDown = new System.Windows.Forms.Button();
			this.btnDraggableTrianglePointingLeft = new System.Windows.Forms.Button();
			this.btnDraggableEmptyTrianglePointingLeft = new System.Windows.Forms.Button();
			this.btnDraggableTrianglePointingRight = new System.Windows.Forms.Button();
			this.btnDraggableEmptyTrianglePointingRight = new System.Windows.Forms.Button();
			this.btnDraggableShapeFactory = new System.Windows.Forms.Button();
			this.lblPointShapes = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnSelectColorDraggableShapes = new System.Windows.Forms.Button();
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
			this.imgListGeneral2020.Images.SetKeyName(15, "magnifier2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(16, "grid2020_3.png");
			this.imgListGeneral2020.Images.SetKeyName(17, "view2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(18, "selectRegion2020.png");
			this.imgListGeneral2020.Images.SetKeyName(19, "import2020.png");
			this.imgListGeneral2020.Images.SetKeyName(20, "export2020.png");
			this.imgListGeneral2020.Images.SetKeyName(21, "camera2020.png");
			this.imgListGeneral2020.Images.SetKeyName(22, "fullScreen2020.png");
			this.imgListGeneral2020.Images.SetKeyName(23, "moveWindow2020.png");
			this.imgListGeneral2020.Images.SetKeyName(24, "normalScreen2020.png");
			this.imgListGeneral2020.Images.SetKeyName(25, "echer2020_2.png");
			this.imgListGeneral2020.Images.SetKeyName(26, "pointController2020.png");
			this.imgListGeneral2020.Images.SetKeyName(27, "eyes2020.png");
			this.imgListGeneral2020.Images.SetKeyName(28, "drag2020.png");
			this.imgListGeneral2020.Images.SetKeyName(29, "pointView2020.png");
			this.imgListGeneral2020.Images.SetKeyName(30, "newPoint2020.png");
			this.imgListGeneral2020.Images.SetKeyName(31, "liveCalibration2020.png");
			this.imgListGeneral2020.Images.SetKeyName(32, "circle2020.png");
			this.imgListGeneral2020.Images.SetKeyName(33, "ellipse2020.png");
			this.imgListGeneral2020.Images.SetKeyName(34, "rectangle2020.png");
			this.imgListGeneral2020.Images.SetKeyName(35, "square2020.png");
			this.imgListGeneral2020.Images.SetKeyName(36, "picture2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(37, "triangle2020.png");
			this.imgListGeneral2020.Images.SetKeyName(38, "diamond2020.png");
			this.imgListGeneral2020.Images.SetKeyName(39, "bezier2020.png");
			this.imgListGeneral2020.Images.SetKeyName(40, "parallelogram2020.png");
			this.imgListGeneral2020.Images.SetKeyName(41, "triangle90degrees_2020.png");
			this.imgListGeneral2020.Images.SetKeyName(42, "trapezoid2020.png");
			this.imgListGeneral2020.Images.SetKeyName(43, "curves2020.png");
			this.imgListGeneral2020.Images.SetKeyName(44, "curves2020.png");
			this.imgListGeneral2020.Images.SetKeyName(45, "closedCurve2020.png");
			this.imgListGeneral2020.Images.SetKeyName(46, "circlered2020.png");
			this.imgListGeneral2020.Images.SetKeyName(47, "ellipsered2020.png");
			this.imgListGeneral2020.Images.SetKeyName(48, "emptycircle2020.png");
			this.imgListGeneral2020.Images.SetKeyName(49, "emptyellipse2020.png");
			this.imgListGeneral2020.Images.SetKeyName(50, "emptyRectangle2020.png");
			this.imgListGeneral2020.Images.SetKeyName(51, "emptyrhombus2020.png");
			this.imgListGeneral2020.Images.SetKeyName(52, "emptytriangledown2020.png");
			this.imgListGeneral2020.Images.SetKeyName(53, "emptytriangleleft2020.png");
			this.imgListGeneral2020.Images.SetKeyName(54, "emptytriangleright2020.png");
			this.imgListGeneral2020.Images.SetKeyName(55, "emptytriangleup2020.png");
			this.imgListGeneral2020.Images.SetKeyName(56, "rectangle2_2020.png");
			this.imgListGeneral2020.Images.SetKeyName(57, "rhombus2020.png");
			this.imgListGeneral2020.Images.SetKeyName(58, "triangledown2020.png");
			this.imgListGeneral2020.Images.SetKeyName(59, "triangleleft2020.png");
			this.imgListGeneral2020.Images.SetKeyName(60, "triangleright2020.png");
			this.imgListGeneral2020.Images.SetKeyName(61, "triangleup2020.png");
			this.imgListGeneral2020.Images.SetKeyName(62, "factory2020.png");
			// 
			// pnlSeparatorCommands2
			// 
			this.pnlSeparatorCommands2.BackColor = System.Drawing.Color.DarkGreen;
			this.pnlSeparatorCommands2.Location = new System.Drawing.Point(161, 4);
			this.pnlSeparatorCommands2.Name = "pnlSeparatorCommands2";
			this.pnlSeparatorCommands2.Size = new System.Drawing.Size(2, 22);
			this.pnlSeparatorCommands2.TabIndex = 6000;
			// 
			// pnlSeparatorCommands
			// 
			this.pnlSeparatorCommands.BackColor = System.Drawing.Color.DarkGreen;
			this.pnlSeparatorCommands.Location = new System.Drawing.Point(411, 4);
			this.pnlSeparatorCommands.Name = "pnlSeparatorCommands";
			this.pnlSeparatorCommands.Size = new System.Drawing.Size(2, 22);
			this.pnlSeparatorCommands.TabIndex = 15000;
			// 
			// pnlSeparatorCommands3
			// 
			this.pnlSeparatorCommands3.BackColor = System.Drawing.Color.DarkGreen;
			this.pnlSeparatorCommands3.Location = new System.Drawing.Point(67, 4);
			this.pnlSeparatorCommands3.Name = "pnlSeparatorCommands3";
			this.pnlSeparatorCommands3.Size = new System.Drawing.Size(2, 22);
			this.pnlSeparatorCommands3.TabIndex = 2000;
			// 
			// btnMeasurementUnits
			// 
			this.btnMeasurementUnits.BackColor = System.Drawing.Color.Transparent;
			this.btnMeasurementUnits.FlatAppearance.BorderSize = 0;
			this.btnMeasurementUnits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMeasurementUnits.ImageIndex = 25;
			this.btnMeasurementUnits.ImageList = this.imgListGeneral2020;
			this.btnMeasurementUnits.Location = new System.Drawing.Point(3, 4);
			this.btnMeasurementUnits.Name = "btnMeasurementUnits";
			this.btnMeasurementUnits.Size = new System.Drawing.Size(26, 22);
			this.btnMeasurementUnits.TabIndex = 1000;
			this.toolTip1.SetToolTip(this.btnMeasurementUnits, "Add Units");
			this.btnMeasurementUnits.UseVisualStyleBackColor = false;
			this.btnMeasurementUnits.Click += new System.EventHandler(this.btnMeasurementUnits_Click);
			this.btnMeasurementUnits.MouseEnter += new System.EventHandler(this.btnMeasurementUnits_MouseEnter);
			// 
			// btnExport
			// 
			this.btnExport.BackColor = System.Drawing.Color.Transparent;
			this.btnExport.FlatAppearance.BorderSize = 0;
			this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExport.ImageIndex = 20;
			this.btnExport.ImageList = this.imgListGeneral2020;
			this.btnExport.Location = new System.Drawing.Point(446, 3);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(26, 22);
			this.btnExport.TabIndex = 17000;
			this.toolTip1.SetToolTip(this.btnExport, "Export Points");
			this.btnExport.UseVisualStyleBackColor = false;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			this.btnExport.MouseEnter += new System.EventHandler(this.btnExport_MouseEnter);
			// 
			// btnImport
			// 
			this.btnImport.BackColor = System.Drawing.Color.Transparent;
			this.btnImport.FlatAppearance.BorderSize = 0;
			this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImport.ImageIndex = 19;
			this.btnImport.ImageList = this.imgListGeneral2020;
			this.btnImport.Location = new System.Drawing.Point(417, 3);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(26, 22);
			this.btnImport.TabIndex = 16000;
			this.toolTip1.SetToolTip(this.btnImport, "Import Points");
			this.btnImport.UseVisualStyleBackColor = false;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			this.btnImport.MouseEnter += new System.EventHandler(this.btnImport_MouseEnter);
			// 
			// btnMoveForm
			// 
			this.btnMoveForm.BackColor = System.Drawing.Color.Transparent;
			this.btnMoveForm.FlatAppearance.BorderSize = 0;
			this.btnMoveForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMoveForm.ImageIndex = 23;
			this.btnMoveForm.ImageList = this.imgListGeneral2020;
			this.btnMoveForm.Location = new System.Drawing.Point(131, 3);
			this.btnMoveForm.Name = "btnMoveForm";
			this.btnMoveForm.Size = new System.Drawing.Size(22, 22);
			this.btnMoveForm.TabIndex = 5000;
			this.toolTip1.SetToolTip(this.btnMoveForm, "Move Window");
			this.btnMoveForm.UseVisualStyleBackColor = false;
			this.btnMoveForm.Click += new System.EventHandler(this.btnMoveForm_Click);
			this.btnMoveForm.MouseEnter += new System.EventHandler(this.btnMoveForm_MouseEnter);
			// 
			// btnPointRepresentation
			// 
			this.btnPointRepresentation.BackColor = System.Drawing.Color.Transparent;
			this.btnPointRepresentation.FlatAppearance.BorderSize = 0;
			this.btnPointRepresentation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPointRepresentation.ImageIndex = 29;
			this.btnPointRepresentation.ImageList = this.imgListGeneral2020;
			this.btnPointRepresentation.Location = new System.Drawing.Point(283, 3);
			this.btnPointRepresentation.Name = "btnPointRepresentation";
			this.btnPointRepresentation.Size = new System.Drawing.Size(26, 22);
			this.btnPointRepresentation.TabIndex = 11000;
			this.toolTip1.SetToolTip(this.btnPointRepresentation, "Point Representation");
			this.btnPointRepresentation.UseVisualStyleBackColor = false;
			this.btnPointRepresentation.Click += new System.EventHandler(this.btnPointRepresentation_Click);
			this.btnPointRepresentation.MouseEnter += new System.EventHandler(this.btnPointRepresentation_MouseEnter);
			// 
			// btnTakeSnapshot
			// 
			this.btnTakeSnapshot.BackColor = System.Drawing.Color.Transparent;
			this.btnTakeSnapshot.FlatAppearance.BorderSize = 0;
			this.btnTakeSnapshot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTakeSnapshot.ImageIndex = 21;
			this.btnTakeSnapshot.ImageList = this.imgListGeneral2020;
			this.btnTakeSnapshot.Location = new System.Drawing.Point(196, 3);
			this.btnTakeSnapshot.Name = "btnTakeSnapshot";
			this.btnTakeSnapshot.Size = new System.Drawing.Size(26, 22);
			this.btnTakeSnapshot.TabIndex = 8000;
			this.toolTip1.SetToolTip(this.btnTakeSnapshot, "Create Snapshot");
			this.btnTakeSnapshot.UseVisualStyleBackColor = false;
			this.btnTakeSnapshot.Click += new System.EventHandler(this.btnTakeSnapshot_Click);
			this.btnTakeSnapshot.MouseEnter += new System.EventHandler(this.btnTakeSnapshot_MouseEnter);
			// 
			// btnFullScreen
			// 
			this.btnFullScreen.BackColor = System.Drawing.Color.Transparent;
			this.btnFullScreen.FlatAppearance.BorderSize = 0;
			this.btnFullScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFullScreen.ImageIndex = 22;
			this.btnFullScreen.ImageList = this.imgListGeneral2020;
			this.btnFullScreen.Location = new System.Drawing.Point(73, 3);
			this.btnFullScreen.Name = "btnFullScreen";
			this.btnFullScreen.Size = new System.Drawing.Size(26, 22);
			this.btnFullScreen.TabIndex = 3000;
			this.toolTip1.SetToolTip(this.btnFullScreen, "Full Screen");
			this.btnFullScreen.UseVisualStyleBackColor = false;
			this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
			this.btnFullScreen.MouseEnter += new System.EventHandler(this.btnFullScreen_MouseEnter);
			// 
			// btnNormalSize
			// 
			this.btnNormalSize.BackColor = System.Drawing.Color.Transparent;
			this.btnNormalSize.FlatAppearance.BorderSize = 0;
			this.btnNormalSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNormalSize.ImageIndex = 24;
			this.btnNormalSize.ImageList = this.imgListGeneral2020;
			this.btnNormalSize.Location = new System.Drawing.Point(102, 3);
			this.btnNormalSize.Name = "btnNormalSize";
			this.btnNormalSize.Size = new System.Drawing.Size(26, 22);
			this.btnNormalSize.TabIndex = 4000;
			this.toolTip1.SetToolTip(this.btnNormalSize, "Normal Size");
			this.btnNormalSize.UseVisualStyleBackColor = false;
			this.btnNormalSize.Click += new System.EventHandler(this.btnNormalSize_Click);
			this.btnNormalSize.MouseEnter += new System.EventHandler(this.btnNormalSize_MouseEnter);
			// 
			// btnGrid
			// 
			this.btnGrid.BackColor = System.Drawing.Color.Transparent;
			this.btnGrid.FlatAppearance.BorderSize = 0;
			this.btnGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGrid.ImageIndex = 16;
			this.btnGrid.ImageList = this.imgListGeneral2020;
			this.btnGrid.Location = new System.Drawing.Point(347, 3);
			this.btnGrid.Name = "btnGrid";
			this.btnGrid.Size = new System.Drawing.Size(26, 22);
			this.btnGrid.TabIndex = 13000;
			this.toolTip1.SetToolTip(this.btnGrid, "Show/Hide Grid");
			this.btnGrid.UseVisualStyleBackColor = false;
			this.btnGrid.Click += new System.EventHandler(this.btnGrid_Click);
			this.btnGrid.MouseEnter += new System.EventHandler(this.btnGrid_MouseEnter);
			// 
			// btnMagnifier
			// 
			this.btnMagnifier.BackColor = System.Drawing.Color.Transparent;
			this.btnMagnifier.FlatAppearance.BorderSize = 0;
			this.btnMagnifier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMagnifier.ImageIndex = 15;
			this.btnMagnifier.ImageList = this.imgListGeneral2020;
			this.btnMagnifier.Location = new System.Drawing.Point(376, 3);
			this.btnMagnifier.Name = "btnMagnifier";
			this.btnMagnifier.Size = new System.Drawing.Size(26, 22);
			this.btnMagnifier.TabIndex = 14000;
			this.toolTip1.SetToolTip(this.btnMagnifier, "Show/Hide Magnifier.");
			this.btnMagnifier.UseVisualStyleBackColor = false;
			this.btnMagnifier.Click += new System.EventHandler(this.btnMagnifier_Click);
			this.btnMagnifier.MouseEnter += new System.EventHandler(this.btnMagnifier_MouseEnter);
			// 
			// btnSelectRegion
			// 
			this.btnSelectRegion.BackColor = System.Drawing.Color.Transparent;
			this.btnSelectRegion.FlatAppearance.BorderSize = 0;
			this.btnSelectRegion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSelectRegion.ImageIndex = 18;
			this.btnSelectRegion.ImageList = this.imgListGeneral2020;
			this.btnSelectRegion.Location = new System.Drawing.Point(254, 3);
			this.btnSelectRegion.Name = "btnSelectRegion";
			this.btnSelectRegion.Size = new System.Drawing.Size(26, 22);
			this.btnSelectRegion.TabIndex = 10000;
			this.toolTip1.SetToolTip(this.btnSelectRegion, "Select Region");
			this.btnSelectRegion.UseVisualStyleBackColor = false;
			this.btnSelectRegion.Click += new System.EventHandler(this.btnSelectRegion_Click);
			this.btnSelectRegion.MouseEnter += new System.EventHandler(this.btnSelectRegion_MouseEnter);
			// 
			// btnPointController
			// 
			this.btnPointController.BackColor = System.Drawing.Color.Transparent;
			this.btnPointController.FlatAppearance.BorderSize = 0;
			this.btnPointController.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPointController.ImageIndex = 26;
			this.btnPointController.ImageList = this.imgListGeneral2020;
			this.btnPointController.Location = new System.Drawing.Point(167, 3);
			this.btnPointController.Name = "btnPointController";
			this.btnPointController.Size = new System.Drawing.Size(26, 22);
			this.btnPointController.TabIndex = 7000;
			this.toolTip1.SetToolTip(this.btnPointController, "Point Controller");
			this.btnPointController.UseVisualStyleBackColor = false;
			this.btnPointController.Click += new System.EventHandler(this.btnPointController_Click);
			this.btnPointController.MouseEnter += new System.EventHandler(this.btnPointController_MouseEnter);
			// 
			// pnlSeparatorCommands5
			// 
			this.pnlSeparatorCommands5.BackColor = System.Drawing.Color.DarkGreen;
			this.pnlSeparatorCommands5.Location = new System.Drawing.Point(480, 4);
			this.pnlSeparatorCommands5.Name = "pnlSeparatorCommands5";
			this.pnlSeparatorCommands5.Size = new System.Drawing.Size(2, 22);
			this.pnlSeparatorCommands5.TabIndex = 18000;
			// 
			// btnHide
			// 
			this.btnHide.BackColor = System.Drawing.Color.Transparent;
			this.btnHide.FlatAppearance.BorderSize = 0;
			this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHide.ImageIndex = 27;
			this.btnHide.ImageList = this.imgListGeneral2020;
			this.btnHide.Location = new System.Drawing.Point(485, 3);
			this.btnHide.Name = "btnHide";
			this.btnHide.Size = new System.Drawing.Size(26, 22);
			this.btnHide.TabIndex = 19000;
			this.toolTip1.SetToolTip(this.btnHide, "Hide This Button Toolbar");
			this.btnHide.UseVisualStyleBackColor = false;
			this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
			this.btnHide.MouseEnter += new System.EventHandler(this.btnHide_MouseEnter);
			// 
			// btnDraggableControls
			// 
			this.btnDraggableControls.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableControls.FlatAppearance.BorderSize = 0;
			this.btnDraggableControls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableControls.ImageIndex = 28;
			this.btnDraggableControls.ImageList = this.imgListGeneral2020;
			this.btnDraggableControls.Location = new System.Drawing.Point(225, 3);
			this.btnDraggableControls.Name = "btnDraggableControls";
			this.btnDraggableControls.Size = new System.Drawing.Size(26, 22);
			this.btnDraggableControls.TabIndex = 9000;
			this.toolTip1.SetToolTip(this.btnDraggableControls, "Show/Hide Draggable Controls");
			this.btnDraggableControls.UseVisualStyleBackColor = false;
			this.btnDraggableControls.Click += new System.EventHandler(this.btnDraggableControls_Click);
			this.btnDraggableControls.MouseEnter += new System.EventHandler(this.btnDraggableControls_MouseEnter);
			// 
			// btnNewPointsMode
			// 
			this.btnNewPointsMode.BackColor = System.Drawing.Color.Transparent;
			this.btnNewPointsMode.FlatAppearance.BorderSize = 0;
			this.btnNewPointsMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewPointsMode.ImageIndex = 30;
			this.btnNewPointsMode.ImageList = this.imgListGeneral2020;
			this.btnNewPointsMode.Location = new System.Drawing.Point(315, 3);
			this.btnNewPointsMode.Name = "btnNewPointsMode";
			this.btnNewPointsMode.Size = new System.Drawing.Size(26, 22);
			this.btnNewPointsMode.TabIndex = 12000;
			this.toolTip1.SetToolTip(this.btnNewPointsMode, "'New Point' Mode");
			this.btnNewPointsMode.UseVisualStyleBackColor = false;
			this.btnNewPointsMode.Click += new System.EventHandler(this.btnNewPointsMode_Click);
			this.btnNewPointsMode.MouseEnter += new System.EventHandler(this.btnNewPointsMode_MouseEnter);
			// 
			// btnLiveCalibration
			// 
			this.btnLiveCalibration.BackColor = System.Drawing.Color.Transparent;
			this.btnLiveCalibration.FlatAppearance.BorderSize = 0;
			this.btnLiveCalibration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLiveCalibration.ImageIndex = 31;
			this.btnLiveCalibration.ImageList = this.imgListGeneral2020;
			this.btnLiveCalibration.Location = new System.Drawing.Point(35, 4);
			this.btnLiveCalibration.Name = "btnLiveCalibration";
			this.btnLiveCalibration.Size = new System.Drawing.Size(26, 22);
			this.btnLiveCalibration.TabIndex = 1100;
			this.toolTip1.SetToolTip(this.btnLiveCalibration, "Live Calibration");
			this.btnLiveCalibration.UseVisualStyleBackColor = false;
			this.btnLiveCalibration.Click += new System.EventHandler(this.btnLiveCalibration_Click);
			this.btnLiveCalibration.MouseEnter += new System.EventHandler(this.btnLiveCalibration_MouseEnter);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.DarkGreen;
			this.panel1.Location = new System.Drawing.Point(3, 26);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(508, 2);
			this.panel1.TabIndex = 19001;
			// 
			// btnAddCircle
			// 
			this.btnAddCircle.BackColor = System.Drawing.Color.Transparent;
			this.btnAddCircle.FlatAppearance.BorderSize = 0;
			this.btnAddCircle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddCircle.ImageIndex = 32;
			this.btnAddCircle.ImageList = this.imgListGeneral2020;
			this.btnAddCircle.Location = new System.Drawing.Point(3, 33);
			this.btnAddCircle.Name = "btnAddCircle";
			this.btnAddCircle.Size = new System.Drawing.Size(26, 22);
			this.btnAddCircle.TabIndex = 19002;
			this.toolTip1.SetToolTip(this.btnAddCircle, "Add Circle");
			this.btnAddCircle.UseVisualStyleBackColor = false;
			this.btnAddCircle.Click += new System.EventHandler(this.btnAddCircle_Click);
			this.btnAddCircle.MouseEnter += new System.EventHandler(this.btnAddCircle_MouseEnter);
			// 
			// btnEllipse
			// 
			this.btnEllipse.BackColor = System.Drawing.Color.Transparent;
			this.btnEllipse.FlatAppearance.BorderSize = 0;
			this.btnEllipse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEllipse.ImageIndex = 33;
			this.btnEllipse.ImageList = this.imgListGeneral2020;
			this.btnEllipse.Location = new System.Drawing.Point(35, 33);
			this.btnEllipse.Name = "btnEllipse";
			this.btnEllipse.Size = new System.Drawing.Size(26, 22);
			this.btnEllipse.TabIndex = 19003;
			this.toolTip1.SetToolTip(this.btnEllipse, "Add Ellipse");
			this.btnEllipse.UseVisualStyleBackColor = false;
			this.btnEllipse.Click += new System.EventHandler(this.btnEllipse_Click);
			this.btnEllipse.MouseEnter += new System.EventHandler(this.btnEllipse_MouseEnter);
			// 
			// btnAddRectangle
			// 
			this.btnAddRectangle.BackColor = System.Drawing.Color.Transparent;
			this.btnAddRectangle.FlatAppearance.BorderSize = 0;
			this.btnAddRectangle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddRectangle.ImageIndex = 34;
			this.btnAddRectangle.ImageList = this.imgListGeneral2020;
			this.btnAddRectangle.Location = new System.Drawing.Point(73, 33);
			this.btnAddRectangle.Name = "btnAddRectangle";
			this.btnAddRectangle.Size = new System.Drawing.Size(26, 22);
			this.btnAddRectangle.TabIndex = 19004;
			this.toolTip1.SetToolTip(this.btnAddRectangle, "Add Rectangle");
			this.btnAddRectangle.UseVisualStyleBackColor = false;
			this.btnAddRectangle.Click += new System.EventHandler(this.btnAddRectangle_Click);
			this.btnAddRectangle.MouseEnter += new System.EventHandler(this.btnAddRectangle_MouseEnter);
			// 
			// btnAddSquare
			// 
			this.btnAddSquare.BackColor = System.Drawing.Color.Transparent;
			this.btnAddSquare.FlatAppearance.BorderSize = 0;
			this.btnAddSquare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddSquare.ImageIndex = 35;
			this.btnAddSquare.ImageList = this.imgListGeneral2020;
			this.btnAddSquare.Location = new System.Drawing.Point(105, 33);
			this.btnAddSquare.Name = "btnAddSquare";
			this.btnAddSquare.Size = new System.Drawing.Size(26, 22);
			this.btnAddSquare.TabIndex = 19005;
			this.toolTip1.SetToolTip(this.btnAddSquare, "Add Square");
			this.btnAddSquare.UseVisualStyleBackColor = false;
			this.btnAddSquare.Click += new System.EventHandler(this.btnAddSquare_Click);
			this.btnAddSquare.MouseEnter += new System.EventHandler(this.btnAddSquare_MouseEnter);
			// 
			// btnAddNewDraggablePicture
			// 
			this.btnAddNewDraggablePicture.BackColor = System.Drawing.Color.Transparent;
			this.btnAddNewDraggablePicture.FlatAppearance.BorderSize = 0;
			this.btnAddNewDraggablePicture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddNewDraggablePicture.ImageIndex = 36;
			this.btnAddNewDraggablePicture.ImageList = this.imgListGeneral2020;
			this.btnAddNewDraggablePicture.Location = new System.Drawing.Point(485, 33);
			this.btnAddNewDraggablePicture.Name = "btnAddNewDraggablePicture";
			this.btnAddNewDraggablePicture.Size = new System.Drawing.Size(26, 22);
			this.btnAddNewDraggablePicture.TabIndex = 19020;
			this.toolTip1.SetToolTip(this.btnAddNewDraggablePicture, "Add Draggable Picture");
			this.btnAddNewDraggablePicture.UseVisualStyleBackColor = false;
			this.btnAddNewDraggablePicture.Click += new System.EventHandler(this.btnAddNewDraggablePicture_Click);
			this.btnAddNewDraggablePicture.MouseEnter += new System.EventHandler(this.btnAddNewDraggablePicture_MouseEnter);
			// 
			// btnAddTriangle
			// 
			this.btnAddTriangle.BackColor = System.Drawing.Color.Transparent;
			this.btnAddTriangle.FlatAppearance.BorderSize = 0;
			this.btnAddTriangle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddTriangle.ImageIndex = 37;
			this.btnAddTriangle.ImageList = this.imgListGeneral2020;
			this.btnAddTriangle.Location = new System.Drawing.Point(225, 33);
			this.btnAddTriangle.Name = "btnAddTriangle";
			this.btnAddTriangle.Size = new System.Drawing.Size(26, 22);
			this.btnAddTriangle.TabIndex = 19014;
			this.toolTip1.SetToolTip(this.btnAddTriangle, "Add Triangle");
			this.btnAddTriangle.UseVisualStyleBackColor = false;
			this.btnAddTriangle.Click += new System.EventHandler(this.btnAddTriangle_Click);
			this.btnAddTriangle.MouseEnter += new System.EventHandler(this.btnAddTriangle_MouseEnter);
			// 
			// btnAddRhombus
			// 
			this.btnAddRhombus.BackColor = System.Drawing.Color.Transparent;
			this.btnAddRhombus.FlatAppearance.BorderSize = 0;
			this.btnAddRhombus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddRhombus.ImageIndex = 38;
			this.btnAddRhombus.ImageList = this.imgListGeneral2020;
			this.btnAddRhombus.Location = new System.Drawing.Point(254, 33);
			this.btnAddRhombus.Name = "btnAddRhombus";
			this.btnAddRhombus.Size = new System.Drawing.Size(26, 22);
			this.btnAddRhombus.TabIndex = 19015;
			this.toolTip1.SetToolTip(this.btnAddRhombus, "Add Rhombus");
			this.btnAddRhombus.UseVisualStyleBackColor = false;
			this.btnAddRhombus.Click += new System.EventHandler(this.btnAddRhombus_Click);
			this.btnAddRhombus.MouseEnter += new System.EventHandler(this.btnAddRhombus_MouseEnter);
			// 
			// btnBezier
			// 
			this.btnBezier.BackColor = System.Drawing.Color.Transparent;
			this.btnBezier.FlatAppearance.BorderSize = 0;
			this.btnBezier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBezier.ImageIndex = 39;
			this.btnBezier.ImageList = this.imgListGeneral2020;
			this.btnBezier.Location = new System.Drawing.Point(283, 33);
			this.btnBezier.Name = "btnBezier";
			this.btnBezier.Size = new System.Drawing.Size(26, 22);
			this.btnBezier.TabIndex = 19016;
			this.toolTip1.SetToolTip(this.btnBezier, "Add Bezier Curve");
			this.btnBezier.UseVisualStyleBackColor = false;
			this.btnBezier.Click += new System.EventHandler(this.btnBezier_Click);
			this.btnBezier.MouseEnter += new System.EventHandler(this.btnBezier_MouseEnter);
			// 
			// btnParallelogram
			// 
			this.btnParallelogram.BackColor = System.Drawing.Color.Transparent;
			this.btnParallelogram.FlatAppearance.BorderSize = 0;
			this.btnParallelogram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnParallelogram.ImageIndex = 40;
			this.btnParallelogram.ImageList = this.imgListGeneral2020;
			this.btnParallelogram.Location = new System.Drawing.Point(131, 33);
			this.btnParallelogram.Name = "btnParallelogram";
			this.btnParallelogram.Size = new System.Drawing.Size(26, 22);
			this.btnParallelogram.TabIndex = 19010;
			this.toolTip1.SetToolTip(this.btnParallelogram, "Add Parallelogram");
			this.btnParallelogram.UseVisualStyleBackColor = false;
			this.btnParallelogram.Click += new System.EventHandler(this.btnParallelogram_Click);
			this.btnParallelogram.MouseEnter += new System.EventHandler(this.btnParallelogram_MouseEnter);
			// 
			// btnTriangle90Degrees
			// 
			this.btnTriangle90Degrees.BackColor = System.Drawing.Color.Transparent;
			this.btnTriangle90Degrees.FlatAppearance.BorderSize = 0;
			this.btnTriangle90Degrees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTriangle90Degrees.ImageIndex = 41;
			this.btnTriangle90Degrees.ImageList = this.imgListGeneral2020;
			this.btnTriangle90Degrees.Location = new System.Drawing.Point(199, 33);
			this.btnTriangle90Degrees.Name = "btnTriangle90Degrees";
			this.btnTriangle90Degrees.Size = new System.Drawing.Size(26, 22);
			this.btnTriangle90Degrees.TabIndex = 19013;
			this.toolTip1.SetToolTip(this.btnTriangle90Degrees, "Add 90° Triangle");
			this.btnTriangle90Degrees.UseVisualStyleBackColor = false;
			this.btnTriangle90Degrees.Click += new System.EventHandler(this.btnTriangle90Degrees_Click);
			this.btnTriangle90Degrees.MouseEnter += new System.EventHandler(this.btnTriangle90Degrees_MouseEnter);
			// 
			// btnTrapezoid
			// 
			this.btnTrapezoid.BackColor = System.Drawing.Color.Transparent;
			this.btnTrapezoid.FlatAppearance.BorderSize = 0;
			this.btnTrapezoid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTrapezoid.ImageIndex = 42;
			this.btnTrapezoid.ImageList = this.imgListGeneral2020;
			this.btnTrapezoid.Location = new System.Drawing.Point(167, 33);
			this.btnTrapezoid.Name = "btnTrapezoid";
			this.btnTrapezoid.Size = new System.Drawing.Size(26, 22);
			this.btnTrapezoid.TabIndex = 19012;
			this.toolTip1.SetToolTip(this.btnTrapezoid, "Add Trapezoid");
			this.btnTrapezoid.UseVisualStyleBackColor = false;
			this.btnTrapezoid.Click += new System.EventHandler(this.btnTrapezoid_Click);
			this.btnTrapezoid.MouseEnter += new System.EventHandler(this.btnTrapezoid_MouseEnter);
			// 
			// btnAddCurves
			// 
			this.btnAddCurves.BackColor = System.Drawing.Color.Transparent;
			this.btnAddCurves.FlatAppearance.BorderSize = 0;
			this.btnAddCurves.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddCurves.ImageIndex = 43;
			this.btnAddCurves.ImageList = this.imgListGeneral2020;
			this.btnAddCurves.Location = new System.Drawing.Point(315, 33);
			this.btnAddCurves.Name = "btnAddCurves";
			this.btnAddCurves.Size = new System.Drawing.Size(26, 22);
			this.btnAddCurves.TabIndex = 19017;
			this.toolTip1.SetToolTip(this.btnAddCurves, "Add Beziers");
			this.btnAddCurves.UseVisualStyleBackColor = false;
			this.btnAddCurves.Click += new System.EventHandler(this.btnAddCurves_Click);
			this.btnAddCurves.MouseEnter += new System.EventHandler(this.btnAddCurves_MouseEnter);
			// 
			// btnAddCurve
			// 
			this.btnAddCurve.BackColor = System.Drawing.Color.Transparent;
			this.btnAddCurve.FlatAppearance.BorderSize = 0;
			this.btnAddCurve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddCurve.ImageIndex = 44;
			this.btnAddCurve.ImageList = this.imgListGeneral2020;
			this.btnAddCurve.Location = new System.Drawing.Point(347, 33);
			this.btnAddCurve.Name = "btnAddCurve";
			this.btnAddCurve.Size = new System.Drawing.Size(26, 22);
			this.btnAddCurve.TabIndex = 19018;
			this.toolTip1.SetToolTip(this.btnAddCurve, "Add Curve");
			this.btnAddCurve.UseVisualStyleBackColor = false;
			this.btnAddCurve.Click += new System.EventHandler(this.btnAddCurve_Click);
			this.btnAddCurve.MouseEnter += new System.EventHandler(this.btnAddCurve_MouseEnter);
			// 
			// btnClosedCurve
			// 
			this.btnClosedCurve.BackColor = System.Drawing.Color.Transparent;
			this.btnClosedCurve.FlatAppearance.BorderSize = 0;
			this.btnClosedCurve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClosedCurve.ImageIndex = 45;
			this.btnClosedCurve.ImageList = this.imgListGeneral2020;
			this.btnClosedCurve.Location = new System.Drawing.Point(376, 33);
			this.btnClosedCurve.Name = "btnClosedCurve";
			this.btnClosedCurve.Size = new System.Drawing.Size(26, 22);
			this.btnClosedCurve.TabIndex = 19019;
			this.toolTip1.SetToolTip(this.btnClosedCurve, "Add Closed Curve");
			this.btnClosedCurve.UseVisualStyleBackColor = false;
			this.btnClosedCurve.Click += new System.EventHandler(this.btnClosedCurve_Click);
			this.btnClosedCurve.MouseEnter += new System.EventHandler(this.btnClosedCurve_MouseEnter);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.DarkGreen;
			this.panel2.Location = new System.Drawing.Point(3, 57);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(508, 2);
			this.panel2.TabIndex = 19002;
			// 
			// btnDraggableCircle
			// 
			this.btnDraggableCircle.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableCircle.FlatAppearance.BorderSize = 0;
			this.btnDraggableCircle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableCircle.ImageIndex = 46;
			this.btnDraggableCircle.ImageList = this.imgListGeneral2020;
			this.btnDraggableCircle.Location = new System.Drawing.Point(3, 63);
			this.btnDraggableCircle.Name = "btnDraggableCircle";
			this.btnDraggableCircle.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableCircle.TabIndex = 19200;
			this.toolTip1.SetToolTip(this.btnDraggableCircle, "Add Circle");
			this.btnDraggableCircle.UseVisualStyleBackColor = false;
			this.btnDraggableCircle.Click += new System.EventHandler(this.btnDraggableCircle_Click);
			this.btnDraggableCircle.MouseEnter += new System.EventHandler(this.btnDraggableCircle_MouseEnter);
			// 
			// btnDraggableEmptyCircle
			// 
			this.btnDraggableEmptyCircle.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableEmptyCircle.FlatAppearance.BorderSize = 0;
			this.btnDraggableEmptyCircle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableEmptyCircle.ImageIndex = 48;
			this.btnDraggableEmptyCircle.ImageList = this.imgListGeneral2020;
			this.btnDraggableEmptyCircle.Location = new System.Drawing.Point(35, 63);
			this.btnDraggableEmptyCircle.Name = "btnDraggableEmptyCircle";
			this.btnDraggableEmptyCircle.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableEmptyCircle.TabIndex = 19300;
			this.toolTip1.SetToolTip(this.btnDraggableEmptyCircle, "Add Empty Circle");
			this.btnDraggableEmptyCircle.UseVisualStyleBackColor = false;
			this.btnDraggableEmptyCircle.Click += new System.EventHandler(this.btnDraggableEmptyCircle_Click);
			this.btnDraggableEmptyCircle.MouseEnter += new System.EventHandler(this.btnDraggableEmptyCircle_MouseEnter);
			// 
			// btnDraggableRectangle
			// 
			this.btnDraggableRectangle.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableRectangle.FlatAppearance.BorderSize = 0;
			this.btnDraggableRectangle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableRectangle.ImageIndex = 56;
			this.btnDraggableRectangle.ImageList = this.imgListGeneral2020;
			this.btnDraggableRectangle.Location = new System.Drawing.Point(73, 63);
			this.btnDraggableRectangle.Name = "btnDraggableRectangle";
			this.btnDraggableRectangle.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableRectangle.TabIndex = 19400;
			this.toolTip1.SetToolTip(this.btnDraggableRectangle, "Add Rectangle");
			this.btnDraggableRectangle.UseVisualStyleBackColor = false;
			this.btnDraggableRectangle.Click += new System.EventHandler(this.btnDraggableRectangle_Click);
			this.btnDraggableRectangle.MouseEnter += new System.EventHandler(this.btnDraggableRectangle_MouseEnter);
			// 
			// btnDraggableEmptyRectangle
			// 
			this.btnDraggableEmptyRectangle.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableEmptyRectangle.FlatAppearance.BorderSize = 0;
			this.btnDraggableEmptyRectangle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableEmptyRectangle.ImageIndex = 50;
			this.btnDraggableEmptyRectangle.ImageList = this.imgListGeneral2020;
			this.btnDraggableEmptyRectangle.Location = new System.Drawing.Point(102, 63);
			this.btnDraggableEmptyRectangle.Name = "btnDraggableEmptyRectangle";
			this.btnDraggableEmptyRectangle.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableEmptyRectangle.TabIndex = 19500;
			this.toolTip1.SetToolTip(this.btnDraggableEmptyRectangle, "Add Empty Rectangle");
			this.btnDraggableEmptyRectangle.UseVisualStyleBackColor = false;
			this.btnDraggableEmptyRectangle.Click += new System.EventHandler(this.btnDraggableEmptyRectangle_Click);
			this.btnDraggableEmptyRectangle.MouseEnter += new System.EventHandler(this.btnDraggableEmptyRectangle_MouseEnter);
			// 
			// lblCommands
			// 
			this.lblCommands.AutoSize = true;
			this.lblCommands.Font = new System.Drawing.Font("Arial", 5.25F);
			this.lblCommands.Location = new System.Drawing.Point(0, -1);
			this.lblCommands.Name = "lblCommands";
			this.lblCommands.Size = new System.Drawing.Size(41, 7);
			this.lblCommands.TabIndex = 19020;
			this.lblCommands.Text = "Commands";
			// 
			// btnDraggableRhombus
			// 
			this.btnDraggableRhombus.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableRhombus.FlatAppearance.BorderSize = 0;
			this.btnDraggableRhombus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableRhombus.ImageIndex = 57;
			this.btnDraggableRhombus.ImageList = this.imgListGeneral2020;
			this.btnDraggableRhombus.Location = new System.Drawing.Point(131, 63);
			this.btnDraggableRhombus.Name = "btnDraggableRhombus";
			this.btnDraggableRhombus.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableRhombus.TabIndex = 19600;
			this.toolTip1.SetToolTip(this.btnDraggableRhombus, "Add Rhombus");
			this.btnDraggableRhombus.UseVisualStyleBackColor = false;
			this.btnDraggableRhombus.Click += new System.EventHandler(this.btnDraggableRhombus_Click);
			this.btnDraggableRhombus.MouseEnter += new System.EventHandler(this.btnDraggableRhombus_MouseEnter);
			// 
			// btnDraggableEmptyRhombus
			// 
			this.btnDraggableEmptyRhombus.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableEmptyRhombus.FlatAppearance.BorderSize = 0;
			this.btnDraggableEmptyRhombus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableEmptyRhombus.ImageIndex = 51;
			this.btnDraggableEmptyRhombus.ImageList = this.imgListGeneral2020;
			this.btnDraggableEmptyRhombus.Location = new System.Drawing.Point(167, 63);
			this.btnDraggableEmptyRhombus.Name = "btnDraggableEmptyRhombus";
			this.btnDraggableEmptyRhombus.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableEmptyRhombus.TabIndex = 19700;
			this.toolTip1.SetToolTip(this.btnDraggableEmptyRhombus, "Add Empty Rhombus");
			this.btnDraggableEmptyRhombus.UseVisualStyleBackColor = false;
			this.btnDraggableEmptyRhombus.Click += new System.EventHandler(this.btnDraggableEmptyRhombus_Click);
			this.btnDraggableEmptyRhombus.MouseEnter += new System.EventHandler(this.btnDraggableEmptyRhombus_MouseEnter);
			// 
			// btnDraggableTrianglePointingUp
			// 
			this.btnDraggableTrianglePointingUp.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableTrianglePointingUp.FlatAppearance.BorderSize = 0;
			this.btnDraggableTrianglePointingUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableTrianglePointingUp.ImageIndex = 61;
			this.btnDraggableTrianglePointingUp.ImageList = this.imgListGeneral2020;
			this.btnDraggableTrianglePointingUp.Location = new System.Drawing.Point(198, 63);
			this.btnDraggableTrianglePointingUp.Name = "btnDraggableTrianglePointingUp";
			this.btnDraggableTrianglePointingUp.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableTrianglePointingUp.TabIndex = 19800;
			this.toolTip1.SetToolTip(this.btnDraggableTrianglePointingUp, "Add Triangle Pointing Up");
			this.btnDraggableTrianglePointingUp.UseVisualStyleBackColor = false;
			this.btnDraggableTrianglePointingUp.Click += new System.EventHandler(this.btnDraggableTrianglePointingUp_Click);
			this.btnDraggableTrianglePointingUp.MouseEnter += new System.EventHandler(this.btnDraggableTrianglePointingUp_MouseEnter);
			// 
			// btnDraggableEmptyTrianglePointingUp
			// 
			this.btnDraggableEmptyTrianglePointingUp.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableEmptyTrianglePointingUp.FlatAppearance.BorderSize = 0;
			this.btnDraggableEmptyTrianglePointingUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableEmptyTrianglePointingUp.ImageIndex = 55;
			this.btnDraggableEmptyTrianglePointingUp.ImageList = this.imgListGeneral2020;
			this.btnDraggableEmptyTrianglePointingUp.Location = new System.Drawing.Point(225, 63);
			this.btnDraggableEmptyTrianglePointingUp.Name = "btnDraggableEmptyTrianglePointingUp";
			this.btnDraggableEmptyTrianglePointingUp.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableEmptyTrianglePointingUp.TabIndex = 19900;
			this.toolTip1.SetToolTip(this.btnDraggableEmptyTrianglePointingUp, "Add Empty Triangle Pointing Up");
			this.btnDraggableEmptyTrianglePointingUp.UseVisualStyleBackColor = false;
			this.btnDraggableEmptyTrianglePointingUp.Click += new System.EventHandler(this.btnDraggableEmptyTrianglePointingUp_Click);
			this.btnDraggableEmptyTrianglePointingUp.MouseEnter += new System.EventHandler(this.btnDraggableEmptyTrianglePointingUp_MouseEnter);
			// 
			// btnDraggableTrianglePointingDown
			// 
			this.btnDraggableTrianglePointingDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableTrianglePointingDown.FlatAppearance.BorderSize = 0;
			this.btnDraggableTrianglePointingDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableTrianglePointingDown.ImageIndex = 58;
			this.btnDraggableTrianglePointingDown.ImageList = this.imgListGeneral2020;
			this.btnDraggableTrianglePointingDown.Location = new System.Drawing.Point(254, 63);
			this.btnDraggableTrianglePointingDown.Name = "btnDraggableTrianglePointingDown";
			this.btnDraggableTrianglePointingDown.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableTrianglePointingDown.TabIndex = 20000;
			this.toolTip1.SetToolTip(this.btnDraggableTrianglePointingDown, "Add Triangle Pointing Down");
			this.btnDraggableTrianglePointingDown.UseVisualStyleBackColor = false;
			this.btnDraggableTrianglePointingDown.Click += new System.EventHandler(this.btnDraggableTrianglePointingDown_Click);
			this.btnDraggableTrianglePointingDown.MouseEnter += new System.EventHandler(this.btnDraggableTrianglePointingDown_MouseEnter);
			// 
			// btnDraggableEmptyTrianglePointingDown
			// 
			this.btnDraggableEmptyTrianglePointingDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableEmptyTrianglePointingDown.FlatAppearance.BorderSize = 0;
			this.btnDraggableEmptyTrianglePointingDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableEmptyTrianglePointingDown.ImageIndex = 52;
			this.btnDraggableEmptyTrianglePointingDown.ImageList = this.imgListGeneral2020;
			this.btnDraggableEmptyTrianglePointingDown.Location = new System.Drawing.Point(283, 63);
			this.btnDraggableEmptyTrianglePointingDown.Name = "btnDraggableEmptyTrianglePointingDown";
			this.btnDraggableEmptyTrianglePointingDown.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableEmptyTrianglePointingDown.TabIndex = 21000;
			this.toolTip1.SetToolTip(this.btnDraggableEmptyTrianglePointingDown, "Add Empty Triangle Pointing Down");
			this.btnDraggableEmptyTrianglePointingDown.UseVisualStyleBackColor = false;
			this.btnDraggableEmptyTrianglePointingDown.Click += new System.EventHandler(this.btnDraggableEmptyTrianglePointingDown_Click);
			this.btnDraggableEmptyTrianglePointingDown.MouseEnter += new System.EventHandler(this.btnDraggableEmptyTrianglePointingDown_MouseEnter);
			// 
			// btnDraggableTrianglePointingLeft
			// 
			this.btnDraggableTrianglePointingLeft.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableTrianglePointingLeft.FlatAppearance.BorderSize = 0;
			this.btnDraggableTrianglePointingLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableTrianglePointingLeft.ImageIndex = 59;
			this.btnDraggableTrianglePointingLeft.ImageList = this.imgListGeneral2020;
			this.btnDraggableTrianglePointingLeft.Location = new System.Drawing.Point(315, 63);
			this.btnDraggableTrianglePointingLeft.Name = "btnDraggableTrianglePointingLeft";
			this.btnDraggableTrianglePointingLeft.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableTrianglePointingLeft.TabIndex = 22000;
			this.toolTip1.SetToolTip(this.btnDraggableTrianglePointingLeft, "Add Triangle Pointing Left");
			this.btnDraggableTrianglePointingLeft.UseVisualStyleBackColor = false;
			this.btnDraggableTrianglePointingLeft.Click += new System.EventHandler(this.btnDraggableTrianglePointingLeft_Click);
			this.btnDraggableTrianglePointingLeft.MouseEnter += new System.EventHandler(this.btnDraggableTrianglePointingLeft_MouseEnter);
			// 
			// btnDraggableEmptyTrianglePointingLeft
			// 
			this.btnDraggableEmptyTrianglePointingLeft.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableEmptyTrianglePointingLeft.FlatAppearance.BorderSize = 0;
			this.btnDraggableEmptyTrianglePointingLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableEmptyTrianglePointingLeft.ImageIndex = 53;
			this.btnDraggableEmptyTrianglePointingLeft.ImageList = this.imgListGeneral2020;
			this.btnDraggableEmptyTrianglePointingLeft.Location = new System.Drawing.Point(347, 63);
			this.btnDraggableEmptyTrianglePointingLeft.Name = "btnDraggableEmptyTrianglePointingLeft";
			this.btnDraggableEmptyTrianglePointingLeft.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableEmptyTrianglePointingLeft.TabIndex = 23000;
			this.toolTip1.SetToolTip(this.btnDraggableEmptyTrianglePointingLeft, "Add Empty Triangle Pointing Left");
			this.btnDraggableEmptyTrianglePointingLeft.UseVisualStyleBackColor = false;
			this.btnDraggableEmptyTrianglePointingLeft.Click += new System.EventHandler(this.btnDraggableEmptyTrianglePointingLeft_Click);
			this.btnDraggableEmptyTrianglePointingLeft.MouseEnter += new System.EventHandler(this.btnDraggableEmptyTrianglePointingLeft_MouseEnter);
			// 
			// btnDraggableTrianglePointingRight
			// 
			this.btnDraggableTrianglePointingRight.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableTrianglePointingRight.FlatAppearance.BorderSize = 0;
			this.btnDraggableTrianglePointingRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableTrianglePointingRight.ImageIndex = 60;
			this.btnDraggableTrianglePointingRight.ImageList = this.imgListGeneral2020;
			this.btnDraggableTrianglePointingRight.Location = new System.Drawing.Point(376, 63);
			this.btnDraggableTrianglePointingRight.Name = "btnDraggableTrianglePointingRight";
			this.btnDraggableTrianglePointingRight.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableTrianglePointingRight.TabIndex = 24000;
			this.toolTip1.SetToolTip(this.btnDraggableTrianglePointingRight, "Add Triangle Pointing Right");
			this.btnDraggableTrianglePointingRight.UseVisualStyleBackColor = false;
			this.btnDraggableTrianglePointingRight.Click += new System.EventHandler(this.btnDraggableTrianglePointingRight_Click);
			this.btnDraggableTrianglePointingRight.MouseEnter += new System.EventHandler(this.btnDraggableTrianglePointingRight_MouseEnter);
			// 
			// btnDraggableEmptyTrianglePointingRight
			// 
			this.btnDraggableEmptyTrianglePointingRight.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableEmptyTrianglePointingRight.FlatAppearance.BorderSize = 0;
			this.btnDraggableEmptyTrianglePointingRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableEmptyTrianglePointingRight.ImageIndex = 54;
			this.btnDraggableEmptyTrianglePointingRight.ImageList = this.imgListGeneral2020;
			this.btnDraggableEmptyTrianglePointingRight.Location = new System.Drawing.Point(417, 63);
			this.btnDraggableEmptyTrianglePointingRight.Name = "btnDraggableEmptyTrianglePointingRight";
			this.btnDraggableEmptyTrianglePointingRight.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableEmptyTrianglePointingRight.TabIndex = 25000;
			this.toolTip1.SetToolTip(this.btnDraggableEmptyTrianglePointingRight, "Add Empty Triangle Pointing Right");
			this.btnDraggableEmptyTrianglePointingRight.UseVisualStyleBackColor = false;
			this.btnDraggableEmptyTrianglePointingRight.Click += new System.EventHandler(this.btnDraggableEmptyTrianglePointingRight_Click);
			this.btnDraggableEmptyTrianglePointingRight.MouseEnter += new System.EventHandler(this.btnDraggableEmptyTrianglePointingRight_MouseEnter);
			// 
			// btnDraggableShapeFactory
			// 
			this.btnDraggableShapeFactory.BackColor = System.Drawing.Color.Transparent;
			this.btnDraggableShapeFactory.FlatAppearance.BorderSize = 0;
			this.btnDraggableShapeFactory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDraggableShapeFactory.ImageIndex = 62;
			this.btnDraggableShapeFactory.ImageList = this.imgListGeneral2020;
			this.btnDraggableShapeFactory.Location = new System.Drawing.Point(485, 63);
			this.btnDraggableShapeFactory.Name = "btnDraggableShapeFactory";
			this.btnDraggableShapeFactory.Size = new System.Drawing.Size(26, 28);
			this.btnDraggableShapeFactory.TabIndex = 27000;
			this.toolTip1.SetToolTip(this.btnDraggableShapeFactory, "Add Circle");
			this.btnDraggableShapeFactory.UseVisualStyleBackColor = false;
			this.btnDraggableShapeFactory.Visible = false;
			// 
			// lblPointShapes
			// 
			this.lblPointShapes.AutoSize = true;
			this.lblPointShapes.Font = new System.Drawing.Font("Arial", 5.25F);
			this.lblPointShapes.Location = new System.Drawing.Point(1, 28);
			this.lblPointShapes.Name = "lblPointShapes";
			this.lblPointShapes.Size = new System.Drawing.Size(86, 7);
			this.lblPointShapes.TabIndex = 19032;
			this.lblPointShapes.Text = "Shapes Based On Points";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 5.25F);
			this.label1.Location = new System.Drawing.Point(1, 59);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 7);
			this.label1.TabIndex = 19100;
			this.label1.Text = "Draggable Shapes";
			// 
			// btnSelectColorDraggableShapes
			// 
			this.btnSelectColorDraggableShapes.BackColor = System.Drawing.Color.Red;
			this.btnSelectColorDraggableShapes.FlatAppearance.BorderSize = 0;
			this.btnSelectColorDraggableShapes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSelectColorDraggableShapes.ImageList = this.imgListGeneral2020;
			this.btnSelectColorDraggableShapes.Location = new System.Drawing.Point(446, 65);
			this.btnSelectColorDraggableShapes.Name = "btnSelectColorDraggableShapes";
			this.btnSelectColorDraggableShapes.Size = new System.Drawing.Size(36, 22);
			this.btnSelectColorDraggableShapes.TabIndex = 26000;
			this.toolTip1.SetToolTip(this.btnSelectColorDraggableShapes, "Select Color for Draggable Shape");
			this.btnSelectColorDraggableShapes.UseVisualStyleBackColor = false;
			this.btnSelectColorDraggableShapes.Click += new System.EventHandler(this.btnSelectColorDraggableShapes_Click);
			// 
			// frmToolWindowCommands
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.ClientSize = new System.Drawing.Size(514, 89);
			this.ControlBox = false;
			this.Controls.Add(this.btnSelectColorDraggableShapes);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblPointShapes);
			this.Controls.Add(this.btnDraggableShapeFactory);
			this.Controls.Add(this.btnDraggableEmptyTrianglePointingRight);
			this.Controls.Add(this.btnDraggableTrianglePointingRight);
			this.Controls.Add(this.btnDraggableEmptyTrianglePointingLeft);
			this.Controls.Add(this.btnDraggableTrianglePointingLeft);
			this.Controls.Add(this.btnDraggableEmptyTrianglePointingDown);
			this.Controls.Add(this.btnDraggableTrianglePointingDown);
			this.Controls.Add(this.btnDraggableEmptyTrianglePointingUp);
			this.Controls.Add(this.btnDraggableTrianglePointingUp);
			this.Controls.Add(this.btnDraggableEmptyRhombus);
			this.Controls.Add(this.btnDraggableRhombus);
			this.Controls.Add(this.lblCommands);
			this.Controls.Add(this.btnDraggableEmptyRectangle);
			this.Controls.Add(this.btnDraggableRectangle);
			this.Controls.Add(this.btnDraggableEmptyCircle);
			this.Controls.Add(this.btnDraggableCircle);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.btnClosedCurve);
			this.Controls.Add(this.btnAddCurve);
			this.Controls.Add(this.btnAddCurves);
			this.Controls.Add(this.btnTrapezoid);
			this.Controls.Add(this.btnTriangle90Degrees);
			this.Controls.Add(this.btnParallelogram);
			this.Controls.Add(this.btnBezier);
			this.Controls.Add(this.btnAddRhombus);
			this.Controls.Add(this.btnAddTriangle);
			this.Controls.Add(this.btnAddNewDraggablePicture);
			this.Controls.Add(this.btnAddSquare);
			this.Controls.Add(this.btnAddRectangle);
			this.Controls.Add(this.btnEllipse);
			this.Controls.Add(this.btnAddCircle);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnLiveCalibration);
			this.Controls.Add(this.btnNewPointsMode);
			this.Controls.Add(this.btnDraggableControls);
			this.Controls.Add(this.btnHide);
			this.Controls.Add(this.pnlSeparatorCommands5);
			this.Controls.Add(this.btnPointController);
			this.Controls.Add(this.pnlSeparatorCommands3);
			this.Controls.Add(this.btnMeasurementUnits);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.btnMoveForm);
			this.Controls.Add(this.pnlSeparatorCommands2);
			this.Controls.Add(this.btnPointRepresentation);
			this.Controls.Add(this.btnTakeSnapshot);
			this.Controls.Add(this.btnFullScreen);
			this.Controls.Add(this.btnNormalSize);
			this.Controls.Add(this.pnlSeparatorCommands);
			this.Controls.Add(this.btnGrid);
			this.Controls.Add(this.btnMagnifier);
			this.Controls.Add(this.btnSelectRegion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmToolWindowCommands";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Control the Canvas";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmToolWindowCommands_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// The class constructor. It receives as a parameter the main window frmPointsOnACanvas which will use the methods provide by this toolwindow.
		/// </summary>
		/// <param name="pointsOnACanvas">A frmPointsOnACanvas object type.</param>
		public frmToolWindowCommands(frmPointsOnACanvas pointsOnACanvas)
		{
			// InitializeComponent must run first, because it creates the controls and the shared
			// image list that later code uses.
			InitializeComponent();

			// set the form icon from its owner
			this.Icon = pointsOnACanvas.Icon;

			// Every command handler goes through this reference. Most handlers check it for null,
			// but AddDraggableShapeToTheCanvas uses it without a check.
			_frmPointsOnACanvas = pointsOnACanvas;
		}

        /// <summary>
        /// Allows this form to initialize itself. Should be called right after the class constructor is called.
        /// </summary>
        /// <returns>Returns true or false.</returns>
		public bool InitializeForm()
		{
			// enable/disable various tooltips associated with display controls
			try
			{
				// enable/disable tooltips
				toolTip1.Active = ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips;	
			}
			catch(Exception ex)
			{
				// The error is kept in the inherited error field rather than handled here, and
				// false is returned, so the caller decides whether to report it or abandon showing
				// the window.
				error = new AppError(
					ApplicationGeneral.AppDefs.ERROR_GUY_COULD_NOT_INITIAL_COMMANDS_WINDOW,
					ApplicationGeneral.AppDefs.ERROR_GUY_COULD_NOT_INITIAL_COMMANDS_WINDOW_DETAILS,
					ex.Message + " " + ex.StackTrace,
					ApplicationGeneral.AppDefs.ERROR_GUY_COULD_NOT_INITIAL_COMMANDS_WINDOW_TEXT);
				
				return false;
			}

			// True means the tooltip setting was read and applied.
			return true;
		}

		#region Public event handlers

		/// <summary>
		/// Handles some keys in a different way (ie. the "Escape" key which hides this form).
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void frmToolWindowCommands_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape only hides the form and does not close it, so it can be shown again with its
			// state intact. KeyPreview is set in the designer so that this handler sees the key
			// even when a button has focus.
			if(e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				this.Visible = false;
			}
		}

		/// <summary>
		/// The event handler for the "Show/hide grid" button from this form. Calls into the main window to show/hide the grid.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnGrid_Click(object sender, EventArgs e)
		{
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("GRID", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Show/hide magnifier" button from this form. Calls into the main window to show/hide the magnifier.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnMagnifier_Click(object sender, EventArgs e)
		{
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("MAGNIFIER", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Save snapshot" button from this form. Calls into the main window to save the current image loaded to the canvas as an Image file.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnTakeSnapshot_Click(object sender, EventArgs e)
		{
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("SNAPSHOT", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Show/hide selection region" button from this form. Calls into the main window to show/hide the selection region.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnSelectRegion_Click(object sender, EventArgs e)
		{
			if(_frmPointsOnACanvas != null)
			{
				// This hint is shown on every click, even when quick tooltips are disabled,
				// because it tells the user how to use the selection mode that is about to start.
				AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, "Click and drag the mouse to select a rectangular region containing points!", btnSelectRegion, 1500);
				// Each button sends a fixed command name to the main window, with both extra
				// arguments empty. The names must match what CommandFromButton accepts on the main
				// window.
				_frmPointsOnACanvas.CommandFromButton("SELECT_REGION", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Edit point representation on canvas" button from this form. Calls into the main window to edit the way the points are rendered within the canvas.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnPointRepresentation_Click(object sender, EventArgs e)
		{
			// will show the point view settings window
			if(_frmPointsOnACanvas != null)
			{
				// send the command to the main window
				_frmPointsOnACanvas.CommandFromButton("POINT_VIEW_SETTINGS", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Edit measurement units" button from this form. Calls into the main window to edit measurement units (metric, custom defined ones).
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnMeasurementUnits_Click(object sender, EventArgs e)
		{
			// calibrate units
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("CALIBRATE_UNITS", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Move window" button from this form. Calls into the main window which will show a window to help with moving the main window in any direction (move, resize).
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnMoveForm_Click(object sender, EventArgs e)
		{
			// move window
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("MOVE_WINDOW", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Make window normal size" button from this form. Calls into the main window which will set the window to its normal size.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnNormalSize_Click(object sender, EventArgs e)
		{
			// normal size
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("NORMAL_SIZE", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Make window full screen" button from this form. Calls into the main window which will extend the size of the window to cover the entire screen.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnFullScreen_Click(object sender, EventArgs e)
		{
			// full screen
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("FULL_SCREEN", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Show/hide a window to help move the selected points" button from this form. Calls into the main window to show/hide a window to help move the selected points,
		/// on the canvas, in any direction by the defined step.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnPointController_Click(object sender, EventArgs e)
		{
			// point controller
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("POINT_CONTROLLER", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Hides this ToolWindow" button from this form. Hides this toolwindow.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnHide_Click(object sender, EventArgs e)
		{
			// hide yourself
			this.Hide();
		}

		/// <summary>
		/// Gets or sets whether this form is shown inside the main window. When set, it hides the "Hide This ToolWindow" button
		/// and makes this window a bit wider.
		/// </summary>
		/// <returns>Returns true or false.</returns>
		public bool InsideForm
		{
			get 
			{
				// return true/false
				return _insideForm;
			}

			// Setting this to true hides btnHide and widens the form to 520. Setting it back to
			// false only changes the flag. The button stays hidden and the width stays as it is.
			set
			{
				_insideForm = value;

				// if inside form, don't show the "Hide This ToolWindow" button and make this window a bit wider to take its size
				if(_insideForm)
				{
					btnHide.Visible = false;
					// 520 is wider than the designer's client width of 514, to take up the space
					// the hidden button leaves.
					this.Width = 520;
				}
			}
		}
		 
		/// <summary>
		/// The event handler for the "Show/hide draggable controls" button from this form. Calls into the main window which will show/hide the draggable controls from the canvas.
		/// These controls will listen for mouse move events and set their own position to be always above their corresponding points.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnDraggableControls_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("DRAGGABLE_CONTROLS", string.Empty, string.Empty);
			}
		}
		
		/// <summary>
		/// The event handler for the "Export Canvas" button from this form. Calls into the main window to export the entire canvas (all points, images, colors, etc) to a file.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnExport_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("EXPORT_CANVAS", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Import Canvas" button from this form. Calls into the main window to import the entire canvas (all points, images, colors, etc) from a file. This will also 
		/// create a new canvas from those values.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnImport_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("IMPORT_CANVAS", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for the "Toggle 'new point' mode" button from this form. Calls into the main window to switch between the 2 modes of adding new point (by clicking the desired location,
		/// or in the middle of the canvas, offsetting the new point, a bit, from the previous point).
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnNewPointsMode_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("NEW_POINTS_MODE", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Full Screen" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnFullScreen_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Extend canvas window to cover the entire screen except for the taskbar.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					// Wherever the mouse is, the tooltip is anchored to btnHide rather than to the
					// hovered button, so every explanation appears in the same place. btnHide
					// stays visible only while the form is not inside the main window.
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else	// if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						// When this form sits inside the main window, btnHide has been hidden by
						// InsideForm. The message is therefore sent to the main window as the
						// first argument of a "TOOLTIP" command, to be shown there.
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Edit Measurement Units" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnMeasurementUnits_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Add new measurement units and edit existing ones.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else	// if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Normal Size" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnNormalSize_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Make canvas window return to its normal size.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else	// if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Move Window" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnMoveForm_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Shows another window to help move and resize the canvas window in any direction (movement and resizing are done in 1 pixel steps).";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Point Controller" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnPointController_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Shows another window to help move the selected points in any direction (movement is done in custom defined pixel steps).";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Save Snapshot" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnTakeSnapshot_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Saves a snapshot of the entire canvas window (you need to choose the target file where to save the snapshot).";
				
				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Show/Hide Draggable Controls" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnDraggableControls_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Shows/hides the draggable controls which stay above each point.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Show/Hide Selection Region" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnSelectRegion_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Allows the selection of points from the canvas. Click this once and then select a region with points on the canvas. You can then do certain operations on those selected points.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Edit Point Representation" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnPointRepresentation_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Edit the way the point information is rendered on the canvas (next to the point).";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Toggle 'new point' Mode" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnNewPointsMode_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Select the way new points are added to the canvas.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Show/Hide Grid" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnGrid_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Shows/hides the grid on the entire canvas.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Show/Hide Magnifier" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnMagnifier_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Show/hides the magnifier.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Import Canvas" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnImport_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Loads the entire canvas (points, colors, images) from a file.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Export Canvas" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnExport_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Saves the entire canvas (points, colors, images) to a file.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Hide This ToolWindow" button. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnHide_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Shows/hides this toolbar.";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Returns tooltip used by this form.
		/// </summary>
		/// <returns>A ToolTip object.</returns>
		public ToolTip Tooltip1
		{
			get
			{
				// This exposes the inherited toolTip1, whose Active flag InitializeForm ties to
				// the quick-tooltips setting. toolTip2 is kept for the explanation tips shown on
				// hover.
				return toolTip1;
			}
		}

		/// <summary>
		/// The event handler for the "Live Calibration" button from this form. Calls into the main window to show the Live Calibration.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnLiveCalibration_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("LIVE_CALIBRATION", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// The event handler for mouse enter for the "Live Calibration" button from this form. Shows the explanation tooltip for this button.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">Event arguments.</param>
		private void btnLiveCalibration_MouseEnter(object sender, EventArgs e)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// text for the tooltip
				string message = "Live Calibration: click to use two points on the canvas to easily create new measurement units!";

				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		private void btnAddCircle_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_CIRCLE", string.Empty, string.Empty);
			}
		}

		private void btnEllipse_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_ELLIPSE", string.Empty, string.Empty);
			}
		}

		private void btnAddRectangle_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_RECTANGLE", string.Empty, string.Empty);
			}
		}

		private void btnAddSquare_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_SQUARE", string.Empty, string.Empty);
			}
		}

		private void btnAddNewDraggablePicture_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_DRAGGABLE_PICTURE", string.Empty, string.Empty);
			}
		}

		private void btnAddTriangle_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_TRIANGLE", string.Empty, string.Empty);
			}
		}

		private void btnAddRhombus_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_RHOMBUS", string.Empty, string.Empty);
			}
		}

		private void btnBezier_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_BEZIER", string.Empty, string.Empty);
			}
		}

		private void btnParallelogram_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_PARALLELOGRAM", string.Empty, string.Empty);
			}
		}

		private void btnTrapezoid_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_TRAPEZOID", string.Empty, string.Empty);
			}
		}

		private void btnTriangle90Degrees_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				// The command name for the right-angle triangle is ADD_90DEGREESTRIANGLE, written
				// as one word.
				_frmPointsOnACanvas.CommandFromButton("ADD_90DEGREESTRIANGLE", string.Empty, string.Empty);
			}
		}

		private void btnAddCurves_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				// "Add Beziers" sends ADD_BEZIERS, which is separate from the single-curve
				// ADD_BEZIER command sent by btnBezier.
				_frmPointsOnACanvas.CommandFromButton("ADD_BEZIERS", string.Empty, string.Empty);
			}
		}

		private void btnAddCurve_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_CURVE", string.Empty, string.Empty);
			}
		}

		private void btnClosedCurve_Click(object sender, EventArgs e)
		{
			// if there is an owner, call into it
			if(_frmPointsOnACanvas != null)
			{
				_frmPointsOnACanvas.CommandFromButton("ADD_CLOSED_CURVE", string.Empty, string.Empty);
			}
		}

		/// <summary>
		/// This is the shared tooltip path used by the shape buttons. It applies the same rule as
		/// the older per-button MouseEnter handlers: nothing is shown when quick tooltips are off
		/// or there is no main window, the tooltip is anchored to btnHide when the form stands
		/// alone, and the main window is asked to show it otherwise.
		/// </summary>
		public void ShowButtonFunctionality(string message)
		{
			// enable/disable tooltips
			if(ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips && _frmPointsOnACanvas != null)
			{
				// if the form is not inside its owner, show the tooltip here
				if(!_insideForm)
				{
					AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, message, this.btnHide, 2500);
				}
				else   // if the form is inside, the tooltip will have to be shown on the main window when this button toggles it
				{
					// show the tooltip on the main window
					if(_frmPointsOnACanvas != null)
					{
						_frmPointsOnACanvas.CommandFromButton("TOOLTIP", message, string.Empty);
					}
				}
			}
		}

		private void btnAddCircle_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new circle to the canvas.");
		}

		private void btnEllipse_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new ellipse to the canvas.");
		}

		private void btnAddRectangle_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new rectangle to the canvas.");
		}

		private void btnAddSquare_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new square to the canvas.");
		}

		private void btnParallelogram_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new parallelogram to the canvas.");
		}

		private void btnTrapezoid_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new trapezoid to the canvas.");
		}

		private void btnTriangle90Degrees_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new 90 degrees triangle to the canvas.");
		}

		private void btnAddTriangle_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new triangle to the canvas.");
		}

		private void btnAddRhombus_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new rhombus to the canvas.");
		}
		
		private void btnBezier_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new Bezier curve to the canvas.");
		}

		private void btnAddCurves_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a set of 3 Bezier curves to the canvas.");
		}

		private void btnAddCurve_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a curve (made of 10 points) to the canvas.");
		}

		private void btnClosedCurve_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a closed curve (made of 10 points) to the canvas.");
		}

		private void btnAddNewDraggablePicture_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a draggable picture container to the canvas.");
		}

		private void btnDraggableCircle_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CLOSED_CIRCLE);
		}

		public void AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE predefinedShape)
		{
			// The shape is 100 by 100 pixels and centred on the main window, so its top-left
			// corner is half the window size minus 50 on each axis. For example, an 800 by 600
			// window puts it at (350, 250). The fill colour is whatever colour the colour button
			// currently shows, and it starts as red from the designer.
			_frmPointsOnACanvas.AddShapeToScene(null, this.btnSelectColorDraggableShapes.BackColor, new Size(100, 100), new Point(_frmPointsOnACanvas.Width / 2 - 50, _frmPointsOnACanvas.Height / 2 - 50), ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.POINT_SHAPE_FORM, predefinedShape, null);
			// Invalidate asks the main window to repaint, so the new shape appears without waiting
			// for some other redraw.
			_frmPointsOnACanvas.Invalidate();
		}

		private void btnDraggableEmptyCircle_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
		}

		private void btnDraggableRectangle_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CLOSED_RECTANGLE);
		}

		private void btnDraggableEmptyRectangle_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
		}

		private void btnDraggableRhombus_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CLOSED_RHOMBUS);
		}

		private void btnDraggableEmptyRhombus_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
		}

		private void btnDraggableTrianglePointingUp_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CLOSED_TRIANGLE_POINTING_UP);
		}

		private void btnDraggableEmptyTrianglePointingUp_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_POINTING_UP);
		}

		private void btnDraggableTrianglePointingDown_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CLOSED_TRIANGLE_POINTING_DOWN);
		}

		private void btnDraggableEmptyTrianglePointingDown_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_POINTING_DOWN);
		}

		private void btnDraggableTrianglePointingLeft_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CLOSED_TRIANGLE_POINTING_LEFT);
		}

		private void btnDraggableEmptyTrianglePointingLeft_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_POINTING_LEFT);
		}

		private void btnDraggableTrianglePointingRight_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CLOSED_TRIANGLE_POINTING_RIGHT);
		}

		private void btnDraggableEmptyTrianglePointingRight_Click(object sender, EventArgs e)
		{
			this.AddDraggableShapeToTheCanvas(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_POINTING_RIGHT);
		}

		private void btnSelectColorDraggableShapes_Click(object sender, EventArgs e)
		{
			try
			{
				AppColorOperationsPrimary colorOperationsPrimary = new AppColorOperationsPrimary();
				Color selectedColor = colorOperationsPrimary.SelectColor();

				// check any error
				if(selectedColor == Color.Black)
				{
					// error?
					if(colorOperationsPrimary.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
					{
						// On cancel, nothing changes and no message is shown.
						return;
					}
					else if(colorOperationsPrimary.Error.ErrorNumber != 0)
					{
						// Any other failure is reported, and the previous colour is kept.
						colorOperationsPrimary.Error.HandleError(true, false);
						return;
					}
				}

				// user selection
				this.btnSelectColorDraggableShapes.BackColor = selectedColor;
				// This form is repainted so the button shows the new colour straight away.
				this.Invalidate();
			}
			catch(Exception ex)
			{
				// The exception is wrapped in an AppError and handled on the spot, because a click
				// handler has no caller to return the error to.
				error = new AppError(
					AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION,
					AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT,
					ex.StackTrace + " " + ex.Message,
					AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);

				error.HandleError(true, false);
			}
		}

		private void btnDraggableCircle_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable circle to the canvas.");
		}

		private void btnDraggableEmptyCircle_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable empty circle to the canvas.");
		}

		private void btnDraggableRectangle_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable rectangle to the canvas.");
		}

		private void btnDraggableEmptyRectangle_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable empty rectangle to the canvas.");
		}

		private void btnDraggableRhombus_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable rhombus to the canvas.");
		}

		private void btnDraggableEmptyRhombus_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable empty rhombus to the canvas.");
		}

		private void btnDraggableTrianglePointingUp_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable triangle to the canvas.");
		}

		private void btnDraggableEmptyTrianglePointingUp_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable empty triangle pointing up to the canvas.");
		}

		private void btnDraggableTrianglePointingDown_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable triangle pointing down to the canvas.");
		}

		private void btnDraggableEmptyTrianglePointingDown_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable empty triangle pointing down to the canvas.");
		}

		private void btnDraggableTrianglePointingLeft_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable triangle pointing left to the canvas.");
		}

		private void btnDraggableEmptyTrianglePointingLeft_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable empty triangle pointing left to the canvas.");
		}

		private void btnDraggableTrianglePointingRight_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable triangle pointing right to the canvas.");
		}

		private void btnDraggableEmptyTrianglePointingRight_MouseEnter(object sender, EventArgs e)
		{
			this.ShowButtonFunctionality("Add a new draggable empty triangle pointing right to the canvas.");
		}
		#endregion
	}
}
