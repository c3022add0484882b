/*
 * Shows a small fixed dialog that asks whether a canvas should be loaded from the default folder
 * or from any folder. A caller creates it, calls InitializeForm and checks the result, shows it,
 * and then reads IsOkOrCancel and ChooseCanvasImportSource. A button click sets both of these,
 * while Escape or closing the window leaves IsOkOrCancel false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;


namespace GarmeDor.PointsOnACanvas
{
    public partial class frmChooseCanvasImportSource : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Global Variables
        private bool _isOkOrCancel;
        private ApplicationGeneral.AppDefs.CHOOSE_CANVAS_IMPORT_SOURCE _chooseCanvasImportSource;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnLoadFromDefaultFolder;
        private System.Windows.Forms.Button btnLoadFromAnyFolder;
        #endregion //Global Variables

        /// <summary>
        /// Every exit path closes the form; a closed modal form is not disposed, so the caller
        /// still reads the choice after use.
        /// </summary>
        public frmChooseCanvasImportSource()
        {
            InitializeComponent();

            // Initialize general form properties
            this._isOkOrCancel = false;
            // The choice starts undefined so a caller can tell that no button was pressed before
            // the form was closed.
            _chooseCanvasImportSource = ApplicationGeneral.AppDefs.CHOOSE_CANVAS_IMPORT_SOURCE.CHOOSE_CANVAS_IMPORT_SOURCE_STATUS_UNDEFINED;
        }

        /// <summary>
        /// Reports failure through a false return and the error field rather than by throwing; on
        /// success it applies the tooltip setting and returns true.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                // Tooltips follow the application-wide quick-tooltip setting read from the shared
                // context instance.
                this.toolTip1.Active = ApplicationGeneral.AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                // The error record joins the exception message and stack trace with one space and
                // adds the form's error code, details and text constants.
                error = new AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_SOURCE_FORM,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_SOURCE_FORM_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_SOURCE_FORM_TEXT);
                return false;
            }
            return true;
        }

        private void btnLoadFromDefaultFolder_Click(object sender, EventArgs e)
        {
            // Both buttons set the flag and the choice together; a closed modal form is not
            // disposed, so the caller can still read them afterwards.
            _isOkOrCancel = true;
            _chooseCanvasImportSource = ApplicationGeneral.AppDefs.CHOOSE_CANVAS_IMPORT_SOURCE.CHOOSE_CANVAS_IMPORT_SOURCE_LOAD_FROM_DEFAULT_FOLDER;
            this.Close();
        }

        private void btnLoadFromAnyFolder_Click(object sender, EventArgs e)
        {
            _isOkOrCancel = true;
            _chooseCanvasImportSource = ApplicationGeneral.AppDefs.CHOOSE_CANVAS_IMPORT_SOURCE.CHOOSE_CANVAS_IMPORT_SOURCE_LOAD_FROM_ANY_FOLDER;
            this.Close();
        }

        // Accesors
        public bool IsOkOrCancel
        {
            get
            {
                return this._isOkOrCancel;
            }
            // Setting this back to false before showing the form again makes a later Escape read
            // as cancelled instead of as the earlier click.
            set
            {
                _isOkOrCancel = value;
            }
        }

        // Keyboard shortcuts
        private void frmChooseCanvasImportSource_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form without setting the flag, so the caller sees it as
                // cancelled and the choice stays as it was.
                this.Close();
            }
        }

        public ApplicationGeneral.AppDefs.CHOOSE_CANVAS_IMPORT_SOURCE ChooseCanvasImportSource
        {
            get
            {
                return this._chooseCanvasImportSource;
            }
            // Setting this back to the undefined value before reuse keeps an earlier choice from
            // being read after an Escape.
            set
            {
                this._chooseCanvasImportSource = value;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the components container only when called through Dispose rather than from the
        /// finalizer, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out a panel that fills the 458 by 86 client area, with two 215 by 70 buttons side
        /// by side. Tab indices 10 and 20 put the default-folder button first in tab order.
        /// KeyPreview lets the form's KeyUp handler see Escape even while a button has focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChooseCanvasImportSource));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLoadFromAnyFolder = new System.Windows.Forms.Button();
            this.btnLoadFromDefaultFolder = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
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
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLoadFromAnyFolder);
            this.panel1.Controls.Add(this.btnLoadFromDefaultFolder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(458, 86);
            this.panel1.TabIndex = 0;
            // 
            // btnLoadFromAnyFolder
            // 
            this.btnLoadFromAnyFolder.FlatAppearance.BorderSize = 2;
            this.btnLoadFromAnyFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoadFromAnyFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadFromAnyFolder.Location = new System.Drawing.Point(237, 8);
            this.btnLoadFromAnyFolder.Name = "btnLoadFromAnyFolder";
            this.btnLoadFromAnyFolder.Size = new System.Drawing.Size(215, 70);
            this.btnLoadFromAnyFolder.TabIndex = 20;
            this.btnLoadFromAnyFolder.Text = "Load Canvas From Any Folder";
            this.btnLoadFromAnyFolder.UseVisualStyleBackColor = true;
            this.btnLoadFromAnyFolder.Click += new System.EventHandler(this.btnLoadFromAnyFolder_Click);
            // 
            // btnLoadFromDefaultFolder
            // 
            this.btnLoadFromDefaultFolder.FlatAppearance.BorderSize = 2;
            this.btnLoadFromDefaultFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoadFromDefaultFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadFromDefaultFolder.Location = new System.Drawing.Point(6, 8);
            this.btnLoadFromDefaultFolder.Name = "btnLoadFromDefaultFolder";
            this.btnLoadFromDefaultFolder.Size = new System.Drawing.Size(215, 70);
            this.btnLoadFromDefaultFolder.TabIndex = 10;
            this.btnLoadFromDefaultFolder.Text = "Load Canvas From Default Folder";
            this.btnLoadFromDefaultFolder.UseVisualStyleBackColor = true;
            this.btnLoadFromDefaultFolder.Click += new System.EventHandler(this.btnLoadFromDefaultFolder_Click);
            // 
            // frmChooseCanvasImportSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(458, 86);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseCanvasImportSource";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choose Import Source";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmChooseCanvasImportSource_KeyUp);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
