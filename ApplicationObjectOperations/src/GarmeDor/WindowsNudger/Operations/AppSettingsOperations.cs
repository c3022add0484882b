/*
 * Writes the application's persisted settings as KEY=value text files in the working folder, one
 * file per settings group. Each Save method reads current values from the AppPrimaryCurrentContext
 * and AppCurrentContext singletons and joins the lines with AppDefs.NEWLINE. It combines
 * WorkingFolder with a file-name constant from AppDefs and passes the text to a new
 * AppFileOperations, whose CreateTextFile returns a bool. A false result is shown through that
 * object's own Error when its number is nonzero. SaveCanvasSettings is the one method here that
 * catches exceptions, storing them in the inherited error field and returning false.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using ApplicationObjectWrapper;

namespace GarmeDor.WindowsNudger.Operations
{
    /// <summary>
    /// The error field that SaveCanvasSettings fills is not declared here and comes from
    /// AppGeneralOperations.
    /// </summary>
    public class AppSettingsOperations : AppGeneralOperations
    {
        #region Constructors
        public AppSettingsOperations()
        {            
        }
        #endregion // Constructors

        /// <summary>
        /// Writes two lines, the version-check value and the start-up mode, and the second line has
        /// no trailing NEWLINE.
        /// </summary>
        public void SaveApplicationSettings()
        {
            // initialize the string
            string textToWrite = string.Empty;

            // Assamble the content string
            textToWrite = "CHECK_FOR_NEW_VERSION=" +  AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion + AppDefs.NEWLINE;
            // ToUpper stores the mode upper-cased, so a mode of normal is written as
            // APPLICATION_START_UP_MODE=NORMAL, and the ToString after it returns that same
            // string. A null mode throws here, and this method has no try block.
            textToWrite += "APPLICATION_START_UP_MODE=" + AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode.ToUpper().ToString();

            // Assamble the full path of the file name
            string folderName = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            string fileName = AppDefs.FILES_APPLICATION_SETTINGS_FILE;
            // Path.Combine inserts a directory separator only when the folder does not already end
            // with one, so WorkingFolder works with or without it.
            string pathToDefinitionFile = System.IO.Path.Combine(folderName, fileName);

            // Create the file and the content
            AppFileOperations fileOperations = new AppFileOperations();
            // The bool result is the only signal checked. When it is false and Error holds a
            // nonzero ErrorNumber, the error goes to HandleError(true, false). Otherwise the
            // failure passes without any report.
            bool status = fileOperations.CreateTextFile(pathToDefinitionFile, textToWrite);
            if (!status)
            {
                // Error handling was added in CreateTextFile
                if (fileOperations.Error.ErrorNumber != 0)
                {
                    fileOperations.Error.HandleError(true, false);
                }
            }
        }

        public void SaveLayoutSettings()
        {
            // initialize the string
            string textToWrite = string.Empty;

            // Assamble the content string
            textToWrite = "BIG_ICONS_OR_SMALL_ICONS=" + AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons + AppDefs.NEWLINE;
            // This value comes from AppPrimaryCurrentContext, while the icon-size line above comes
            // from AppCurrentContext, so this file is built from two different singletons.
            textToWrite += "TOOLTIPS_ACTIVATED=" + AppPrimaryCurrentContext.GetInstance().ToolTipsActivated + AppDefs.NEWLINE;

            // Assamble the full path of the file name
            string folderName = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            string fileName = AppDefs.FILES_LAYOUT_SETTINGS_FILE;
            string pathToDefinitionFile = System.IO.Path.Combine(folderName, fileName);

            // Create the file and the content
            AppFileOperations fileOperations = new AppFileOperations();
            bool status = fileOperations.CreateTextFile(pathToDefinitionFile, textToWrite);
            if (!status)
            {
                // Error handling was added in CreateTextFile
                if (fileOperations.Error.ErrorNumber != 0)
                {
                    fileOperations.Error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Writes a single line with no trailing NEWLINE, holding AppCurrentContext's
        /// UnitOfMeasurementInterpretation.
        /// </summary>
        public void SavePixelInterpretationSettings()
        {
            // initialize the string
            string textToWrite = string.Empty;

            // Assamble the content string
            textToWrite = "INTERPRETATION_MODE=" + AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation;

            // Assamble the full path of the file name
            string folderName = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            string fileName = AppDefs.FILES_INTERPRETATION_SETTINGS_FILE;
            string pathToDefinitionFile = System.IO.Path.Combine(folderName, fileName);

            // Create the file and the content
            AppFileOperations fileOperations = new AppFileOperations();
            bool status = fileOperations.CreateTextFile(pathToDefinitionFile, textToWrite);
            if (!status)
            {
                // Error handling was added in CreateTextFile
                if (fileOperations.Error.ErrorNumber != 0)
                {
                    fileOperations.Error.HandleError(true, false);
                }
            }
        }

        /// <summary>
        /// Wraps all its work, including the file write, in a try block and returns false when any
        /// exception is thrown, with the details left in error.
        /// </summary>
        public bool SaveCanvasSettings(AppCanvas canvas)
        {
            try
            {
                // initialize the string
                string textToWrite = string.Empty;

                // Assamble the content string
                textToWrite = "DRAGGABLE_CONTROLS_SHAPE=" + AppCurrentContext.GetInstance().CurrentDraggableControlShape.ToString() + AppDefs.NEWLINE;
                textToWrite += "DRAGGABLE_CONTROLS_TRANSPARENCY=" + AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape + AppDefs.NEWLINE;
                textToWrite += "CANVAS.SIZE.WIDTH=" + canvas.CanvasSize.Width + AppDefs.NEWLINE;
                textToWrite += "CANVAS.SIZE.HEIGHT=" + canvas.CanvasSize.Height + AppDefs.NEWLINE;
                textToWrite += "CANVAS.LOCATION.X=" + canvas.CanvasLocation.X + AppDefs.NEWLINE;
                textToWrite += "CANVAS.LOCATION.Y=" + canvas.CanvasLocation.Y + AppDefs.NEWLINE;
                textToWrite += "CANVAS.BACKGROUNDIMAGE.LAYOUT=" + canvas.ImageLayout + AppDefs.NEWLINE;
                // The canvas colour is split into separate red, green and blue lines, and its
                // alpha component is not written.
                textToWrite += "CANVAS.COLOR.RED=" + canvas.CanvasColor.R + AppDefs.NEWLINE;
                textToWrite += "CANVAS.COLOR.GREEN=" +  canvas.CanvasColor.G + AppDefs.NEWLINE;
                textToWrite += "CANVAS.COLOR.BLUE=" + canvas.CanvasColor.B + AppDefs.NEWLINE;
                textToWrite += "CANVAS.OPACITY=" + canvas.Opacity + AppDefs.NEWLINE;
                // The grid cell counts and grid line colour come from AppCurrentContext, not from
                // the canvas passed in.
                textToWrite += "CANVAS.GRID.CELL.X=" + AppCurrentContext.GetInstance().GridCellsX + AppDefs.NEWLINE;
                textToWrite += "CANVAS.GRID.CELL.Y=" + AppCurrentContext.GetInstance().GridCellsY + AppDefs.NEWLINE;
                textToWrite += "CANVAS_SETTINGS_GRID_LINE_COLOR_RED=" + AppCurrentContext.GetInstance().GridLineColor.R + AppDefs.NEWLINE;
                textToWrite += "CANVAS_SETTINGS_GRID_LINE_COLOR_GREEN=" + AppCurrentContext.GetInstance().GridLineColor.G + AppDefs.NEWLINE;
                textToWrite += "CANVAS_SETTINGS_GRID_LINE_COLOR_BLUE=" + AppCurrentContext.GetInstance().GridLineColor.B + AppDefs.NEWLINE;
                textToWrite += "CANVAS.GRID.ACTIVATED=" + AppCurrentContext.GetInstance().GridActivated.ToString() + AppDefs.NEWLINE;
                textToWrite += "CANVAS.DRAGGING.ACTIVATED=" + AppCurrentContext.GetInstance().CanvasDraggingActivated.ToString() + AppDefs.NEWLINE;
                textToWrite += "CANVAS.DRAGGING.ACTIVATEDSI=" + AppCurrentContext.GetInstance().CanvasDraggingActivatedSI.ToString() + AppDefs.NEWLINE;
                textToWrite += "CANVAS.TOOLBAR.WORKFLOW.VISIBLE=" + AppCurrentContext.GetInstance().WorkflowToolBarVisible.ToString() + AppDefs.NEWLINE;
                textToWrite += "CANVAS.TOOLBAR.INTEGRATEDBUTTONS.VISIBLE=" + AppCurrentContext.GetInstance().IntegratedButtonsToolBarVisible.ToString() + AppDefs.NEWLINE;
                textToWrite += "CANVAS.TOPMENU.VISIBLE=" + AppCurrentContext.GetInstance().TopMenuComplexInterfaceVisible.ToString() + AppDefs.NEWLINE;
                textToWrite += "CANVAS.MEASUREMENT.UNIT=" + AppCurrentContext.GetInstance().SystemUnitForSettings.ToString() + AppDefs.NEWLINE;
                // The custom-unit tag line is written only when both the custom unit and its Tag
                // are non-null, so this key can be missing from the file.
                if (AppCurrentContext.GetInstance().CustomUnitForSettings != null && AppCurrentContext.GetInstance().CustomUnitForSettings.Tag != null)
                {
                    textToWrite += "CANVAS.MEASUREMENT.UNIT.CUSTOMUNIT.TAG=" + AppCurrentContext.GetInstance().CustomUnitForSettings.Tag.ToString() + AppDefs.NEWLINE;
                }
                // The interface line is left out exactly when RememberUserInterface is
                // INDEX_EASY_INTERFACE, so a file without CANVAS.SIMPLE_COMPLEX_INTERFACE means
                // that value.
                if (AppCurrentContext.GetInstance().RememberUserInterface != AppDefs.CHOOSE_USER_INTERFACE.INDEX_EASY_INTERFACE)
                {
                    textToWrite += "CANVAS.SIMPLE_COMPLEX_INTERFACE=" + AppCurrentContext.GetInstance().RememberUserInterface.ToString() + AppDefs.NEWLINE;
                }
                // Assamble the full path of the file name
                string folderName = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
                string fileName = AppDefs.FILES_CANVAS_SETTINGS_FILE;
                string pathToDefinitionFile = System.IO.Path.Combine(folderName, fileName);

                // Create the file and the content
                AppFileOperations fileOperations = new AppFileOperations();
                bool status = fileOperations.CreateTextFile(pathToDefinitionFile, textToWrite);
                if (!status)
                {
                    // Error handling was added in CreateTextFile
                    if (fileOperations.Error.ErrorNumber != 0)
                    {
                        fileOperations.Error.HandleError(true, false);
                    }
                }

                // true means only that no exception was thrown. A write that CreateTextFile
                // reported as failed still reaches this line after being handled above.
                return true;
            }
            catch (Exception ex)
            {
                // Stores the exception message and stack trace in the inherited error field.
                // Nothing is shown here, so a caller that gets false has to read that error.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_CANVAS_SETTINGS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CANVAS_SETTINGS_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SAVE_CANVAS_SETTINGS_TEXT);
                return false;
            }
        }
    }
}
