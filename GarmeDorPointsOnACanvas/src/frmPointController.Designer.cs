namespace GarmeDor.PointsOnACanvas
{
    partial class frmPointController
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPointController));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSelectPoints = new System.Windows.Forms.Button();
            this.imageList6060 = new System.Windows.Forms.ImageList(this.components);
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.txtMoveBy = new System.Windows.Forms.NumericUpDown();
            this.lblMoveBy = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnNorthWest = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnNorth = new System.Windows.Forms.Button();
            this.btnSouth = new System.Windows.Forms.Button();
            this.btnNorthEast = new System.Windows.Forms.Button();
            this.btnSouthEast = new System.Windows.Forms.Button();
            this.btnWest = new System.Windows.Forms.Button();
            this.btnSouthWest = new System.Windows.Forms.Button();
            this.btnEast = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveBy)).BeginInit();
            this.pnlTop.SuspendLayout();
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(244, 367);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnSelectPoints);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 272);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(244, 95);
            this.pnlBottom.TabIndex = 1400;
            // 
            // btnSelectPoints
            // 
            this.btnSelectPoints.FlatAppearance.BorderSize = 0;
            this.btnSelectPoints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPoints.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectPoints.ImageIndex = 9;
            this.btnSelectPoints.ImageList = this.imageList6060;
            this.btnSelectPoints.Location = new System.Drawing.Point(85, 10);
            this.btnSelectPoints.Name = "btnSelectPoints";
            this.btnSelectPoints.Size = new System.Drawing.Size(75, 75);
            this.btnSelectPoints.TabIndex = 1500;
            this.btnSelectPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSelectPoints, "Select the points you want to move.");
            this.btnSelectPoints.UseVisualStyleBackColor = true;
            this.btnSelectPoints.Click += new System.EventHandler(this.btnSelectPoints_Click);
            // 
            // imageList6060
            // 
            this.imageList6060.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList6060.ImageStream")));
            this.imageList6060.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList6060.Images.SetKeyName(0, "west6060.png");
            this.imageList6060.Images.SetKeyName(1, "northwest6060.png");
            this.imageList6060.Images.SetKeyName(2, "north6060.png");
            this.imageList6060.Images.SetKeyName(3, "southeast6060.png");
            this.imageList6060.Images.SetKeyName(4, "east6060.png");
            this.imageList6060.Images.SetKeyName(5, "southwest6060.png");
            this.imageList6060.Images.SetKeyName(6, "south6060.png");
            this.imageList6060.Images.SetKeyName(7, "northeast6060.png");
            this.imageList6060.Images.SetKeyName(8, "ok6060.png");
            this.imageList6060.Images.SetKeyName(9, "mouseCursorSelectPoints6060.png");
            this.imageList6060.Images.SetKeyName(10, "stop6060.png");
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.txtMoveBy);
            this.pnlMiddle.Controls.Add(this.lblMoveBy);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 242);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(244, 30);
            this.pnlMiddle.TabIndex = 1100;
            // 
            // txtMoveBy
            // 
            this.txtMoveBy.Location = new System.Drawing.Point(111, 5);
            this.txtMoveBy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMoveBy.Name = "txtMoveBy";
            this.txtMoveBy.Size = new System.Drawing.Size(81, 20);
            this.txtMoveBy.TabIndex = 1300;
            this.txtMoveBy.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMoveBy
            // 
            this.lblMoveBy.AutoSize = true;
            this.lblMoveBy.Location = new System.Drawing.Point(55, 8);
            this.lblMoveBy.Name = "lblMoveBy";
            this.lblMoveBy.Size = new System.Drawing.Size(49, 13);
            this.lblMoveBy.TabIndex = 1200;
            this.lblMoveBy.Text = "Move By";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnNorthWest);
            this.pnlTop.Controls.Add(this.btnStop);
            this.pnlTop.Controls.Add(this.btnNorth);
            this.pnlTop.Controls.Add(this.btnSouth);
            this.pnlTop.Controls.Add(this.btnNorthEast);
            this.pnlTop.Controls.Add(this.btnSouthEast);
            this.pnlTop.Controls.Add(this.btnWest);
            this.pnlTop.Controls.Add(this.btnSouthWest);
            this.pnlTop.Controls.Add(this.btnEast);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(244, 242);
            this.pnlTop.TabIndex = 100;
            // 
            // btnNorthWest
            // 
            this.btnNorthWest.FlatAppearance.BorderSize = 0;
            this.btnNorthWest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNorthWest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNorthWest.ImageIndex = 1;
            this.btnNorthWest.ImageList = this.imageList6060;
            this.btnNorthWest.Location = new System.Drawing.Point(3, 0);
            this.btnNorthWest.Name = "btnNorthWest";
            this.btnNorthWest.Size = new System.Drawing.Size(75, 75);
            this.btnNorthWest.TabIndex = 200;
            this.btnNorthWest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNorthWest.UseVisualStyleBackColor = true;
            this.btnNorthWest.Click += new System.EventHandler(this.btnNorthWest_Click);
            // 
            // btnStop
            // 
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStop.ImageIndex = 8;
            this.btnStop.ImageList = this.imageList6060;
            this.btnStop.Location = new System.Drawing.Point(84, 81);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 75);
            this.btnStop.TabIndex = 600;
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnStop, "Close the \'Movement Controller\'.");
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnNorth
            // 
            this.btnNorth.FlatAppearance.BorderSize = 0;
            this.btnNorth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNorth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNorth.ImageIndex = 2;
            this.btnNorth.ImageList = this.imageList6060;
            this.btnNorth.Location = new System.Drawing.Point(84, 0);
            this.btnNorth.Name = "btnNorth";
            this.btnNorth.Size = new System.Drawing.Size(75, 75);
            this.btnNorth.TabIndex = 300;
            this.btnNorth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNorth.UseVisualStyleBackColor = true;
            this.btnNorth.Click += new System.EventHandler(this.btnNorth_Click);
            // 
            // btnSouth
            // 
            this.btnSouth.FlatAppearance.BorderSize = 0;
            this.btnSouth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSouth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSouth.ImageIndex = 6;
            this.btnSouth.ImageList = this.imageList6060;
            this.btnSouth.Location = new System.Drawing.Point(84, 162);
            this.btnSouth.Name = "btnSouth";
            this.btnSouth.Size = new System.Drawing.Size(75, 75);
            this.btnSouth.TabIndex = 900;
            this.btnSouth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSouth.UseVisualStyleBackColor = true;
            this.btnSouth.Click += new System.EventHandler(this.btnSouth_Click);
            // 
            // btnNorthEast
            // 
            this.btnNorthEast.FlatAppearance.BorderSize = 0;
            this.btnNorthEast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNorthEast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNorthEast.ImageIndex = 7;
            this.btnNorthEast.ImageList = this.imageList6060;
            this.btnNorthEast.Location = new System.Drawing.Point(165, 0);
            this.btnNorthEast.Name = "btnNorthEast";
            this.btnNorthEast.Size = new System.Drawing.Size(75, 75);
            this.btnNorthEast.TabIndex = 400;
            this.btnNorthEast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNorthEast.UseVisualStyleBackColor = true;
            this.btnNorthEast.Click += new System.EventHandler(this.btnNorthEast_Click);
            // 
            // btnSouthEast
            // 
            this.btnSouthEast.FlatAppearance.BorderSize = 0;
            this.btnSouthEast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSouthEast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSouthEast.ImageIndex = 3;
            this.btnSouthEast.ImageList = this.imageList6060;
            this.btnSouthEast.Location = new System.Drawing.Point(165, 162);
            this.btnSouthEast.Name = "btnSouthEast";
            this.btnSouthEast.Size = new System.Drawing.Size(75, 75);
            this.btnSouthEast.TabIndex = 1000;
            this.btnSouthEast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSouthEast.UseVisualStyleBackColor = true;
            this.btnSouthEast.Click += new System.EventHandler(this.btnSouthEast_Click);
            // 
            // btnWest
            // 
            this.btnWest.FlatAppearance.BorderSize = 0;
            this.btnWest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWest.ImageIndex = 0;
            this.btnWest.ImageList = this.imageList6060;
            this.btnWest.Location = new System.Drawing.Point(3, 81);
            this.btnWest.Name = "btnWest";
            this.btnWest.Size = new System.Drawing.Size(75, 75);
            this.btnWest.TabIndex = 500;
            this.btnWest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWest.UseVisualStyleBackColor = true;
            this.btnWest.Click += new System.EventHandler(this.btnWest_Click);
            // 
            // btnSouthWest
            // 
            this.btnSouthWest.FlatAppearance.BorderSize = 0;
            this.btnSouthWest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSouthWest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSouthWest.ImageIndex = 5;
            this.btnSouthWest.ImageList = this.imageList6060;
            this.btnSouthWest.Location = new System.Drawing.Point(6, 162);
            this.btnSouthWest.Name = "btnSouthWest";
            this.btnSouthWest.Size = new System.Drawing.Size(75, 75);
            this.btnSouthWest.TabIndex = 800;
            this.btnSouthWest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSouthWest.UseVisualStyleBackColor = true;
            this.btnSouthWest.Click += new System.EventHandler(this.btnSouthWest_Click);
            // 
            // btnEast
            // 
            this.btnEast.FlatAppearance.BorderSize = 0;
            this.btnEast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEast.ImageIndex = 4;
            this.btnEast.ImageList = this.imageList6060;
            this.btnEast.Location = new System.Drawing.Point(165, 81);
            this.btnEast.Name = "btnEast";
            this.btnEast.Size = new System.Drawing.Size(75, 75);
            this.btnEast.TabIndex = 700;
            this.btnEast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEast.UseVisualStyleBackColor = true;
            this.btnEast.Click += new System.EventHandler(this.btnEast_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.BackColor = System.Drawing.Color.Red;
            // 
            // frmPointController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(244, 367);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPointController";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Point(s) Movement Controller";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPointController_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveBy)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ImageList imageList6060;
        private System.Windows.Forms.Button btnSouth;
        private System.Windows.Forms.Button btnSouthEast;
        private System.Windows.Forms.Button btnSouthWest;
        private System.Windows.Forms.Button btnEast;
        private System.Windows.Forms.Button btnWest;
        private System.Windows.Forms.Button btnNorthEast;
        private System.Windows.Forms.Button btnNorth;
        private System.Windows.Forms.Button btnNorthWest;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.NumericUpDown txtMoveBy;
        private System.Windows.Forms.Label lblMoveBy;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnSelectPoints;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
