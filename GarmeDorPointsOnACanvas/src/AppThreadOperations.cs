using System;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
	public class AppThreadOperations : AppGeneralOperations
	{
		#region Fields
		
		private string _strCssFilePath;

		private string _strImageFilePath;
		private System.Drawing.Image myInitialImage;
		private System.Drawing.Image myImage;
		private System.Drawing.Image myImage8bpp;
		private frmMain _frmMain;
		private string _sVersionCheckOptions;

		#endregion
		#region Constructors, Destructors, Initializers

		public AppThreadOperations(frmMain frmMainParam)
		{
			this._frmMain = frmMainParam;
			this._sVersionCheckOptions = String.Empty;
		}

		#endregion
		#region Communication with the Main Form

		/// <summary>
		/// Marshals the result onto the main form's UI thread; any failure, such as a closed form,
		/// is silently dropped.
		/// </summary>
		public void SignalMainForm( AppError errorResponse, String instruction, Object result, Object options )
		{
			try
			{
                this._frmMain.Invoke(this._frmMain._dlgDelegateCheckVersion, errorResponse, instruction, result, options);
            }
			catch(Exception)
			{
			}
		}

        #endregion
        #region Web Operations

		/// <summary>
		/// Runs on a background thread; every outcome is reported through the main form's
		/// version-check delegate.
		/// </summary>
		public void RunVersionCheck()
		{
			try
			{
				AppFileOperations appfileOper = new AppFileOperations();
				String sResult = appfileOper.DownloadFileFromWebAsString(AppDefs.A_V_C_P, int.MaxValue, null);
				
				// A null result with error number zero sends nothing to the main form.
				if(sResult == null)
				{
					// Check operation failed. Display error message.
					if(appfileOper.Error.ErrorNumber != 0)
					{
						this.error = appfileOper.Error;
						SignalMainForm(this.error, "ERROR", String.Empty, this._sVersionCheckOptions);
					}
				}
				else
				{
					// The downloaded text goes to the main form as is, with an empty error.
					SignalMainForm(new AppError(), "FOUND_VERSION", sResult, this._sVersionCheckOptions);
				}
				
				return;
			}
			catch(Exception exc)
			{
				this.error = new AppError(
					AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION,
					AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS,
					exc.StackTrace + " " + exc.Message,
					AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT
					);
				// Unlike SignalMainForm, this call is not wrapped, so an Invoke failure here
				// escapes the thread.
				this._frmMain.Invoke(this._frmMain._dlgDelegateCheckVersion, this.error, "ERROR", "", this._sVersionCheckOptions ) ;
			}
		}

        #endregion
        #region Public Properties

        public frmMain FormParentForm
		{
			get
			{
				return this._frmMain;
			}
			set
			{
				this._frmMain = value;
			}
		}

		/// <summary>
		/// Passed unchanged to the main form with each result, empty unless set before the check
		/// runs.
		/// </summary>
		public String VersionCheckOptions
		{
			get
			{
				return this._sVersionCheckOptions;
			}
			set
			{
				this._sVersionCheckOptions = value;
			}
		}

		#endregion
	}
}
