namespace GarmeDor.PointsOnACanvas
{
    partial class frmToolWindowMeasurementsSI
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolWindowMeasurementsSI));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlBottom2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pnlBottom1 = new System.Windows.Forms.Panel();
            this.btnShowResultsWindow = new System.Windows.Forms.Button();
            this.lblCompareLinesInfo = new System.Windows.Forms.Label();
            this.btnCompareLines = new System.Windows.Forms.Button();
            this.lblInfo3 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.btnRemoveAllAvailablePoints = new System.Windows.Forms.Button();
            this.btnRemoveSelectedPoint = new System.Windows.Forms.Button();
            this.lstViewAvailablePoints = new System.Windows.Forms.ListView();
            this.colImage = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colPointName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colPointDescription = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ctxAvailablePoints = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlBottom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlBottom1.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.ctxAvailablePoints.SuspendLayout();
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
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.pnlBottom2);
            this.pnlMain.Controls.Add(this.pnlBottom1);
            this.pnlMain.Controls.Add(this.pnlCommands);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(627, 386);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlBottom2
            // 
            this.pnlBottom2.Controls.Add(this.dataGridView1);
            this.pnlBottom2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom2.Location = new System.Drawing.Point(0, 204);
            this.pnlBottom2.Name = "pnlBottom2";
            this.pnlBottom2.Size = new System.Drawing.Size(627, 182);
            this.pnlBottom2.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(627, 182);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // pnlBottom1
            // 
            this.pnlBottom1.Controls.Add(this.btnShowResultsWindow);
            this.pnlBottom1.Controls.Add(this.lblCompareLinesInfo);
            this.pnlBottom1.Controls.Add(this.btnCompareLines);
            this.pnlBottom1.Controls.Add(this.lblInfo3);
            this.pnlBottom1.Controls.Add(this.lblInfo1);
            this.pnlBottom1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom1.Location = new System.Drawing.Point(0, 131);
            this.pnlBottom1.Name = "pnlBottom1";
            this.pnlBottom1.Size = new System.Drawing.Size(627, 73);
            this.pnlBottom1.TabIndex = 3;
            // 
            // btnShowResultsWindow
            // 
            this.btnShowResultsWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowResultsWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowResultsWindow.Location = new System.Drawing.Point(378, 40);
            this.btnShowResultsWindow.Name = "btnShowResultsWindow";
            this.btnShowResultsWindow.Size = new System.Drawing.Size(120, 28);
            this.btnShowResultsWindow.TabIndex = 7;
            this.btnShowResultsWindow.Text = "Comparison Results";
            this.btnShowResultsWindow.UseVisualStyleBackColor = true;
            this.btnShowResultsWindow.Visible = false;
            this.btnShowResultsWindow.Click += new System.EventHandler(this.btnShowResultsWindow_Click);
            // 
            // lblCompareLinesInfo
            // 
            this.lblCompareLinesInfo.Location = new System.Drawing.Point(3, 40);
            this.lblCompareLinesInfo.Name = "lblCompareLinesInfo";
            this.lblCompareLinesInfo.Size = new System.Drawing.Size(369, 33);
            this.lblCompareLinesInfo.TabIndex = 6;
            this.lblCompareLinesInfo.Text = "Select at least two lines in the grid view below and press the \"Compare Lines\" but" +
                "ton and watch the \'Results\' window!";
            this.lblCompareLinesInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCompareLines
            // 
            this.btnCompareLines.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompareLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompareLines.Location = new System.Drawing.Point(504, 39);
            this.btnCompareLines.Name = "btnCompareLines";
            this.btnCompareLines.Size = new System.Drawing.Size(120, 28);
            this.btnCompareLines.TabIndex = 5;
            this.btnCompareLines.Text = "Compare Lines";
            this.btnCompareLines.UseVisualStyleBackColor = true;
            this.btnCompareLines.Click += new System.EventHandler(this.btnCompareLines_Click);
            // 
            // lblInfo3
            // 
            this.lblInfo3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo3.Location = new System.Drawing.Point(0, 0);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new System.Drawing.Size(627, 20);
            this.lblInfo3.TabIndex = 1;
            this.lblInfo3.Text = "Select the name of a point in a cell in the grid view below and read the Measurem" +
                "ents column!";
            this.lblInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Location = new System.Drawing.Point(75, 22);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(493, 13);
            this.lblInfo1.TabIndex = 0;
            this.lblInfo1.Text = "To give a value to a cell you need to select the value inside the cell and then mo" +
                "ve away from that cell.";
            // 
            // pnlCommands
            // 
            this.pnlCommands.Controls.Add(this.btnRemoveAllAvailablePoints);
            this.pnlCommands.Controls.Add(this.btnRemoveSelectedPoint);
            this.pnlCommands.Controls.Add(this.lstViewAvailablePoints);
            this.pnlCommands.Controls.Add(this.lblInfo2);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCommands.Location = new System.Drawing.Point(0, 3);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Size = new System.Drawing.Size(627, 128);
            this.pnlCommands.TabIndex = 2;
            // 
            // btnRemoveAllAvailablePoints
            // 
            this.btnRemoveAllAvailablePoints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveAllAvailablePoints.Location = new System.Drawing.Point(504, 94);
            this.btnRemoveAllAvailablePoints.Name = "btnRemoveAllAvailablePoints";
            this.btnRemoveAllAvailablePoints.Size = new System.Drawing.Size(120, 28);
            this.btnRemoveAllAvailablePoints.TabIndex = 4;
            this.btnRemoveAllAvailablePoints.Text = "Remove All";
            this.btnRemoveAllAvailablePoints.UseVisualStyleBackColor = true;
            this.btnRemoveAllAvailablePoints.Click += new System.EventHandler(this.btnRemoveAllAvailablePoints_Click);
            // 
            // btnRemoveSelectedPoint
            // 
            this.btnRemoveSelectedPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveSelectedPoint.Location = new System.Drawing.Point(504, 22);
            this.btnRemoveSelectedPoint.Name = "btnRemoveSelectedPoint";
            this.btnRemoveSelectedPoint.Size = new System.Drawing.Size(120, 28);
            this.btnRemoveSelectedPoint.TabIndex = 3;
            this.btnRemoveSelectedPoint.Text = "Remove Selected";
            this.btnRemoveSelectedPoint.UseVisualStyleBackColor = true;
            this.btnRemoveSelectedPoint.Click += new System.EventHandler(this.btnRemoveSelectedPoint_Click);
            // 
            // lstViewAvailablePoints
            // 
            this.lstViewAvailablePoints.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colPointName,
            this.colPointDescription});
            this.lstViewAvailablePoints.ContextMenuStrip = this.ctxAvailablePoints;
            this.lstViewAvailablePoints.FullRowSelect = true;
            this.lstViewAvailablePoints.HideSelection = false;
            this.lstViewAvailablePoints.Location = new System.Drawing.Point(3, 22);
            this.lstViewAvailablePoints.Name = "lstViewAvailablePoints";
            this.lstViewAvailablePoints.Size = new System.Drawing.Size(495, 103);
            this.lstViewAvailablePoints.TabIndex = 2;
            this.lstViewAvailablePoints.UseCompatibleStateImageBehavior = false;
            this.lstViewAvailablePoints.View = System.Windows.Forms.View.Details;
            // 
            // colImage
            // 
            this.colImage.Text = "";
            this.colImage.Width = 32;
            // 
            // colPointName
            // 
            this.colPointName.Text = "Point Name";
            this.colPointName.Width = 180;
            // 
            // colPointDescription
            // 
            this.colPointDescription.Text = "Point Description";
            this.colPointDescription.Width = 270;
            // 
            // ctxAvailablePoints
            // 
            this.ctxAvailablePoints.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeSelectedToolStripMenuItem});
            this.ctxAvailablePoints.Name = "ctxAvailablePoints";
            this.ctxAvailablePoints.Size = new System.Drawing.Size(169, 26);
            // 
            // removeSelectedToolStripMenuItem
            // 
            this.removeSelectedToolStripMenuItem.Name = "removeSelectedToolStripMenuItem";
            this.removeSelectedToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.removeSelectedToolStripMenuItem.Text = "Remove Selected";
            this.removeSelectedToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedToolStripMenuItem_Click);
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.Location = new System.Drawing.Point(3, 5);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(97, 13);
            this.lblInfo2.TabIndex = 1;
            this.lblInfo2.Text = "Available points";
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(627, 3);
            this.pnlTop.TabIndex = 0;
            // 
            // frmToolWindowMeasurementsSI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(627, 386);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmToolWindowMeasurementsSI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Measurements Window (Simple Interface)";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmToolWindowMeasurementsSI_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlBottom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlBottom1.ResumeLayout(false);
            this.pnlBottom1.PerformLayout();
            this.pnlCommands.ResumeLayout(false);
            this.pnlCommands.PerformLayout();
            this.ctxAvailablePoints.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.Panel pnlBottom2;
        private System.Windows.Forms.Panel pnlBottom1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.ListView lstViewAvailablePoints;
        private System.Windows.Forms.ColumnHeader colImage;
        private System.Windows.Forms.ColumnHeader colPointName;
        private System.Windows.Forms.ColumnHeader colPointDescription;
        private System.Windows.Forms.Button btnRemoveSelectedPoint;
        private System.Windows.Forms.Label lblInfo3;
        private System.Windows.Forms.Button btnRemoveAllAvailablePoints;
        private System.Windows.Forms.Label lblCompareLinesInfo;
        private System.Windows.Forms.Button btnCompareLines;
        private System.Windows.Forms.Button btnShowResultsWindow;
        private System.Windows.Forms.ContextMenuStrip ctxAvailablePoints;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedToolStripMenuItem;
    }
}
