using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.PointsOnACanvas.ListViewItemSorter;
using ApplicationGeneral;
using ApplicationObjectWrapper;


namespace GarmeDor.PointsOnACanvas
{
    partial class frmWorkflow : AppGeneralForm
    {
       


        #region Member Variables
        private IContainer components;
        private Panel pnlMain;		
        private Panel pnlBottom;
        private Panel pnlTop;
        private Panel pnlBottomCommands;
        private Panel pnlTopCommands;
        private ListView listViewWorkflows;
        private Button btnSaveNewWorkflow;
        private Button btnEditSelectedWorkflow;
        private Button btnRemoveWorkflow;
        private Button btnClose;
        private Label lblWorkflow2;
        private ColumnHeader colImage;
        private ColumnHeader colWorkflowName;
        private ColumnHeader colWorkflowDescription;
        private ColumnHeader colWorkflowGuid;
        private Button btnRefreshWorkflowName;
        private TextBox txtWorkflowDescription;
        private Label lblWorkflowDescription;
        private TextBox txtWorkflowName;
        private Label lblWorkflowName;
        private Label lblDefineNewWorkflow;
        private AppGuiFunction gui;
        private AppWorkflowItemSorter workflowItemSorter;

       


        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkflow));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.listViewWorkflows = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colWorkflowName = new System.Windows.Forms.ColumnHeader();
            this.colWorkflowDescription = new System.Windows.Forms.ColumnHeader();
            this.colWorkflowGuid = new System.Windows.Forms.ColumnHeader();
            this.pnlBottomCommands = new System.Windows.Forms.Panel();
            this.pnlTopCommands = new System.Windows.Forms.Panel();
            this.btnEditSelectedWorkflow = new System.Windows.Forms.Button();
            this.btnRemoveWorkflow = new System.Windows.Forms.Button();
            this.btnRefreshWorkflowName = new System.Windows.Forms.Button();
            this.btnSaveNewWorkflow = new System.Windows.Forms.Button();
            this.txtWorkflowDescription = new System.Windows.Forms.TextBox();
            this.lblWorkflowDescription = new System.Windows.Forms.Label();
            this.txtWorkflowName = new System.Windows.Forms.TextBox();
            this.lblWorkflowName = new System.Windows.Forms.Label();
            this.lblDefineNewWorkflow = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblWorkflow2 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlTopCommands.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "edit2020_2.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "asc2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "desc2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "NoSorting2020.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "AddSorting2020.png");
            this.imgListGeneral2020.Images.SetKeyName(22, "202032bppaargb.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.listViewWorkflows);
            this.pnlMain.Controls.Add(this.pnlBottomCommands);
            this.pnlMain.Controls.Add(this.pnlTopCommands);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(571, 373);
            this.pnlMain.TabIndex = 3000;
            // 
            // listViewWorkflows
            // 
            this.listViewWorkflows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colWorkflowName,
            this.colWorkflowDescription,
            this.colWorkflowGuid});
            this.listViewWorkflows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewWorkflows.FullRowSelect = true;
            this.listViewWorkflows.HideSelection = false;
            this.listViewWorkflows.LargeImageList = this.imgListGeneral2020;
            this.listViewWorkflows.Location = new System.Drawing.Point(0, 177);
            this.listViewWorkflows.Name = "listViewWorkflows";
            this.listViewWorkflows.Size = new System.Drawing.Size(571, 192);
            this.listViewWorkflows.SmallImageList = this.imgListGeneral2020;
            this.listViewWorkflows.TabIndex = 14000;
            this.listViewWorkflows.UseCompatibleStateImageBehavior = false;
            this.listViewWorkflows.View = System.Windows.Forms.View.Details;
            this.listViewWorkflows.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewWorkflows_MouseDoubleClick);
            this.listViewWorkflows.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewWorkflows_ColumnClick);
            // 
            // colImage
            // 
            this.colImage.Text = "";
            this.colImage.Width = 39;
            // 
            // colWorkflowName
            // 
            this.colWorkflowName.Text = "Workflow Name";
            this.colWorkflowName.Width = 169;
            // 
            // colWorkflowDescription
            // 
            this.colWorkflowDescription.Text = "Workflow Description";
            this.colWorkflowDescription.Width = 191;
            // 
            // colWorkflowGuid
            // 
            this.colWorkflowGuid.Text = "Workflow GUID";
            this.colWorkflowGuid.Width = 165;
            // 
            // pnlBottomCommands
            // 
            this.pnlBottomCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomCommands.Location = new System.Drawing.Point(0, 369);
            this.pnlBottomCommands.Name = "pnlBottomCommands";
            this.pnlBottomCommands.Size = new System.Drawing.Size(571, 2);
            this.pnlBottomCommands.TabIndex = 3;
            // 
            // pnlTopCommands
            // 
            this.pnlTopCommands.Controls.Add(this.btnEditSelectedWorkflow);
            this.pnlTopCommands.Controls.Add(this.btnRemoveWorkflow);
            this.pnlTopCommands.Controls.Add(this.btnRefreshWorkflowName);
            this.pnlTopCommands.Controls.Add(this.btnSaveNewWorkflow);
            this.pnlTopCommands.Controls.Add(this.txtWorkflowDescription);
            this.pnlTopCommands.Controls.Add(this.lblWorkflowDescription);
            this.pnlTopCommands.Controls.Add(this.txtWorkflowName);
            this.pnlTopCommands.Controls.Add(this.lblWorkflowName);
            this.pnlTopCommands.Controls.Add(this.lblDefineNewWorkflow);
            this.pnlTopCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopCommands.Location = new System.Drawing.Point(0, 38);
            this.pnlTopCommands.Name = "pnlTopCommands";
            this.pnlTopCommands.Size = new System.Drawing.Size(571, 139);
            this.pnlTopCommands.TabIndex = 2000;
            // 
            // btnEditSelectedWorkflow
            // 
            this.btnEditSelectedWorkflow.FlatAppearance.BorderSize = 0;
            this.btnEditSelectedWorkflow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditSelectedWorkflow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditSelectedWorkflow.ImageIndex = 15;
            this.btnEditSelectedWorkflow.ImageList = this.imgListGeneral2020;
            this.btnEditSelectedWorkflow.Location = new System.Drawing.Point(134, 102);
            this.btnEditSelectedWorkflow.Name = "btnEditSelectedWorkflow";
            this.btnEditSelectedWorkflow.Size = new System.Drawing.Size(120, 32);
            this.btnEditSelectedWorkflow.TabIndex = 12000;
            this.btnEditSelectedWorkflow.Text = "      Edit Workflow";
            toolTip1.SetToolTip(this.btnEditSelectedWorkflow, "Click to set the rendering format.");
            this.btnEditSelectedWorkflow.UseVisualStyleBackColor = true;
            this.btnEditSelectedWorkflow.Click += new System.EventHandler(this.btnEditSelectedWorkflow_Click);
            // 
            // btnRemoveWorkflow
            // 
            this.btnRemoveWorkflow.FlatAppearance.BorderSize = 0;
            this.btnRemoveWorkflow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveWorkflow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveWorkflow.ImageIndex = 2;
            this.btnRemoveWorkflow.ImageList = this.imgListGeneral2020;
            this.btnRemoveWorkflow.Location = new System.Drawing.Point(3, 102);
            this.btnRemoveWorkflow.Name = "btnRemoveWorkflow";
            this.btnRemoveWorkflow.Size = new System.Drawing.Size(125, 32);
            this.btnRemoveWorkflow.TabIndex = 11000;
            this.btnRemoveWorkflow.Text = "       Remove Selected";
            toolTip1.SetToolTip(this.btnRemoveWorkflow, "Click to set the rendering format.");
            this.btnRemoveWorkflow.UseVisualStyleBackColor = true;
            this.btnRemoveWorkflow.Click += new System.EventHandler(this.btnRemoveWorkflow_Click);
            // 
            // btnRefreshWorkflowName
            // 
            this.btnRefreshWorkflowName.FlatAppearance.BorderSize = 0;
            this.btnRefreshWorkflowName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefreshWorkflowName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshWorkflowName.ImageIndex = 17;
            this.btnRefreshWorkflowName.ImageList = this.imgListGeneral2020;
            this.btnRefreshWorkflowName.Location = new System.Drawing.Point(537, 20);
            this.btnRefreshWorkflowName.Name = "btnRefreshWorkflowName";
            this.btnRefreshWorkflowName.Size = new System.Drawing.Size(32, 32);
            this.btnRefreshWorkflowName.TabIndex = 8000;
            toolTip1.SetToolTip(this.btnRefreshWorkflowName, "Click to set the rendering format.");
            this.btnRefreshWorkflowName.UseVisualStyleBackColor = true;
            this.btnRefreshWorkflowName.Visible = false;
            // 
            // btnSaveNewWorkflow
            // 
            this.btnSaveNewWorkflow.FlatAppearance.BorderSize = 0;
            this.btnSaveNewWorkflow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveNewWorkflow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveNewWorkflow.ImageIndex = 16;
            this.btnSaveNewWorkflow.ImageList = this.imgListGeneral2020;
            this.btnSaveNewWorkflow.Location = new System.Drawing.Point(448, 102);
            this.btnSaveNewWorkflow.Name = "btnSaveNewWorkflow";
            this.btnSaveNewWorkflow.Size = new System.Drawing.Size(120, 32);
            this.btnSaveNewWorkflow.TabIndex = 13000;
            this.btnSaveNewWorkflow.Text = "       Add Workflow";
            toolTip1.SetToolTip(this.btnSaveNewWorkflow, "Click to set the rendering format.");
            this.btnSaveNewWorkflow.UseVisualStyleBackColor = true;
            this.btnSaveNewWorkflow.Click += new System.EventHandler(this.btnSaveNewWorkflow_Click);
            // 
            // txtWorkflowDescription
            // 
            this.txtWorkflowDescription.Location = new System.Drawing.Point(143, 53);
            this.txtWorkflowDescription.Multiline = true;
            this.txtWorkflowDescription.Name = "txtWorkflowDescription";
            this.txtWorkflowDescription.Size = new System.Drawing.Size(388, 43);
            this.txtWorkflowDescription.TabIndex = 10000;
            // 
            // lblWorkflowDescription
            // 
            this.lblWorkflowDescription.AutoSize = true;
            this.lblWorkflowDescription.Location = new System.Drawing.Point(29, 56);
            this.lblWorkflowDescription.Name = "lblWorkflowDescription";
            this.lblWorkflowDescription.Size = new System.Drawing.Size(108, 13);
            this.lblWorkflowDescription.TabIndex = 9000;
            this.lblWorkflowDescription.Text = "Workflow Description";
            // 
            // txtWorkflowName
            // 
            this.txtWorkflowName.Location = new System.Drawing.Point(143, 27);
            this.txtWorkflowName.Name = "txtWorkflowName";
            this.txtWorkflowName.Size = new System.Drawing.Size(388, 20);
            this.txtWorkflowName.TabIndex = 8000;
            // 
            // lblWorkflowName
            // 
            this.lblWorkflowName.AutoSize = true;
            this.lblWorkflowName.Location = new System.Drawing.Point(29, 30);
            this.lblWorkflowName.Name = "lblWorkflowName";
            this.lblWorkflowName.Size = new System.Drawing.Size(83, 13);
            this.lblWorkflowName.TabIndex = 7000;
            this.lblWorkflowName.Text = "Workflow Name";
            // 
            // lblDefineNewWorkflow
            // 
            this.lblDefineNewWorkflow.AutoSize = true;
            this.lblDefineNewWorkflow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefineNewWorkflow.Location = new System.Drawing.Point(5, 5);
            this.lblDefineNewWorkflow.Name = "lblDefineNewWorkflow";
            this.lblDefineNewWorkflow.Size = new System.Drawing.Size(101, 13);
            this.lblDefineNewWorkflow.TabIndex = 6000;
            this.lblDefineNewWorkflow.Text = "Define Workflow";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 371);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(571, 2);
            this.pnlBottom.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblWorkflow2);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(571, 38);
            this.pnlTop.TabIndex = 1000;
            // 
            // lblWorkflow2
            // 
            this.lblWorkflow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkflow2.ForeColor = System.Drawing.Color.Blue;
            this.lblWorkflow2.Location = new System.Drawing.Point(129, 4);
            this.lblWorkflow2.Name = "lblWorkflow2";
            this.lblWorkflow2.Size = new System.Drawing.Size(439, 32);
            this.lblWorkflow2.TabIndex = 5000;
            this.lblWorkflow2.Text = "A workflow allows you to define a set of steps which you can later follow when cl" +
    "icking on the canvas.";
            this.lblWorkflow2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 3;
            this.btnClose.ImageList = this.imgListGeneral2020;
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 32);
            this.btnClose.TabIndex = 4000;
            this.btnClose.Text = "Cancel";
            toolTip1.SetToolTip(this.btnClose, "Cancel");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmWorkflow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(571, 373);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmWorkflow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Workflow Management";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmWorkflow_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlTopCommands.ResumeLayout(false);
            this.pnlTopCommands.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
