namespace GarmeDor.PointsOnACanvas
{
    partial class frmGridSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGridSettings));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnGridLineColor = new System.Windows.Forms.Button();
            this.lblGridLineColor = new System.Windows.Forms.Label();
            this.txtDistanceBetweenCellsY = new System.Windows.Forms.NumericUpDown();
            this.lblDistanceBetweenCellsY = new System.Windows.Forms.Label();
            this.txtDistanceBetweenCellsX = new System.Windows.Forms.NumericUpDown();
            this.lblDistanceBetweenCellsX = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanceBetweenCellsY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanceBetweenCellsX)).BeginInit();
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
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(317, 159);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.btnCancel);
            this.pnlMiddle.Controls.Add(this.btnOK);
            this.pnlMiddle.Controls.Add(this.btnGridLineColor);
            this.pnlMiddle.Controls.Add(this.lblGridLineColor);
            this.pnlMiddle.Controls.Add(this.txtDistanceBetweenCellsY);
            this.pnlMiddle.Controls.Add(this.lblDistanceBetweenCellsY);
            this.pnlMiddle.Controls.Add(this.txtDistanceBetweenCellsX);
            this.pnlMiddle.Controls.Add(this.lblDistanceBetweenCellsX);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 5);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(317, 154);
            this.pnlMiddle.TabIndex = 200;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 2;
            this.btnCancel.ImageList = this.imgListGeneral2020;
            this.btnCancel.Location = new System.Drawing.Point(15, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 900;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImageIndex = 4;
            this.btnOK.ImageList = this.imgListGeneral2020;
            this.btnOK.Location = new System.Drawing.Point(194, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 35);
            this.btnOK.TabIndex = 1000;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnGridLineColor
            // 
            this.btnGridLineColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridLineColor.Location = new System.Drawing.Point(194, 58);
            this.btnGridLineColor.Name = "btnGridLineColor";
            this.btnGridLineColor.Size = new System.Drawing.Size(112, 52);
            this.btnGridLineColor.TabIndex = 800;
            this.toolTip1.SetToolTip(this.btnGridLineColor, "Click to select grid line color!");
            this.btnGridLineColor.UseVisualStyleBackColor = true;
            this.btnGridLineColor.Click += new System.EventHandler(this.btnGridLineColor_Click);
            // 
            // lblGridLineColor
            // 
            this.lblGridLineColor.AutoSize = true;
            this.lblGridLineColor.Location = new System.Drawing.Point(12, 75);
            this.lblGridLineColor.Name = "lblGridLineColor";
            this.lblGridLineColor.Size = new System.Drawing.Size(71, 13);
            this.lblGridLineColor.TabIndex = 700;
            this.lblGridLineColor.Text = "Grid line color";
            // 
            // txtDistanceBetweenCellsY
            // 
            this.txtDistanceBetweenCellsY.Location = new System.Drawing.Point(194, 32);
            this.txtDistanceBetweenCellsY.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtDistanceBetweenCellsY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDistanceBetweenCellsY.Name = "txtDistanceBetweenCellsY";
            this.txtDistanceBetweenCellsY.Size = new System.Drawing.Size(112, 20);
            this.txtDistanceBetweenCellsY.TabIndex = 600;
            this.txtDistanceBetweenCellsY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDistanceBetweenCellsY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDistanceBetweenCellsY.ValueChanged += new System.EventHandler(this.txtDistanceBetweenCellsY_ValueChanged);
            // 
            // lblDistanceBetweenCellsY
            // 
            this.lblDistanceBetweenCellsY.AutoSize = true;
            this.lblDistanceBetweenCellsY.Location = new System.Drawing.Point(12, 34);
            this.lblDistanceBetweenCellsY.Name = "lblDistanceBetweenCellsY";
            this.lblDistanceBetweenCellsY.Size = new System.Drawing.Size(94, 13);
            this.lblDistanceBetweenCellsY.TabIndex = 500;
            this.lblDistanceBetweenCellsY.Text = "Choose cell height";
            // 
            // txtDistanceBetweenCellsX
            // 
            this.txtDistanceBetweenCellsX.Location = new System.Drawing.Point(194, 6);
            this.txtDistanceBetweenCellsX.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtDistanceBetweenCellsX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDistanceBetweenCellsX.Name = "txtDistanceBetweenCellsX";
            this.txtDistanceBetweenCellsX.Size = new System.Drawing.Size(112, 20);
            this.txtDistanceBetweenCellsX.TabIndex = 400;
            this.txtDistanceBetweenCellsX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDistanceBetweenCellsX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDistanceBetweenCellsX.ValueChanged += new System.EventHandler(this.txtDistanceBetweenCellsX_ValueChanged);
            // 
            // lblDistanceBetweenCellsX
            // 
            this.lblDistanceBetweenCellsX.AutoSize = true;
            this.lblDistanceBetweenCellsX.Location = new System.Drawing.Point(12, 8);
            this.lblDistanceBetweenCellsX.Name = "lblDistanceBetweenCellsX";
            this.lblDistanceBetweenCellsX.Size = new System.Drawing.Size(90, 13);
            this.lblDistanceBetweenCellsX.TabIndex = 300;
            this.lblDistanceBetweenCellsX.Text = "Choose cell width";
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(317, 5);
            this.pnlTop.TabIndex = 100;
            // 
            // frmGridSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(317, 159);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGridSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grid Settings";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGridSettings_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanceBetweenCellsY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanceBetweenCellsX)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.NumericUpDown txtDistanceBetweenCellsY;
        private System.Windows.Forms.Label lblDistanceBetweenCellsY;
        private System.Windows.Forms.NumericUpDown txtDistanceBetweenCellsX;
        private System.Windows.Forms.Label lblDistanceBetweenCellsX;
        private System.Windows.Forms.Label lblGridLineColor;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnGridLineColor;
    }
}
