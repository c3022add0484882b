/*
 * Sets up the form's starting state when it is built, through the base form constructor and the
 * designer's InitializeComponent. Visibility flags, brushes and fonts are set first, then the
 * designer code runs, and the remaining fields get empty lists, null tool windows, pens and
 * display toggles. Menu items are checked and the form size is read only after
 * InitializeComponent, so they see what it has set. Pixels are chosen as the starting measurement
 * unit.
 */
namespace GarmeDor.PointsOnACanvas
{
    using ApplicationGeneral;
    using PrimaryProjects;

    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using System.Xml.Serialization;

    using ApplicationObjectWrapper;
    using GarmeDor.PointsOnACanvas.UserControls;

    public partial class frmPointsOnACanvas : PrimaryProjects.AppGeneralForm
    {
        #region Class constructor

        public frmPointsOnACanvas(): base()
        {
            _topMenuBarCI = true;
            _toolWindowWorklowVisible = true;
            _toolWindowCommandsSecondVisible = true;

            // These four drawing fields are set before InitializeComponent runs, unlike the other
            // pens and brushes further down.
            this.bigMessageFont = new Font("Verdana", 20.0f);
            this.defaultBackgroundColorBrush = new SolidBrush(Color.FromArgb(255, 242, 250, 254));
            this.redBrush = Brushes.Red;
            this.greyBrush = new SolidBrush(Color.FromArgb(255, 128, 128, 128));

            InitializeComponent();

            // Mouse coordinates start at zero rather than unset, so any reading before the first
            // mouse event yields the point (0, 0).
            _lastMouseX = 0;
            _lastMouseY = 0;

            _clickedPoints = new List<AppClickedPoint>();
            // A dedicated lock object is created alongside the clicked-points list, and its name
            // ties it to painting that list.
            _lockClickedPointsForPaint = new object();
            _lastClickedPoint = null;

            // The tool windows, the canvas mover and the new-point mode all start as null, so code
            // that uses them has to handle the case where none has been created yet.
            _toolWindowCommands = null;
            _toolWindowGraphicalCommands = null;
            _draggableControlsShapeWindow = null;
            _toolWindowWorkflow = null;
            _toolWindowCommandsSecond = null;
            _toolWindowMeasurements = null;
            _toolWindowMeasurementsSI = null;
            _moveCanvas = null;
            _newPointMode = null;

            _gridOn = false;
            _gridPen = new Pen(Brushes.Gray, 1);
            _gridPen.DashStyle = DashStyle.Dot;
            _penMiddleOfPoint = new Pen(Brushes.Green);

            _penDefaultBlackLine = new Pen(Brushes.Black);

            _penDefaultShapeColor = new Pen(Brushes.Red);

            _penDefaultRectangle2PointsColor = new Pen(Brushes.Red);
            _penDefaultRectangle2PointsColor.DashStyle = DashStyle.Solid;

            // Alpha values of 15 and 12 out of 255 make these lines and fills nearly transparent.
            _penTopLeftLines = new Pen(Color.FromArgb(15, 0, 0, 255));
            _brushSolidBrush2PointsColor = new SolidBrush(Color.FromArgb(12, 255, 0, 0));

            _penForPointEllipse = new Pen(Brushes.Red);
            _defaultMeasurementUnitFont = new Font("Verdana", 10, FontStyle.Regular);

            _originPoint = null;

            _selectingRegion = false;

            _pointRenderTemplate = new List<string>();

            gui = new AppGuiFunction();

            _usedFont = new Font("Verdana", 10);

            _systemUnit = AppDefs.POINTS_ON_A_CANVAS_UNIT.pixels;

            // Both unit menus are checked on pixels to agree with _systemUnit, which was just set.
            pixelsToolStripMenuItem.Checked = true;
            pixelsSIToolStripMenuItem.Checked = true;

            _dinamicMenuItems = new List<ToolStripItem>();
            _dinamicMenuItemsSI = new List<ToolStripItem>();

            // This reads Width and Height after InitializeComponent, so it records the size the
            // form has at that point.
            _normalSize = new System.Drawing.Size(this.Width, this.Height);

            _alreadyChosenAction = AppDefs.ACTION_SPECIFIER.generic;

            _pointControllerDelegate = new PointControllerDelegate(PointControllerThreadResponseReceiver);

            _showHideDraggableControls = true;
            _showHidePoints = true;
            _canvasName = string.Empty;
            _canvasDescription = string.Empty;
            // A factor of 1 leaves any value it multiplies unchanged.
            _multiplyFactor = 1;
            _distanceInPixelsWithMultiplyFactor = 0;

            _showStepDescription1 = null;
            _showStepDescription2 = null;

            _availablePointsForSimpleInterface = new List<AppClickedPoint>();
            _shapesToDraw = new List<AppDrawShape>();
            _draggablePictures = new List<ucDraggablePicture>();
            _referencePoints = new List<frmElementDragger>();

            _perimeterToolWindow = null;

            _draggableClickTopList = new List<ucDraggableClickTopLeft>();
            _draggableClickLeftList = new List<ucDraggableClickTopLeft>();

            angleLine = 0;
            convertedAngleLine = 0;

            middlePoint = new Point(0, 0);

            distanceBetweenPixels = 0;
            _lineLengthValueTransformed = 0;
            _lineLengthValueTransformedTmp = 0;

            clickedPoint1Point = new Point();
            clickedPoint2Point = new Point();

            // Only the angle and the line between two united points start switched on; every other
            // per-pair overlay starts off.
            _showSlope = false;
            _showAngleForLines = true;
            _showLineFor2UnitedPoints = true;
            _showRectangleForEvery2Points = false;
            _showFillRectangleForEvery2Points = false;
            _showEllipseForEvery2Points = false;
            _showFillEllipseForEvery2Points = false;
            _showCircleForEvery2Points = false;
            _showFillCircleForEvery2Points = false;
            _showCrossHair2Points = false;
            _showArcForEvery2Points = false;
            _showFillPieForEvery2Points = false;
        }

        #endregion
    }
}
