using System;
using System.IO;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Export dialog of a canvas: asks for the canvas name, its description and where the XML file
    /// goes, either a file name inside the default canvas folder
    /// (AppCurrentContext.CanvasStorageFolder) or a full path. The caller reads the values after
    /// ShowDialog, and only when IsOkOrCancel is true.
    /// </summary>
    public partial class frmNewCanvas : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Private Variables

        private bool _isOkOrCancel;

        /// <summary>
        /// File name only (with the ".xml" extension); set by OK. The caller combines it with the
        /// canvas folder itself when IsFileNameOrFilePath is true.
        /// </summary>
        private string _canvasFileName;

        /// <summary>
        /// Full path of the file; set by OK in both modes.
        /// </summary>
        private string _fullFilePath;

        /// <summary>
        /// The path last returned by the SaveFileDialog, which has already asked the user whether
        /// to overwrite an existing file; such a path is not refused for existing.
        /// </summary>
        private string _pathConfirmedByBrowse;

        #endregion Private Variables

        public frmNewCanvas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false and sets this.error instead of throwing; the caller shows the error.
        /// </summary>
        public bool InitializeForm(frmPointsOnACanvas pointsOnCanvasForm)
        {
            try
            {
                this.Icon = pointsOnCanvasForm.Icon;

                _isOkOrCancel = false;
                _canvasFileName = String.Empty;
                _fullFilePath = String.Empty;
                _pathConfirmedByBrowse = String.Empty;

                this.rdoFileName.Checked = true;
                EnableDestinationControls();

                toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_CANVAS_WINDOW,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_CANVAS_WINDOW_DETAILS,
                                          ex.Message + " " + ex.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_CANVAS_WINDOW_TEXT);
                return false;
            }

            return true;
        }

        #region Properties

        /// <summary>
        /// True only when the dialog was closed with OK after its checks passed.
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return _isOkOrCancel; }
        }

        public string CanvasName
        {
            get { return this.txtCanvasName.Text; }
        }

        public string CanvasDescription
        {
            get { return this.txtCanvasDescription.Text; }
        }

        /// <summary>
        /// The file name with its ".xml" extension, without a folder.
        /// </summary>
        public string CanvasFileName
        {
            get { return _canvasFileName; }
        }

        /// <summary>
        /// True: save CanvasFileName in the default canvas folder. False: save to FullFilePath.
        /// </summary>
        public bool IsFileNameOrFilePath
        {
            get { return this.rdoFileName.Checked; }
        }

        public string FullFilePath
        {
            get { return _fullFilePath; }
        }

        #endregion Properties

        #region GUI events

        private void rdoFileName_CheckedChanged(object sender, EventArgs e)
        {
            EnableDestinationControls();
        }

        private void rdoFullFilePath_CheckedChanged(object sender, EventArgs e)
        {
            EnableDestinationControls();
        }

        private void EnableDestinationControls()
        {
            this.txtFileName.Enabled = this.rdoFileName.Checked;
            this.txtFullFilePath.Enabled = this.rdoFullFilePath.Checked;
            this.btnBrowse.Enabled = this.rdoFullFilePath.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Save the canvas as";
                saveFileDialog.Filter = "XML (*.xml)|*.xml|All Files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.DefaultExt = "xml";
                saveFileDialog.AddExtension = true;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.InitialDirectory = AppCurrentContext.GetInstance().CanvasStorageFolder;

                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    _pathConfirmedByBrowse = saveFileDialog.FileName;
                    this.txtFullFilePath.Text = saveFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE,
                                          AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS,
                                          ex.Message + " " + ex.StackTrace,
                                          AppPrimaryDefs.ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Checks the destination and closes the dialog with IsOkOrCancel true. A missing or
        /// invalid file name, a folder that does not exist, or a file that already exists (unless
        /// the Browse dialog confirmed overwriting it) is reported and the dialog stays open.
        /// ".xml" is appended when the name has no such extension.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string fileName;
            string fullFilePath;

            if (this.rdoFileName.Checked)
            {
                fileName = this.txtFileName.Text.Trim();

                if (fileName.Equals(String.Empty) || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    ShowInvalidFileNameError(this.txtFileName);
                    return;
                }

                fileName = AddXmlExtension(fileName);
                fullFilePath = Path.Combine(AppCurrentContext.GetInstance().CanvasStorageFolder, fileName);
            }
            else
            {
                fullFilePath = this.txtFullFilePath.Text.Trim();

                string folder = null;
                fileName = String.Empty;

                if (!fullFilePath.Equals(String.Empty) && fullFilePath.IndexOfAny(Path.GetInvalidPathChars()) < 0 && Path.IsPathRooted(fullFilePath))
                {
                    fileName = Path.GetFileName(fullFilePath);
                    folder = Path.GetDirectoryName(fullFilePath);
                }

                if (fileName.Equals(String.Empty) || folder == null || !Directory.Exists(folder))
                {
                    ShowInvalidFileNameError(this.txtFullFilePath);
                    return;
                }

                fileName = AddXmlExtension(fileName);
                fullFilePath = Path.Combine(folder, fileName);
            }

            if (File.Exists(fullFilePath) && !fullFilePath.Equals(_pathConfirmedByBrowse))
            {
                this.error = new AppError(AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_TEXT);
                this.error.HandleError(true, false);
                return;
            }

            _canvasFileName = fileName;
            _fullFilePath = fullFilePath;
            _isOkOrCancel = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _isOkOrCancel = false;
            this.Close();
        }

        #endregion GUI events

        private void ShowInvalidFileNameError(Control controlToFocus)
        {
            this.error = new AppError(AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS, AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_TEXT);
            this.error.HandleError(true, false);
            controlToFocus.Focus();
        }

        private static string AddXmlExtension(string fileName)
        {
            if (!fileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
            {
                return fileName + ".xml";
            }

            return fileName;
        }
    }
}
