namespace GarmeDor.PointsOnACanvas
{
    partial class ucCalibratedUnit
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkSelected = new System.Windows.Forms.CheckBox();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.txtShortUnitName = new System.Windows.Forms.TextBox();
            this.nudNumberOfPixels = new System.Windows.Forms.NumericUpDown();
            this.nudLenghtInUnits = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfPixels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenghtInUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSelected
            // 
            this.chkSelected.Location = new System.Drawing.Point(6, 4);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(18, 20);
            this.chkSelected.TabIndex = 100;
            this.chkSelected.UseVisualStyleBackColor = true;
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(30, 4);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(200, 20);
            this.txtUnitName.TabIndex = 200;
            // 
            // txtShortUnitName
            // 
            this.txtShortUnitName.Location = new System.Drawing.Point(236, 4);
            this.txtShortUnitName.Name = "txtShortUnitName";
            this.txtShortUnitName.Size = new System.Drawing.Size(80, 20);
            this.txtShortUnitName.TabIndex = 300;
            // 
            // nudNumberOfPixels
            // 
            this.nudNumberOfPixels.Location = new System.Drawing.Point(322, 4);
            this.nudNumberOfPixels.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudNumberOfPixels.Name = "nudNumberOfPixels";
            this.nudNumberOfPixels.Size = new System.Drawing.Size(100, 20);
            this.nudNumberOfPixels.TabIndex = 400;
            this.nudNumberOfPixels.ThousandsSeparator = false;
            // 
            // nudLenghtInUnits
            // 
            this.nudLenghtInUnits.DecimalPlaces = 4;
            this.nudLenghtInUnits.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLenghtInUnits.Location = new System.Drawing.Point(428, 4);
            this.nudLenghtInUnits.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudLenghtInUnits.Name = "nudLenghtInUnits";
            this.nudLenghtInUnits.Size = new System.Drawing.Size(120, 20);
            this.nudLenghtInUnits.TabIndex = 500;
            // 
            // ucCalibratedUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkSelected);
            this.Controls.Add(this.txtUnitName);
            this.Controls.Add(this.txtShortUnitName);
            this.Controls.Add(this.nudNumberOfPixels);
            this.Controls.Add(this.nudLenghtInUnits);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucCalibratedUnit";
            this.Size = new System.Drawing.Size(556, 28);
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfPixels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLenghtInUnits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkSelected;
        private System.Windows.Forms.TextBox txtUnitName;
        private System.Windows.Forms.TextBox txtShortUnitName;
        private System.Windows.Forms.NumericUpDown nudNumberOfPixels;
        private System.Windows.Forms.NumericUpDown nudLenghtInUnits;
    }
}
