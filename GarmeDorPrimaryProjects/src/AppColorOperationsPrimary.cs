using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Lets the user choose a colour in the standard colour dialog.
    /// </summary>
    public class AppColorOperationsPrimary
    {
        #region Fields

        private AppError _error = new AppError();

        #endregion Fields

        #region Methods

        /// <summary>
        /// Shows the colour dialog and returns the chosen colour. On Cancel it returns
        /// Color.Black and Error.ErrorNumber is AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED;
        /// when the dialog fails it returns Color.Black with ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION.
        /// A chosen colour leaves ErrorNumber 0.
        /// </summary>
        public Color SelectColor()
        {
            this._error = new AppError();

            try
            {
                using (ColorDialog colorDialog = new ColorDialog())
                {
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        return colorDialog.Color;
                    }
                }

                this._error = new AppError(AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED, String.Empty, String.Empty, String.Empty);
                return Color.Black;
            }
            catch (Exception ex)
            {
                this._error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT, ex.Message + " " + ex.StackTrace,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                return Color.Black;
            }
        }

        #endregion Methods

        #region Properties

        public AppError Error
        {
            get { return this._error; }
        }

        #endregion Properties
    }
}
