/*
 * Provides a small window for adding predefined shapes to a canvas form. The user sets width,
 * height, location, a color and a repeat count, and ticks any of sixteen shape boxes. The add
 * handler turns each ticked box into an AppDefs.PREDEFINED_SHAPE and calls the canvas's
 * AddShapeToScene once per repeat. The chosen color is kept only in the select-color button's
 * BackColor, which the color handler writes and the add handler reads. The main form and canvas
 * come in through the constructor; in this file the main form is used only to open the shapes
 * window.
 */
using System;
using System.Collections.Generic; 
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ApplicationObjectWrapper;
using ApplicationObjectOperations;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Derives from AppGeneralForm, which supplies the error field, toolTip1 and imgListGeneral2020
    /// used here, since none of them is declared in this class.
    /// </summary>
    public class frmLineReaderShapes : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnShowShapesWindow;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblSelectColor;
        /// <summary>
        /// Its BackColor is the current shape color, not just decoration:
        /// btnAddPredefinedToScene_Click reads it and btnSelectColor_Click writes it.
        /// </summary>
        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.Label lblHowManyToAdd;
        private System.Windows.Forms.NumericUpDown txtLocationY;
        /// <summary>
        /// Number of copies of each ticked shape; it is read as an int, with a minimum of 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtAddPredefinedToSceneTimes;
        private System.Windows.Forms.Label lblLocationY;
        private System.Windows.Forms.Label lblPredefinedTimes;
        private System.Windows.Forms.NumericUpDown txtLocationX;
        private System.Windows.Forms.Label lblSizeWidth;
        private System.Windows.Forms.Label lblLocationX;
        private System.Windows.Forms.NumericUpDown txtSizeWidth;
        private System.Windows.Forms.NumericUpDown txtSizeHeight;
        private System.Windows.Forms.Label lblSizeHeight;
        private System.Windows.Forms.GroupBox grpSelectShape;
        private System.Windows.Forms.Panel pnlSelectPredefinedShapes;
        private System.Windows.Forms.Button btnDeselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnAddPredefinedToScene;
        /// <summary>
        /// Despite the rdo prefix these are CheckBoxes, so any number of shapes can be ticked at
        /// once, including none.
        /// </summary>
        private System.Windows.Forms.CheckBox rdoEmptyTriangleDown;
        private System.Windows.Forms.CheckBox rdoCircle;
        private System.Windows.Forms.CheckBox rdoTriangleLeft;
        private System.Windows.Forms.CheckBox rdoEmptyCircle;
        private System.Windows.Forms.CheckBox rdoTriangleDown;
        private System.Windows.Forms.CheckBox rdoEllipse;
        private System.Windows.Forms.CheckBox rdoEmptyTriangleLeft;
        private System.Windows.Forms.CheckBox rdoEmptyEllipse;
        private System.Windows.Forms.CheckBox rdoEmptyTriangleUp;
        private System.Windows.Forms.CheckBox rdoRectangle;
        private System.Windows.Forms.CheckBox rdoTriangleRight;
        private System.Windows.Forms.CheckBox rdoEmptyRectangle;
        private System.Windows.Forms.CheckBox rdoTriangleUp;
        private System.Windows.Forms.CheckBox rdoRhombus;
        private System.Windows.Forms.CheckBox rdoEmptyTriangleRight;
        private System.Windows.Forms.CheckBox rdoEmptyRhombus;
        /// <summary>
        /// Visible by default and hidden by ShowHideTrialVersionLabels once a license key is set.
        /// </summary>
        private System.Windows.Forms.Label lblTrialVersion;
        private System.Windows.Forms.LinkLabel lnkScreenShapesAndControls;
        /// <summary>
        /// Disposes the designer container only on explicit disposal (disposing true), then lets
        /// the base form release everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control. The buttons and shape boxes pick icons by position
        /// from imgListGeneral2020, so each ImageIndex must stay in step with the SetKeyName order
        /// at the top. The defaults are Circle ticked, blue color, size 100x100, location 516,516
        /// and count 1. The size spinners accept 30 to 1024 and the location spinners 0 to 1024.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLineReaderShapes));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpSelectShape = new System.Windows.Forms.GroupBox();
            this.pnlSelectPredefinedShapes = new System.Windows.Forms.Panel();
            this.lblTrialVersion = new System.Windows.Forms.Label();
            this.btnDeselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnAddPredefinedToScene = new System.Windows.Forms.Button();
            this.rdoEmptyTriangleDown = new System.Windows.Forms.CheckBox();
            this.rdoCircle = new System.Windows.Forms.CheckBox();
            this.rdoTriangleLeft = new System.Windows.Forms.CheckBox();
            this.rdoEmptyCircle = new System.Windows.Forms.CheckBox();
            this.rdoTriangleDown = new System.Windows.Forms.CheckBox();
            this.rdoEllipse = new System.Windows.Forms.CheckBox();
            this.rdoEmptyTriangleLeft = new System.Windows.Forms.CheckBox();
            this.rdoEmptyEllipse = new System.Windows.Forms.CheckBox();
            this.rdoEmptyTriangleUp = new System.Windows.Forms.CheckBox();
            this.rdoRectangle = new System.Windows.Forms.CheckBox();
            this.rdoTriangleRight = new System.Windows.Forms.CheckBox();
            this.rdoEmptyRectangle = new System.Windows.Forms.CheckBox();
            this.rdoTriangleUp = new System.Windows.Forms.CheckBox();
            this.rdoRhombus = new System.Windows.Forms.CheckBox();
            this.rdoEmptyTriangleRight = new System.Windows.Forms.CheckBox();
            this.rdoEmptyRhombus = new System.Windows.Forms.CheckBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblSelectColor = new System.Windows.Forms.Label();
            this.btnShowShapesWindow = new System.Windows.Forms.Button();
            this.btnSelectColor = new System.Windows.Forms.Button();
            this.lblHowManyToAdd = new System.Windows.Forms.Label();
            this.txtLocationY = new System.Windows.Forms.NumericUpDown();
            this.txtAddPredefinedToSceneTimes = new System.Windows.Forms.NumericUpDown();
            this.lblLocationY = new System.Windows.Forms.Label();
            this.lblPredefinedTimes = new System.Windows.Forms.Label();
            this.txtLocationX = new System.Windows.Forms.NumericUpDown();
            this.lblSizeWidth = new System.Windows.Forms.Label();
            this.lblLocationX = new System.Windows.Forms.Label();
            this.txtSizeWidth = new System.Windows.Forms.NumericUpDown();
            this.txtSizeHeight = new System.Windows.Forms.NumericUpDown();
            this.lblSizeHeight = new System.Windows.Forms.Label();
            this.lnkScreenShapesAndControls = new System.Windows.Forms.LinkLabel();
            this.pnlMain.SuspendLayout();
            this.grpSelectShape.SuspendLayout();
            this.pnlSelectPredefinedShapes.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddPredefinedToSceneTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeHeight)).BeginInit();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "shape2020.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "selectAll.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "deselect2020.png");
            this.imgListGeneral2020.Images.SetKeyName(19, "circle2020.png");
            this.imgListGeneral2020.Images.SetKeyName(20, "ellipse2020.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "emptycircle2020.png");
            this.imgListGeneral2020.Images.SetKeyName(22, "emptyellipse2020.png");
            this.imgListGeneral2020.Images.SetKeyName(23, "emptyRectangle2020.png");
            this.imgListGeneral2020.Images.SetKeyName(24, "emptyrhombus2020.png");
            this.imgListGeneral2020.Images.SetKeyName(25, "emptytriangledown2020.png");
            this.imgListGeneral2020.Images.SetKeyName(26, "emptytriangleleft2020.png");
            this.imgListGeneral2020.Images.SetKeyName(27, "emptytriangleright2020.png");
            this.imgListGeneral2020.Images.SetKeyName(28, "emptytriangleup2020.png");
            this.imgListGeneral2020.Images.SetKeyName(29, "rectangle2_2020.png");
            this.imgListGeneral2020.Images.SetKeyName(30, "rhombus2020.png");
            this.imgListGeneral2020.Images.SetKeyName(31, "triangledown2020.png");
            this.imgListGeneral2020.Images.SetKeyName(32, "triangleleft2020.png");
            this.imgListGeneral2020.Images.SetKeyName(33, "triangleright2020.png");
            this.imgListGeneral2020.Images.SetKeyName(34, "triangleup2020.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpSelectShape);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(660, 266);
            this.pnlMain.TabIndex = 0;
            // 
            // grpSelectShape
            // 
            this.grpSelectShape.Controls.Add(this.pnlSelectPredefinedShapes);
            this.grpSelectShape.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpSelectShape.Location = new System.Drawing.Point(0, 64);
            this.grpSelectShape.Name = "grpSelectShape";
            this.grpSelectShape.Size = new System.Drawing.Size(660, 202);
            this.grpSelectShape.TabIndex = 104;
            this.grpSelectShape.TabStop = false;
            this.grpSelectShape.Text = "Select Predefined Shape";
            // 
            // pnlSelectPredefinedShapes
            // 
            this.pnlSelectPredefinedShapes.AutoScroll = true;
            this.pnlSelectPredefinedShapes.Controls.Add(this.lnkScreenShapesAndControls);
            this.pnlSelectPredefinedShapes.Controls.Add(this.lblTrialVersion);
            this.pnlSelectPredefinedShapes.Controls.Add(this.btnDeselectAll);
            this.pnlSelectPredefinedShapes.Controls.Add(this.btnSelectAll);
            this.pnlSelectPredefinedShapes.Controls.Add(this.btnAddPredefinedToScene);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyTriangleDown);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoCircle);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTriangleLeft);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyCircle);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTriangleDown);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEllipse);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyTriangleLeft);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyEllipse);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyTriangleUp);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoRectangle);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTriangleRight);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyRectangle);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTriangleUp);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoRhombus);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyTriangleRight);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyRhombus);
            this.pnlSelectPredefinedShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelectPredefinedShapes.Location = new System.Drawing.Point(3, 16);
            this.pnlSelectPredefinedShapes.Name = "pnlSelectPredefinedShapes";
            this.pnlSelectPredefinedShapes.Size = new System.Drawing.Size(654, 183);
            this.pnlSelectPredefinedShapes.TabIndex = 26;
            // 
            // lblTrialVersion
            // 
            this.lblTrialVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrialVersion.ForeColor = System.Drawing.Color.Red;
            this.lblTrialVersion.Location = new System.Drawing.Point(40, 33);
            this.lblTrialVersion.Name = "lblTrialVersion";
            this.lblTrialVersion.Size = new System.Drawing.Size(603, 13);
            this.lblTrialVersion.TabIndex = 3901;
            this.lblTrialVersion.Text = "TRIAL VERSION: MAXIMUM 7 SHAPES ON SCREEN. MAXIMUM SIZE (WIDTH OR HEIGHT) IS 75 PIXELS";
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.FlatAppearance.BorderSize = 0;
            this.btnDeselectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeselectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeselectAll.ImageIndex = 18;
            this.btnDeselectAll.ImageList = this.imgListGeneral2020;
            this.btnDeselectAll.Location = new System.Drawing.Point(524, 1);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(130, 30);
            this.btnDeselectAll.TabIndex = 2200;
            this.btnDeselectAll.Text = "   Deselect All";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.FlatAppearance.BorderSize = 0;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAll.ImageIndex = 16;
            this.btnSelectAll.ImageList = this.imgListGeneral2020;
            this.btnSelectAll.Location = new System.Drawing.Point(391, 1);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(130, 30);
            this.btnSelectAll.TabIndex = 2100;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnAddPredefinedToScene
            // 
            this.btnAddPredefinedToScene.FlatAppearance.BorderSize = 0;
            this.btnAddPredefinedToScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddPredefinedToScene.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPredefinedToScene.ImageIndex = 17;
            this.btnAddPredefinedToScene.ImageList = this.imgListGeneral2020;
            this.btnAddPredefinedToScene.Location = new System.Drawing.Point(3, 1);
            this.btnAddPredefinedToScene.Name = "btnAddPredefinedToScene";
            this.btnAddPredefinedToScene.Size = new System.Drawing.Size(130, 30);
            this.btnAddPredefinedToScene.TabIndex = 2000;
            this.btnAddPredefinedToScene.Text = "      Add to Scene";
            this.btnAddPredefinedToScene.UseVisualStyleBackColor = true;
            this.btnAddPredefinedToScene.Click += new System.EventHandler(this.btnAddPredefinedToScene_Click);
            // 
            // rdoEmptyTriangleDown
            // 
            this.rdoEmptyTriangleDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmptyTriangleDown.ImageIndex = 25;
            this.rdoEmptyTriangleDown.ImageList = this.imgListGeneral2020;
            this.rdoEmptyTriangleDown.Location = new System.Drawing.Point(456, 81);
            this.rdoEmptyTriangleDown.Name = "rdoEmptyTriangleDown";
            this.rdoEmptyTriangleDown.Size = new System.Drawing.Size(187, 30);
            this.rdoEmptyTriangleDown.TabIndex = 3500;
            this.rdoEmptyTriangleDown.Text = "Empty Triangle Pointing Down";
            this.rdoEmptyTriangleDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoEmptyTriangleDown.UseVisualStyleBackColor = true;
            // 
            // rdoCircle
            // 
            this.rdoCircle.Checked = true;
            this.rdoCircle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdoCircle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCircle.ImageIndex = 19;
            this.rdoCircle.ImageList = this.imgListGeneral2020;
            this.rdoCircle.Location = new System.Drawing.Point(20, 45);
            this.rdoCircle.Name = "rdoCircle";
            this.rdoCircle.Size = new System.Drawing.Size(100, 30);
            this.rdoCircle.TabIndex = 2400;
            this.rdoCircle.Text = "Circle";
            this.rdoCircle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoCircle.UseVisualStyleBackColor = true;
            // 
            // rdoTriangleLeft
            // 
            this.rdoTriangleLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoTriangleLeft.ImageIndex = 32;
            this.rdoTriangleLeft.ImageList = this.imgListGeneral2020;
            this.rdoTriangleLeft.Location = new System.Drawing.Point(280, 117);
            this.rdoTriangleLeft.Name = "rdoTriangleLeft";
            this.rdoTriangleLeft.Size = new System.Drawing.Size(155, 30);
            this.rdoTriangleLeft.TabIndex = 3600;
            this.rdoTriangleLeft.Text = "Triangle Pointing Left";
            this.rdoTriangleLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoTriangleLeft.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyCircle
            // 
            this.rdoEmptyCircle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmptyCircle.ImageIndex = 21;
            this.rdoEmptyCircle.ImageList = this.imgListGeneral2020;
            this.rdoEmptyCircle.Location = new System.Drawing.Point(135, 45);
            this.rdoEmptyCircle.Name = "rdoEmptyCircle";
            this.rdoEmptyCircle.Size = new System.Drawing.Size(127, 30);
            this.rdoEmptyCircle.TabIndex = 2500;
            this.rdoEmptyCircle.Text = "   Empty Circle";
            this.rdoEmptyCircle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoEmptyCircle.UseVisualStyleBackColor = true;
            // 
            // rdoTriangleDown
            // 
            this.rdoTriangleDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoTriangleDown.ImageIndex = 31;
            this.rdoTriangleDown.ImageList = this.imgListGeneral2020;
            this.rdoTriangleDown.Location = new System.Drawing.Point(280, 81);
            this.rdoTriangleDown.Name = "rdoTriangleDown";
            this.rdoTriangleDown.Size = new System.Drawing.Size(155, 30);
            this.rdoTriangleDown.TabIndex = 3400;
            this.rdoTriangleDown.Text = "Triangle Pointing Down";
            this.rdoTriangleDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoTriangleDown.UseVisualStyleBackColor = true;
            // 
            // rdoEllipse
            // 
            this.rdoEllipse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEllipse.ImageIndex = 20;
            this.rdoEllipse.ImageList = this.imgListGeneral2020;
            this.rdoEllipse.Location = new System.Drawing.Point(20, 81);
            this.rdoEllipse.Name = "rdoEllipse";
            this.rdoEllipse.Size = new System.Drawing.Size(100, 30);
            this.rdoEllipse.TabIndex = 2600;
            this.rdoEllipse.Text = "  Ellipse";
            this.rdoEllipse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoEllipse.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyTriangleLeft
            // 
            this.rdoEmptyTriangleLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmptyTriangleLeft.ImageIndex = 26;
            this.rdoEmptyTriangleLeft.ImageList = this.imgListGeneral2020;
            this.rdoEmptyTriangleLeft.Location = new System.Drawing.Point(456, 117);
            this.rdoEmptyTriangleLeft.Name = "rdoEmptyTriangleLeft";
            this.rdoEmptyTriangleLeft.Size = new System.Drawing.Size(187, 30);
            this.rdoEmptyTriangleLeft.TabIndex = 3700;
            this.rdoEmptyTriangleLeft.Text = "Empty Triangle Pointing Left";
            this.rdoEmptyTriangleLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoEmptyTriangleLeft.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyEllipse
            // 
            this.rdoEmptyEllipse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmptyEllipse.ImageIndex = 22;
            this.rdoEmptyEllipse.ImageList = this.imgListGeneral2020;
            this.rdoEmptyEllipse.Location = new System.Drawing.Point(135, 81);
            this.rdoEmptyEllipse.Name = "rdoEmptyEllipse";
            this.rdoEmptyEllipse.Size = new System.Drawing.Size(127, 30);
            this.rdoEmptyEllipse.TabIndex = 2700;
            this.rdoEmptyEllipse.Text = "   Empty Ellipse";
            this.rdoEmptyEllipse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoEmptyEllipse.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyTriangleUp
            // 
            this.rdoEmptyTriangleUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmptyTriangleUp.ImageIndex = 28;
            this.rdoEmptyTriangleUp.ImageList = this.imgListGeneral2020;
            this.rdoEmptyTriangleUp.Location = new System.Drawing.Point(456, 45);
            this.rdoEmptyTriangleUp.Name = "rdoEmptyTriangleUp";
            this.rdoEmptyTriangleUp.Size = new System.Drawing.Size(187, 30);
            this.rdoEmptyTriangleUp.TabIndex = 3300;
            this.rdoEmptyTriangleUp.Text = "Empty Triangle Pointing Up";
            this.rdoEmptyTriangleUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoEmptyTriangleUp.UseVisualStyleBackColor = true;
            // 
            // rdoRectangle
            // 
            this.rdoRectangle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRectangle.ImageIndex = 29;
            this.rdoRectangle.ImageList = this.imgListGeneral2020;
            this.rdoRectangle.Location = new System.Drawing.Point(20, 117);
            this.rdoRectangle.Name = "rdoRectangle";
            this.rdoRectangle.Size = new System.Drawing.Size(100, 30);
            this.rdoRectangle.TabIndex = 2800;
            this.rdoRectangle.Text = "Rectangle";
            this.rdoRectangle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoRectangle.UseVisualStyleBackColor = true;
            // 
            // rdoTriangleRight
            // 
            this.rdoTriangleRight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoTriangleRight.ImageIndex = 33;
            this.rdoTriangleRight.ImageList = this.imgListGeneral2020;
            this.rdoTriangleRight.Location = new System.Drawing.Point(280, 153);
            this.rdoTriangleRight.Name = "rdoTriangleRight";
            this.rdoTriangleRight.Size = new System.Drawing.Size(155, 30);
            this.rdoTriangleRight.TabIndex = 3800;
            this.rdoTriangleRight.Text = "Triangle Pointing Right";
            this.rdoTriangleRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoTriangleRight.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyRectangle
            // 
            this.rdoEmptyRectangle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmptyRectangle.ImageIndex = 23;
            this.rdoEmptyRectangle.ImageList = this.imgListGeneral2020;
            this.rdoEmptyRectangle.Location = new System.Drawing.Point(135, 117);
            this.rdoEmptyRectangle.Name = "rdoEmptyRectangle";
            this.rdoEmptyRectangle.Size = new System.Drawing.Size(127, 30);
            this.rdoEmptyRectangle.TabIndex = 2900;
            this.rdoEmptyRectangle.Text = "Empty Rectangle";
            this.rdoEmptyRectangle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoEmptyRectangle.UseVisualStyleBackColor = true;
            // 
            // rdoTriangleUp
            // 
            this.rdoTriangleUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoTriangleUp.ImageIndex = 34;
            this.rdoTriangleUp.ImageList = this.imgListGeneral2020;
            this.rdoTriangleUp.Location = new System.Drawing.Point(280, 45);
            this.rdoTriangleUp.Name = "rdoTriangleUp";
            this.rdoTriangleUp.Size = new System.Drawing.Size(155, 30);
            this.rdoTriangleUp.TabIndex = 3200;
            this.rdoTriangleUp.Text = "Triangle Pointing Up";
            this.rdoTriangleUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoTriangleUp.UseVisualStyleBackColor = true;
            // 
            // rdoRhombus
            // 
            this.rdoRhombus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoRhombus.ImageIndex = 30;
            this.rdoRhombus.ImageList = this.imgListGeneral2020;
            this.rdoRhombus.Location = new System.Drawing.Point(20, 153);
            this.rdoRhombus.Name = "rdoRhombus";
            this.rdoRhombus.Size = new System.Drawing.Size(100, 30);
            this.rdoRhombus.TabIndex = 3000;
            this.rdoRhombus.Text = "       Rhombus";
            this.rdoRhombus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoRhombus.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyTriangleRight
            // 
            this.rdoEmptyTriangleRight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmptyTriangleRight.ImageIndex = 27;
            this.rdoEmptyTriangleRight.ImageList = this.imgListGeneral2020;
            this.rdoEmptyTriangleRight.Location = new System.Drawing.Point(456, 153);
            this.rdoEmptyTriangleRight.Name = "rdoEmptyTriangleRight";
            this.rdoEmptyTriangleRight.Size = new System.Drawing.Size(187, 30);
            this.rdoEmptyTriangleRight.TabIndex = 3900;
            this.rdoEmptyTriangleRight.Text = "Empty Triangle Pointing Right";
            this.rdoEmptyTriangleRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoEmptyTriangleRight.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyRhombus
            // 
            this.rdoEmptyRhombus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoEmptyRhombus.ImageIndex = 24;
            this.rdoEmptyRhombus.ImageList = this.imgListGeneral2020;
            this.rdoEmptyRhombus.Location = new System.Drawing.Point(135, 153);
            this.rdoEmptyRhombus.Name = "rdoEmptyRhombus";
            this.rdoEmptyRhombus.Size = new System.Drawing.Size(127, 30);
            this.rdoEmptyRhombus.TabIndex = 3100;
            this.rdoEmptyRhombus.Text = "Empty Rhombus";
            this.rdoEmptyRhombus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoEmptyRhombus.UseVisualStyleBackColor = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSelectColor);
            this.pnlTop.Controls.Add(this.btnShowShapesWindow);
            this.pnlTop.Controls.Add(this.btnSelectColor);
            this.pnlTop.Controls.Add(this.lblHowManyToAdd);
            this.pnlTop.Controls.Add(this.txtLocationY);
            this.pnlTop.Controls.Add(this.txtAddPredefinedToSceneTimes);
            this.pnlTop.Controls.Add(this.lblLocationY);
            this.pnlTop.Controls.Add(this.lblPredefinedTimes);
            this.pnlTop.Controls.Add(this.txtLocationX);
            this.pnlTop.Controls.Add(this.lblSizeWidth);
            this.pnlTop.Controls.Add(this.lblLocationX);
            this.pnlTop.Controls.Add(this.txtSizeWidth);
            this.pnlTop.Controls.Add(this.txtSizeHeight);
            this.pnlTop.Controls.Add(this.lblSizeHeight);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(660, 64);
            this.pnlTop.TabIndex = 103;
            // 
            // lblSelectColor
            // 
            this.lblSelectColor.AutoSize = true;
            this.lblSelectColor.Location = new System.Drawing.Point(296, 10);
            this.lblSelectColor.Name = "lblSelectColor";
            this.lblSelectColor.Size = new System.Drawing.Size(67, 13);
            this.lblSelectColor.TabIndex = 900;
            this.lblSelectColor.Text = "Select Color:";
            // 
            // btnShowShapesWindow
            // 
            this.btnShowShapesWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowShapesWindow.FlatAppearance.BorderSize = 0;
            this.btnShowShapesWindow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowShapesWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowShapesWindow.ImageIndex = 15;
            this.btnShowShapesWindow.ImageList = this.imgListGeneral2020;
            this.btnShowShapesWindow.Location = new System.Drawing.Point(527, 3);
            this.btnShowShapesWindow.Name = "btnShowShapesWindow";
            this.btnShowShapesWindow.Size = new System.Drawing.Size(130, 54);
            this.btnShowShapesWindow.TabIndex = 1400;
            this.btnShowShapesWindow.Text = "      Shapes Window";
            this.toolTip1.SetToolTip(this.btnShowShapesWindow, "Shows The Shapes Window");
            this.btnShowShapesWindow.UseVisualStyleBackColor = true;
            this.btnShowShapesWindow.Click += new System.EventHandler(this.btnShowShapesWindow_Click);
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.BackColor = System.Drawing.Color.Blue;
            this.btnSelectColor.FlatAppearance.BorderSize = 0;
            this.btnSelectColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectColor.ForeColor = System.Drawing.Color.Blue;
            this.btnSelectColor.Location = new System.Drawing.Point(394, 2);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new System.Drawing.Size(115, 32);
            this.btnSelectColor.TabIndex = 1000;
            this.btnSelectColor.UseVisualStyleBackColor = false;
            this.btnSelectColor.Click += new System.EventHandler(this.btnSelectColor_Click);
            // 
            // lblHowManyToAdd
            // 
            this.lblHowManyToAdd.AutoSize = true;
            this.lblHowManyToAdd.Location = new System.Drawing.Point(296, 42);
            this.lblHowManyToAdd.Name = "lblHowManyToAdd";
            this.lblHowManyToAdd.Size = new System.Drawing.Size(92, 13);
            this.lblHowManyToAdd.TabIndex = 1100;
            this.lblHowManyToAdd.Text = "How Many Times:";
            // 
            // txtLocationY
            // 
            this.txtLocationY.Location = new System.Drawing.Point(204, 39);
            this.txtLocationY.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtLocationY.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLocationY.Name = "txtLocationY";
            this.txtLocationY.Size = new System.Drawing.Size(75, 20);
            this.txtLocationY.TabIndex = 800;
            this.txtLocationY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLocationY.Value = new decimal(new int[] {
            516,
            0,
            0,
            0});
            // 
            // txtAddPredefinedToSceneTimes
            // 
            this.txtAddPredefinedToSceneTimes.Location = new System.Drawing.Point(394, 39);
            this.txtAddPredefinedToSceneTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtAddPredefinedToSceneTimes.Name = "txtAddPredefinedToSceneTimes";
            this.txtAddPredefinedToSceneTimes.Size = new System.Drawing.Size(84, 20);
            this.txtAddPredefinedToSceneTimes.TabIndex = 1200;
            this.txtAddPredefinedToSceneTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAddPredefinedToSceneTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblLocationY
            // 
            this.lblLocationY.AutoSize = true;
            this.lblLocationY.Location = new System.Drawing.Point(140, 41);
            this.lblLocationY.Name = "lblLocationY";
            this.lblLocationY.Size = new System.Drawing.Size(58, 13);
            this.lblLocationY.TabIndex = 700;
            this.lblLocationY.Text = "Location Y";
            // 
            // lblPredefinedTimes
            // 
            this.lblPredefinedTimes.AutoSize = true;
            this.lblPredefinedTimes.Location = new System.Drawing.Point(482, 43);
            this.lblPredefinedTimes.Name = "lblPredefinedTimes";
            this.lblPredefinedTimes.Size = new System.Drawing.Size(34, 13);
            this.lblPredefinedTimes.TabIndex = 1300;
            this.lblPredefinedTimes.Text = " times";
            // 
            // txtLocationX
            // 
            this.txtLocationX.Location = new System.Drawing.Point(204, 5);
            this.txtLocationX.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtLocationX.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLocationX.Name = "txtLocationX";
            this.txtLocationX.Size = new System.Drawing.Size(75, 20);
            this.txtLocationX.TabIndex = 600;
            this.txtLocationX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLocationX.Value = new decimal(new int[] {
            516,
            0,
            0,
            0});
            // 
            // lblSizeWidth
            // 
            this.lblSizeWidth.AutoSize = true;
            this.lblSizeWidth.Location = new System.Drawing.Point(7, 7);
            this.lblSizeWidth.Name = "lblSizeWidth";
            this.lblSizeWidth.Size = new System.Drawing.Size(35, 13);
            this.lblSizeWidth.TabIndex = 100;
            this.lblSizeWidth.Text = "Width";
            // 
            // lblLocationX
            // 
            this.lblLocationX.AutoSize = true;
            this.lblLocationX.Location = new System.Drawing.Point(140, 7);
            this.lblLocationX.Name = "lblLocationX";
            this.lblLocationX.Size = new System.Drawing.Size(58, 13);
            this.lblLocationX.TabIndex = 500;
            this.lblLocationX.Text = "Location X";
            // 
            // txtSizeWidth
            // 
            this.txtSizeWidth.Location = new System.Drawing.Point(48, 5);
            this.txtSizeWidth.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtSizeWidth.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.txtSizeWidth.Name = "txtSizeWidth";
            this.txtSizeWidth.Size = new System.Drawing.Size(75, 20);
            this.txtSizeWidth.TabIndex = 200;
            this.txtSizeWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSizeWidth.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // txtSizeHeight
            // 
            this.txtSizeHeight.Location = new System.Drawing.Point(48, 39);
            this.txtSizeHeight.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtSizeHeight.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.txtSizeHeight.Name = "txtSizeHeight";
            this.txtSizeHeight.Size = new System.Drawing.Size(75, 20);
            this.txtSizeHeight.TabIndex = 400;
            this.txtSizeHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSizeHeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblSizeHeight
            // 
            this.lblSizeHeight.AutoSize = true;
            this.lblSizeHeight.Location = new System.Drawing.Point(7, 41);
            this.lblSizeHeight.Name = "lblSizeHeight";
            this.lblSizeHeight.Size = new System.Drawing.Size(38, 13);
            this.lblSizeHeight.TabIndex = 300;
            this.lblSizeHeight.Text = "Height";
            // 
            // lnkScreenShapesAndControls
            // 
            this.lnkScreenShapesAndControls.Location = new System.Drawing.Point(135, 4);
            this.lnkScreenShapesAndControls.Name = "lnkScreenShapesAndControls";
            this.lnkScreenShapesAndControls.Size = new System.Drawing.Size(253, 27);
            this.lnkScreenShapesAndControls.TabIndex = 3902;
            this.lnkScreenShapesAndControls.TabStop = true;
            this.lnkScreenShapesAndControls.Text = "For more flexibility while working with screen shapes, click this link for our 'Screen Shapes' application.";
            this.lnkScreenShapesAndControls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lnkScreenShapesAndControls, resources.GetString("lnkScreenShapesAndControls.ToolTip"));
            this.lnkScreenShapesAndControls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkScreenShapesAndControls_LinkClicked);
            // 
            // frmLineReaderShapes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(660, 266);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmLineReaderShapes";
            this.Text = "Screen Shapes";
            this.pnlMain.ResumeLayout(false);
            this.grpSelectShape.ResumeLayout(false);
            this.pnlSelectPredefinedShapes.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddPredefinedToSceneTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeHeight)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Kept so the shapes-window button can ask the main form to show that window; may be null.
        /// </summary>
        private frmMain _mainForm;
        /// <summary>
        /// Target of every add; it is checked for null and disposal before each call, because the
        /// canvas may be closed while this window stays open.
        /// </summary>
        private frmPointsOnACanvas _canvas;
        public frmMain MainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }
        /// <summary>
        /// InitializeComponent must run before the fields are used; the form does not check either
        /// argument for null.
        /// </summary>
        public frmLineReaderShapes(frmMain mainFormParam,
                      frmPointsOnACanvas canvasParam)
        {
            InitializeComponent();
            _mainForm = mainFormParam;
            _canvas = canvasParam;
        }
        /// <summary>
        /// Returns false instead of throwing if hiding the trial note fails. The error is only
        /// stored in the inherited error field and is not shown here, so the caller must act on the
        /// false result.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                ShowHideTrialVersionLabels();
            }
            catch (Exception exc)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SCREEN_SHAPES_SETUP_WINDOW,
                                        AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SCREEN_SHAPES_SETUP_WINDOW_DETAILS,
                                        exc.StackTrace + ' ' + exc.Message,
                                        AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SCREEN_SHAPES_SETUP_WINDOW_TEXT);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Hides or Show the trial version note.
        /// 
        /// This should be done after successfull license key check.
        /// </summary>
        public void ShowHideTrialVersionLabels()
        {
            // Any active key other than string.Empty hides the note. Nothing here makes it visible
            // again, so a later change to the key does not restore it.
            if(!ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                lblTrialVersion.Visible = false;
            }
        }
        private void btnShowShapesWindow_Click(object sender, EventArgs e)
        {
            // With no main form the click does nothing.
            if (_mainForm != null)
                _mainForm.ShowShapesForm();
        }
        private void btnAddPredefinedToScene_Click(object sender, EventArgs e)
        {
            try
            {
                // Blue unless the user has picked another color.
                System.Drawing.Color selectedColor = btnSelectColor.BackColor;
                // NumericUpDown values are decimals; the cast truncates, though these spinners
                // hold whole numbers in the range 30 to 1024.
                System.Drawing.Size newSize = new System.Drawing.Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
                // Location controls are limited to 0 through 1024, so the point always lies in
                // that range on both axes.
                System.Drawing.Point newPoint = new System.Drawing.Point((int)txtLocationX.Value, (int)txtLocationY.Value);
                // Shapes are queued in the fixed order of the checks below, not by screen layout.
                // For example, Rhombus and Circle ticked with a count of 3 gives Circle, Rhombus,
                // and then six calls: three circles first, then three rhombuses. All share the
                // same color, size and point, so they stack on one spot. With nothing ticked,
                // nothing is added.
                List<AppDefs.PREDEFINED_SHAPE> predefinedShapes = new List<AppDefs.PREDEFINED_SHAPE>();
                if (rdoCircle.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.Circle);
                if (rdoEmptyCircle.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EmptyCircle);
                if (rdoEllipse.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.Ellipse);
                if (rdoEmptyEllipse.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EmptyEllipse);
                if(rdoRectangle.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.Rectangle);
                if(rdoEmptyRectangle.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EmptyRectangle);
                if(rdoRhombus.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.Rhombus);
                if(rdoEmptyRhombus.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EmptyRhombus);
                if(rdoTriangleUp.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TriangleUp);
                if(rdoEmptyTriangleUp.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EmptyTriangleUp);
                if(rdoTriangleDown.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TriangleDown);
                if(rdoEmptyTriangleDown.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EmptyTriangleDown);
                if(rdoTriangleLeft.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TriangleLeft);
                if(rdoEmptyTriangleLeft.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EmptyTriangleLeft);
                if(rdoTriangleRight.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TriangleRight);
                if(rdoEmptyTriangleRight.Checked == true)
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EmptyTriangleRight);
                foreach (AppDefs.PREDEFINED_SHAPE apShape in predefinedShapes)
                {
                    // The count is re-read on every pass, and every copy uses identical arguments.
                    for (int s = 1; s <= (int)txtAddPredefinedToSceneTimes.Value; s++)
                    {
                        // If the canvas is null or has been disposed, the loops still run but add
                        // nothing and raise no error.
                        if (apShape != AppDefs.PREDEFINED_SHAPE.NONE &&
                            _canvas != null && !_canvas.IsDisposed)
                            _canvas.AddShapeToScene(null,
                                                    selectedColor,
                                                    newSize,
                                                    newPoint,
                                                   AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.RECTANGLE,
                                                    apShape,
                                                    null);
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception from the canvas stops the rest of the batch; shapes already added
                // stay on the canvas, and the error is reported through HandleError.
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE,
                                        AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS,
                                        exc.Message + ' ' + exc.StackTrace,
                                        AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }
        /// <summary>
        /// Public so other code can tick or clear all sixteen boxes in one call; true ticks them
        /// all, false clears them all.
        /// </summary>
        public void SelectAll(bool check)
        {
            rdoCircle.Checked = check;
            rdoEmptyCircle.Checked = check;
            rdoEllipse.Checked = check;
            rdoEmptyEllipse.Checked = check;
            rdoRectangle.Checked = check;
            rdoEmptyRectangle.Checked = check;
            rdoRhombus.Checked = check;
            rdoEmptyRhombus.Checked = check;
            rdoTriangleUp.Checked = check;
            rdoEmptyTriangleUp.Checked = check;
            rdoTriangleDown.Checked = check;
            rdoEmptyTriangleDown.Checked = check;
            rdoTriangleLeft.Checked = check;
            rdoEmptyTriangleLeft.Checked = check;
            rdoTriangleRight.Checked = check;
            rdoEmptyTriangleRight.Checked = check;
        }
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }
        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            try
            {
                GarmeDor.PrimaryProjects.AppColorOperationsPrimary colorOperations = new GarmeDor.PrimaryProjects.AppColorOperationsPrimary();
                Color col = colorOperations.SelectColor();
                // SelectColor returns Black for a cancelled dialog and for a failure, so its Error
                // must be checked to tell these apart from a real choice of black.
                if (col == Color.Black)
                {
                    // A cancel leaves the current color unchanged, without any message.
                    if (colorOperations.Error.ErrorNumber == GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                        return;
                    // Black with ErrorNumber 0 is a genuine choice and falls through to be
                    // applied.
                    if (colorOperations.Error.ErrorNumber != 0)
                    {
                        colorOperations.Error.HandleError(true, false);
                        return;
                    }
                }
                // Storing the color on the button both previews it and keeps it for the next add.
                this.btnSelectColor.BackColor = col;
            }
            catch (Exception exc)
            {
                error = new GarmeDor.PrimaryProjects.AppError(GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION,
                                        GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT,
                                        exc.StackTrace + ' ' + exc.Message,
                                        GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                error.HandleError(true, false);
            }

        }
        /// <summary>
        /// Asks the desktop shell to open the linked page; any exception is swallowed, so a failure
        /// to open it shows nothing to the user.
        /// </summary>
        private void lnkScreenShapesAndControls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                GarmeDor.PrimaryProjects.AppGeneralOperations.OpenWithDesktop("http://www.raldenor.com/ScreenShapes/");
            }
            catch
            {
            }
        }
    }
}
