/*
 * A small fixed-size About window that shows the application's name, version, credit line and
 * whether a license is active. The constructor builds the controls and sets the icon, and callers
 * are then expected to call InitializeForm. That call replaces the designer's title and credit
 * text with values from AppPrimaryDefs and fills in the license line. Failures there are stored in
 * the inherited error field and reported by returning false, not by throwing. The window closes
 * from its exit button or the Escape key.
 */
namespace GarmeDor.PointsOnACanvas
{
    #region namespaces

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GarmeDor.PrimaryProjects;
    
    #endregion namespaces

    #region class definition

    /// <summary>
    /// Class for AppAbout.
    /// </summary>
    public class frmAbout : AppGeneralForm
    {
        #region fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Panel pnlMain;
        private Panel pnlTop;
        private PictureBox pictureBoxName;
        private Button btnExit;
        private Label lblPoweredBy;
        private Label lblLicenseValidInfo;
        private PictureBox pictureBox1;

        #endregion fields

        #region constructor

        /// <summary>
        /// Standard constructor - see InitializeComponent.
        /// </summary>
        public frmAbout() : base()
        {
            // The controls must be created here before anything else touches them, since every
            // later member works on these fields.
            this.InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }
        
        #endregion constructor

        #region designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is only released on the managed path, and only if the designer created
            // one.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAbout));
            this.pnlMain = new Panel();
            this.lblLicenseValidInfo = new Label();
            this.lblPoweredBy = new Label();
            this.pnlTop = new Panel();
            this.btnExit = new Button();
            this.pictureBoxName = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxName).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = (ImageListStreamer)resources.GetObject("imgListGeneral2020.ImageStream");
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "exit2020.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.FromArgb(242, 250, 254);
            this.pnlMain.Controls.Add(this.pictureBox1);
            this.pnlMain.Controls.Add(this.lblLicenseValidInfo);
            this.pnlMain.Controls.Add(this.lblPoweredBy);
            this.pnlMain.Controls.Add(this.btnExit);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(484, 87);
            this.pnlMain.TabIndex = 1;
            // 
            // lblLicenseValidInfo
            // 
            this.lblLicenseValidInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseValidInfo.Location = new Point(6, 54);
            this.lblLicenseValidInfo.Name = "lblLicenseValidInfo";
            this.lblLicenseValidInfo.Size = new Size(444, 13);
            this.lblLicenseValidInfo.TabIndex = 7;
            // 
            // lblPoweredBy
            // 
            this.lblPoweredBy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPoweredBy.Location = new Point(12, 36);
            this.lblPoweredBy.Name = "lblPoweredBy";
            this.lblPoweredBy.Size = new Size(438, 18);
            this.lblPoweredBy.TabIndex = 2;
            this.lblPoweredBy.Text = "Powered by Raldenor, Inc.";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pictureBoxName);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(484, 31);
            this.pnlTop.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.ImageIndex = 2;
            this.btnExit.ImageList = this.imgListGeneral2020;
            this.btnExit.Location = new Point(456, 37);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(27, 30);
            this.btnExit.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnExit, "Close");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // pictureBoxName
            // 
            this.pictureBoxName.BackgroundImage = GarmeDor.PointsOnACanvas.Properties.Resources.pointsOnACanvasPNGLogo393;
            this.pictureBoxName.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBoxName.Location = new Point(157, 3);
            this.pictureBoxName.Name = "pictureBoxName";
            this.pictureBoxName.Size = new Size(201, 24);
            this.pictureBoxName.TabIndex = 9;
            this.pictureBoxName.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxName, "Powered by Raldenor, Inc.");
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = GarmeDor.PointsOnACanvas.Properties.Resources.raldenor;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(232, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(45, 49);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Powered by Raldenor, Inc.");
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 87);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fast WhoIs - About";
            this.KeyUp += new KeyEventHandler(this.frmAbout_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBoxName).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        #endregion designer

        #region methods

        /// <summary>
        /// Initialize the form.
        /// </summary>
        /// <returns>bool</returns>
        public bool InitializeForm()
        {
            try
            {
                // Overwrites the title set in InitializeComponent, so the window always shows the
                // name and version from AppPrimaryDefs once this runs.
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;
                this.toolTip1.SetToolTip(this.pictureBoxName, AppPrimaryDefs.APPLICATION_POWERED_BY);
                lblPoweredBy.Text = AppPrimaryDefs.APPLICATION_POWERED_BY;
                // Runs after the text setup, so any exception it throws is caught below and turns
                // into a false return.
                this.PopulateLicenseStatus();
                // Tooltips stay active only when the shared context's quick-tooltip setting is on.
                this.toolTip1.Active = ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception e)
            {
                // Stack trace and message are kept together as the detail text; callers must check
                // the false return to learn of the failure.
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW, AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_DETAILS, e.StackTrace + " " + e.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_TEXT);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Populate the license status in the about form.
        /// </summary>
        private void PopulateLicenseStatus()
        {
            // Licensed only when both the active license key and PrimaryA are non-null and
            // non-empty. For example, a key of "K1" with an empty PrimaryA still gives the red NOT
            // LICENSED text.
            if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey != null && !ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals("") && AppPrimaryCurrentContext.GetInstance().PrimaryA != null && !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(""))
            {
                lblLicenseValidInfo.Text = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS LICENSED";
                lblLicenseValidInfo.ForeColor = Color.Green;
            }
            else
            {
                lblLicenseValidInfo.Text = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS NOT LICENSED";
                lblLicenseValidInfo.ForeColor = Color.Red;
            }
        }

        #region event handlers

        /// <summary>
        /// Event handler for the exit button.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event handler for key up.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyEventArgs</param>
        private void frmAbout_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches this handler even when a
            // child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        
        #endregion event handlers

        #endregion methods
    }
    
    #endregion class definition
}
