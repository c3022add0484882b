/*
 * Shows a fixed, centered dialog that lists workflows in a details list view and records which one
 * the user picks. A caller builds the form, calls InitializeForm to fill and sort the list, then
 * shows it. InitializeForm returns false instead of throwing when setup fails. Accepting with the
 * button or a double-click stores the selected row's Tag as SelectedWorkflow, sets IsOkOrCancel to
 * true and closes the form. Clicking a column header re-sorts the rows through the shared sorter
 * and moves the arrow image to that header.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarmeDor.PointsOnACanvas.ListViewItemSorter;

namespace GarmeDor.PointsOnACanvas
{
	public class frmWorkflowStartWindow : GarmeDor.PrimaryProjects.AppGeneralForm
	{

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlMiddle;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnAcceptWorkflow;
		private System.Windows.Forms.ListView listViewWorkflows;
		private System.Windows.Forms.ColumnHeader colImage;
		private System.Windows.Forms.ColumnHeader colWorkflowName;
		private System.Windows.Forms.ColumnHeader colWorkflowDescription;
		private System.Windows.Forms.ColumnHeader colWorkflowGuid;
		private System.Windows.Forms.Label lblOrDoubleClickWorkflow;

		private AppGuiFunction					gui;
		/// <summary>
		/// Only accepting a workflow sets this to true; Cancel resets it to false, and Escape
		/// closes without changing it.
		/// </summary>
		private bool							_isOkOrCancel;
		/// <summary>
		/// Holds the current sort column and order; InitializeForm and the column-click handler
		/// both update it before calling Sort.
		/// </summary>
		private AppWorkflowItemSorter			workflowItemSorter;
		/// <summary>
		/// Stays null until a row with a non-null Tag is accepted.
		/// </summary>
		private ApplicationObjectWrapper.AppWorkflow	_selectedWorkflow;


		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null) components.Dispose();
			
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkflowStartWindow));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlMiddle = new System.Windows.Forms.Panel();
			this.listViewWorkflows = new System.Windows.Forms.ListView();
			this.colImage = new System.Windows.Forms.ColumnHeader();
			this.colWorkflowName = new System.Windows.Forms.ColumnHeader();
			this.colWorkflowDescription = new System.Windows.Forms.ColumnHeader();
			this.colWorkflowGuid = new System.Windows.Forms.ColumnHeader();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblOrDoubleClickWorkflow = new System.Windows.Forms.Label();
			this.btnAcceptWorkflow = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.pnlMiddle.SuspendLayout();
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
			this.imgListGeneral2020.Images.SetKeyName(15, "asc2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(16, "desc2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(17, "NoSorting2020.png");
			this.imgListGeneral2020.Images.SetKeyName(18, "AddSorting2020.png");
			this.imgListGeneral2020.Images.SetKeyName(19, "202032bppaargb.gif");
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlMiddle);
			this.pnlMain.Controls.Add(this.pnlBottom);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(637, 303);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlMiddle
			// 
			this.pnlMiddle.Controls.Add(this.listViewWorkflows);
			this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMiddle.Location = new System.Drawing.Point(0, 39);
			this.pnlMiddle.Name = "pnlMiddle";
			this.pnlMiddle.Size = new System.Drawing.Size(637, 254);
			this.pnlMiddle.TabIndex = 2000;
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
			this.listViewWorkflows.Location = new System.Drawing.Point(0, 0);
			this.listViewWorkflows.Name = "listViewWorkflows";
			this.listViewWorkflows.Size = new System.Drawing.Size(637, 254);
			this.listViewWorkflows.SmallImageList = this.imgListGeneral2020;
			this.listViewWorkflows.TabIndex = 7000;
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
			// pnlBottom
			// 
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 293);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(637, 10);
			this.pnlBottom.TabIndex = 3000;
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblOrDoubleClickWorkflow);
			this.pnlTop.Controls.Add(this.btnAcceptWorkflow);
			this.pnlTop.Controls.Add(this.btnClose);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(637, 39);
			this.pnlTop.TabIndex = 1000;
			// 
			// lblOrDoubleClickWorkflow
			// 
			this.lblOrDoubleClickWorkflow.AutoSize = true;
			this.lblOrDoubleClickWorkflow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOrDoubleClickWorkflow.ForeColor = System.Drawing.Color.Blue;
			this.lblOrDoubleClickWorkflow.Location = new System.Drawing.Point(390, 20);
			this.lblOrDoubleClickWorkflow.Name = "lblOrDoubleClickWorkflow";
			this.lblOrDoubleClickWorkflow.Size = new System.Drawing.Size(239, 13);
			this.lblOrDoubleClickWorkflow.TabIndex = 6000;
			this.lblOrDoubleClickWorkflow.Text = "Or double click any workflow to select it.";
			// 
			// btnAcceptWorkflow
			// 
			this.btnAcceptWorkflow.FlatAppearance.BorderSize = 0;
			this.btnAcceptWorkflow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAcceptWorkflow.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAcceptWorkflow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAcceptWorkflow.ImageIndex = 4;
			this.btnAcceptWorkflow.ImageList = this.imgListGeneral2020;
			this.btnAcceptWorkflow.Location = new System.Drawing.Point(225, 3);
			this.btnAcceptWorkflow.Name = "btnAcceptWorkflow";
			this.btnAcceptWorkflow.Size = new System.Drawing.Size(154, 32);
			this.btnAcceptWorkflow.TabIndex = 5000;
			this.btnAcceptWorkflow.Text = "Start Selected Workflow";
			this.btnAcceptWorkflow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnAcceptWorkflow, "Choose Selected Workflow");
			this.btnAcceptWorkflow.UseVisualStyleBackColor = true;
			this.btnAcceptWorkflow.Click += new System.EventHandler(this.btnAcceptWorkflow_Click);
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
			this.toolTip1.SetToolTip(this.btnClose, "Cancel");
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmWorkflowStartWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.ClientSize = new System.Drawing.Size(637, 303);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmWorkflowStartWindow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Choose Workflow!";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmWorkflowStartWindow_KeyUp);
			this.pnlMain.ResumeLayout(false);
			this.pnlMiddle.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);

		}

		public frmWorkflowStartWindow()
		{
			InitializeComponent();

			workflowItemSorter		= new AppWorkflowItemSorter();
			gui						= new AppGuiFunction();

			_isOkOrCancel			= false;

			_selectedWorkflow		= null;
		}

		/// <summary>
		/// Call this before showing the form, or the list stays empty. On any exception it stores
		/// the failure in error and returns false without displaying it, so the caller decides how
		/// to react.
		/// </summary>
		public bool InitializeForm()
		{
			try
			{
				listViewWorkflows.ListViewItemSorter = workflowItemSorter;

				gui.PopulateWorkflowList(listViewWorkflows);

				listViewWorkflows.ListViewItemSorter = workflowItemSorter;
				// The first sort is on column 1, the workflow name, in ascending order; column 0
				// only holds the image.
				workflowItemSorter.SortColumn = 1;
				workflowItemSorter.Order = SortOrder.Ascending;

				// Image 15 is asc2020.gif, which matches the ascending order just chosen.
				listViewWorkflows.Columns[1].ImageIndex = 15;

				listViewWorkflows.Sort();

				// Tooltips follow the app-wide EnableQuickTooltips setting as read at this moment.
				this.toolTip1.Active = ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips;
			}
			catch(Exception err)
			{
				error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_START_WORKFLOW_WINDOW,
					ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_START_WORKFLOW_WINDOW_DETAILS, 
					err.Message + " " + err.StackTrace, 
					ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_START_WORKFLOW_WINDOW_TEXT);

				return false;
			}

			return true;
		}


		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// A modal form that is closed is not disposed, so the caller can still read
			// IsOkOrCancel and SelectedWorkflow.
			_isOkOrCancel = false;

			this.Close();
		}

		/// <summary>
		/// Exactly one row must be selected. With none or several, a warning is shown and the form
		/// stays open.
		/// </summary>
		private void btnAcceptWorkflow_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(listViewWorkflows.SelectedItems.Count == 0)
				{
					error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_THERE_ARE_NO_WORKFLOW_ITEMS_SELECTED,
						GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING,
						ApplicationGeneral.AppDefs.ERROR_GUI_THERE_ARE_NO_WORKFLOW_ITEMS_SELECTED_DETAILS,
						ApplicationGeneral.AppDefs.ERROR_GUI_THERE_ARE_NO_WORKFLOW_ITEMS_SELECTED_DETAILS,
						ApplicationGeneral.AppDefs.ERROR_GUI_THERE_ARE_NO_WORKFLOW_ITEMS_SELECTED_TEXT);

					error.HandleError(true, false);
					return;
				}

				if(listViewWorkflows.SelectedItems.Count > 1)
				{
					error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_WORKFLOW,
						GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_WARNING,
						ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_WORKFLOW_DETAILS,
						ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_WORKFLOW_DETAILS,
						ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_ONLY_ONE_WORKFLOW_TEXT);

					error.HandleError(true, false);
					return;
				}

				ListViewItem workflowItem = listViewWorkflows.SelectedItems[0];
				// A row whose Tag is null is ignored, so the dialog stays open and nothing is
				// recorded.
				if(workflowItem.Tag != null)
				{
					_selectedWorkflow = (ApplicationObjectWrapper.AppWorkflow)workflowItem.Tag;
					_isOkOrCancel = true;
					
					this.Close();
				}
			}
			catch(Exception err)
			{
				error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_SELECTION,
					ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_SELECTION_DETAILS, 
					err.Message + " " + err.StackTrace, 
					ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_SELECTION_TEXT);

				error.HandleError(true, false);
			}
		}

		public ApplicationObjectWrapper.AppWorkflow SelectedWorkflow
		{
			get
			{
				return _selectedWorkflow;
			}
			set
			{
				_selectedWorkflow = value;
			}
		}

		public bool IsOkOrCancel
		{
			get
			{
				return _isOkOrCancel;
			}
			set
			{
				_isOkOrCancel = value;
			}
		}

		/// <summary>
		/// The accept handler reads neither argument, so nulls are passed.
		/// </summary>
		private void listViewWorkflows_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnAcceptWorkflow_Click(null, null);
		}

		/// <summary>
		/// KeyPreview is enabled, so Escape reaches this handler even while the list view has
		/// focus.
		/// </summary>
		private void frmWorkflowStartWindow_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
				this.Close();
		}

		private void listViewWorkflows_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			try
			{
				// Every header is first reset to image 19 (202032bppaargb.gif) so only the clicked column
				// shows a sort arrow afterwards.
				foreach(ColumnHeader cHeader in listViewWorkflows.Columns)
					cHeader.ImageIndex = 19;

				listViewWorkflows.Columns[e.Column].ImageIndex = 15;

				// Clicking the current sort column flips its order. For example, after
				// InitializeForm column 1 is ascending, so clicking it makes it descending with
				// image 16 (desc2020.gif), and a second click returns it to ascending with image
				// 15.
				if(e.Column == workflowItemSorter.SortColumn)
				{
					if(workflowItemSorter.Order == SortOrder.Ascending)
					{
						workflowItemSorter.Order = SortOrder.Descending;
						listViewWorkflows.Columns[e.Column].ImageIndex = 16;
					}
					else
					{
						workflowItemSorter.Order = SortOrder.Ascending;
						listViewWorkflows.Columns[e.Column].ImageIndex = 15;
					}
				}
				else
				{
					// A different column always starts in ascending order. Clicking column 2 while
					// sorted on column 1 sets SortColumn to 2 and shows image 15 on that header.
					workflowItemSorter.SortColumn = e.Column;
					workflowItemSorter.Order = SortOrder.Ascending;
					listViewWorkflows.Columns[e.Column].ImageIndex = 15;
				}

				listViewWorkflows.Sort();
			}
			catch
			{
			}
		}
	}
}
