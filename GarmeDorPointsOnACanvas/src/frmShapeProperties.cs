/*
 * Shows a dialog for naming a user-defined shape and choosing the XML file it is stored in, inside
 * the user-defined shapes folder. The caller sets Shape (null to add, a shape to edit), then calls
 * InitializeForm, which fills the folder, file and name boxes and generates GUID values when
 * adding. Accept checks the name and file name and, when adding, rejects a file that already
 * exists; only then does it set DialogResult to OK. The caller then reads FileName, FullFilePath
 * and ShapeNameLabelText. Other buttons regenerate the name or file name after a confirmation
 * question, or open the folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ApplicationObjectWrapper;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using System.IO;

namespace GarmeDor.PointsOnACanvas
{
	public class frmShapeProperties : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// Null means adding a new shape, otherwise editing it; InitializeForm and btnAccept_Click
        /// both branch on it, so it must be set before InitializeForm runs.
        /// </summary>
        private AppShape _shape;

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Label lblShapeName;
        private System.Windows.Forms.Label lblShapeProperties;
        private System.Windows.Forms.TextBox txtShapeName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.Label lblFolderName;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNewName;
        private System.Windows.Forms.Button btnNewFileName;
        private System.Windows.Forms.Button btnOpenFolder;

        #endregion
        public frmShapeProperties()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

        /// <summary>
        /// Returns false and stores the error in the inherited error field without calling
        /// HandleError, so the caller decides how to report a failed setup.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                // The folder always comes from the current context, even when editing; the box is
                // read-only, so FullFilePath's folder part cannot be typed over.
                txtFolderName.Text = AppCurrentContext.GetInstance().FolderUserDefinedShapes;

                if (_shape == null)
                {
                    this.Text = "Add new shape";
                    // A fresh GUID plus ".xml" gives a new shape a file name that is unlikely to
                    // collide, though Accept still checks the folder for an existing file.
                    txtFileName.Text = System.Guid.NewGuid().ToString() + ".xml";
                    txtShapeName.Text = System.Guid.NewGuid().ToString();
                    // Selecting the generated name lets the first keystroke replace it.
                    txtShapeName.SelectAll();
                }
                else
                {
                    this.Text = "Edit shape properties";
                    txtShapeName.Text = _shape.ShapeName;
                    txtFileName.Text = _shape.FileName;
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM_DETAILS, String.Concat(ex.Message, " ", ex.StackTrace), AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM_TEXT);
                return false;
            }

            return true;
        }

        public AppShape Shape
        {
            set { _shape = value; }
            get { return _shape; }
        }

        public string FileName
        {
            get { return this.txtFileName.Text; }
            set { this.txtFileName.Text = value; }
        }

        /// <summary>
        /// Path.Combine joins the folder and file boxes, e.g. "Shapes" and "a.xml" give
        /// "Shapes\a.xml"; a rooted file name makes Path.Combine return that name on its own.
        /// </summary>
        public string FullFilePath
        {
            get { return Path.Combine(this.txtFolderName.Text,this.txtFileName.Text); }
        }

        /// <summary>
        /// Despite its name, this reads and writes the shape name text box, not a label.
        /// </summary>
        public string ShapeNameLabelText
        {
            get { return this.txtShapeName.Text; }
            set { this.txtShapeName.Text = value; }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a completely empty box is rejected here; the error is shown and the dialog
                // stays open because DialogResult is not set.
                if (txtShapeName.Text.Equals(String.Empty))
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME, AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_DETAILS, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_DETAILS, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }
                else
                {
                    AppFileOperations fileOp = new AppFileOperations();
                    // The sanitized name only decides whether to continue; FileName and
                    // FullFilePath still return the text as typed.
                    string safeFileName = AppFileOperations.GetSafeFileNameFromFileName(txtFileName.Text);
                    if (safeFileName.Equals(String.Empty))
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_TEXT);
                        this.error.HandleError(true, false);
                        return;
                    }

                    // When editing, no existence check is made, so an existing file name passes.
                    if (this._shape == null)
                    {
                        // Built from the context folder, the same value InitializeForm put in
                        // txtFolderName.
                        string filePath = Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedShapes, txtFileName.Text);
                        if (File.Exists(filePath))
                        {
                            this.error = new AppError(AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_TEXT);
                            this.error.HandleError(true, false);
                            return;
                        }
                    }

                    // Reached only after every check passes, so an OK result means the name is
                    // non-empty and the file name sanitizes to something non-empty.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES, AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_DETAILS, String.Concat(ex.Message, " ", ex.StackTrace), AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_TEXT);
                this.error.HandleError(true, false);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets no fields; the caller should ignore the boxes on Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnNewFileName_Click(object sender, EventArgs e)
        {
            try
            {
                AppError msg = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_TEXT);
                msg.HandleError(true, false);

                // The file name is replaced only when the confirmation reports OK; otherwise it is
                // left as it is.
                if (msg.IsOkOrCancel)
                {
                    this.txtFileName.Text = System.Guid.NewGuid().ToString() + ".xml";
                }
            }
            catch
            {
            }
        }

        private void btnNewName_Click(object sender, EventArgs e)
        {
            try
            {
                AppError msg = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_TEXT);
                msg.HandleError(true, false);

                if (msg.IsOkOrCancel)
                {
                    // Same confirmation pattern as the file name button, but the new name is a
                    // bare GUID with no extension.
                    this.txtShapeName.Text = System.Guid.NewGuid().ToString();
                }
            }
            catch
            {
            }
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // The desktop opens the folder. An opener that cannot be started throws, and the
                // catch below reports it.
                AppGeneralOperations.OpenWithDesktop(this.txtFolderName.Text);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER, AppDefs.ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER_DETAILS, String.Concat(ex.Message, " ", ex.StackTrace), AppDefs.ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER_TEXT);
                this.error.HandleError(true, false);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit dispose releases the components container; the base form is
            // disposed in both cases.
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
        /// Builds pnlMiddle filling pnlMain below a 2-pixel pnlTop. Button images come from the
        /// inherited imgListGeneral2020, whose key names are set here before any button takes an
        /// ImageIndex. The regenerate-name and regenerate-file buttons share index 15.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShapeProperties));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.btnNewName = new System.Windows.Forms.Button();
            this.btnNewFileName = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.lblFolderName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblShapeProperties = new System.Windows.Forms.Label();
            this.txtShapeName = new System.Windows.Forms.TextBox();
            this.lblShapeName = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "openFolder.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(550, 156);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.btnOpenFolder);
            this.pnlMiddle.Controls.Add(this.btnNewName);
            this.pnlMiddle.Controls.Add(this.btnNewFileName);
            this.pnlMiddle.Controls.Add(this.btnCancel);
            this.pnlMiddle.Controls.Add(this.btnAccept);
            this.pnlMiddle.Controls.Add(this.txtFolderName);
            this.pnlMiddle.Controls.Add(this.lblFolderName);
            this.pnlMiddle.Controls.Add(this.txtFileName);
            this.pnlMiddle.Controls.Add(this.lblFileName);
            this.pnlMiddle.Controls.Add(this.lblShapeProperties);
            this.pnlMiddle.Controls.Add(this.txtShapeName);
            this.pnlMiddle.Controls.Add(this.lblShapeName);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 2);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(550, 154);
            this.pnlMiddle.TabIndex = 0;
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.FlatAppearance.BorderSize = 0;
            this.btnOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOpenFolder.ImageIndex = 16;
            this.btnOpenFolder.ImageList = this.imgListGeneral2020;
            this.btnOpenFolder.Location = new System.Drawing.Point(516, 58);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(30, 30);
            this.btnOpenFolder.TabIndex = 6;
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnNewName
            // 
            this.btnNewName.FlatAppearance.BorderSize = 0;
            this.btnNewName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewName.ImageIndex = 15;
            this.btnNewName.ImageList = this.imgListGeneral2020;
            this.btnNewName.Location = new System.Drawing.Point(516, 24);
            this.btnNewName.Name = "btnNewName";
            this.btnNewName.Size = new System.Drawing.Size(30, 30);
            this.btnNewName.TabIndex = 3;
            this.btnNewName.UseVisualStyleBackColor = true;
            this.btnNewName.Click += new System.EventHandler(this.btnNewName_Click);
            // 
            // btnNewFileName
            // 
            this.btnNewFileName.FlatAppearance.BorderSize = 0;
            this.btnNewFileName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewFileName.ImageIndex = 15;
            this.btnNewFileName.ImageList = this.imgListGeneral2020;
            this.btnNewFileName.Location = new System.Drawing.Point(516, 93);
            this.btnNewFileName.Name = "btnNewFileName";
            this.btnNewFileName.Size = new System.Drawing.Size(30, 30);
            this.btnNewFileName.TabIndex = 9;
            this.btnNewFileName.UseVisualStyleBackColor = true;
            this.btnNewFileName.Click += new System.EventHandler(this.btnNewFileName_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 2;
            this.btnCancel.ImageList = this.imgListGeneral2020;
            this.btnCancel.Location = new System.Drawing.Point(400, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.FlatAppearance.BorderSize = 0;
            this.btnAccept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.ImageIndex = 4;
            this.btnAccept.ImageList = this.imgListGeneral2020;
            this.btnAccept.Location = new System.Drawing.Point(6, 122);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(110, 30);
            this.btnAccept.TabIndex = 10;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(104, 63);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.ReadOnly = true;
            this.txtFolderName.Size = new System.Drawing.Size(406, 20);
            this.txtFolderName.TabIndex = 5;
            // 
            // lblFolderName
            // 
            this.lblFolderName.AutoSize = true;
            this.lblFolderName.Location = new System.Drawing.Point(28, 67);
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.Size = new System.Drawing.Size(67, 13);
            this.lblFolderName.TabIndex = 4;
            this.lblFolderName.Text = "Folder Name";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(104, 97);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(406, 20);
            this.txtFileName.TabIndex = 8;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(28, 102);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(54, 13);
            this.lblFileName.TabIndex = 7;
            this.lblFileName.Text = "File Name";
            // 
            // lblShapeProperties
            // 
            this.lblShapeProperties.AutoSize = true;
            this.lblShapeProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShapeProperties.Location = new System.Drawing.Point(12, 6);
            this.lblShapeProperties.Name = "lblShapeProperties";
            this.lblShapeProperties.Size = new System.Drawing.Size(104, 13);
            this.lblShapeProperties.TabIndex = 0;
            this.lblShapeProperties.Text = "Shape Properties";
            // 
            // txtShapeName
            // 
            this.txtShapeName.Location = new System.Drawing.Point(104, 29);
            this.txtShapeName.Name = "txtShapeName";
            this.txtShapeName.Size = new System.Drawing.Size(406, 20);
            this.txtShapeName.TabIndex = 2;
            // 
            // lblShapeName
            // 
            this.lblShapeName.AutoSize = true;
            this.lblShapeName.Location = new System.Drawing.Point(28, 33);
            this.lblShapeName.Name = "lblShapeName";
            this.lblShapeName.Size = new System.Drawing.Size(35, 13);
            this.lblShapeName.TabIndex = 1;
            this.lblShapeName.Text = "Name";
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(550, 2);
            this.pnlTop.TabIndex = 0;
            // 
            // frmShapeProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(550, 156);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmShapeProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shape Properties";
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
