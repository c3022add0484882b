namespace GarmeDor.PointsOnACanvas
{
    partial class frmWorkflowShowStep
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
            this.lblWorkflowDescription = new System.Windows.Forms.Label();
            this.lblWorkflowStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblWorkflowDescription
            // 
            this.lblWorkflowDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkflowDescription.Location = new System.Drawing.Point(0, 0);
            this.lblWorkflowDescription.Name = "lblWorkflowDescription";
            this.lblWorkflowDescription.Padding = new System.Windows.Forms.Padding(5);
            this.lblWorkflowDescription.Size = new System.Drawing.Size(300, 82);
            this.lblWorkflowDescription.TabIndex = 100;
            // 
            // lblWorkflowStatus
            // 
            this.lblWorkflowStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblWorkflowStatus.ForeColor = System.Drawing.Color.DimGray;
            this.lblWorkflowStatus.Location = new System.Drawing.Point(0, 82);
            this.lblWorkflowStatus.Name = "lblWorkflowStatus";
            this.lblWorkflowStatus.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblWorkflowStatus.Size = new System.Drawing.Size(300, 20);
            this.lblWorkflowStatus.TabIndex = 200;
            this.lblWorkflowStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblWorkflowStatus, "Double-click the canvas to go to the next step; Pause/Resume and Stop are in the workflow toolbox");
            // 
            // frmWorkflowShowStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(300, 102);
            this.Controls.Add(this.lblWorkflowDescription);
            this.Controls.Add(this.lblWorkflowStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWorkflowShowStep";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Workflow Step";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblWorkflowDescription;
        private System.Windows.Forms.Label lblWorkflowStatus;
    }
}
