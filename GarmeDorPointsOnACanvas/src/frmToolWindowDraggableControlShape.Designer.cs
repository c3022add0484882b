namespace GarmeDor.PointsOnACanvas
{
    partial class frmToolWindowDraggableControlShape
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolWindowDraggableControlShape));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.lblTransparency = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.ucPointRight = new GarmeDor.PointsOnACanvas.UserControls.ucPoint();
            this.rdoRight = new System.Windows.Forms.RadioButton();
            this.ucPointLeft = new GarmeDor.PointsOnACanvas.UserControls.ucPoint();
            this.rdoLeft = new System.Windows.Forms.RadioButton();
            this.ucPointTop = new GarmeDor.PointsOnACanvas.UserControls.ucPoint();
            this.rdoTop = new System.Windows.Forms.RadioButton();
            this.ucPointBottom = new GarmeDor.PointsOnACanvas.UserControls.ucPoint();
            this.ucPointRing = new GarmeDor.PointsOnACanvas.UserControls.ucPoint();
            this.rdoBottomSection = new System.Windows.Forms.RadioButton();
            this.rdoRing = new System.Windows.Forms.RadioButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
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
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(581, 212);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.lblTransparency);
            this.pnlMiddle.Controls.Add(this.trackBar1);
            this.pnlMiddle.Controls.Add(this.lblInfo2);
            this.pnlMiddle.Controls.Add(this.ucPointRight);
            this.pnlMiddle.Controls.Add(this.rdoRight);
            this.pnlMiddle.Controls.Add(this.ucPointLeft);
            this.pnlMiddle.Controls.Add(this.rdoLeft);
            this.pnlMiddle.Controls.Add(this.ucPointTop);
            this.pnlMiddle.Controls.Add(this.rdoTop);
            this.pnlMiddle.Controls.Add(this.ucPointBottom);
            this.pnlMiddle.Controls.Add(this.ucPointRing);
            this.pnlMiddle.Controls.Add(this.rdoBottomSection);
            this.pnlMiddle.Controls.Add(this.rdoRing);
            this.pnlMiddle.Controls.Add(this.lblInfo);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 39);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(581, 173);
            this.pnlMiddle.TabIndex = 400;
            // 
            // lblTransparency
            // 
            this.lblTransparency.AutoSize = true;
            this.lblTransparency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransparency.Location = new System.Drawing.Point(319, 105);
            this.lblTransparency.Name = "lblTransparency";
            this.lblTransparency.Size = new System.Drawing.Size(28, 13);
            this.lblTransparency.TabIndex = 13;
            this.lblTransparency.Text = "255";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(12, 125);
            this.trackBar1.Maximum = 255;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(566, 45);
            this.trackBar1.TabIndex = 1700;
            this.trackBar1.Value = 255;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.Location = new System.Drawing.Point(12, 105);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(296, 13);
            this.lblInfo2.TabIndex = 1600;
            this.lblInfo2.Text = "Select the transparency for the draggable controls:";
            // 
            // ucPointRight
            // 
            this.ucPointRight.BackColor = System.Drawing.Color.Red;
            this.ucPointRight.BackImage = null;
            this.ucPointRight.Error = null;
            this.ucPointRight.IStartClickScrollX = 0;
            this.ucPointRight.IStartClickScrollY = 0;
            this.ucPointRight.Location = new System.Drawing.Point(345, 63);
            this.ucPointRight.Name = "ucPointRight";
            this.ucPointRight.ParentForm = null;
            this.ucPointRight.Size = new System.Drawing.Size(22, 38);
            this.ucPointRight.TabIndex = 1500;
            this.ucPointRight.TabStop = false;
            // 
            // rdoRight
            // 
            this.rdoRight.AutoSize = true;
            this.rdoRight.Location = new System.Drawing.Point(345, 40);
            this.rdoRight.Name = "rdoRight";
            this.rdoRight.Size = new System.Drawing.Size(50, 17);
            this.rdoRight.TabIndex = 1000;
            this.rdoRight.TabStop = true;
            this.rdoRight.Text = "Right";
            this.rdoRight.UseVisualStyleBackColor = true;
            // 
            // ucPointLeft
            // 
            this.ucPointLeft.BackColor = System.Drawing.Color.Red;
            this.ucPointLeft.BackImage = null;
            this.ucPointLeft.Error = null;
            this.ucPointLeft.IStartClickScrollX = 0;
            this.ucPointLeft.IStartClickScrollY = 0;
            this.ucPointLeft.Location = new System.Drawing.Point(276, 63);
            this.ucPointLeft.Name = "ucPointLeft";
            this.ucPointLeft.ParentForm = null;
            this.ucPointLeft.Size = new System.Drawing.Size(22, 38);
            this.ucPointLeft.TabIndex = 1400;
            this.ucPointLeft.TabStop = false;
            // 
            // rdoLeft
            // 
            this.rdoLeft.AutoSize = true;
            this.rdoLeft.Location = new System.Drawing.Point(276, 40);
            this.rdoLeft.Name = "rdoLeft";
            this.rdoLeft.Size = new System.Drawing.Size(43, 17);
            this.rdoLeft.TabIndex = 900;
            this.rdoLeft.TabStop = true;
            this.rdoLeft.Text = "Left";
            this.rdoLeft.UseVisualStyleBackColor = true;
            // 
            // ucPointTop
            // 
            this.ucPointTop.BackColor = System.Drawing.Color.Red;
            this.ucPointTop.BackImage = null;
            this.ucPointTop.Error = null;
            this.ucPointTop.IStartClickScrollX = 0;
            this.ucPointTop.IStartClickScrollY = 0;
            this.ucPointTop.Location = new System.Drawing.Point(205, 63);
            this.ucPointTop.Name = "ucPointTop";
            this.ucPointTop.ParentForm = null;
            this.ucPointTop.Size = new System.Drawing.Size(22, 38);
            this.ucPointTop.TabIndex = 1300;
            this.ucPointTop.TabStop = false;
            // 
            // rdoTop
            // 
            this.rdoTop.AutoSize = true;
            this.rdoTop.Location = new System.Drawing.Point(205, 40);
            this.rdoTop.Name = "rdoTop";
            this.rdoTop.Size = new System.Drawing.Size(44, 17);
            this.rdoTop.TabIndex = 800;
            this.rdoTop.TabStop = true;
            this.rdoTop.Text = "Top";
            this.rdoTop.UseVisualStyleBackColor = true;
            // 
            // ucPointBottom
            // 
            this.ucPointBottom.BackColor = System.Drawing.Color.Red;
            this.ucPointBottom.BackImage = null;
            this.ucPointBottom.Error = null;
            this.ucPointBottom.IStartClickScrollX = 0;
            this.ucPointBottom.IStartClickScrollY = 0;
            this.ucPointBottom.Location = new System.Drawing.Point(121, 63);
            this.ucPointBottom.Name = "ucPointBottom";
            this.ucPointBottom.ParentForm = null;
            this.ucPointBottom.Size = new System.Drawing.Size(22, 38);
            this.ucPointBottom.TabIndex = 1200;
            this.ucPointBottom.TabStop = false;
            // 
            // ucPointRing
            // 
            this.ucPointRing.BackColor = System.Drawing.Color.Red;
            this.ucPointRing.BackImage = null;
            this.ucPointRing.Error = null;
            this.ucPointRing.IStartClickScrollX = 0;
            this.ucPointRing.IStartClickScrollY = 0;
            this.ucPointRing.Location = new System.Drawing.Point(48, 63);
            this.ucPointRing.Name = "ucPointRing";
            this.ucPointRing.ParentForm = null;
            this.ucPointRing.Size = new System.Drawing.Size(28, 28);
            this.ucPointRing.TabIndex = 1100;
            this.ucPointRing.TabStop = false;
            // 
            // rdoBottomSection
            // 
            this.rdoBottomSection.AutoSize = true;
            this.rdoBottomSection.Location = new System.Drawing.Point(121, 40);
            this.rdoBottomSection.Name = "rdoBottomSection";
            this.rdoBottomSection.Size = new System.Drawing.Size(58, 17);
            this.rdoBottomSection.TabIndex = 700;
            this.rdoBottomSection.TabStop = true;
            this.rdoBottomSection.Text = "Bottom";
            this.rdoBottomSection.UseVisualStyleBackColor = true;
            // 
            // rdoRing
            // 
            this.rdoRing.AutoSize = true;
            this.rdoRing.Location = new System.Drawing.Point(48, 40);
            this.rdoRing.Name = "rdoRing";
            this.rdoRing.Size = new System.Drawing.Size(47, 17);
            this.rdoRing.TabIndex = 600;
            this.rdoRing.TabStop = true;
            this.rdoRing.Text = "Ring";
            this.rdoRing.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(12, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(401, 13);
            this.lblInfo.TabIndex = 500;
            this.lblInfo.Text = "Select the shape for the draggable controls associated to each point:";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(581, 39);
            this.pnlTop.TabIndex = 100;
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 11;
            this.btnSave.ImageList = this.imgListGeneral2020;
            this.btnSave.Location = new System.Drawing.Point(458, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 32);
            this.btnSave.TabIndex = 300;
            this.btnSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Settings");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 3;
            this.btnClose.ImageList = this.imgListGeneral2020;
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 32);
            this.btnClose.TabIndex = 200;
            this.btnClose.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Cancel");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmToolWindowDraggableControlShape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.ClientSize = new System.Drawing.Size(581, 212);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmToolWindowDraggableControlShape";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Shape for Draggable Controls";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmToolWindowDraggableControlShape_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.RadioButton rdoBottomSection;
        private System.Windows.Forms.RadioButton rdoRing;
        private GarmeDor.PointsOnACanvas.UserControls.ucPoint ucPointRing;
        private GarmeDor.PointsOnACanvas.UserControls.ucPoint ucPointBottom;
        private GarmeDor.PointsOnACanvas.UserControls.ucPoint ucPointTop;
        private System.Windows.Forms.RadioButton rdoTop;
        private System.Windows.Forms.Button btnSave;
        private GarmeDor.PointsOnACanvas.UserControls.ucPoint ucPointLeft;
        private System.Windows.Forms.RadioButton rdoLeft;
        private GarmeDor.PointsOnACanvas.UserControls.ucPoint ucPointRight;
        private System.Windows.Forms.RadioButton rdoRight;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lblInfo2;
        private System.Windows.Forms.Label lblTransparency;
    }
}
