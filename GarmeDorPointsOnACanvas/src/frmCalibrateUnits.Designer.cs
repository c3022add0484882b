namespace GarmeDor.PointsOnACanvas
{
    partial class frmCalibrateUnits : GarmeDor.PrimaryProjects.AppGeneralForm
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnAddUnit = new System.Windows.Forms.Button();
            this.btnRemoveSelected = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblRemove = new System.Windows.Forms.Label();
            this.lblUnitName = new System.Windows.Forms.Label();
            this.lblShortUnitName = new System.Windows.Forms.Label();
            this.lblNumberOfPixels = new System.Windows.Forms.Label();
            this.lblLengthInUnits = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            this.flpUnits = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTop.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnAddUnit);
            this.pnlTop.Controls.Add(this.btnRemoveSelected);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(584, 38);
            this.pnlTop.TabIndex = 100;
            // 
            // btnAddUnit
            // 
            this.btnAddUnit.Location = new System.Drawing.Point(3, 5);
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.Size = new System.Drawing.Size(110, 28);
            this.btnAddUnit.TabIndex = 200;
            this.btnAddUnit.Text = "Add Unit";
            this.toolTip1.SetToolTip(this.btnAddUnit, "Add a new unit to the list");
            this.btnAddUnit.UseVisualStyleBackColor = true;
            this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
            // 
            // btnRemoveSelected
            // 
            this.btnRemoveSelected.Location = new System.Drawing.Point(119, 5);
            this.btnRemoveSelected.Name = "btnRemoveSelected";
            this.btnRemoveSelected.Size = new System.Drawing.Size(110, 28);
            this.btnRemoveSelected.TabIndex = 300;
            this.btnRemoveSelected.Text = "Remove Selected";
            this.toolTip1.SetToolTip(this.btnRemoveSelected, "Remove the units whose box is ticked");
            this.btnRemoveSelected.UseVisualStyleBackColor = true;
            this.btnRemoveSelected.Click += new System.EventHandler(this.btnRemoveSelected_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(355, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.TabIndex = 400;
            this.btnSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save the units");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(471, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 28);
            this.btnClose.TabIndex = 500;
            this.btnClose.Text = "Close";
            this.toolTip1.SetToolTip(this.btnClose, "Close; changes that were not saved are lost");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblRemove);
            this.pnlHeader.Controls.Add(this.lblUnitName);
            this.pnlHeader.Controls.Add(this.lblShortUnitName);
            this.pnlHeader.Controls.Add(this.lblNumberOfPixels);
            this.pnlHeader.Controls.Add(this.lblLengthInUnits);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 38);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(584, 20);
            this.pnlHeader.TabIndex = 600;
            // 
            // lblRemove
            // 
            this.lblRemove.AutoSize = true;
            this.lblRemove.Location = new System.Drawing.Point(3, 3);
            this.lblRemove.Name = "lblRemove";
            this.lblRemove.Size = new System.Drawing.Size(24, 13);
            this.lblRemove.TabIndex = 700;
            this.lblRemove.Text = "Sel.";
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.Location = new System.Drawing.Point(30, 3);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(55, 13);
            this.lblUnitName.TabIndex = 800;
            this.lblUnitName.Text = "Unit name";
            // 
            // lblShortUnitName
            // 
            this.lblShortUnitName.AutoSize = true;
            this.lblShortUnitName.Location = new System.Drawing.Point(236, 3);
            this.lblShortUnitName.Name = "lblShortUnitName";
            this.lblShortUnitName.Size = new System.Drawing.Size(61, 13);
            this.lblShortUnitName.TabIndex = 900;
            this.lblShortUnitName.Text = "Short name";
            // 
            // lblNumberOfPixels
            // 
            this.lblNumberOfPixels.AutoSize = true;
            this.lblNumberOfPixels.Location = new System.Drawing.Point(322, 3);
            this.lblNumberOfPixels.Name = "lblNumberOfPixels";
            this.lblNumberOfPixels.Size = new System.Drawing.Size(34, 13);
            this.lblNumberOfPixels.TabIndex = 1000;
            this.lblNumberOfPixels.Text = "Pixels";
            // 
            // lblLengthInUnits
            // 
            this.lblLengthInUnits.AutoSize = true;
            this.lblLengthInUnits.Location = new System.Drawing.Point(428, 3);
            this.lblLengthInUnits.Name = "lblLengthInUnits";
            this.lblLengthInUnits.Size = new System.Drawing.Size(76, 13);
            this.lblLengthInUnits.TabIndex = 1100;
            this.lblLengthInUnits.Text = "Length in units";
            // 
            // lblHint
            // 
            this.lblHint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblHint.Location = new System.Drawing.Point(0, 292);
            this.lblHint.Name = "lblHint";
            this.lblHint.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblHint.Size = new System.Drawing.Size(584, 30);
            this.lblHint.TabIndex = 1300;
            this.lblHint.Text = "A unit is a number of pixels and the length they stand for, for example 100 pixels" +
                " = 2.5 cm. Saved units appear in the Calibrate Units menus.";
            // 
            // flpUnits
            // 
            this.flpUnits.AutoScroll = true;
            this.flpUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpUnits.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpUnits.Location = new System.Drawing.Point(0, 58);
            this.flpUnits.Name = "flpUnits";
            this.flpUnits.Size = new System.Drawing.Size(584, 234);
            this.flpUnits.TabIndex = 1200;
            this.flpUnits.WrapContents = false;
            // 
            // frmCalibrateUnits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(584, 322);
            this.Controls.Add(this.flpUnits);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmCalibrateUnits";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibrate Units";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCalibrateUnits_KeyUp);
            this.pnlTop.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnAddUnit;
        private System.Windows.Forms.Button btnRemoveSelected;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblRemove;
        private System.Windows.Forms.Label lblUnitName;
        private System.Windows.Forms.Label lblShortUnitName;
        private System.Windows.Forms.Label lblNumberOfPixels;
        private System.Windows.Forms.Label lblLengthInUnits;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.FlowLayoutPanel flpUnits;
    }
}
