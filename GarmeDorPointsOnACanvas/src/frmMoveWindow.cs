/*
 * Lets a user nudge another form, the canvas window, one pixel at a time in eight directions and
 * grow or shrink its width and height, showing that window's bounds in labels. InitializeForm
 * stores the canvas reference that the nudge and resize handlers read; until it or ParentXySystem
 * sets one, those handlers change nothing. Each of them shifts the canvas Location or Size by 1
 * and then calls UpdateProperties to refresh the labels and repaint the canvas. The borderless
 * tool form itself is moved by mouse dragging, using three drag fields shared by the mouse
 * handlers, and closes on Escape or the exit button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;


namespace GarmeDor.PointsOnACanvas
{
	/// <summary>
	/// Tool window that moves and resizes the canvas window pixel by pixel.
	/// </summary>
	public partial class frmMoveWindow : AppGeneralForm
	{

		#region Fields

		/// <summary>
		/// Canvas window that the buttons act on; null until set, in which case every nudge and
		/// resize is skipped.
		/// </summary>
		private frmPointsOnACanvas _parentPointsOnACavas;

		#endregion

		public frmMoveWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Start with no drag in progress so a MouseMove before any MouseDown leaves the form
			// where it is.
			_isDragging = false;
			_startDraggingX = 0;
			_startDraggingY = 0;
		}

		/// <summary>
		/// Initializes the form for the given canvas window.
		/// </summary>
		/// <param name="pointsOnACavas"></param>
		/// <returns></returns>
		public bool InitializeForm(frmPointsOnACanvas pointsOnACavas)
		{
			// On any failure the error is recorded and false is returned, so the caller must check
			// the result before showing the form.
			try
			{
				// set icon.
				this.Icon			=	pointsOnACavas.Icon;
				_parentPointsOnACavas	=	pointsOnACavas;
				// Labels are filled here only after the reference is stored, since
				// UpdateProperties reads it.
				UpdateProperties();
				toolTip1.Active		=	AppCurrentContext.GetInstance().EnableQuickTooltips;
			}

			catch (Exception exc)
			{
				error	=	new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW,
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW_DETAILS,
					exc.Message + " " + exc.StackTrace,
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW_TEXT);
				return false;
			}
			return true;
		}

		public void UpdateProperties()
		{
			// Skips a missing or already disposed canvas so the labels keep their last values
			// instead of reading a closed window.
			if (_parentPointsOnACavas != null && _parentPointsOnACavas.IsDisposed == false)
			{
				lblLeft.Text	=	"Left " + _parentPointsOnACavas.Left;
				lblTop.Text		=	"Top " + _parentPointsOnACavas.Top;	
				lblWidth.Text	=	"Width " + _parentPointsOnACavas.Width;
				lblHeight.Text	=	"Height " + _parentPointsOnACavas.Height;	
				// Forces the canvas to repaint after its bounds changed.
				_parentPointsOnACavas.Invalidate();
			}
		}

		public frmPointsOnACanvas ParentXySystem
		{
			get{ return _parentPointsOnACavas; }
			// Setting this does not refresh the labels; call UpdateProperties afterwards.
			set{ _parentPointsOnACavas = value; }
		}


		private void button3_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Each click moves exactly one pixel; exceptions are swallowed so a failed move
				// leaves the window where it is.
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Location	=	new Point(_parentPointsOnACavas.Location.X + 1, _parentPointsOnACavas.Location.Y);
				UpdateProperties();
			}
			catch
			{}
		}

		/// <summary>
		/// Drag state: the press point in this form's own coordinates, kept until MouseUp.
		/// </summary>
		public bool	_isDragging;
		public int	_startDraggingX;
		public int	_startDraggingY;		
		
		private void frmMoveWindow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_startDraggingX	=	e.X;
			_startDraggingY	=	e.Y;
			_isDragging		=	true;
		}

		private void frmMoveWindow_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_isDragging=false;
		}

		private void frmMoveWindow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(_isDragging)
			{
				// get the X-axis and Y-axis of mouse
				int mousex	=	e.X+this.Left;
				// Adding Left and Top turns the form-relative mouse point into screen coordinates,
				// since the form has no border.
				int mousey	=	e.Y+this.Top;

				// Keeps the grabbed point under the cursor: grabbed at X 10 with Left 300, a move
				// to X 14 gives mousex 314 and a new Left of 304.
				this.Top	=	mousey - _startDraggingY ;
				this.Left	=	mousex - _startDraggingX ;
			}
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Location	=	new Point(_parentPointsOnACavas.Location.X - 1, _parentPointsOnACavas.Location.Y);
				UpdateProperties();
			}
			catch
			{}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Location	=	new Point(_parentPointsOnACavas.Location.X, _parentPointsOnACavas.Location.Y - 1);
				UpdateProperties();
			}
			catch
			{}
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Location	=	new Point(_parentPointsOnACavas.Location.X, _parentPointsOnACavas.Location.Y + 1);
				UpdateProperties();
			}
			catch
			{}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnNorthWest_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Location	=	new Point(_parentPointsOnACavas.Location.X - 1, _parentPointsOnACavas.Location.Y - 1);
				UpdateProperties();
			}
			catch
			{}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Location	=	new Point(_parentPointsOnACavas.Location.X + 1, _parentPointsOnACavas.Location.Y - 1);
				UpdateProperties();
			}
			catch
			{}
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Location	=	new Point(_parentPointsOnACavas.Location.X + 1, _parentPointsOnACavas.Location.Y + 1);
				UpdateProperties();
			}
			catch
			{}
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Location	=	new Point(_parentPointsOnACavas.Location.X - 1, _parentPointsOnACavas.Location.Y + 1);
				UpdateProperties();
			}
			catch
			{}
		}

		private void btnWidth_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Size	=	new Size(_parentPointsOnACavas.Size.Width + 1, _parentPointsOnACavas.Height);
				UpdateProperties();
			}
			catch
			{}
		}

		private void btnWidthMinus_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Width shrinks only while above 200, so 201 becomes 200 and further clicks leave
				// it there.
				if (_parentPointsOnACavas !=null && _parentPointsOnACavas.Width > 200)
					_parentPointsOnACavas.Size	=	new Size(_parentPointsOnACavas.Size.Width - 1, _parentPointsOnACavas.Height);
				UpdateProperties();
			}
			catch
			{}
		}

		private void btnHeightIncrease_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (_parentPointsOnACavas !=null)
					_parentPointsOnACavas.Size	=	new Size(_parentPointsOnACavas.Size.Width, _parentPointsOnACavas.Height + 1);
				UpdateProperties();
			}
			catch
			{}
		}

		private void btnHeightDecrease_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same 200 pixel floor as the width, applied to the height.
				if (_parentPointsOnACavas !=null && _parentPointsOnACavas.Height > 200)
					_parentPointsOnACavas.Size	=	new Size(_parentPointsOnACavas.Size.Width, _parentPointsOnACavas.Height - 1);
				UpdateProperties();
			}
			catch
			{}
		}

		private void frmMoveWindow_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Fires even when a button has focus, because KeyPreview is on.
			if (e.KeyCode == Keys.Escape)
				this.Close();	
		}

		/// <summary>
		/// Exposes the tooltip component to other code.
		/// </summary>
		public ToolTip Tooltip1
		{
			get{return this.toolTip1;}
		}
	}
}
