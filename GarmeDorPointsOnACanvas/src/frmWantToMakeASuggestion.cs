/*
 * Shows a borderless form with two suggestion links, one for a new feature and one for a new
 * measurement tool, each with an icon and an explanation. The constructor builds the layout
 * through InitializeComponent. Each link handler asks AppGeneralOperations.OpenWithDesktop to open
 * a feedback web page. If that call throws, the exception is wrapped in an AppError and passed to
 * HandleError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.XPath;

using SD = System.Drawing;

using GarmeDor.PrimaryProjects;
using GarmeDor.PrimaryProjects.XplConvolution;
using GarmeDor.PrimaryProjects.XplInstance;

using GarmeDor.PointsOnACanvas.Properties;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Summary description for frmWantToMakeASuggestion.
    /// </summary>
    public class frmWantToMakeASuggestion : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblWantToMakeASuggestion;
        private System.Windows.Forms.LinkLabel lblANewMeasurementTool;
        private System.Windows.Forms.LinkLabel lblANewFeature;
        private System.Windows.Forms.Label lblNewMeasurementToolExplain;
        private System.Windows.Forms.Label lblNewFeatureExplain;
        private System.Windows.Forms.Label lblClickingTheLinkAbove;
        private System.Windows.Forms.Panel picNewFeature;
        private System.Windows.Forms.Panel picNewMeasurementTool;

        public frmWantToMakeASuggestion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The exception is caught here so that a browser that fails to start does not escape the
        /// click event. Its message and stack trace go into the AppError details.
        /// </summary>
        private void lblANewFeature_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AppGeneralOperations.OpenWithDesktop("http://www.feedback-portal.example/connect/feedback.aspx");
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS
                                                                , AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS
                                                                , ex.Message + " " + ex.StackTrace
                                                                , AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Works like the feature link handler and opens the same address, so changing the target
        /// page means editing both handlers.
        /// </summary>
        private void lblANewMeasurementTool_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AppGeneralOperations.OpenWithDesktop("http://www.feedback-portal.example/connect/feedback.aspx");
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS
                                                                , AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS
                                                                , ex.Message + " " + ex.StackTrace
                                                                , AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Gives code outside the class read-only access to the form's tooltip component.
        /// </summary>
        public System.Windows.Forms.ToolTip Tooltip1
        {
            get { return this.toolTip1; }
        }

        protected override void Dispose( bool disposing )
        {
            // The components container is checked for null before disposal, and the base class is
            // disposed afterwards in either case.
            if (disposing && components != null) components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Layout is suspended while the children are added and resumed at the end, so the panel is
        /// arranged only once. pnlMain docks to fill the 470 by 206 client area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWantToMakeASuggestion));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.picNewMeasurementTool = new System.Windows.Forms.Panel();
            this.picNewFeature = new System.Windows.Forms.Panel();
            this.lblClickingTheLinkAbove = new System.Windows.Forms.Label();
            this.lblNewMeasurementToolExplain = new System.Windows.Forms.Label();
            this.lblNewFeatureExplain = new System.Windows.Forms.Label();
            this.lblANewMeasurementTool = new System.Windows.Forms.LinkLabel();
            this.lblANewFeature = new System.Windows.Forms.LinkLabel();
            this.lblWantToMakeASuggestion = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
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
            this.pnlMain.Controls.Add(this.picNewMeasurementTool);
            this.pnlMain.Controls.Add(this.picNewFeature);
            this.pnlMain.Controls.Add(this.lblClickingTheLinkAbove);
            this.pnlMain.Controls.Add(this.lblNewMeasurementToolExplain);
            this.pnlMain.Controls.Add(this.lblNewFeatureExplain);
            this.pnlMain.Controls.Add(this.lblANewMeasurementTool);
            this.pnlMain.Controls.Add(this.lblANewFeature);
            this.pnlMain.Controls.Add(this.lblWantToMakeASuggestion);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(470, 206);
            this.pnlMain.TabIndex = 0;
            // 
            // picNewMeasurementTool
            // 
            this.picNewMeasurementTool.BackgroundImage = global::GarmeDor.PointsOnACanvas.Properties.Resources.Control_Panel;
            this.picNewMeasurementTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picNewMeasurementTool.Location = new System.Drawing.Point(3, 101);
            this.picNewMeasurementTool.Name = "picNewMeasurementTool";
            this.picNewMeasurementTool.Size = new System.Drawing.Size(64, 58);
            this.picNewMeasurementTool.TabIndex = 7;
            // 
            // picNewFeature
            // 
            this.picNewFeature.BackgroundImage = global::GarmeDor.PointsOnACanvas.Properties.Resources.Note_Book;
            this.picNewFeature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picNewFeature.Location = new System.Drawing.Point(3, 27);
            this.picNewFeature.Name = "picNewFeature";
            this.picNewFeature.Size = new System.Drawing.Size(64, 58);
            this.picNewFeature.TabIndex = 6;
            // 
            // lblClickingTheLinkAbove
            // 
            this.lblClickingTheLinkAbove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickingTheLinkAbove.ForeColor = System.Drawing.Color.Red;
            this.lblClickingTheLinkAbove.Location = new System.Drawing.Point(105, 175);
            this.lblClickingTheLinkAbove.Name = "lblClickingTheLinkAbove";
            this.lblClickingTheLinkAbove.Size = new System.Drawing.Size(271, 20);
            this.lblClickingTheLinkAbove.TabIndex = 5;
            this.lblClickingTheLinkAbove.Text = "Clicking either link above will open a browser window.";
            // 
            // lblNewMeasurementToolExplain
            // 
            this.lblNewMeasurementToolExplain.Location = new System.Drawing.Point(73, 126);
            this.lblNewMeasurementToolExplain.Name = "lblNewMeasurementToolExplain";
            this.lblNewMeasurementToolExplain.Size = new System.Drawing.Size(389, 45);
            this.lblNewMeasurementToolExplain.TabIndex = 4;
            this.lblNewMeasurementToolExplain.Text = resources.GetString("lblNewMeasurementToolExplain.Text");
            // 
            // lblNewFeatureExplain
            // 
            this.lblNewFeatureExplain.Location = new System.Drawing.Point(73, 49);
            this.lblNewFeatureExplain.Name = "lblNewFeatureExplain";
            this.lblNewFeatureExplain.Size = new System.Drawing.Size(389, 36);
            this.lblNewFeatureExplain.TabIndex = 3;
            this.lblNewFeatureExplain.Text = "If you would like a new feature added to this application then please let us know by clicking the link above.";
            // 
            // lblANewMeasurementTool
            // 
            this.lblANewMeasurementTool.AutoSize = true;
            this.lblANewMeasurementTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblANewMeasurementTool.Location = new System.Drawing.Point(73, 101);
            this.lblANewMeasurementTool.Name = "lblANewMeasurementTool";
            this.lblANewMeasurementTool.Size = new System.Drawing.Size(170, 17);
            this.lblANewMeasurementTool.TabIndex = 2;
            this.lblANewMeasurementTool.TabStop = true;
            this.lblANewMeasurementTool.Text = "A New Measurement Tool";
            this.lblANewMeasurementTool.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblANewMeasurementTool_LinkClicked);
            // 
            // lblANewFeature
            // 
            this.lblANewFeature.AutoSize = true;
            this.lblANewFeature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblANewFeature.Location = new System.Drawing.Point(73, 27);
            this.lblANewFeature.Name = "lblANewFeature";
            this.lblANewFeature.Size = new System.Drawing.Size(101, 17);
            this.lblANewFeature.TabIndex = 1;
            this.lblANewFeature.TabStop = true;
            this.lblANewFeature.Text = "A New Feature";
            this.lblANewFeature.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblANewFeature_LinkClicked);
            // 
            // lblWantToMakeASuggestion
            // 
            this.lblWantToMakeASuggestion.AutoSize = true;
            this.lblWantToMakeASuggestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWantToMakeASuggestion.Location = new System.Drawing.Point(8, 5);
            this.lblWantToMakeASuggestion.Name = "lblWantToMakeASuggestion";
            this.lblWantToMakeASuggestion.Size = new System.Drawing.Size(174, 17);
            this.lblWantToMakeASuggestion.TabIndex = 0;
            this.lblWantToMakeASuggestion.Text = "Make a suggestion for:";
            // 
            // frmWantToMakeASuggestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(470, 206);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWantToMakeASuggestion";
            this.Text = "frmWantToMakeASuggestion";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
