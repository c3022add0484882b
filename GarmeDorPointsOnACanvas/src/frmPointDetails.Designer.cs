namespace GarmeDor.PointsOnACanvas
{
    partial class frmPointDetails : GarmeDor.PrimaryProjects.AppGeneralForm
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
            this.lblPointName = new System.Windows.Forms.Label();
            this.txtPointName = new System.Windows.Forms.TextBox();
            this.lblPointDescription = new System.Windows.Forms.Label();
            this.txtPointDescription = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPointName
            // 
            this.lblPointName.AutoSize = true;
            this.lblPointName.Location = new System.Drawing.Point(12, 15);
            this.lblPointName.Name = "lblPointName";
            this.lblPointName.Size = new System.Drawing.Size(38, 13);
            this.lblPointName.TabIndex = 100;
            this.lblPointName.Text = "Name:";
            // 
            // txtPointName
            // 
            this.txtPointName.Location = new System.Drawing.Point(90, 12);
            this.txtPointName.Name = "txtPointName";
            this.txtPointName.Size = new System.Drawing.Size(320, 20);
            this.txtPointName.TabIndex = 200;
            this.toolTip1.SetToolTip(this.txtPointName, "The point name, shown next to the point");
            // 
            // lblPointDescription
            // 
            this.lblPointDescription.AutoSize = true;
            this.lblPointDescription.Location = new System.Drawing.Point(12, 41);
            this.lblPointDescription.Name = "lblPointDescription";
            this.lblPointDescription.Size = new System.Drawing.Size(63, 13);
            this.lblPointDescription.TabIndex = 300;
            this.lblPointDescription.Text = "Description:";
            // 
            // txtPointDescription
            // 
            this.txtPointDescription.AcceptsReturn = true;
            this.txtPointDescription.Location = new System.Drawing.Point(90, 38);
            this.txtPointDescription.Multiline = true;
            this.txtPointDescription.Name = "txtPointDescription";
            this.txtPointDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPointDescription.Size = new System.Drawing.Size(320, 80);
            this.txtPointDescription.TabIndex = 400;
            this.toolTip1.SetToolTip(this.txtPointDescription, "The point description");
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(234, 128);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 500;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 600;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPointDetails
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(422, 166);
            this.Controls.Add(this.lblPointName);
            this.Controls.Add(this.txtPointName);
            this.Controls.Add(this.lblPointDescription);
            this.Controls.Add(this.txtPointDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPointDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Point Details";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPointName;
        private System.Windows.Forms.TextBox txtPointName;
        private System.Windows.Forms.Label lblPointDescription;
        private System.Windows.Forms.TextBox txtPointDescription;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
