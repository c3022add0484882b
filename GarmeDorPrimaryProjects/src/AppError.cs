using System;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// An error, warning, information or question message. It carries a number, the text shown
    /// to the user, a details line and the technical text (exception message and stack trace).
    /// HandleError shows it in a message box; a question asks OK/Cancel and keeps the answer in
    /// IsOkOrCancel.
    /// </summary>
    public class AppError
    {
        #region Private fields

        private int _errorNumber;

        /// <summary>
        /// One of AppPrimaryDefs.ERROR_TYPE_*, or null for a plain error (the four-argument
        /// constructor).
        /// </summary>
        private int? _errorType;

        private string _errorDetails;
        private string _errorTechnical;
        private string _errorText;
        private bool _isOkOrCancel;

        #endregion Private fields

        #region Constructors

        /// <summary>
        /// No error: the error number is 0, which callers test for.
        /// </summary>
        public AppError()
        {
            this._errorNumber = 0;
            this._errorType = null;
            this._errorDetails = String.Empty;
            this._errorTechnical = String.Empty;
            this._errorText = String.Empty;
        }

        /// <summary>
        /// A plain error.
        /// </summary>
        /// <param name="errorNumber">The ERROR_* number.</param>
        /// <param name="errorDetails">The ERROR_*_DETAILS line, shown under the text.</param>
        /// <param name="errorTechnical">Exception message and stack trace, shown only on request.</param>
        /// <param name="errorText">The ERROR_*_TEXT message for the user.</param>
        public AppError(int errorNumber, string errorDetails, string errorTechnical, string errorText)
        {
            this._errorNumber = errorNumber;
            this._errorType = null;
            this._errorDetails = errorDetails;
            this._errorTechnical = errorTechnical;
            this._errorText = errorText;
        }

        /// <summary>
        /// A message of the given kind: AppPrimaryDefs.ERROR_TYPE_INFO, ERROR_TYPE_WARNING or
        /// ERROR_TYPE_QUESTION. Any other value is shown as an error.
        /// </summary>
        public AppError(int errorNumber, int errorType, string errorDetails, string errorTechnical, string errorText)
            : this(errorNumber, errorDetails, errorTechnical, errorText)
        {
            this._errorType = errorType;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Shows the message without the technical text.
        /// </summary>
        public void HandleError(bool showMessage)
        {
            this.HandleError(showMessage, false);
        }

        /// <summary>
        /// Shows the message in a message box when showMessage is true. The technical text
        /// (exception message and stack trace) is added only when showTechnicalDetails is true.
        /// A question is asked with OK and Cancel, and IsOkOrCancel is true when OK was chosen.
        /// </summary>
        public void HandleError(bool showMessage, bool showTechnicalDetails)
        {
            if (!showMessage)
            {
                return;
            }

            string message = this._errorText;
            if (!String.IsNullOrEmpty(this._errorDetails))
            {
                message = message + AppPrimaryDefs.NEWLINE + AppPrimaryDefs.NEWLINE + this._errorDetails;
            }
            if (showTechnicalDetails && !String.IsNullOrEmpty(this._errorTechnical) && this._errorTechnical != this._errorDetails)
            {
                message = message + AppPrimaryDefs.NEWLINE + AppPrimaryDefs.NEWLINE + this._errorTechnical;
            }

            string kind = "Error";
            MessageBoxIcon icon = MessageBoxIcon.Error;
            MessageBoxButtons buttons = MessageBoxButtons.OK;

            if (this._errorType.HasValue)
            {
                if (this._errorType.Value == AppPrimaryDefs.ERROR_TYPE_INFO)
                {
                    kind = "Information";
                    icon = MessageBoxIcon.Information;
                }
                else if (this._errorType.Value == AppPrimaryDefs.ERROR_TYPE_WARNING)
                {
                    kind = "Warning";
                    icon = MessageBoxIcon.Warning;
                }
                else if (this._errorType.Value == AppPrimaryDefs.ERROR_TYPE_QUESTION)
                {
                    kind = "Question";
                    icon = MessageBoxIcon.Question;
                    buttons = MessageBoxButtons.OKCancel;
                }
            }

            string caption = kind;
            if (!String.IsNullOrEmpty(AppPrimaryDefs.APPLICATION_NAME))
            {
                caption = AppPrimaryDefs.APPLICATION_NAME + " - " + kind;
            }

            DialogResult result = MessageBox.Show(message, caption, buttons, icon);

            if (buttons == MessageBoxButtons.OKCancel)
            {
                this._isOkOrCancel = (result == DialogResult.OK);
            }
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The ERROR_* number; 0 means no error.
        /// </summary>
        public int ErrorNumber
        {
            get { return this._errorNumber; }
        }

        /// <summary>
        /// After a question was shown: true when the user chose OK, false for Cancel or when the
        /// question was not shown.
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return this._isOkOrCancel; }
        }

        #endregion Properties
    }
}
