using System;
using System.IO;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// The shapes saved in AppCurrentContext.FolderUserDefinedShapes, one XML file each. The
    /// selected shapes are added to the desktop scene of the main window, and a shape's name and
    /// file name are changed through frmShapeProperties.
    /// </summary>
    public partial class frmUserDefinedShapes : AppGeneralForm
    {
        #region Declarations

        frmMain _mainForm;

        #endregion

        public frmUserDefinedShapes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists every shape file of the folder. A file that cannot be read is reported and left
        /// out.
        /// </summary>
        public bool InitializeForm(frmMain mainForm)
        {
            try
            {
                _mainForm = mainForm;
                this.Icon = AppPrimaryDefs.APPLICATION_ICON;
                this.toolTip1.Active = AppPrimaryCurrentContext.GetInstance().ToolTipsActivated;

                AppGuiFunction guiFunction = new AppGuiFunction();
                foreach (string shapeFile in Directory.GetFiles(AppCurrentContext.GetInstance().FolderUserDefinedShapes, "*.xml"))
                {
                    AppShape shape = guiFunction.ReadAppShapeFromShapeFile(shapeFile);
                    if (shape == null)
                    {
                        guiFunction.error.HandleError(true, false);
                        continue;
                    }
                    // The file does not hold its own name; the list matches rows by file name.
                    shape.FullFilePath = shapeFile;
                    shape.FileName = Path.GetFileName(shapeFile);
                    guiFunction.AddShapeToUserDefinedList(lstShapes, shape);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        #region GUI events

        private void btnAddToScene_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstShapes.SelectedItems.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE, AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                foreach (ListViewItem item in lstShapes.SelectedItems)
                {
                    AppShape shape = (AppShape)item.Tag;
                    _mainForm.AddShapeToScene(null, shape.BackColor, shape.Size, shape.Location, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.CUSTOM, AppDefs.PREDEFINED_SHAPE.NONE, shape);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE, AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Saves the shape under its new name and file name; a changed file name moves the file.
        /// </summary>
        private void btnProperties_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstShapes.SelectedItems.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE, AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                ListViewItem item = lstShapes.SelectedItems[0];
                AppShape shape = (AppShape)item.Tag;

                frmShapeProperties shapeProperties = new frmShapeProperties();
                shapeProperties.Shape = shape;
                if (!shapeProperties.InitializeForm())
                {
                    shapeProperties.Error.HandleError(true, false);
                    return;
                }
                if (shapeProperties.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                string oldFilePath = shape.FullFilePath;
                string newFilePath = shapeProperties.FullFilePath;
                bool fileNameChanged = !newFilePath.ToUpper().Equals(oldFilePath.ToUpper());
                // In edit mode the dialog does not test the new file name; another shape's file
                // is not overwritten.
                if (fileNameChanged && File.Exists(newFilePath))
                {
                    error = new AppError(AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS, AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                shape.ShapeName = shapeProperties.ShapeNameLabelText;
                shape.FileName = shapeProperties.FileName;
                shape.FullFilePath = newFilePath;

                AppGuiFunction guiFunction = new AppGuiFunction();
                guiFunction.CreateXMLDocumentForAppShape(shape).Save(newFilePath);
                if (fileNameChanged)
                {
                    File.Delete(oldFilePath);
                }

                item.Text = shape.ShapeName;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES, AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
