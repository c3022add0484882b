namespace GarmeDor.PointsOnACanvas
{
    partial class frmNewCanvas : GarmeDor.PrimaryProjects.AppGeneralForm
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
            this.lblCanvasName = new System.Windows.Forms.Label();
            this.txtCanvasName = new System.Windows.Forms.TextBox();
            this.lblCanvasDescription = new System.Windows.Forms.Label();
            this.txtCanvasDescription = new System.Windows.Forms.TextBox();
            this.grpSaveTo = new System.Windows.Forms.GroupBox();
            this.rdoFileName = new System.Windows.Forms.RadioButton();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.rdoFullFilePath = new System.Windows.Forms.RadioButton();
            this.txtFullFilePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSaveTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCanvasName
            // 
            this.lblCanvasName.AutoSize = true;
            this.lblCanvasName.Location = new System.Drawing.Point(12, 15);
            this.lblCanvasName.Name = "lblCanvasName";
            this.lblCanvasName.Size = new System.Drawing.Size(74, 13);
            this.lblCanvasName.TabIndex = 100;
            this.lblCanvasName.Text = "Canvas name:";
            // 
            // txtCanvasName
            // 
            this.txtCanvasName.Location = new System.Drawing.Point(110, 12);
            this.txtCanvasName.Name = "txtCanvasName";
            this.txtCanvasName.Size = new System.Drawing.Size(400, 20);
            this.txtCanvasName.TabIndex = 200;
            this.toolTip1.SetToolTip(this.txtCanvasName, "The name saved inside the canvas file");
            // 
            // lblCanvasDescription
            // 
            this.lblCanvasDescription.AutoSize = true;
            this.lblCanvasDescription.Location = new System.Drawing.Point(12, 41);
            this.lblCanvasDescription.Name = "lblCanvasDescription";
            this.lblCanvasDescription.Size = new System.Drawing.Size(63, 13);
            this.lblCanvasDescription.TabIndex = 300;
            this.lblCanvasDescription.Text = "Description:";
            // 
            // txtCanvasDescription
            // 
            this.txtCanvasDescription.AcceptsReturn = true;
            this.txtCanvasDescription.Location = new System.Drawing.Point(110, 38);
            this.txtCanvasDescription.Multiline = true;
            this.txtCanvasDescription.Name = "txtCanvasDescription";
            this.txtCanvasDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCanvasDescription.Size = new System.Drawing.Size(400, 60);
            this.txtCanvasDescription.TabIndex = 400;
            // 
            // grpSaveTo
            // 
            this.grpSaveTo.Controls.Add(this.rdoFileName);
            this.grpSaveTo.Controls.Add(this.txtFileName);
            this.grpSaveTo.Controls.Add(this.rdoFullFilePath);
            this.grpSaveTo.Controls.Add(this.txtFullFilePath);
            this.grpSaveTo.Controls.Add(this.btnBrowse);
            this.grpSaveTo.Location = new System.Drawing.Point(12, 108);
            this.grpSaveTo.Name = "grpSaveTo";
            this.grpSaveTo.Size = new System.Drawing.Size(498, 108);
            this.grpSaveTo.TabIndex = 500;
            this.grpSaveTo.TabStop = false;
            this.grpSaveTo.Text = "Save the canvas to";
            // 
            // rdoFileName
            // 
            this.rdoFileName.AutoSize = true;
            this.rdoFileName.Location = new System.Drawing.Point(10, 20);
            this.rdoFileName.Name = "rdoFileName";
            this.rdoFileName.Size = new System.Drawing.Size(260, 17);
            this.rdoFileName.TabIndex = 600;
            this.rdoFileName.TabStop = true;
            this.rdoFileName.Text = "File name (in the default canvas folder):";
            this.rdoFileName.UseVisualStyleBackColor = true;
            this.rdoFileName.CheckedChanged += new System.EventHandler(this.rdoFileName_CheckedChanged);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(28, 40);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(458, 20);
            this.txtFileName.TabIndex = 700;
            this.toolTip1.SetToolTip(this.txtFileName, "File name only; \".xml\" is added when missing");
            // 
            // rdoFullFilePath
            // 
            this.rdoFullFilePath.AutoSize = true;
            this.rdoFullFilePath.Location = new System.Drawing.Point(10, 64);
            this.rdoFullFilePath.Name = "rdoFullFilePath";
            this.rdoFullFilePath.Size = new System.Drawing.Size(80, 17);
            this.rdoFullFilePath.TabIndex = 800;
            this.rdoFullFilePath.TabStop = true;
            this.rdoFullFilePath.Text = "Full path:";
            this.rdoFullFilePath.UseVisualStyleBackColor = true;
            this.rdoFullFilePath.CheckedChanged += new System.EventHandler(this.rdoFullFilePath_CheckedChanged);
            // 
            // txtFullFilePath
            // 
            this.txtFullFilePath.Location = new System.Drawing.Point(28, 82);
            this.txtFullFilePath.Name = "txtFullFilePath";
            this.txtFullFilePath.Size = new System.Drawing.Size(372, 20);
            this.txtFullFilePath.TabIndex = 900;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(406, 80);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 23);
            this.btnBrowse.TabIndex = 1000;
            this.btnBrowse.Text = "Browse...";
            this.toolTip1.SetToolTip(this.btnBrowse, "Choose the file to save the canvas to");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(334, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 1100;
            this.btnOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnOK, "Export the canvas");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(425, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 1200;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmNewCanvas
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(522, 264);
            this.Controls.Add(this.lblCanvasName);
            this.Controls.Add(this.txtCanvasName);
            this.Controls.Add(this.lblCanvasDescription);
            this.Controls.Add(this.txtCanvasDescription);
            this.Controls.Add(this.grpSaveTo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmNewCanvas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Canvas";
            this.grpSaveTo.ResumeLayout(false);
            this.grpSaveTo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCanvasName;
        private System.Windows.Forms.TextBox txtCanvasName;
        private System.Windows.Forms.Label lblCanvasDescription;
        private System.Windows.Forms.TextBox txtCanvasDescription;
        private System.Windows.Forms.GroupBox grpSaveTo;
        private System.Windows.Forms.RadioButton rdoFileName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.RadioButton rdoFullFilePath;
        private System.Windows.Forms.TextBox txtFullFilePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
