namespace GarmeDor.PointsOnACanvas
{
    partial class frmMagnifierForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMagnifierForm));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.picMagnifier = new System.Windows.Forms.PictureBox();
            this.pnlColors = new System.Windows.Forms.Panel();
            this.chkEnableColorPick = new System.Windows.Forms.CheckBox();
            this.chkEnableColors = new System.Windows.Forms.CheckBox();
            this.lblHTML = new System.Windows.Forms.Label();
            this.lblHex = new System.Windows.Forms.Label();
            this.lblCurrentHSLColor = new System.Windows.Forms.Label();
            this.lblCurrentRGBColor = new System.Windows.Forms.Label();
            this.pnlCurrentColor = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblZoomFactor = new System.Windows.Forms.Label();
            this.chkMagnifierHiLite = new System.Windows.Forms.CheckBox();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnifier)).BeginInit();
            this.pnlColors.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "close2020.png");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.picMagnifier);
            this.pnlMain.Controls.Add(this.pnlColors);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(342, 194);
            this.pnlMain.TabIndex = 0;
            // 
            // picMagnifier
            // 
            this.picMagnifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMagnifier.Location = new System.Drawing.Point(0, 67);
            this.picMagnifier.Name = "picMagnifier";
            this.picMagnifier.Size = new System.Drawing.Size(342, 127);
            this.picMagnifier.TabIndex = 3;
            this.picMagnifier.TabStop = false;
            // 
            // pnlColors
            // 
            this.pnlColors.Controls.Add(this.chkEnableColorPick);
            this.pnlColors.Controls.Add(this.chkEnableColors);
            this.pnlColors.Controls.Add(this.lblHTML);
            this.pnlColors.Controls.Add(this.lblHex);
            this.pnlColors.Controls.Add(this.lblCurrentHSLColor);
            this.pnlColors.Controls.Add(this.lblCurrentRGBColor);
            this.pnlColors.Controls.Add(this.pnlCurrentColor);
            this.pnlColors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlColors.Location = new System.Drawing.Point(0, 28);
            this.pnlColors.Name = "pnlColors";
            this.pnlColors.Size = new System.Drawing.Size(342, 39);
            this.pnlColors.TabIndex = 500;
            this.pnlColors.Visible = false;
            // 
            // chkEnableColorPick
            // 
            this.chkEnableColorPick.AutoSize = true;
            this.chkEnableColorPick.Location = new System.Drawing.Point(284, 22);
            this.chkEnableColorPick.Name = "chkEnableColorPick";
            this.chkEnableColorPick.Size = new System.Drawing.Size(47, 17);
            this.chkEnableColorPick.TabIndex = 1200;
            this.chkEnableColorPick.Text = "Pick";
            this.toolTip1.SetToolTip(this.chkEnableColorPick, "Show color information when hovering");
            this.chkEnableColorPick.UseVisualStyleBackColor = true;
            this.chkEnableColorPick.Visible = false;
            // 
            // chkEnableColors
            // 
            this.chkEnableColors.AutoSize = true;
            this.chkEnableColors.Location = new System.Drawing.Point(284, 3);
            this.chkEnableColors.Name = "chkEnableColors";
            this.chkEnableColors.Size = new System.Drawing.Size(55, 17);
            this.chkEnableColors.TabIndex = 1100;
            this.chkEnableColors.Text = "Colors";
            this.toolTip1.SetToolTip(this.chkEnableColors, "Show color information when hovering");
            this.chkEnableColors.UseVisualStyleBackColor = true;
            this.chkEnableColors.Visible = false;
            // 
            // lblHTML
            // 
            this.lblHTML.AutoSize = true;
            this.lblHTML.Location = new System.Drawing.Point(179, 22);
            this.lblHTML.Name = "lblHTML";
            this.lblHTML.Size = new System.Drawing.Size(32, 13);
            this.lblHTML.TabIndex = 1000;
            this.lblHTML.Text = "WEB";
            this.lblHTML.Visible = false;
            // 
            // lblHex
            // 
            this.lblHex.AutoSize = true;
            this.lblHex.Location = new System.Drawing.Point(179, 2);
            this.lblHex.Name = "lblHex";
            this.lblHex.Size = new System.Drawing.Size(32, 13);
            this.lblHex.TabIndex = 900;
            this.lblHex.Text = "HEX:";
            this.lblHex.Visible = false;
            // 
            // lblCurrentHSLColor
            // 
            this.lblCurrentHSLColor.AutoSize = true;
            this.lblCurrentHSLColor.Location = new System.Drawing.Point(63, 22);
            this.lblCurrentHSLColor.Name = "lblCurrentHSLColor";
            this.lblCurrentHSLColor.Size = new System.Drawing.Size(31, 13);
            this.lblCurrentHSLColor.TabIndex = 800;
            this.lblCurrentHSLColor.Text = "HSL:";
            this.lblCurrentHSLColor.Visible = false;
            // 
            // lblCurrentRGBColor
            // 
            this.lblCurrentRGBColor.AutoSize = true;
            this.lblCurrentRGBColor.Location = new System.Drawing.Point(63, 3);
            this.lblCurrentRGBColor.Name = "lblCurrentRGBColor";
            this.lblCurrentRGBColor.Size = new System.Drawing.Size(33, 13);
            this.lblCurrentRGBColor.TabIndex = 700;
            this.lblCurrentRGBColor.Text = "RGB:";
            this.lblCurrentRGBColor.Visible = false;
            // 
            // pnlCurrentColor
            // 
            this.pnlCurrentColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCurrentColor.Location = new System.Drawing.Point(6, 2);
            this.pnlCurrentColor.Name = "pnlCurrentColor";
            this.pnlCurrentColor.Size = new System.Drawing.Size(51, 35);
            this.pnlCurrentColor.TabIndex = 600;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.lblZoomFactor);
            this.pnlTop.Controls.Add(this.chkMagnifierHiLite);
            this.pnlTop.Controls.Add(this.trackBarZoom);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(342, 28);
            this.pnlTop.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageIndex = 15;
            this.btnClose.ImageList = this.imgListGeneral2020;
            this.btnClose.Location = new System.Drawing.Point(314, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(28, 28);
            this.btnClose.TabIndex = 400;
            this.toolTip1.SetToolTip(this.btnClose, "Close");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblZoomFactor
            // 
            this.lblZoomFactor.AutoSize = true;
            this.lblZoomFactor.Location = new System.Drawing.Point(3, 8);
            this.lblZoomFactor.Name = "lblZoomFactor";
            this.lblZoomFactor.Size = new System.Drawing.Size(21, 13);
            this.lblZoomFactor.TabIndex = 100;
            this.lblZoomFactor.Text = "x 2";
            // 
            // chkMagnifierHiLite
            // 
            this.chkMagnifierHiLite.AutoSize = true;
            this.chkMagnifierHiLite.Location = new System.Drawing.Point(219, 5);
            this.chkMagnifierHiLite.Name = "chkMagnifierHiLite";
            this.chkMagnifierHiLite.Size = new System.Drawing.Size(87, 17);
            this.chkMagnifierHiLite.TabIndex = 300;
            this.chkMagnifierHiLite.Text = "Color Square";
            this.toolTip1.SetToolTip(this.chkMagnifierHiLite, "Show/Hide a square for the center pixel");
            this.chkMagnifierHiLite.UseVisualStyleBackColor = true;
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.AutoSize = false;
            this.trackBarZoom.Location = new System.Drawing.Point(25, 3);
            this.trackBarZoom.Maximum = 36;
            this.trackBarZoom.Minimum = 2;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Size = new System.Drawing.Size(186, 21);
            this.trackBarZoom.TabIndex = 200;
            this.toolTip1.SetToolTip(this.trackBarZoom, "Adjust Magnifier Zoom");
            this.trackBarZoom.Value = 2;
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            // 
            // frmMagnifierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 194);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmMagnifierForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMagnifierForm";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMagnifierForm_KeyUp);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMagnifier)).EndInit();
            this.pnlColors.ResumeLayout(false);
            this.pnlColors.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TrackBar trackBarZoom;
        private System.Windows.Forms.CheckBox chkMagnifierHiLite;
        private System.Windows.Forms.Label lblZoomFactor;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox picMagnifier;
        private System.Windows.Forms.Panel pnlColors;
        private System.Windows.Forms.Label lblCurrentRGBColor;
        private System.Windows.Forms.Panel pnlCurrentColor;
        private System.Windows.Forms.Label lblCurrentHSLColor;
        private System.Windows.Forms.Label lblHTML;
        private System.Windows.Forms.Label lblHex;
        private System.Windows.Forms.CheckBox chkEnableColors;
        private System.Windows.Forms.CheckBox chkEnableColorPick;
    }
}
