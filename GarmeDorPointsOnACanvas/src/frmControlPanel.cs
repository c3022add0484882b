/*
 * Borderless panel that collects a canvas size and position through four numeric spinners and
 * passes them to the owning main form's AddNewCanvas, either from the button click or from
 * StartCanvas. InitializeForm presets width and height to the primary screen's working area.
 * FrmMain must be set first, or no canvas is started.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Drawing;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using ApplicationPrimaryGeneral;
using ApplicationPrimaryOperations;
using ApplicationPrimaryUserControls;
using ApplicationPrimaryWrapper;



namespace GarmeDor.PointsOnACanvas
{
	public class frmControlPanel : GarmeDor.PrimaryProjects.AppGeneralForm
	{
		#region Declarations

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        	private System.Windows.Forms.Panel pnlMain;
        	private System.Windows.Forms.Button btnStartCanvas;
        	private System.Windows.Forms.Label lblCanvasHeight;
        	private System.Windows.Forms.Label lblCanvasWidth;
        	/// <summary>
        	/// Height and width accept 100 to 2048 and default to 768 by 1024.
        	/// </summary>
        	private System.Windows.Forms.NumericUpDown txtCanvasHeight;
        	private System.Windows.Forms.NumericUpDown txtCanvasWidth;
        	/// <summary>
        	/// Left and top accept 0 to 800.
        	/// </summary>
        	private System.Windows.Forms.NumericUpDown txtCanvasLeft;
        	private System.Windows.Forms.NumericUpDown txtCanvasTop;
        	private System.Windows.Forms.Label lblCanvasLeft;
        	private System.Windows.Forms.Label lblCanvasTop;
		private frmMain _frmMain;



		#endregion

		#region Constructors & Destructors

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}



		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarmeDor.PointsOnACanvas.frmControlPanel));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.txtCanvasLeft = new System.Windows.Forms.NumericUpDown();
            this.txtCanvasTop = new System.Windows.Forms.NumericUpDown();
            this.lblCanvasLeft = new System.Windows.Forms.Label();
            this.lblCanvasTop = new System.Windows.Forms.Label();
            this.txtCanvasHeight = new System.Windows.Forms.NumericUpDown();
            this.txtCanvasWidth = new System.Windows.Forms.NumericUpDown();
            this.lblCanvasHeight = new System.Windows.Forms.Label();
            this.lblCanvasWidth = new System.Windows.Forms.Label();
            this.btnStartCanvas = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanvasLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanvasTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanvasHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanvasWidth)).BeginInit();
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
            this.pnlMain.Controls.Add(this.txtCanvasLeft);
            this.pnlMain.Controls.Add(this.txtCanvasTop);
            this.pnlMain.Controls.Add(this.lblCanvasLeft);
            this.pnlMain.Controls.Add(this.lblCanvasTop);
            this.pnlMain.Controls.Add(this.txtCanvasHeight);
            this.pnlMain.Controls.Add(this.txtCanvasWidth);
            this.pnlMain.Controls.Add(this.lblCanvasHeight);
            this.pnlMain.Controls.Add(this.lblCanvasWidth);
            this.pnlMain.Controls.Add(this.btnStartCanvas);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(470, 206);
            this.pnlMain.TabIndex = 0;
            // 
            // txtCanvasLeft
            // 
            this.txtCanvasLeft.Location = new System.Drawing.Point(330, 7);
            this.txtCanvasLeft.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.txtCanvasLeft.Name = "txtCanvasLeft";
            this.txtCanvasLeft.Size = new System.Drawing.Size(120, 20);
            this.txtCanvasLeft.TabIndex = 108;
            // 
            // txtCanvasTop
            // 
            this.txtCanvasTop.Location = new System.Drawing.Point(330, 41);
            this.txtCanvasTop.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.txtCanvasTop.Name = "txtCanvasTop";
            this.txtCanvasTop.Size = new System.Drawing.Size(120, 20);
            this.txtCanvasTop.TabIndex = 107;
            // 
            // lblCanvasLeft
            // 
            this.lblCanvasLeft.AutoSize = true;
            this.lblCanvasLeft.Location = new System.Drawing.Point(250, 9);
            this.lblCanvasLeft.Name = "lblCanvasLeft";
            this.lblCanvasLeft.Size = new System.Drawing.Size(64, 13);
            this.lblCanvasLeft.TabIndex = 106;
            this.lblCanvasLeft.Text = "Canvas Left";
            // 
            // lblCanvasTop
            // 
            this.lblCanvasTop.AutoSize = true;
            this.lblCanvasTop.Location = new System.Drawing.Point(250, 43);
            this.lblCanvasTop.Name = "lblCanvasTop";
            this.lblCanvasTop.Size = new System.Drawing.Size(65, 13);
            this.lblCanvasTop.TabIndex = 105;
            this.lblCanvasTop.Text = "Canvas Top";
            // 
            // txtCanvasHeight
            // 
            this.txtCanvasHeight.Location = new System.Drawing.Point(92, 41);
            this.txtCanvasHeight.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.txtCanvasHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCanvasHeight.Name = "txtCanvasHeight";
            this.txtCanvasHeight.Size = new System.Drawing.Size(120, 20);
            this.txtCanvasHeight.TabIndex = 104;
            this.txtCanvasHeight.Value = new decimal(new int[] {
            768,
            0,
            0,
            0});
            // 
            // txtCanvasWidth
            // 
            this.txtCanvasWidth.Location = new System.Drawing.Point(92, 7);
            this.txtCanvasWidth.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.txtCanvasWidth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCanvasWidth.Name = "txtCanvasWidth";
            this.txtCanvasWidth.Size = new System.Drawing.Size(120, 20);
            this.txtCanvasWidth.TabIndex = 103;
            this.txtCanvasWidth.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // lblCanvasHeight
            // 
            this.lblCanvasHeight.AutoSize = true;
            this.lblCanvasHeight.Location = new System.Drawing.Point(12, 43);
            this.lblCanvasHeight.Name = "lblCanvasHeight";
            this.lblCanvasHeight.Size = new System.Drawing.Size(77, 13);
            this.lblCanvasHeight.TabIndex = 102;
            this.lblCanvasHeight.Text = "Canvas Height";
            // 
            // lblCanvasWidth
            // 
            this.lblCanvasWidth.AutoSize = true;
            this.lblCanvasWidth.Location = new System.Drawing.Point(12, 9);
            this.lblCanvasWidth.Name = "lblCanvasWidth";
            this.lblCanvasWidth.Size = new System.Drawing.Size(74, 13);
            this.lblCanvasWidth.TabIndex = 101;
            this.lblCanvasWidth.Text = "Canvas Width";
            // 
            // btnStartCanvas
            // 
            this.btnStartCanvas.FlatAppearance.BorderSize = 0;
            this.btnStartCanvas.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStartCanvas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartCanvas.ImageIndex = 1;
            this.btnStartCanvas.ImageList = this.imgListGeneral2020;
            this.btnStartCanvas.Location = new System.Drawing.Point(175, 85);
            this.btnStartCanvas.Name = "btnStartCanvas";
            this.btnStartCanvas.Size = new System.Drawing.Size(120, 30);
            this.btnStartCanvas.TabIndex = 100;
            this.btnStartCanvas.Text = "Start New Canvas";
            this.btnStartCanvas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnStartCanvas, "Click to start a new canvas. You can start as many as you want.");
            this.btnStartCanvas.UseVisualStyleBackColor = true;
            this.btnStartCanvas.Click += new System.EventHandler(this.btnStartCanvas_Click);
            // 
            // frmControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(470, 206);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmControlPanel";
            this.Text = "frmControlPanel";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanvasLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanvasTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanvasHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanvasWidth)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Construction

		public frmControlPanel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		#endregion

		#region Initialization methods

		public bool InitializeForm()
		{
			try
			{
				try
				{
					// Setting Value outside Minimum or Maximum throws, so a working area 2560 wide
					// leaves the width at its default of 1024.
					txtCanvasWidth.Value = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
				}
				catch
				{
				}
				// Height has its own try, so it is still set when the width assignment fails.
				try
				{
					txtCanvasHeight.Value = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
				}
				catch
				{
				}
			}
			catch (Exception ex)
			{
				error =		new GarmeDor.PrimaryProjects.AppError(
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL,
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_DETAILS,
					"" + ex.StackTrace + " " + ex.Message,
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_TEXT);
				// The error is stored in the inherited error field for the caller to read.
				return false;
			}

			return true;
		}


		#endregion

		#region Public Properties

		public frmMain FrmMain
		{
			get { return _frmMain; }
			set { _frmMain = value; }
		}

		#endregion

		#region Public Methods

		public void StartCanvas()
		{
		    // Both arguments are null, which is harmless because the handler never reads them.
		    btnStartCanvas_Click(null, null);
		}

		#endregion

		#region Private Methods

		private void btnStartCanvas_Click(object sender, EventArgs e)
		{
		    // Without a live main form the request is dropped silently.
		    if (!(this._frmMain == null) && !_frmMain.IsDisposed)
		    {
                // The decimal values are truncated to int and passed in the order width, height,
                // top, left.
                _frmMain.AddNewCanvas((int)txtCanvasWidth.Value, (int)txtCanvasHeight.Value, (int)txtCanvasTop.Value, (int)txtCanvasLeft.Value);		        
		    }
		}

		#endregion
		/// <summary>
		/// Read-only access to the inherited tooltip component.
		/// </summary>
		public ToolTip Tooltip1
		{
			get { return toolTip1; }
		}
	}

}
