namespace GarmeDor.PointsOnACanvas
{
    partial class frmPointViewSettings : GarmeDor.PrimaryProjects.AppGeneralForm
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
            this.lblParameters = new System.Windows.Forms.Label();
            this.lstParameters = new System.Windows.Forms.ListView();
            this.colParameter = new System.Windows.Forms.ColumnHeader();
            this.colMeaning = new System.Windows.Forms.ColumnHeader();
            this.btnInsertParameter = new System.Windows.Forms.Button();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.txtTemplate = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblParameters
            // 
            this.lblParameters.AutoSize = true;
            this.lblParameters.Location = new System.Drawing.Point(12, 9);
            this.lblParameters.Name = "lblParameters";
            this.lblParameters.Size = new System.Drawing.Size(300, 13);
            this.lblParameters.TabIndex = 100;
            this.lblParameters.Text = "Tags replaced with the point's values (double-click to insert):";
            // 
            // lstParameters
            // 
            this.lstParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colParameter,
            this.colMeaning});
            this.lstParameters.FullRowSelect = true;
            this.lstParameters.HideSelection = false;
            this.lstParameters.Location = new System.Drawing.Point(12, 27);
            this.lstParameters.MultiSelect = false;
            this.lstParameters.Name = "lstParameters";
            this.lstParameters.Size = new System.Drawing.Size(460, 150);
            this.lstParameters.TabIndex = 200;
            this.lstParameters.UseCompatibleStateImageBehavior = false;
            this.lstParameters.View = System.Windows.Forms.View.Details;
            this.lstParameters.DoubleClick += new System.EventHandler(this.lstParameters_DoubleClick);
            // 
            // colParameter
            // 
            this.colParameter.Text = "Tag";
            this.colParameter.Width = 190;
            // 
            // colMeaning
            // 
            this.colMeaning.Text = "Replaced with";
            this.colMeaning.Width = 260;
            // 
            // btnInsertParameter
            // 
            this.btnInsertParameter.Location = new System.Drawing.Point(12, 183);
            this.btnInsertParameter.Name = "btnInsertParameter";
            this.btnInsertParameter.Size = new System.Drawing.Size(120, 25);
            this.btnInsertParameter.TabIndex = 300;
            this.btnInsertParameter.Text = "Insert Tag";
            this.toolTip1.SetToolTip(this.btnInsertParameter, "Insert the selected tag into the template at the cursor");
            this.btnInsertParameter.UseVisualStyleBackColor = true;
            this.btnInsertParameter.Click += new System.EventHandler(this.btnInsertParameter_Click);
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(12, 218);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(300, 13);
            this.lblTemplate.TabIndex = 400;
            this.lblTemplate.Text = "Text shown next to each point (one line per line):";
            // 
            // txtTemplate
            // 
            this.txtTemplate.AcceptsReturn = true;
            this.txtTemplate.Location = new System.Drawing.Point(12, 236);
            this.txtTemplate.Multiline = true;
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTemplate.Size = new System.Drawing.Size(460, 120);
            this.txtTemplate.TabIndex = 500;
            this.txtTemplate.WordWrap = false;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(296, 364);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(85, 28);
            this.btnApply.TabIndex = 600;
            this.btnApply.Text = "Apply";
            this.toolTip1.SetToolTip(this.btnApply, "Use and save this template");
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(387, 364);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 700;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPointViewSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(484, 402);
            this.Controls.Add(this.lblParameters);
            this.Controls.Add(this.lstParameters);
            this.Controls.Add(this.btnInsertParameter);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.txtTemplate);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmPointViewSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Point Representation";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPointViewSettings_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblParameters;
        private System.Windows.Forms.ListView lstParameters;
        private System.Windows.Forms.ColumnHeader colParameter;
        private System.Windows.Forms.ColumnHeader colMeaning;
        private System.Windows.Forms.Button btnInsertParameter;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.TextBox txtTemplate;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnClose;
    }
}
