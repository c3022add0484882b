namespace GarmeDor.PointsOnACanvas
{
    partial class frmChoosePointGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChoosePointGroup));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlPointGroup = new System.Windows.Forms.Panel();
            this.lstPointGroups = new System.Windows.Forms.ListBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnTellMeMoreAboutPointGroups = new System.Windows.Forms.Button();
            this.btnRemoveSelection = new System.Windows.Forms.Button();
            this.pnlPointGroupCommands = new System.Windows.Forms.Panel();
            this.lblNewGroup = new System.Windows.Forms.Label();
            this.txtNewGroupName = new System.Windows.Forms.TextBox();
            this.btnAddGroupName = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlPointGroup.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlPointGroupCommands.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "unselectAll1.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlPointGroup);
            this.pnlMain.Controls.Add(this.pnlPointGroupCommands);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(377, 352);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlPointGroup
            // 
            this.pnlPointGroup.Controls.Add(this.lstPointGroups);
            this.pnlPointGroup.Controls.Add(this.pnlBottom);
            this.pnlPointGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPointGroup.Location = new System.Drawing.Point(0, 77);
            this.pnlPointGroup.Name = "pnlPointGroup";
            this.pnlPointGroup.Size = new System.Drawing.Size(377, 275);
            this.pnlPointGroup.TabIndex = 200;
            // 
            // lstPointGroups
            // 
            this.lstPointGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstPointGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstPointGroups.FormattingEnabled = true;
            this.lstPointGroups.ItemHeight = 18;
            this.lstPointGroups.Location = new System.Drawing.Point(0, 0);
            this.lstPointGroups.Name = "lstPointGroups";
            this.lstPointGroups.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPointGroups.Size = new System.Drawing.Size(377, 238);
            this.lstPointGroups.TabIndex = 6000;
            this.lstPointGroups.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstPointGroups_MouseDoubleClick);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnTellMeMoreAboutPointGroups);
            this.pnlBottom.Controls.Add(this.btnRemoveSelection);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 238);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(377, 37);
            this.pnlBottom.TabIndex = 300;
            // 
            // btnTellMeMoreAboutPointGroups
            // 
            this.btnTellMeMoreAboutPointGroups.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTellMeMoreAboutPointGroups.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTellMeMoreAboutPointGroups.ImageIndex = 0;
            this.btnTellMeMoreAboutPointGroups.ImageList = this.imgListGeneral2020;
            this.btnTellMeMoreAboutPointGroups.Location = new System.Drawing.Point(240, 3);
            this.btnTellMeMoreAboutPointGroups.Name = "btnTellMeMoreAboutPointGroups";
            this.btnTellMeMoreAboutPointGroups.Size = new System.Drawing.Size(134, 32);
            this.btnTellMeMoreAboutPointGroups.TabIndex = 8000;
            this.btnTellMeMoreAboutPointGroups.Text = "More About Groups";
            this.btnTellMeMoreAboutPointGroups.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTellMeMoreAboutPointGroups.UseVisualStyleBackColor = true;
            this.btnTellMeMoreAboutPointGroups.Click += new System.EventHandler(this.btnTellMeMoreAboutPointGroups_Click);
            // 
            // btnRemoveSelection
            // 
            this.btnRemoveSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveSelection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveSelection.ImageIndex = 16;
            this.btnRemoveSelection.ImageList = this.imgListGeneral2020;
            this.btnRemoveSelection.Location = new System.Drawing.Point(4, 3);
            this.btnRemoveSelection.Name = "btnRemoveSelection";
            this.btnRemoveSelection.Size = new System.Drawing.Size(134, 32);
            this.btnRemoveSelection.TabIndex = 7000;
            this.btnRemoveSelection.Text = "Remove Selection";
            this.btnRemoveSelection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveSelection.UseVisualStyleBackColor = true;
            this.btnRemoveSelection.Click += new System.EventHandler(this.btnRemoveSelection_Click);
            // 
            // pnlPointGroupCommands
            // 
            this.pnlPointGroupCommands.Controls.Add(this.lblNewGroup);
            this.pnlPointGroupCommands.Controls.Add(this.txtNewGroupName);
            this.pnlPointGroupCommands.Controls.Add(this.btnAddGroupName);
            this.pnlPointGroupCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPointGroupCommands.Location = new System.Drawing.Point(0, 38);
            this.pnlPointGroupCommands.Name = "pnlPointGroupCommands";
            this.pnlPointGroupCommands.Size = new System.Drawing.Size(377, 39);
            this.pnlPointGroupCommands.TabIndex = 100;
            // 
            // lblNewGroup
            // 
            this.lblNewGroup.AutoSize = true;
            this.lblNewGroup.Location = new System.Drawing.Point(3, 13);
            this.lblNewGroup.Name = "lblNewGroup";
            this.lblNewGroup.Size = new System.Drawing.Size(92, 13);
            this.lblNewGroup.TabIndex = 3000;
            this.lblNewGroup.Text = "New Group Name";
            // 
            // txtNewGroupName
            // 
            this.txtNewGroupName.Location = new System.Drawing.Point(107, 10);
            this.txtNewGroupName.Name = "txtNewGroupName";
            this.txtNewGroupName.Size = new System.Drawing.Size(151, 20);
            this.txtNewGroupName.TabIndex = 4000;
            // 
            // btnAddGroupName
            // 
            this.btnAddGroupName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddGroupName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGroupName.ImageIndex = 15;
            this.btnAddGroupName.ImageList = this.imgListGeneral2020;
            this.btnAddGroupName.Location = new System.Drawing.Point(264, 3);
            this.btnAddGroupName.Name = "btnAddGroupName";
            this.btnAddGroupName.Size = new System.Drawing.Size(110, 32);
            this.btnAddGroupName.TabIndex = 5000;
            this.btnAddGroupName.Text = "Add Group";
            this.toolTip1.SetToolTip(this.btnAddGroupName, "Add group to the list below. In order to select this group for the selected point" +
        "(s) you need to select it in the list.");
            this.btnAddGroupName.UseVisualStyleBackColor = true;
            this.btnAddGroupName.Click += new System.EventHandler(this.btnAddGroupName_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnOK);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(377, 38);
            this.pnlTop.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 3;
            this.btnClose.ImageList = this.imgListGeneral2020;
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 32);
            this.btnClose.TabIndex = 1000;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImageIndex = 4;
            this.btnOK.ImageList = this.imgListGeneral2020;
            this.btnOK.Location = new System.Drawing.Point(264, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 32);
            this.btnOK.TabIndex = 2000;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.ForeColor = System.Drawing.Color.Red;
            this.toolTip2.IsBalloon = true;
            // 
            // frmChoosePointGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(377, 352);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmChoosePointGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choose Point Group(s)";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmChoosePointGroup_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlPointGroup.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlPointGroupCommands.ResumeLayout(false);
            this.pnlPointGroupCommands.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlPointGroup;
        private System.Windows.Forms.Panel pnlPointGroupCommands;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblNewGroup;
        private System.Windows.Forms.TextBox txtNewGroupName;
        private System.Windows.Forms.Button btnAddGroupName;
        private System.Windows.Forms.Button btnRemoveSelection;
        private System.Windows.Forms.ListBox lstPointGroups;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnTellMeMoreAboutPointGroups;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
