namespace GarmeDor.PointsOnACanvas
{
    partial class frmHorizontalColorPicker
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
            GarmeDor.PointsOnACanvas.Operations.AppColorOperations.HSL hsl1 = new GarmeDor.PointsOnACanvas.Operations.AppColorOperations.HSL();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closeQuickColorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ucVerticalColorSlider1 = new GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider();
            this.pnlMain.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.ucVerticalColorSlider1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(40, 357);
            this.pnlMain.TabIndex = 0;
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeQuickColorPickerToolStripMenuItem});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(200, 26);
            // 
            // closeQuickColorPickerToolStripMenuItem
            // 
            this.closeQuickColorPickerToolStripMenuItem.Name = "closeQuickColorPickerToolStripMenuItem";
            this.closeQuickColorPickerToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.closeQuickColorPickerToolStripMenuItem.Text = "Close Quick Color Picker";
            this.closeQuickColorPickerToolStripMenuItem.Click += new System.EventHandler(this.closeQuickColorPickerToolStripMenuItem_Click);
            // 
            // ucVerticalColorSlider1
            // 
            this.ucVerticalColorSlider1.BackColor = System.Drawing.Color.FromArgb(242, 250, 254);
            this.ucVerticalColorSlider1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVerticalColorSlider1.DrawStyle = GarmeDor.PointsOnACanvas.UserControls.ucVerticalColorSlider.eDrawStyle.Hue;
            hsl1.H = 0D;
            hsl1.L = 1D;
            hsl1.S = 1D;
            this.ucVerticalColorSlider1.HSL = hsl1;
            this.ucVerticalColorSlider1.Location = new System.Drawing.Point(0, 0);
            this.ucVerticalColorSlider1.Name = "ucVerticalColorSlider1";
            this.ucVerticalColorSlider1.RGB = System.Drawing.Color.Red;
            this.ucVerticalColorSlider1.Size = new System.Drawing.Size(40, 357);
            this.ucVerticalColorSlider1.TabIndex = 0;
            this.ucVerticalColorSlider1.Scroll += new GarmeDor.PointsOnACanvas.UserControls.EventHandler(this.ucVerticalColorSlider1_Scroll);
            // 
            // frmHorizontalColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(40, 357);
            this.ContextMenuStrip = this.ctxMenu;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmHorizontalColorPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmHorizontalColorPicker";
            this.TopMost = true;
            this.pnlMain.ResumeLayout(false);
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private UserControls.ucVerticalColorSlider ucVerticalColorSlider1;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem closeQuickColorPickerToolStripMenuItem;
    }
}
