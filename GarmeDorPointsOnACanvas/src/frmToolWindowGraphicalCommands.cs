/*
 * A small fixed tool window of twelve icon buttons, each of which sends a SHOW_HIDE command string
 * to the canvas form handed to the constructor. Every click handler checks that reference for
 * null, then calls CommandFromButton with its own command name and two empty strings. Pressing
 * Escape closes the window, and KeyPreview lets the form see that key even while a button has
 * focus.
 */
using System;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;


namespace GarmeDor.PointsOnACanvas
{
	/// <summary>
	/// A form for selecting, canceling, or doing other things with commands
	/// </summary>
	public class frmToolWindowGraphicalCommands : AppGeneralForm 
	{
        private System.ComponentModel.IContainer components;
        private Button btnLine;
        private Button btnAngle;
        private Button btnSlope;
        private Button btnCrossHair;
        private Button btnRectangleOutline;
        /// <summary>
        /// button1, button2 and button3 are the filled rectangle, filled ellipse and filled circle
        /// buttons, as their tooltips and command strings show.
        /// </summary>
        private Button button1;
        private Button btnEllipse;
        private Button button2;
        private Button btnCircle;
        private Button button3;
        private Button btnArcOutline;
        private Button btnArcFilled;

        /// <summary>
        /// The canvas form that receives every command; it is set once in the constructor, and if
        /// it is null, clicks do nothing.
        /// </summary>
        private frmPointsOnACanvas _frmPointsOnACanvas;

        /// <summary>
        /// Release the resources this form is holding
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) 
        {
            // The components container is created only when designer components need it, so it can
            // be null here.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are 28x28 cells on a 31-pixel grid in two columns at x 2 and 33, with row tops
        /// 1, 32, 63, 94, 125 and 156, so the last row ends at 184 inside the 186-high client area.
        /// The circle row (y 94) sits above the ellipse row (y 125), and the tab indices follow
        /// that order. Each ImageIndex points at the matching key in imgListGeneral2020, which the
        /// base form supplies along with toolTip1.
        /// </summary>
        private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolWindowGraphicalCommands));
            this.btnLine = new System.Windows.Forms.Button();
            this.btnAngle = new System.Windows.Forms.Button();
            this.btnSlope = new System.Windows.Forms.Button();
            this.btnCrossHair = new System.Windows.Forms.Button();
            this.btnRectangleOutline = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnEllipse = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnCircle = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnArcOutline = new System.Windows.Forms.Button();
            this.btnArcFilled = new System.Windows.Forms.Button();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "line2020.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "angle2020_1.png");
            this.imgListGeneral2020.Images.SetKeyName(17, "slope2020_3.png");
            this.imgListGeneral2020.Images.SetKeyName(18, "crosshair2020_2.png");
            this.imgListGeneral2020.Images.SetKeyName(19, "rectangleOutline2020_2.png");
            this.imgListGeneral2020.Images.SetKeyName(20, "rectangleFilled2020_1.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "emptyellipse2020.png");
            this.imgListGeneral2020.Images.SetKeyName(22, "ellipseFilled2020_3.png");
            this.imgListGeneral2020.Images.SetKeyName(23, "emptycircle2020.png");
            this.imgListGeneral2020.Images.SetKeyName(24, "circleOutline2020_1.png");
            this.imgListGeneral2020.Images.SetKeyName(25, "arcOutline2020_1.png");
            this.imgListGeneral2020.Images.SetKeyName(26, "arcFilled2020_1.png");
            // 
            // btnLine
            // 
            this.btnLine.FlatAppearance.BorderSize = 0;
            this.btnLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLine.ImageIndex = 15;
            this.btnLine.ImageList = this.imgListGeneral2020;
            this.btnLine.Location = new System.Drawing.Point(2, 1);
            this.btnLine.Name = "btnLine";
            this.btnLine.Size = new System.Drawing.Size(28, 28);
            this.btnLine.TabIndex = 1000;
            this.toolTip1.SetToolTip(this.btnLine, "Line");
            this.btnLine.UseVisualStyleBackColor = true;
            this.btnLine.Click += new System.EventHandler(this.btnLine_Click);
            // 
            // btnAngle
            // 
            this.btnAngle.FlatAppearance.BorderSize = 0;
            this.btnAngle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAngle.ImageIndex = 16;
            this.btnAngle.ImageList = this.imgListGeneral2020;
            this.btnAngle.Location = new System.Drawing.Point(33, 1);
            this.btnAngle.Name = "btnAngle";
            this.btnAngle.Size = new System.Drawing.Size(28, 28);
            this.btnAngle.TabIndex = 2000;
            this.toolTip1.SetToolTip(this.btnAngle, "Angle");
            this.btnAngle.UseVisualStyleBackColor = true;
            this.btnAngle.Click += new System.EventHandler(this.btnAngle_Click);
            // 
            // btnSlope
            // 
            this.btnSlope.FlatAppearance.BorderSize = 0;
            this.btnSlope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlope.ImageIndex = 17;
            this.btnSlope.ImageList = this.imgListGeneral2020;
            this.btnSlope.Location = new System.Drawing.Point(2, 32);
            this.btnSlope.Name = "btnSlope";
            this.btnSlope.Size = new System.Drawing.Size(28, 28);
            this.btnSlope.TabIndex = 3000;
            this.toolTip1.SetToolTip(this.btnSlope, "Slope");
            this.btnSlope.UseVisualStyleBackColor = true;
            this.btnSlope.Click += new System.EventHandler(this.btnSlope_Click);
            // 
            // btnCrossHair
            // 
            this.btnCrossHair.FlatAppearance.BorderSize = 0;
            this.btnCrossHair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrossHair.ImageIndex = 18;
            this.btnCrossHair.ImageList = this.imgListGeneral2020;
            this.btnCrossHair.Location = new System.Drawing.Point(33, 32);
            this.btnCrossHair.Name = "btnCrossHair";
            this.btnCrossHair.Size = new System.Drawing.Size(28, 28);
            this.btnCrossHair.TabIndex = 4000;
            this.toolTip1.SetToolTip(this.btnCrossHair, "Cross Hair");
            this.btnCrossHair.UseVisualStyleBackColor = true;
            this.btnCrossHair.Click += new System.EventHandler(this.btnCrossHair_Click);
            // 
            // btnRectangleOutline
            // 
            this.btnRectangleOutline.FlatAppearance.BorderSize = 0;
            this.btnRectangleOutline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRectangleOutline.ImageIndex = 19;
            this.btnRectangleOutline.ImageList = this.imgListGeneral2020;
            this.btnRectangleOutline.Location = new System.Drawing.Point(2, 63);
            this.btnRectangleOutline.Name = "btnRectangleOutline";
            this.btnRectangleOutline.Size = new System.Drawing.Size(28, 28);
            this.btnRectangleOutline.TabIndex = 5000;
            this.toolTip1.SetToolTip(this.btnRectangleOutline, "Rectangle Outline");
            this.btnRectangleOutline.UseVisualStyleBackColor = true;
            this.btnRectangleOutline.Click += new System.EventHandler(this.btnRectangleOutline_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ImageIndex = 20;
            this.button1.ImageList = this.imgListGeneral2020;
            this.button1.Location = new System.Drawing.Point(33, 63);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 28);
            this.button1.TabIndex = 6000;
            this.toolTip1.SetToolTip(this.button1, "Filled Rectangle");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnEllipse
            // 
            this.btnEllipse.FlatAppearance.BorderSize = 0;
            this.btnEllipse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEllipse.ImageIndex = 21;
            this.btnEllipse.ImageList = this.imgListGeneral2020;
            this.btnEllipse.Location = new System.Drawing.Point(2, 125);
            this.btnEllipse.Name = "btnEllipse";
            this.btnEllipse.Size = new System.Drawing.Size(28, 28);
            this.btnEllipse.TabIndex = 9000;
            this.toolTip1.SetToolTip(this.btnEllipse, "Ellipse Outline");
            this.btnEllipse.UseVisualStyleBackColor = true;
            this.btnEllipse.Click += new System.EventHandler(this.btnEllipse_Click);
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ImageIndex = 22;
            this.button2.ImageList = this.imgListGeneral2020;
            this.button2.Location = new System.Drawing.Point(33, 125);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 28);
            this.button2.TabIndex = 10000;
            this.toolTip1.SetToolTip(this.button2, "Filled Ellipse");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnCircle
            // 
            this.btnCircle.FlatAppearance.BorderSize = 0;
            this.btnCircle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCircle.ImageIndex = 23;
            this.btnCircle.ImageList = this.imgListGeneral2020;
            this.btnCircle.Location = new System.Drawing.Point(2, 94);
            this.btnCircle.Name = "btnCircle";
            this.btnCircle.Size = new System.Drawing.Size(28, 28);
            this.btnCircle.TabIndex = 7000;
            this.toolTip1.SetToolTip(this.btnCircle, "Circle Outline");
            this.btnCircle.UseVisualStyleBackColor = true;
            this.btnCircle.Click += new System.EventHandler(this.btnCircle_Click);
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ImageIndex = 24;
            this.button3.ImageList = this.imgListGeneral2020;
            this.button3.Location = new System.Drawing.Point(33, 94);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(28, 28);
            this.button3.TabIndex = 8000;
            this.toolTip1.SetToolTip(this.button3, "Filled Circle");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnArcOutline
            // 
            this.btnArcOutline.FlatAppearance.BorderSize = 0;
            this.btnArcOutline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArcOutline.ImageIndex = 25;
            this.btnArcOutline.ImageList = this.imgListGeneral2020;
            this.btnArcOutline.Location = new System.Drawing.Point(2, 156);
            this.btnArcOutline.Name = "btnArcOutline";
            this.btnArcOutline.Size = new System.Drawing.Size(28, 28);
            this.btnArcOutline.TabIndex = 11000;
            this.toolTip1.SetToolTip(this.btnArcOutline, "Arc");
            this.btnArcOutline.UseVisualStyleBackColor = true;
            this.btnArcOutline.Click += new System.EventHandler(this.btnArcOutline_Click);
            // 
            // btnArcFilled
            // 
            this.btnArcFilled.FlatAppearance.BorderSize = 0;
            this.btnArcFilled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArcFilled.ImageIndex = 26;
            this.btnArcFilled.ImageList = this.imgListGeneral2020;
            this.btnArcFilled.Location = new System.Drawing.Point(33, 156);
            this.btnArcFilled.Name = "btnArcFilled";
            this.btnArcFilled.Size = new System.Drawing.Size(28, 28);
            this.btnArcFilled.TabIndex = 12000;
            this.toolTip1.SetToolTip(this.btnArcFilled, "Filled Arc");
            this.btnArcFilled.UseVisualStyleBackColor = true;
            this.btnArcFilled.Click += new System.EventHandler(this.btnArcFilled_Click);
            // 
            // frmToolWindowGraphicalCommands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(61, 186);
            this.Controls.Add(this.btnArcFilled);
            this.Controls.Add(this.btnArcOutline);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnCircle);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnEllipse);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnRectangleOutline);
            this.Controls.Add(this.btnCrossHair);
            this.Controls.Add(this.btnSlope);
            this.Controls.Add(this.btnAngle);
            this.Controls.Add(this.btnLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToolWindowGraphicalCommands";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmToolWindowGraphicalCommands_KeyUp);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Instantiate the form and wire it for receiving events
        /// </summary>
        public frmToolWindowGraphicalCommands(frmPointsOnACanvas paramFrmPointsOnACanvas) 
        {
            InitializeComponent();

            // Only this assignment links the window to a canvas; nothing else here changes it
            // afterwards.
            _frmPointsOnACanvas = paramFrmPointsOnACanvas;
        }

        /// <summary>
        /// Setup the form
        /// </summary>
        public bool InitializeForm() 
        {
            // No setup is done; the method always reports success.
            return(true);
        }

        private void btnLine_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                // The command name is the only thing the canvas receives that tells buttons apart;
                // the two empty strings fill its remaining parameters.
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_LINE", String.Empty, String.Empty);
            }
        }

        private void btnAngle_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_ANGLE", String.Empty, String.Empty);
            }
        }

        private void btnSlope_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_SLOPE", String.Empty, String.Empty);
            }
        }

        private void btnCrossHair_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_CROSS_HAIR", String.Empty, String.Empty);
            }
        }

        private void btnRectangleOutline_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_RECTANGLE_OUTLINE", String.Empty, String.Empty);
            }
        }

        /// <summary>
        /// Sends the filled rectangle command despite the generic button name.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_FILLED_RECTANGLE", String.Empty, String.Empty);
            }
        }

        private void btnCircle_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_CIRCLE_OUTLINE", String.Empty, String.Empty);
            }
        }

        /// <summary>
        /// Sends the filled circle command.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_FILLED_CIRCLE", String.Empty, String.Empty);
            }
        }

        private void btnEllipse_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_ELLIPSE_OUTLINE", String.Empty, String.Empty);
            }
        }

        /// <summary>
        /// Sends the filled ellipse command.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_FILLED_ELLIPSE", String.Empty, String.Empty);
            }
        }

        private void btnArcOutline_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_ARC_OUTLINE", String.Empty, String.Empty);
            }
        }

        private void btnArcFilled_Click(object sender, EventArgs e) 
        {
            if (_frmPointsOnACanvas != null) 
            {
                _frmPointsOnACanvas.CommandFromButton("SHOW_HIDE_FILLED_ARC", String.Empty, String.Empty);
            }
        }

        private void frmToolWindowGraphicalCommands_KeyUp(object sender, KeyEventArgs e) 
        {
            // Only Escape is handled, and it acts on key release; every other key is ignored.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

    }

}
