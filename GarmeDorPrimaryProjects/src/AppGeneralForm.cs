using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the program's forms. It owns the shared image list and tool tip that the derived
    /// forms' InitializeComponent fills (ImageStream, SetKeyName, SetToolTip), so both are created
    /// here, before the derived constructor runs. It also holds the form's last error.
    /// </summary>
    public class AppGeneralForm : Form
    {
        #region Fields

        /// <summary>
        /// The form's last error; an empty AppError (ErrorNumber 0) until something fails.
        /// </summary>
        public AppError error = new AppError();

        /// <summary>
        /// The shared 20x20 button images. Derived forms load its ImageStream from their own
        /// resources.
        /// </summary>
        protected ImageList imgListGeneral2020;

        protected ToolTip toolTip1;

        /// <summary>
        /// Holds imgListGeneral2020 and toolTip1 so that they are disposed with the form. The
        /// derived forms keep their own private 'components'.
        /// </summary>
        private IContainer _generalComponents;

        #endregion Fields

        #region Constructors

        public AppGeneralForm()
        {
            this._generalComponents = new Container();

            this.imgListGeneral2020 = new ImageList(this._generalComponents);
            this.imgListGeneral2020.ColorDepth = ColorDepth.Depth32Bit;
            this.imgListGeneral2020.ImageSize = new Size(20, 20);
            this.imgListGeneral2020.TransparentColor = Color.Transparent;

            this.toolTip1 = new ToolTip(this._generalComponents);
        }

        #endregion Constructors

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && this._generalComponents != null)
            {
                this._generalComponents.Dispose();
                this._generalComponents = null;
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        #region Properties

        public AppError Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        #endregion Properties
    }
}
