namespace GarmeDor.PointsOnACanvas
{
    partial class frmNewPointMode: GarmeDor.PrimaryProjects.AppGeneralForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewPointMode));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpPointGroupSetting = new System.Windows.Forms.GroupBox();
            this.txtAssignPointAndLastPointToNewGroup = new System.Windows.Forms.Label();
            this.rdoAssignPointAndLastPointToNewGroup = new System.Windows.Forms.RadioButton();
            this.lblAssignPointToThisGroup = new System.Windows.Forms.Label();
            this.lblAssignPointToNoGroup = new System.Windows.Forms.Label();
            this.lblAssignPointToLastGroup = new System.Windows.Forms.Label();
            this.txtAssignPointToThisGroup = new System.Windows.Forms.TextBox();
            this.rdoAssignPointToThisGroup = new System.Windows.Forms.RadioButton();
            this.rdoAssignPointToNoGroup = new System.Windows.Forms.RadioButton();
            this.lblChoosePointGroupMode = new System.Windows.Forms.Label();
            this.rdoAssignPointToLastGroup = new System.Windows.Forms.RadioButton();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApplicationSettingsSave = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.grpPointGroupSetting.SuspendLayout();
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
            this.pnlMain.Controls.Add(this.grpPointGroupSetting);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(707, 262);
            this.pnlMain.TabIndex = 0;
            // 
            // grpPointGroupSetting
            // 
            this.grpPointGroupSetting.Controls.Add(this.txtAssignPointAndLastPointToNewGroup);
            this.grpPointGroupSetting.Controls.Add(this.rdoAssignPointAndLastPointToNewGroup);
            this.grpPointGroupSetting.Controls.Add(this.lblAssignPointToThisGroup);
            this.grpPointGroupSetting.Controls.Add(this.lblAssignPointToNoGroup);
            this.grpPointGroupSetting.Controls.Add(this.lblAssignPointToLastGroup);
            this.grpPointGroupSetting.Controls.Add(this.txtAssignPointToThisGroup);
            this.grpPointGroupSetting.Controls.Add(this.rdoAssignPointToThisGroup);
            this.grpPointGroupSetting.Controls.Add(this.rdoAssignPointToNoGroup);
            this.grpPointGroupSetting.Controls.Add(this.lblChoosePointGroupMode);
            this.grpPointGroupSetting.Controls.Add(this.rdoAssignPointToLastGroup);
            this.grpPointGroupSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPointGroupSetting.Location = new System.Drawing.Point(0, 38);
            this.grpPointGroupSetting.Name = "grpPointGroupSetting";
            this.grpPointGroupSetting.Size = new System.Drawing.Size(707, 239);
            this.grpPointGroupSetting.TabIndex = 200;
            this.grpPointGroupSetting.TabStop = false;
            this.grpPointGroupSetting.Text = "Point Group Settings";
            this.grpPointGroupSetting.Enter += new System.EventHandler(this.grpPointGroupSetting_Enter);
            // 
            // txtAssignPointAndLastPointToNewGroup
            // 
            this.txtAssignPointAndLastPointToNewGroup.ForeColor = System.Drawing.Color.Red;
            this.txtAssignPointAndLastPointToNewGroup.Location = new System.Drawing.Point(18, 108);
            this.txtAssignPointAndLastPointToNewGroup.Name = "txtAssignPointAndLastPointToNewGroup";
            this.txtAssignPointAndLastPointToNewGroup.Size = new System.Drawing.Size(667, 17);
            this.txtAssignPointAndLastPointToNewGroup.TabIndex = 7000;
            this.txtAssignPointAndLastPointToNewGroup.Text = "This allows you to see the distance between the new point and the previous point a" +
                "dded.";
            // 
            // rdoAssignPointAndLastPointToNewGroup
            // 
            this.rdoAssignPointAndLastPointToNewGroup.AutoSize = true;
            this.rdoAssignPointAndLastPointToNewGroup.Location = new System.Drawing.Point(21, 88);
            this.rdoAssignPointAndLastPointToNewGroup.Name = "rdoAssignPointAndLastPointToNewGroup";
            this.rdoAssignPointAndLastPointToNewGroup.Size = new System.Drawing.Size(275, 17);
            this.rdoAssignPointAndLastPointToNewGroup.TabIndex = 6000;
            this.rdoAssignPointAndLastPointToNewGroup.TabStop = true;
            this.rdoAssignPointAndLastPointToNewGroup.Text = "Assign new point and last point to a totally new group";
            this.rdoAssignPointAndLastPointToNewGroup.UseVisualStyleBackColor = true;
            // 
            // lblAssignPointToThisGroup
            // 
            this.lblAssignPointToThisGroup.ForeColor = System.Drawing.Color.Red;
            this.lblAssignPointToThisGroup.Location = new System.Drawing.Point(18, 204);
            this.lblAssignPointToThisGroup.Name = "lblAssignPointToThisGroup";
            this.lblAssignPointToThisGroup.Size = new System.Drawing.Size(667, 19);
            this.lblAssignPointToThisGroup.TabIndex = 12000;
            this.lblAssignPointToThisGroup.Text = "Points inside the same group are connected and have the distances between them sh" +
                "own.";
            // 
            // lblAssignPointToNoGroup
            // 
            this.lblAssignPointToNoGroup.ForeColor = System.Drawing.Color.Red;
            this.lblAssignPointToNoGroup.Location = new System.Drawing.Point(18, 153);
            this.lblAssignPointToNoGroup.Name = "lblAssignPointToNoGroup";
            this.lblAssignPointToNoGroup.Size = new System.Drawing.Size(667, 23);
            this.lblAssignPointToNoGroup.TabIndex = 9000;
            this.lblAssignPointToNoGroup.Text = "The new point is not connected to any other point (until you add it to a group to" +
                " which at least another point belongs to).";
            // 
            // lblAssignPointToLastGroup
            // 
            this.lblAssignPointToLastGroup.ForeColor = System.Drawing.Color.Red;
            this.lblAssignPointToLastGroup.Location = new System.Drawing.Point(18, 64);
            this.lblAssignPointToLastGroup.Name = "lblAssignPointToLastGroup";
            this.lblAssignPointToLastGroup.Size = new System.Drawing.Size(667, 17);
            this.lblAssignPointToLastGroup.TabIndex = 5000;
            this.lblAssignPointToLastGroup.Text = "This allows you to see the distance between the new point and any other existing " +
                "points belonging to the same groups as this one.";
            // 
            // txtAssignPointToThisGroup
            // 
            this.txtAssignPointToThisGroup.Location = new System.Drawing.Point(257, 181);
            this.txtAssignPointToThisGroup.Name = "txtAssignPointToThisGroup";
            this.txtAssignPointToThisGroup.Size = new System.Drawing.Size(230, 20);
            this.txtAssignPointToThisGroup.TabIndex = 11000;
            // 
            // rdoAssignPointToThisGroup
            // 
            this.rdoAssignPointToThisGroup.AutoSize = true;
            this.rdoAssignPointToThisGroup.Location = new System.Drawing.Point(21, 182);
            this.rdoAssignPointToThisGroup.Name = "rdoAssignPointToThisGroup";
            this.rdoAssignPointToThisGroup.Size = new System.Drawing.Size(230, 17);
            this.rdoAssignPointToThisGroup.TabIndex = 10000;
            this.rdoAssignPointToThisGroup.TabStop = true;
            this.rdoAssignPointToThisGroup.Text = "Assign the following group to the new point:";
            this.rdoAssignPointToThisGroup.UseVisualStyleBackColor = true;
            // 
            // rdoAssignPointToNoGroup
            // 
            this.rdoAssignPointToNoGroup.AutoSize = true;
            this.rdoAssignPointToNoGroup.Location = new System.Drawing.Point(21, 133);
            this.rdoAssignPointToNoGroup.Name = "rdoAssignPointToNoGroup";
            this.rdoAssignPointToNoGroup.Size = new System.Drawing.Size(224, 17);
            this.rdoAssignPointToNoGroup.TabIndex = 8000;
            this.rdoAssignPointToNoGroup.TabStop = true;
            this.rdoAssignPointToNoGroup.Text = "Do not assign any groups to the new point";
            this.rdoAssignPointToNoGroup.UseVisualStyleBackColor = true;
            // 
            // lblChoosePointGroupMode
            // 
            this.lblChoosePointGroupMode.AutoSize = true;
            this.lblChoosePointGroupMode.Location = new System.Drawing.Point(6, 20);
            this.lblChoosePointGroupMode.Name = "lblChoosePointGroupMode";
            this.lblChoosePointGroupMode.Size = new System.Drawing.Size(250, 13);
            this.lblChoosePointGroupMode.TabIndex = 3000;
            this.lblChoosePointGroupMode.Text = "Please select how to assign a group to a new point:";
            // 
            // rdoAssignPointToLastGroup
            // 
            this.rdoAssignPointToLastGroup.AutoSize = true;
            this.rdoAssignPointToLastGroup.Location = new System.Drawing.Point(21, 44);
            this.rdoAssignPointToLastGroup.Name = "rdoAssignPointToLastGroup";
            this.rdoAssignPointToLastGroup.Size = new System.Drawing.Size(278, 17);
            this.rdoAssignPointToLastGroup.TabIndex = 4000;
            this.rdoAssignPointToLastGroup.TabStop = true;
            this.rdoAssignPointToLastGroup.Text = "Assign new point to the groups of the last added point";
            this.rdoAssignPointToLastGroup.UseVisualStyleBackColor = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnCancel);
            this.pnlTop.Controls.Add(this.btnApplicationSettingsSave);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(707, 38);
            this.pnlTop.TabIndex = 100;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 3;
            this.btnCancel.ImageList = this.imgListGeneral2020;
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 32);
            this.btnCancel.TabIndex = 1000;
            this.btnCancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Cancel");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApplicationSettingsSave
            // 
            this.btnApplicationSettingsSave.FlatAppearance.BorderSize = 0;
            this.btnApplicationSettingsSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApplicationSettingsSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApplicationSettingsSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplicationSettingsSave.ImageIndex = 11;
            this.btnApplicationSettingsSave.ImageList = this.imgListGeneral2020;
            this.btnApplicationSettingsSave.Location = new System.Drawing.Point(584, 3);
            this.btnApplicationSettingsSave.Name = "btnApplicationSettingsSave";
            this.btnApplicationSettingsSave.Size = new System.Drawing.Size(120, 32);
            this.btnApplicationSettingsSave.TabIndex = 2000;
            this.btnApplicationSettingsSave.Text = "Save";
            this.toolTip1.SetToolTip(this.btnApplicationSettingsSave, "Save Settings");
            this.btnApplicationSettingsSave.UseVisualStyleBackColor = true;
            this.btnApplicationSettingsSave.Click += new System.EventHandler(this.btnApplicationSettingsSave_Click);
            // 
            // frmNewPointMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(707, 262);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmNewPointMode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings which apply when a new point is added to the canvas.";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNewPointMode_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.grpPointGroupSetting.ResumeLayout(false);
            this.grpPointGroupSetting.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.GroupBox grpPointGroupSetting;
        private System.Windows.Forms.Label lblChoosePointGroupMode;
        private System.Windows.Forms.RadioButton rdoAssignPointToLastGroup;
        private System.Windows.Forms.RadioButton rdoAssignPointToNoGroup;
        private System.Windows.Forms.TextBox txtAssignPointToThisGroup;
        private System.Windows.Forms.RadioButton rdoAssignPointToThisGroup;
        private System.Windows.Forms.Label lblAssignPointToLastGroup;
        private System.Windows.Forms.Label lblAssignPointToNoGroup;
        private System.Windows.Forms.Label lblAssignPointToThisGroup;
        private System.Windows.Forms.Button btnApplicationSettingsSave;
        private System.Windows.Forms.Label txtAssignPointAndLastPointToNewGroup;
        private System.Windows.Forms.RadioButton rdoAssignPointAndLastPointToNewGroup;
        private System.Windows.Forms.Button btnCancel;
    }
}
