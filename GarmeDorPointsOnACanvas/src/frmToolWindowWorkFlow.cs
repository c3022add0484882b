/*
 * Workflow toolbox window that sits beside the canvas form and drives the selected workflow
 * through the shared AppCurrentContext singleton. Start opens a selection dialog, stores the
 * chosen workflow in the context, advances its CurrentStep and opens two new step windows on the
 * canvas form. Pause/Resume flips the context's paused flag, and Stop resets the step to -1 and
 * clears the selection. Each button handler catches its own exceptions and reports them through an
 * AppError with HandleError. Escape or the top button hides the window, and the top slider sets
 * its opacity.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Diagnostics;


using ApplicationGeneral;
using ApplicationGeneral.DAO;

using ApplicationObjectWrapper;
using ApplicationObjectOperations;

using ApplicationPrimaryWrapper;
using ApplicationPrimaryOperations.DAO;
using ApplicationPrimaryUserControls;

namespace GarmeDor.PointsOnACanvas
{
  public class frmToolWindowWorkFlow : GarmeDor.PrimaryProjects.AppGeneralForm
  {
    #region Auto declarations
     private AppGuiFunction gui;
     /// <summary>
     /// Canvas form that owns the two step windows (ShowStepDescription1/2) and shows the workflow
     /// status.
     /// </summary>
     private frmPointsOnACanvas _frmPointsOnACanvas;
    private System.Windows.Forms.Panel pnlMain;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.Panel pnlTop;
    private System.Windows.Forms.ImageList imageList5252;
    private System.Windows.Forms.Button btnCreateWorkFlow;
     private System.Windows.Forms.Button btnStartWorkFlow;
     private System.Windows.Forms.Button btnStandBy;
    private System.Windows.Forms.Button btnStopWorkFlow;
    private System.Windows.Forms.Button btnHideWorkflowToolbox;
    private System.Windows.Forms.TrackBar trackBarWorkflowOpacity;
     private System.ComponentModel.IContainer components;
     #endregion

    /// <summary>
    /// The canvas form must be passed in, because Stop and Start read and replace its step windows.
    /// </summary>
    public frmToolWindowWorkFlow(frmPointsOnACanvas frmPointsOnACanvasParam)
    {
     InitializeComponent();

     _frmPointsOnACanvas = frmPointsOnACanvasParam;
     gui = new AppGuiFunction();
     
 }

    /// <summary>
    /// Returns false instead of throwing, leaving the built AppError in error for the caller to
    /// handle.
    /// </summary>
    public bool InitializeForm()
    {
    try
    {
     // Tooltips on this window follow the application-wide quick-tooltip setting.
     Tooltip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
    
    } catch (Exception e)
    {
	 error = new GarmeDor.PrimaryProjects.AppError( AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW ,
						   AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW_DETAILS ,
						   e.Message + " " + e.StackTrace,
						   AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW_TEXT 
						   );
     return false;
    } 
     return true;
    }


    /// <summary>
    /// Gets Escape even when a button has focus, because InitializeComponent sets KeyPreview. Hide
    /// keeps the instance so it can be shown again.
    /// </summary>
    private void frmToolWindowWorkFlow_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
 	{
      if(e.KeyCode == Keys.Escape)
      {
       this.Hide();  
      }  
  }

    private void pictureBox1_Click(object sender, System.EventArgs e)
    {

    }

    private void btnCreateWorkFlow_Click(object sender, System.EventArgs arg1)
    {
     try
     {
   

    	frmWorkflow frmWorkflow1 = new frmWorkflow();
     
    	// If the management dialog fails to initialize, its own Error is reported and the dialog
    	// is never shown.
    	if (!(frmWorkflow1.InitializeForm()))
     {
      error = frmWorkflow1.Error;
      error.HandleError(true,false);
      return;
     }
    	frmWorkflow1.ShowDialog(this);
     } catch (Exception e)
     {
      error = new GarmeDor.PrimaryProjects.AppError( AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_MANAGEMENT_WINDOW ,
						   AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_MANAGEMENT_WINDOW_DETAILS ,
						   e.Message + " " + e.StackTrace,
						   AppDefs.ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_MANAGEMENT_WINDOW_TEXT 
						   );
      error.HandleError(true,false);
     }
    }

    private void btnStopWorkFlow_Click(object sender, System.EventArgs arg1)
    {
     try
     {
      if (AppCurrentContext.GetInstance().SelectedWorkflow != null)
      {
       // The step is reset on the workflow object itself before the context drops it, so a later
       // Start of the same object adds 1 to -1 and begins at step 0.
       AppCurrentContext.GetInstance().SelectedWorkflow.CurrentStep = -1;
       AppCurrentContext.GetInstance().SelectedWorkflow = null;
       AppCurrentContext.GetInstance().SelectedWorkflowPaused = false;
       UpdateStandByButtonTextBasedOnCurrentSetting();
	    gui.CloseStepFormsIfNecessary(_frmPointsOnACanvas.ShowStepDescription1,_frmPointsOnACanvas.ShowStepDescription2);

      } else
      {
       // Stopping with nothing selected is reported as an info-type message, not a failure.
       error = new GarmeDor.PrimaryProjects.AppError( AppDefs.ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED ,
								   GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_INFO ,
								   AppDefs.ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED_DETAILS ,
								   AppDefs.ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED_DETAILS ,
								   AppDefs.ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED_TEXT 
								   );
       error.HandleError(true,false);
      }
     } catch (Exception e)
     {
	 error = new GarmeDor.PrimaryProjects.AppError( AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_STOP_THE_CURRENT_WORKFLOW ,
						   AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_STOP_THE_CURRENT_WORKFLOW_DETAILS ,
						   e.Message + " " + e.StackTrace,
						   AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_STOP_THE_CURRENT_WORKFLOW_TEXT 
						   );
	 error.HandleError(true,false);
     } 
    }

    private void btnStartWorkFlow_Click(object sender, System.EventArgs arg1)
    {
     try
     {
	    frmWorkflowStartWindow frmWorkflowStartwindowForm1 = new frmWorkflowStartWindow();
     
    	if (!(frmWorkflowStartwindowForm1.InitializeForm()))
     {
      frmWorkflowStartwindowForm1.error.HandleError(true,false);
      return;
     }
    	frmWorkflowStartwindowForm1.ShowDialog(this);
     // Results are read only while the dialog object is still undisposed after ShowDialog returns.
     if (frmWorkflowStartwindowForm1 != null && !frmWorkflowStartwindowForm1.IsDisposed)
     {
	  if (frmWorkflowStartwindowForm1.IsOkOrCancel)
	  {
	   if (frmWorkflowStartwindowForm1.SelectedWorkflow!= null)
	   {
		AppWorkflow selectedWorkflow1 = frmWorkflowStartwindowForm1.SelectedWorkflow;
		// The workflow is stored in the context even when it has no items, but steps are shown
		// only if it has at least one.
		AppCurrentContext.GetInstance().SelectedWorkflow = selectedWorkflow1;

		//then lets start showing the steps....
		if (AppCurrentContext.GetInstance().SelectedWorkflow.WorkFlowItems.Count > 0)
		{
		    AppCurrentContext.GetInstance().SelectedWorkflowPaused = false;
		    UpdateStandByButtonTextBasedOnCurrentSetting();
		    // A workflow stopped earlier holds -1, so this yields 0, its first item.
		    AppCurrentContext.GetInstance().SelectedWorkflow.CurrentStep +=1;
		    // Runs before the two references below are replaced, so it still receives the previous
		    // run's step windows.
		    gui.CloseStepFormsIfNecessary(_frmPointsOnACanvas.ShowStepDescription1,_frmPointsOnACanvas.ShowStepDescription2);

		    _frmPointsOnACanvas.ShowStepDescription1= new frmWorkflowShowStep(_frmPointsOnACanvas);
		    _frmPointsOnACanvas.ShowStepDescription2= new frmWorkflowShowStep(_frmPointsOnACanvas); 

		    // Both new step windows get the workflow and its now-current step index.
		    gui.ShowStepForThisWorkflow(_frmPointsOnACanvas.ShowStepDescription1,_frmPointsOnACanvas.ShowStepDescription2,AppCurrentContext.GetInstance().SelectedWorkflow, AppCurrentContext.GetInstance().SelectedWorkflow.CurrentStep);
		}
	   }
	  }
     }
     } catch (Exception e)
     {
      error = new GarmeDor.PrimaryProjects.AppError( AppDefs.ERROR_GUI_COULD_NOT_HANDLE_STARTING_A_NEW_WORKFLOW ,
						   AppDefs.ERROR_GUI_COULD_NOT_HANDLE_STARTING_A_NEW_WORKFLOW_DETAILS ,
						   e.Message + " " + e.StackTrace,
						   AppDefs.ERROR_GUI_COULD_NOT_HANDLE_STARTING_A_NEW_WORKFLOW_TEXT 
						   );
      error.HandleError(true,false);
     }
    }

    private void btnStandBy_Click(object sender, System.EventArgs arg1)
    {
     try
     {
      AppWorkflow w1 = AppCurrentContext.GetInstance().SelectedWorkflow;
      if (w1!= null)
      {
      	// Toggling is allowed only while steps remain: with 3 items, CurrentStep 3 fails the check
      	// and the click does nothing.
      	if (w1.CurrentStep < w1.WorkFlowItems.Count) //then the workflow should not be paused becaue it has apparently ended
	    	{
	       if (!AppCurrentContext.GetInstance().SelectedWorkflowPaused)
	       {
		    	  AppCurrentContext.GetInstance().SelectedWorkflowPaused = true;
		    	UpdateStandByButtonTextBasedOnCurrentSetting();
		    	// The canvas form refreshes its status after the flag changes, so it sees the new
		    	// value.
		    	_frmPointsOnACanvas.UpdateWorkflowStatus();
	       } else 
	       {
		    	  AppCurrentContext.GetInstance().SelectedWorkflowPaused = false;
		    	UpdateStandByButtonTextBasedOnCurrentSetting();
		    	_frmPointsOnACanvas.UpdateWorkflowStatus();

	       }
      	}
      } else
      {
       error = new GarmeDor.PrimaryProjects.AppError( AppDefs.ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED ,
								   GarmeDor.PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_INFO ,
								   AppDefs.ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED_DETAILS ,
								   AppDefs.ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED_DETAILS ,
								   AppDefs.ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED_TEXT 
								   );
       error.HandleError(true,false);
      }
     } catch (Exception e)
     {
	    error = new GarmeDor.PrimaryProjects.AppError( AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_PAUSE_THE_CURRENT_WORKFLOW ,
						   AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_PAUSE_THE_CURRENT_WORKFLOW_DETAILS ,
						   e.Message + " " + e.StackTrace,
						   AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_PAUSE_THE_CURRENT_WORKFLOW_TEXT 
						   );
	 error.HandleError(true,false);
     } 
    }


    /// <summary>
    /// Public so other forms can sync the label after they change SelectedWorkflowPaused. The
    /// padded "Pause" text matches the designer's initial Text.
    /// </summary>
    public void UpdateStandByButtonTextBasedOnCurrentSetting()
    	{
     if (AppCurrentContext.GetInstance().SelectedWorkflowPaused)
     {
       btnStandBy.Text = "         Resume";
     } else
     {
       btnStandBy.Text = "           Pause";
     }
    }

    private void btnHideWorkflowToolbox_Click(object sender, System.EventArgs e)
    	{
     this.Hide();
    }

    private void pnlTop_Paint(object sender, System.Windows.Forms.PaintEventArgs arg1)
    {
 	}
 	
 	/// <summary>
 	/// The slider runs from 30 to 100, so opacity stays between 0.30 and 1.00. For example, 65
 	/// gives 0.65. The cast to double comes before dividing, because integer division would give 0
 	/// for any value below 100.
 	/// </summary>
 	private void trackBarWorkflowOpacity_Scroll(object sender, System.EventArgs arg1)
 	{
      this.Opacity = (double)((double)(trackBarWorkflowOpacity.Value)/100);  
 	}

		#region Windows Form Designer generated code
  /// <summary>
  /// Exposes toolTip1 so InitializeForm can switch all of this window's tooltips on or off
  /// together.
  /// </summary>
  public ToolTip Tooltip1
  {
   get
   {
    return toolTip1;
   }
  }
  /// <summary> 
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose( bool disposing )
  {
   // Only managed components are disposed, and only on an explicit Dispose. Base disposal always
   // runs.
   if( disposing )
   {
    if(components != null)
    {
     components.Dispose();
    }
   }
   base.Dispose( disposing );
  }
	 /// <summary>
	 /// Builds the layout. Manage, Start and Pause dock to the top under the slider strip, and Stop
	 /// docks to the bottom. The buttons take icons by index from imageList5252 (0 workflow, 1
	 /// start, 2 stop, 3 standby). KeyPreview lets the Escape handler work, and the tool-window
	 /// style without a control box leaves Hide as the only way to dismiss the window.
	 /// </summary>
	 private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolWindowWorkFlow));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnStandBy = new System.Windows.Forms.Button();
            this.imageList5252 = new System.Windows.Forms.ImageList(this.components);
            this.btnStopWorkFlow = new System.Windows.Forms.Button();
            this.btnStartWorkFlow = new System.Windows.Forms.Button();
            this.btnCreateWorkFlow = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.trackBarWorkflowOpacity = new System.Windows.Forms.TrackBar();
            this.btnHideWorkflowToolbox = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWorkflowOpacity)).BeginInit();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "eyes2020.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnStandBy);
            this.pnlMain.Controls.Add(this.btnStopWorkFlow);
            this.pnlMain.Controls.Add(this.btnStartWorkFlow);
            this.pnlMain.Controls.Add(this.btnCreateWorkFlow);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(134, 333);
            this.pnlMain.TabIndex = 0;
            // 
            // btnStandBy
            // 
            this.btnStandBy.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnStandBy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStandBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStandBy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStandBy.ImageIndex = 3;
            this.btnStandBy.ImageList = this.imageList5252;
            this.btnStandBy.Location = new System.Drawing.Point(0, 176);
            this.btnStandBy.Name = "btnStandBy";
            this.btnStandBy.Size = new System.Drawing.Size(134, 77);
            this.btnStandBy.TabIndex = 7000;
            this.btnStandBy.Text = "           Pause";
            this.btnStandBy.UseVisualStyleBackColor = true;
            this.btnStandBy.Click += new System.EventHandler(this.btnStandBy_Click);
            // 
            // imageList5252
            // 
            this.imageList5252.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList5252.ImageStream")));
            this.imageList5252.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList5252.Images.SetKeyName(0, "workFlow.png");
            this.imageList5252.Images.SetKeyName(1, "start5252.png");
            this.imageList5252.Images.SetKeyName(2, "stop5252.png");
            this.imageList5252.Images.SetKeyName(3, "standby5252_4.png");
            // 
            // btnStopWorkFlow
            // 
            this.btnStopWorkFlow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnStopWorkFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopWorkFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopWorkFlow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStopWorkFlow.ImageIndex = 2;
            this.btnStopWorkFlow.ImageList = this.imageList5252;
            this.btnStopWorkFlow.Location = new System.Drawing.Point(0, 254);
            this.btnStopWorkFlow.Name = "btnStopWorkFlow";
            this.btnStopWorkFlow.Size = new System.Drawing.Size(134, 77);
            this.btnStopWorkFlow.TabIndex = 8000;
            this.btnStopWorkFlow.Text = "        Stop";
            this.btnStopWorkFlow.UseVisualStyleBackColor = true;
            this.btnStopWorkFlow.Click += new System.EventHandler(this.btnStopWorkFlow_Click);
            // 
            // btnStartWorkFlow
            // 
            this.btnStartWorkFlow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnStartWorkFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartWorkFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartWorkFlow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartWorkFlow.ImageIndex = 1;
            this.btnStartWorkFlow.ImageList = this.imageList5252;
            this.btnStartWorkFlow.Location = new System.Drawing.Point(0, 99);
            this.btnStartWorkFlow.Name = "btnStartWorkFlow";
            this.btnStartWorkFlow.Size = new System.Drawing.Size(134, 77);
            this.btnStartWorkFlow.TabIndex = 6000;
            this.btnStartWorkFlow.Text = "        Start";
            this.btnStartWorkFlow.UseVisualStyleBackColor = true;
            this.btnStartWorkFlow.Click += new System.EventHandler(this.btnStartWorkFlow_Click);
            // 
            // btnCreateWorkFlow
            // 
            this.btnCreateWorkFlow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCreateWorkFlow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreateWorkFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateWorkFlow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateWorkFlow.ImageIndex = 0;
            this.btnCreateWorkFlow.ImageList = this.imageList5252;
            this.btnCreateWorkFlow.Location = new System.Drawing.Point(0, 22);
            this.btnCreateWorkFlow.Name = "btnCreateWorkFlow";
            this.btnCreateWorkFlow.Size = new System.Drawing.Size(134, 77);
            this.btnCreateWorkFlow.TabIndex = 5000;
            this.btnCreateWorkFlow.Text = "Manage";
            this.btnCreateWorkFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCreateWorkFlow.UseVisualStyleBackColor = true;
            this.btnCreateWorkFlow.Click += new System.EventHandler(this.btnCreateWorkFlow_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 331);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(134, 2);
            this.pnlBottom.TabIndex = 2000;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.trackBarWorkflowOpacity);
            this.pnlTop.Controls.Add(this.btnHideWorkflowToolbox);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(134, 22);
            this.pnlTop.TabIndex = 1000;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // trackBarWorkflowOpacity
            // 
            this.trackBarWorkflowOpacity.AutoSize = false;
            this.trackBarWorkflowOpacity.Location = new System.Drawing.Point(34, 3);
            this.trackBarWorkflowOpacity.Maximum = 100;
            this.trackBarWorkflowOpacity.Minimum = 30;
            this.trackBarWorkflowOpacity.Name = "trackBarWorkflowOpacity";
            this.trackBarWorkflowOpacity.Size = new System.Drawing.Size(98, 16);
            this.trackBarWorkflowOpacity.TabIndex = 4000;
            this.trackBarWorkflowOpacity.Value = 100;
            this.trackBarWorkflowOpacity.Scroll += new System.EventHandler(this.trackBarWorkflowOpacity_Scroll);
            // 
            // btnHideWorkflowToolbox
            // 
            this.btnHideWorkflowToolbox.BackColor = System.Drawing.Color.Transparent;
            this.btnHideWorkflowToolbox.FlatAppearance.BorderSize = 0;
            this.btnHideWorkflowToolbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHideWorkflowToolbox.ImageIndex = 15;
            this.btnHideWorkflowToolbox.ImageList = this.imgListGeneral2020;
            this.btnHideWorkflowToolbox.Location = new System.Drawing.Point(2, 0);
            this.btnHideWorkflowToolbox.Name = "btnHideWorkflowToolbox";
            this.btnHideWorkflowToolbox.Size = new System.Drawing.Size(26, 22);
            this.btnHideWorkflowToolbox.TabIndex = 3000;
            this.toolTip1.SetToolTip(this.btnHideWorkflowToolbox, "Show/Hide Workflow Toolbox Window (this window)");
            this.btnHideWorkflowToolbox.UseVisualStyleBackColor = false;
            this.btnHideWorkflowToolbox.Click += new System.EventHandler(this.btnHideWorkflowToolbox_Click);
            // 
            // frmToolWindowWorkFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(134, 333);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToolWindowWorkFlow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Workflow Toolbox";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmToolWindowWorkFlow_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWorkflowOpacity)).EndInit();
            this.ResumeLayout(false);

   }
		#endregion

			}

 
   
}
