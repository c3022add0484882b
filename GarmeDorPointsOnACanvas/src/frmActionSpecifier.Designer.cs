namespace GarmeDor.PointsOnACanvas
{
    partial class frmActionSpecifier
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ImageList imageList128128;
        private System.Windows.Forms.Button btnExportPoints;
        private System.Windows.Forms.Button btnModifyPoints;
        private System.Windows.Forms.Button btnRemovePoints;
        private System.Windows.Forms.Button btnAddToGroup;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActionSpecifier));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.btnExportPoints = new System.Windows.Forms.Button();
            this.imageList128128 = new System.Windows.Forms.ImageList(this.components);
            this.btnModifyPoints = new System.Windows.Forms.Button();
            this.btnRemovePoints = new System.Windows.Forms.Button();
            this.btnAddToGroup = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "Rename File.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "CleanUp.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(676, 162);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.btnExportPoints);
            this.pnlMiddle.Controls.Add(this.btnModifyPoints);
            this.pnlMiddle.Controls.Add(this.btnRemovePoints);
            this.pnlMiddle.Controls.Add(this.btnAddToGroup);
            this.pnlMiddle.Controls.Add(this.btnExit);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 2);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(676, 160);
            this.pnlMiddle.TabIndex = 1;
            // 
            // btnExportPoints
            // 
            this.btnExportPoints.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExportPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportPoints.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExportPoints.ImageIndex = 0;
            this.btnExportPoints.ImageList = this.imageList128128;
            this.btnExportPoints.Location = new System.Drawing.Point(136, 0);
            this.btnExportPoints.Name = "btnExportPoints";
            this.btnExportPoints.Size = new System.Drawing.Size(135, 160);
            this.btnExportPoints.TabIndex = 10;
            this.btnExportPoints.Text = "Export Selected Points";
            this.btnExportPoints.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExportPoints.UseVisualStyleBackColor = true;
            this.btnExportPoints.Click += new System.EventHandler(this.btnExportPoints_Click);
            // 
            // imageList128128
            // 
            this.imageList128128.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList128128.ImageStream")));
            this.imageList128128.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList128128.Images.SetKeyName(0, "Export.png");
            this.imageList128128.Images.SetKeyName(1, "movemap.png");
            this.imageList128128.Images.SetKeyName(2, "CleanUp.png");
            this.imageList128128.Images.SetKeyName(3, "Log Off.png");
            this.imageList128128.Images.SetKeyName(4, "groupadd.png");
            // 
            // btnModifyPoints
            // 
            this.btnModifyPoints.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnModifyPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyPoints.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnModifyPoints.ImageIndex = 1;
            this.btnModifyPoints.ImageList = this.imageList128128;
            this.btnModifyPoints.Location = new System.Drawing.Point(271, 0);
            this.btnModifyPoints.Name = "btnModifyPoints";
            this.btnModifyPoints.Size = new System.Drawing.Size(135, 160);
            this.btnModifyPoints.TabIndex = 15;
            this.btnModifyPoints.Text = "Move Selected Points";
            this.btnModifyPoints.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnModifyPoints.UseVisualStyleBackColor = true;
            this.btnModifyPoints.Click += new System.EventHandler(this.btnModifyPoints_Click);
            // 
            // btnRemovePoints
            // 
            this.btnRemovePoints.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRemovePoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemovePoints.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemovePoints.ImageIndex = 2;
            this.btnRemovePoints.ImageList = this.imageList128128;
            this.btnRemovePoints.Location = new System.Drawing.Point(406, 0);
            this.btnRemovePoints.Name = "btnRemovePoints";
            this.btnRemovePoints.Size = new System.Drawing.Size(135, 160);
            this.btnRemovePoints.TabIndex = 20;
            this.btnRemovePoints.Text = "Remove Selected Points";
            this.btnRemovePoints.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemovePoints.UseVisualStyleBackColor = true;
            this.btnRemovePoints.Click += new System.EventHandler(this.btnRemovePoints_Click);
            // 
            // btnAddToGroup
            // 
            this.btnAddToGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddToGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToGroup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddToGroup.ImageIndex = 4;
            this.btnAddToGroup.ImageList = this.imageList128128;
            this.btnAddToGroup.Location = new System.Drawing.Point(0, 0);
            this.btnAddToGroup.Name = "btnAddToGroup";
            this.btnAddToGroup.Size = new System.Drawing.Size(135, 160);
            this.btnAddToGroup.TabIndex = 5;
            this.btnAddToGroup.Text = "Add Point(s) to Group(s)";
            this.btnAddToGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnAddToGroup, "Use this to add points to the selected groups. Please notice that the point groups" +
        " of each selected point do not appear in the next window. Use the next window on" +
        "ly to add new point groups.");
            this.btnAddToGroup.UseVisualStyleBackColor = true;
            this.btnAddToGroup.Click += new System.EventHandler(this.btnAddToGroup_Click);
            // 
            // btnExit
            // 
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExit.ImageIndex = 3;
            this.btnExit.ImageList = this.imageList128128;
            this.btnExit.Location = new System.Drawing.Point(541, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(135, 160);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "Close";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(676, 2);
            this.pnlTop.TabIndex = 0;
            // 
            // frmActionSpecifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(676, 162);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmActionSpecifier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Specify Action";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmActionSpecifier_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
