using System;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Lets the user choose the action to apply to the selected points.
    /// </summary>
    public partial class frmActionSpecifier : AppGeneralForm
    {
        /// <summary>
        /// Kept only so the pop-up can take its window icon from the form that opened it.
        /// </summary>
        private Form _parentFormForIcon;
        private AppDefs.ACTION_SPECIFIER _specifiedAction;

        #region Constructor and Destructor

        public frmActionSpecifier(Form parentForm)
        {
            InitializeComponent();

            this._parentFormForIcon = parentForm;
            this.Icon = _parentFormForIcon.Icon;

            // NONE stays the result when the window closes without a button, such as by Escape.
            this._specifiedAction = AppDefs.ACTION_SPECIFIER.NONE;
        }

        #endregion

        #region Public Operations

        /// <summary>
        /// Returns false and sets the error field if tooltip setup throws; callers should check
        /// before showing the form.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.toolTip1.Active = AppCurrentContext.GetInstance().EnableQuickTooltips;
            }
            catch (Exception exc)
            {
                this.error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW_DETAILS,
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW_TEXT
                    );
                return false;
            }

            return true;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Read after the window closes to learn which button was pressed; NONE means no choice was
        /// made.
        /// </summary>
        public AppDefs.ACTION_SPECIFIER SpecifiedAction
        {
            get
            {
                return this._specifiedAction;
            }
            set
            {
                this._specifiedAction = value;
            }
        }

        #endregion
        #region Event Handlers

        private void btnExportPoints_Click(object sender, System.EventArgs e)
        {
            // Every button stores its action before closing, so the caller sees the choice once
            // the window is gone.
            this._specifiedAction = AppDefs.ACTION_SPECIFIER.EXPORT;
            this.Close();
        }

        private void btnModifyPoints_Click(object sender, System.EventArgs e)
        {
            this._specifiedAction = AppDefs.ACTION_SPECIFIER.MODIFY;
            this.Close();
        }

        private void btnRemovePoints_Click(object sender, System.EventArgs e)
        {
            this._specifiedAction = AppDefs.ACTION_SPECIFIER.REMOVE;
            this.Close();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this._specifiedAction = AppDefs.ACTION_SPECIFIER.EXIT;
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even when a button has focus; the
        /// action is left unchanged.
        /// </summary>
        private void frmActionSpecifier_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnAddToGroup_Click(object sender, EventArgs e)
        {
            this._specifiedAction = AppDefs.ACTION_SPECIFIER.ADD_TO_GROUP;
            this.Close();
        }

        #endregion
    }
}
