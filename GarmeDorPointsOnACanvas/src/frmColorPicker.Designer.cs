namespace GarmeDor.PointsOnACanvas
{
    partial class frmColorPicker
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
            this.sliderHue = new GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider();
            this.sliderSaturation = new GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider();
            this.sliderLuminance = new GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider();
            this.lblHue = new System.Windows.Forms.Label();
            this.lblSaturation = new System.Windows.Forms.Label();
            this.lblLuminance = new System.Windows.Forms.Label();
            this.pnlSelectedColor = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sliderHue
            // 
            this.sliderHue.DrawStyle = GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider.eDrawStyle.Hue;
            this.sliderHue.Location = new System.Drawing.Point(10, 10);
            this.sliderHue.Name = "sliderHue";
            this.sliderHue.Size = new System.Drawing.Size(40, 220);
            this.sliderHue.TabIndex = 100;
            this.toolTip1.SetToolTip(this.sliderHue, "Drag to choose the hue");
            this.sliderHue.Scroll += new GarmeDor.PointsOnACanvas.UserControls.EventHandler(this.slider_Scroll);
            // 
            // sliderSaturation
            // 
            this.sliderSaturation.DrawStyle = GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider.eDrawStyle.Saturation;
            this.sliderSaturation.Location = new System.Drawing.Point(60, 10);
            this.sliderSaturation.Name = "sliderSaturation";
            this.sliderSaturation.Size = new System.Drawing.Size(40, 220);
            this.sliderSaturation.TabIndex = 200;
            this.toolTip1.SetToolTip(this.sliderSaturation, "Drag to choose the saturation");
            this.sliderSaturation.Scroll += new GarmeDor.PointsOnACanvas.UserControls.EventHandler(this.slider_Scroll);
            // 
            // sliderLuminance
            // 
            this.sliderLuminance.DrawStyle = GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider.eDrawStyle.Luminance;
            this.sliderLuminance.Location = new System.Drawing.Point(110, 10);
            this.sliderLuminance.Name = "sliderLuminance";
            this.sliderLuminance.Size = new System.Drawing.Size(40, 220);
            this.sliderLuminance.TabIndex = 300;
            this.toolTip1.SetToolTip(this.sliderLuminance, "Drag to choose the brightness");
            this.sliderLuminance.Scroll += new GarmeDor.PointsOnACanvas.UserControls.EventHandler(this.slider_Scroll);
            // 
            // lblHue
            // 
            this.lblHue.Location = new System.Drawing.Point(10, 233);
            this.lblHue.Name = "lblHue";
            this.lblHue.Size = new System.Drawing.Size(40, 13);
            this.lblHue.TabIndex = 400;
            this.lblHue.Text = "H";
            this.lblHue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSaturation
            // 
            this.lblSaturation.Location = new System.Drawing.Point(60, 233);
            this.lblSaturation.Name = "lblSaturation";
            this.lblSaturation.Size = new System.Drawing.Size(40, 13);
            this.lblSaturation.TabIndex = 500;
            this.lblSaturation.Text = "S";
            this.lblSaturation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLuminance
            // 
            this.lblLuminance.Location = new System.Drawing.Point(110, 233);
            this.lblLuminance.Name = "lblLuminance";
            this.lblLuminance.Size = new System.Drawing.Size(40, 13);
            this.lblLuminance.TabIndex = 600;
            this.lblLuminance.Text = "B";
            this.lblLuminance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSelectedColor
            // 
            this.pnlSelectedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectedColor.Location = new System.Drawing.Point(10, 252);
            this.pnlSelectedColor.Name = "pnlSelectedColor";
            this.pnlSelectedColor.Size = new System.Drawing.Size(140, 30);
            this.pnlSelectedColor.TabIndex = 700;
            this.toolTip1.SetToolTip(this.pnlSelectedColor, "The selected color");
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(10, 288);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 30);
            this.btnClose.TabIndex = 800;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(160, 328);
            this.Controls.Add(this.sliderHue);
            this.Controls.Add(this.sliderSaturation);
            this.Controls.Add(this.sliderLuminance);
            this.Controls.Add(this.lblHue);
            this.Controls.Add(this.lblSaturation);
            this.Controls.Add(this.lblLuminance);
            this.Controls.Add(this.pnlSelectedColor);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmColorPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Color Picker";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider sliderHue;
        private GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider sliderSaturation;
        private GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider sliderLuminance;
        private System.Windows.Forms.Label lblHue;
        private System.Windows.Forms.Label lblSaturation;
        private System.Windows.Forms.Label lblLuminance;
        private System.Windows.Forms.Panel pnlSelectedColor;
        private System.Windows.Forms.Button btnClose;
    }
}
