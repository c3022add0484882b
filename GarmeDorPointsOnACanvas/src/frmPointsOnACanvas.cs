/*
 * Declares the instance state of the partial form class frmPointsOnACanvas, which derives from
 * AppGeneralForm. The first group is the WinForms designer controls: the top menu, several context
 * menus, and the coordinate, opacity, tips, button and simple-interface panels. The second group
 * is the canvas state: clicked points and draggable pictures, the tool windows the canvas can
 * hold, and the pens, brushes and fonts used for drawing. It also holds the anchor points and
 * distances for the circle, ellipse, rectangle, square, triangle and rhombus shapes, plus scratch
 * values for region selection, form dragging, resizing, point moves and unit conversion. Fields
 * without an initializer start at the language default (null, false or zero), so every reference
 * field below holds nothing until it is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using GarmeDor.PointsOnACanvas.Code.ExtensionCode.ObjectExtension;
using GarmeDor.PointsOnACanvas.Code.ExtensionCode.TypeExtensions;
using GarmeDor.PointsOnACanvas.Code.Functionality.ShapesCode;
using GarmeDor.PointsOnACanvas.Code.Functionality.Objects;
using GarmeDor.PointsOnACanvas.Code.Functionality.Operations;
using GarmeDor.PointsOnACanvas.Code.Functionality.PropertiesCode;
using GarmeDor.PointsOnACanvas.Code.OldCode;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.PointsOnACanvas.UserControls;
using GarmeDor.PointsOnACanvas.Properties;
using GarmeDor.PointsOnACanvas.Code.ExtensionCode.CommonUsedFunction;
using GarmeDor.PointsOnACanvas.Code.ExtensionCode.SimpleExtensionMethods;
using System.Drawing.Imaging;
using System.Windows.Forms.VisualStyles;
using System.Linq;
using System.Xml.Serialization;
using GarmeDor.PointsOnACanvas.Code.Functionality.OfflineGithub;
using System.Xml.Schema;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointsOnACanvas : AppGeneralForm
    {
        #region Designer Controls
        /// <summary>
        /// Designer container for non-visual components. As an unassigned field it stays null until
        /// it is set, so any code that adds to it or disposes through it needs it created first.
        /// </summary>
        private IContainer components;
        private PictureBox pictureBox1;
        private Label lblCurrentYValue;
        private Label lblCurrentXValue;
        /// <summary>
        /// The checkbox chkDragFormEnabledSI, declared further down, has the same base name with
        /// the SI suffix. Many menu items also come in pairs like this, so behaviour given to one
        /// usually has a twin that must be kept in step.
        /// </summary>
        private CheckBox chkDragFormEnabled;
        /// <summary>
        /// ctxMenu has a matching ctxMenuSimpleInterface, and ctxNewPoint has a matching
        /// ctxNewPointSimpleInterface. Items that appear in both menus are separate fields, so
        /// changes to one item do not carry over to its counterpart.
        /// </summary>
        private ContextMenuStrip ctxMenu;
        private Panel pnlCoordinates;
        private Label lblCurrentHeight;
        private Label lblCurrentWidth;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem exitApplicationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private Panel pnlTrackBar;
        /// <summary>
        /// A TrackBar reports an integer Value within its Minimum..Maximum range. Form.Opacity is a
        /// double from 0.0 to 1.0, so any link between the two needs an explicit scaling step.
        /// </summary>
        private TrackBar trackBarOpacity;
        private Label lblOpacity;
        private Panel pnlButtons;
        private Button btnMeasuredDistancedWindow;
        private ToolStripMenuItem helperWindowsToolStripMenuItem;
        private ToolStripMenuItem commandsWindowToolStripMenuItem;
        private ToolStripMenuItem calibrateUnitsToolStripMenuItem;
        private ToolStripMenuItem measuredDistancesWindowToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem addUnitsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// These four fixed unit items match the four built-in unit distance fields further down:
        /// pixels, millimeters, centimeters (Cms) and inches. The custom unit is held separately in
        /// _customUnit.
        /// </summary>
        private ToolStripMenuItem pixelsToolStripMenuItem;
        private ToolStripMenuItem millimetersToolStripMenuItem;
        private ToolStripMenuItem centimetersToolStripMenuItem;
        private ToolStripMenuItem inchesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem opacityScrollBarShowHideToolStripMenuItem;
        private ToolStripMenuItem coordinatesAndWindowHeightShowHideToolStripMenuItem;
        private ContextMenuStrip ctxNewPoint;
        private ToolStripMenuItem selectColorToolStripMenuItem;
        private ToolStripMenuItem setThisColorToAllPointsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem deleteThisPointToolStripMenuItem;
        private ToolStripMenuItem clearAllPointsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolTip toolTip2;
        private Button btnButonFormInCanvasVisible;
        private Button btnCommandsWindow;
        private ToolStripMenuItem modifyPointGroupsToolStripMenuItem;
        private ToolStripMenuItem showHideToolStripMenuItem;
        private ToolStripMenuItem showHideDraggableControlsToolStripMenuItem;
        private ToolStripMenuItem workflowToolboxToolStripMenuItem;
        private ToolStripMenuItem editPointDetailsNameDescriptionToolStripMenuItem;
        private ToolStripMenuItem backgroundImageToolStripMenuItem;
        private ToolStripMenuItem selectBackgroundImageToolStripMenuItem;
        private ToolStripMenuItem clearBackgroundImageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// There is one item for each System.Windows.Forms.ImageLayout value (None, Center,
        /// Stretch, Tile, Zoom), the enum that Control.BackgroundImageLayout takes. The
        /// imageLayout...SI items repeat the same five choices.
        /// </summary>
        private ToolStripMenuItem backgroundImageImageLayoutNoneToolStripMenuItem;
        private ToolStripMenuItem backgroundImageImageLayoutCenterToolStripMenuItem;
        private ToolStripMenuItem backgroundImageImageLayoutStretchToolStripMenuItem;
        private ToolStripMenuItem backgroundImageImageLayoutTileToolStripMenuItem;
        private ToolStripMenuItem backgroundImageImageLayoutZoomToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem clearAllGroupsForThisPointToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem saveBackgroundImageToolStripMenuItem;
        private ToolStripMenuItem clearOtherStuffToolStripMenuItem;
        private ToolStripMenuItem clearPointGroupsForAllItemsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem allSupportFormsControlsToolStripMenuItem;
        private ToolStripMenuItem backgroundColorToolStripMenuItem;
        private ToolStripMenuItem backgroundColorChangeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem defaultBackgroundColorToolStripMenuItem;
        private ToolStripMenuItem showControlPanelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem applicationToolStripMenuItem;
        private ToolStripMenuItem applicationExitToolStripMenuItem;
        private Panel pnlBelowMenuOption;
        private ToolStripMenuItem applicationNewCanvasToolStripMenuItem;
        private ToolStripMenuItem applicationImportCanvasFromFileToolStripMenuItem;
        private ToolStripMenuItem applicationExportCanvasToFileToolStripMenuItem;
        private ToolStripMenuItem measurementUnitToolStripMenuItem;
        private ToolStripMenuItem showTopMenuToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem measurementUnitLiveCalibrationToolStripMenuItem;
        private ToolStripMenuItem windowToolStripMenuItem;
        private ToolStripMenuItem windowFullScreenToolStripMenuItem;
        private ToolStripMenuItem windowNormalSizeToolStripMenuItem;
        private ToolStripMenuItem windowMoveCanvasToolStripMenuItem;
        private ToolStripMenuItem snapshotToolStripMenuItem;
        private ToolStripMenuItem snapshotTakeSnapshotToolStripMenuItem;
        private ToolStripMenuItem pointToolStripMenuItem;
        private ToolStripMenuItem pointPointControllerToolStripMenuItem;
        private ToolStripMenuItem pointShowHideDraggableControlsToolStripMenuItem;
        private ToolStripMenuItem pointSelectRegionToolStripMenuItem;
        private ToolStripMenuItem pointNewPointModeToolStripMenuItem;
        private ToolStripMenuItem gridToolStripMenuItem;
        private ToolStripMenuItem gridShowHideGridToolStripMenuItem;
        private ToolStripMenuItem magnifierToolStripMenuItem;
        private ToolStripMenuItem showHideMagnifierToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem;
        private ToolStripMenuItem measurementUnitAddNewUnitsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem applicationCloseCanvasToolStripMenuItem;
        private ToolStripMenuItem pointPointRepresentationToolStripMenuItem;
        private ToolStripMenuItem gridPropertiesToolStripMenuItem;
        private Panel pnlBottomTips;
        private Label lblBootomTips;
        private ContextMenuStrip ctxTips;
        private ToolStripMenuItem showTipsBarToolStripMenuItem;
        private ToolStripMenuItem tipsNextTipToolStripMenuItem;
        private ToolStripMenuItem tipsPreviousTipToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem tipsHideTipsBarToolStripMenuItem;
        private ToolStripMenuItem windowShowFloatingCommandToolbarToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem optionsDisableTooltipsToolStripMenuItem;
        private Button btnHintWindow;
        private Button btnTipsLast;
        private Button btnTipsRight;
        private Button btnTipsLeft;
        private Button btnTipsFirst;
        private ToolStripMenuItem contextualMenuHelpToolStripMenuItem;
        private ToolStripMenuItem hintsWindowToolStripMenuItem;
        private ToolStripMenuItem showContextMenuGridSettingsToolStripMenuItem;
        private ContextMenuStrip ctxLiveCalibration;
        private ToolStripMenuItem addNewMeasurementUnitToolStripMenuItem;
        private ToolStripMenuItem addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem;
        private ToolStripMenuItem liveCalibrationDeleteThisPointToolStripMenuItem;
        private ToolStripMenuItem pointShowHideAllPointsToolStripMenuItem;
        private ToolStripMenuItem pointShowHideAllPointsSpecificallyShowToolStripMenuItem;
        private ToolStripMenuItem pointShowHideAllPointsSpecificallyHideToolStripMenuItem;
        private ToolStripMenuItem pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem;
        private ToolStripMenuItem pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem;
        private ToolStripMenuItem pointShowHideAllPointsAndDraggableControlsToolStripMenuItem;
        private ToolStripMenuItem pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem;
        private ToolStripMenuItem pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem pointChangeDraggableControlShapeToolStripMenuItem;
        private ToolStripMenuItem changeShapeForAllPointsToolStripMenuItem;
        private ContextMenuStrip ctxMenuSimpleInterface;
        private ToolStripMenuItem backgroundImageSILoadClearSaveToolStripMenuItem;
        private ToolStripMenuItem loadBackgroundImageSIToolStripMenuItem;
        private ToolStripMenuItem clearBackgroundImageSIToolStripMenuItem;
        private ToolStripMenuItem saveBackgroundImageSIToolStripMenuItem;
        private ToolStripMenuItem backgroundColorSiToolStripMenuItem;
        private ToolStripMenuItem changeBackgroundColorSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem setDefaultBackgroundColorSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem closeThisCanvasSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem removeAllPointsSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem exitApplicationSIToolStripMenuItem;
        private ToolStripMenuItem switchToSimpleInterfaceToolStripMenuItem;
        private ToolStripMenuItem switchToComplexInterfaceToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem imageLayoutNoneSIToolStripMenuItem;
        private ToolStripMenuItem imageLayoutCenterSIToolStripMenuItem;
        private ToolStripMenuItem imageLayoutStretchSIToolStripMenuItem;
        private ToolStripMenuItem imageLayoutTileSIToolStripMenuItem;
        private ToolStripMenuItem imageLayoutZoomSIToolStripMenuItem;
        private ContextMenuStrip ctxNewPointSimpleInterface;
        private ToolStripMenuItem editPointDetailsNameDescriptionSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem selectColorSIToolStripMenuItem;
        private ToolStripMenuItem setThisColorToAllPointsSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem deleteThisPointSIToolStripMenuItem;
        private ToolStripMenuItem changeShapeForAllDraggableControlsSIToolStripMenuItem;
        private Panel pnlSimpleInterfaceTop;
        private CheckBox chkDragFormEnabledSI;
        private Panel panel1;
        private Button btnLiveCalibration;
        private Button btnCalibration;
        private Button btnMeasurementsWindows;
        private ToolStripMenuItem addThisPointToMeasurementsWindowSIToolStripMenuItem;
        private ToolStripMenuItem calibrateUnitsSIToolStripMenuItem;
        private ToolStripMenuItem addorModifyUnitsSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem pixelsSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripMenuItem millimetersSIToolStripMenuItem;
        private ToolStripMenuItem centimetersSIToolStripMenuItem;
        private ToolStripMenuItem inchesSIToolStripMenuItem;
        private ToolStripMenuItem startingUserInterfaceToolStripMenuItem;
        private ToolStripMenuItem letMeChooseWhichInterfaceToStartToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripMenuItem startWithTheSimpleInterfaceToolStripMenuItem;
        private ToolStripMenuItem alwaysStartWithTheComplexInterfaceToolStripMenuItem;
        private ToolStripMenuItem helpSIToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripMenuItem showHideHintsWindowSIToolStripMenuItem;
        private ToolStripMenuItem addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem;
        private ToolStripMenuItem showHideSItoolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripMenuItem showHideControlPanelSIToolStripMenuItem;
        private ToolStripMenuItem showHideHintsBarSIToolStripMenuItem;
        private ToolStripMenuItem showHideDraggableControlsSIToolStripMenuItem;
        private ToolStripMenuItem changeShapeForAllDraggableControlsSIMainToolStripMenuItem;
        private Button btnChangeToComplexInterface;
        private Panel panel2;
        private Panel pnlOpacity;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripMenuItem registerApplicationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripMenuItem registerApplicationSimpleInterfaceToolStripMenuItem;
        private ToolStripMenuItem extraSettingsToolStripMenuItem;
        private ToolStripMenuItem netToolStripMenuItem;
        private ToolStripMenuItem collectUnusedObjectscallGCToolStripMenuItem;
        private ToolStripMenuItem clearBackgroundImage2ToolStripMenuItem;
        private ToolStripMenuItem openHelpFilesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem openHelpFiles2ToolStripMenuItem;
        private ToolStripMenuItem draggableShapesWindowToolStripMenuItem;
        private ToolStripMenuItem setTransparencyKeyToBackgroundColorToolStripMenuItem;
        /// <summary>
        /// Field names must be unique, so this second item with the same base name carries a
        /// trailing 1.
        /// </summary>
        private ToolStripMenuItem setTransparencyKeyToBackgroundColorToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripMenuItem setDefaultBackgroundColorToolStripMenuItem;
        private ToolStripMenuItem canvasClickThroughableOptionsToolStripMenuItem;
        /// <summary>
        /// This item and pointMenuMakeCanvasClickableAgain form an opposite pair.
        /// _storeBackColorWhenSwitchingClickThroughable is the field whose name ties it to this
        /// switch.
        /// </summary>
        private ToolStripMenuItem pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem;
        private ToolStripMenuItem pointMenuMakeCanvasClickableAgainToolStripMenuItem;
        private ToolStripMenuItem extraOptionsScrollToolStripMenuItem;
        private ToolStripMenuItem perimeterWindowToolStripMenuItem;
        private Label lblQuickPerimeter;
        private TextBox txtQuickPerimeter;
        private Label lblQuickParameterValue;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripMenuItem measurementUnitShowHidePerimeterWindowToolStripMenuItem;
        private Panel pnTopClick;
        private ToolStripMenuItem showHideMeasurementsToolStripMenuItem;
        private ToolStripMenuItem showHideSlopeForLinesToolStripMenuItem;
        private ToolStripMenuItem pointMovementToolStripMenuItem;
        private ToolStripMenuItem pointMovementAnywhereToolStripMenuItem;
        private ToolStripMenuItem pointMovementLeftRightToolStripMenuItem;
        private ToolStripMenuItem pointMovementTopBottomToolStripMenuItem;
        private ToolStripMenuItem pointMovementFixedToolStripMenuItem;
        /// <summary>
        /// The shape overlay items here (rectangle, filled rectangle, ellipse, circle, cross hair,
        /// arc, pie) line up one-for-one with the _show...ForEvery2Points and _showCrossHair2Points
        /// flags in the Properties region.
        /// </summary>
        private ToolStripMenuItem rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem;
        private ToolStripMenuItem filledRectangleForUnitedPointsToolStripMenuItem;
        private Button btnToolbarGraphicalElementsSettings;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripMenuItem ellipseOutlineForUnitedPointsToolStripMenuItem;
        private ToolStripMenuItem filledEllipseForUnitedPointsToolStripMenuItem;
        private ToolStripMenuItem circleOutlineForUnitedPointsToolStripMenuItem;
        private ToolStripMenuItem filledCircleForUnitedPointsToolStripMenuItem;
        private ToolStripMenuItem crossHairForUnitedPointsToolStripMenuItem;
        private ToolStripMenuItem arcOutlineForUnitedPointsToolStripMenuItem;
        private ToolStripMenuItem fillPieForUnitedPointsToolStripMenuItem;
        private Label lblMultiplyFactor;
        private Panel pnlSeparator1;
        /// <summary>
        /// This is a NumericUpDown rather than a TextBox despite the txt prefix. Its Value is a
        /// decimal, the same type as _multiplyFactor, so no conversion is needed between them.
        /// Value is always clamped to the control's Minimum..Maximum range.
        /// </summary>
        private NumericUpDown txtMultiplyFactor;
        private Panel pnlSeparator2;
        private ToolStripMenuItem showAngleForLinesToolStripMenuItem;
        private ToolStripMenuItem showLineForPointsToolStripMenuItem;
        private ToolStripMenuItem setThisAsOriginPointToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripMenuItem clearOriginPointWhereverItMayBeToolStripMenuItem;
        #endregion

        #region PointsOnACanvas_Code 

        #region Variables
        #region Dinamic Menus // Dinamic strings for different measurement units
        /// <summary>
        /// This list is null until it is assigned. Because it holds ToolStripItem, it can mix menu
        /// items and separators.
        /// </summary>
        private List<ToolStripItem> _dinamicMenuItems;
        private List<ToolStripItem> _dinamicMenuItemsSI; // Used for the simple interface
        /// <summary>
        /// Points are held as AppClickedPoint, the same type as _clickedPoints. That lets entries
        /// be taken directly from the main point list without conversion.
        /// </summary>
        private List<AppClickedPoint> _availablePointsForSimpleInterface;
        #endregion

        /// <summary>
        /// Two lists of the same control type, ucDraggableClickTopLeft, are kept apart by name: one
        /// for top draggers and one for left draggers.
        /// </summary>
        private List<ucDraggableClickTopLeft> _draggableClickTopList;
        private List<ucDraggableClickTopLeft> _draggableClickLeftList;

        /// <summary>
        /// The raw and converted angle both start at 0.0. middlePoint starts at (0, 0) because new
        /// Point() is Point.Empty.
        /// </summary>
        private double angleLine = 0.0D;
        private Point middlePoint = new Point();
        private double convertedAngleLine = 0.0D;

        // Used to display the distance in a more beautiful way
        double distanceBetweenPixels = 0.0D;
        /// <summary>
        /// Line lengths are decimal while the pixel distance above is double. A cast from double to
        /// decimal is explicit and throws OverflowException for NaN, infinity, or magnitudes above
        /// about 7.9e28.
        /// </summary>
        private decimal _lineLengthValueTransformed = 0.0M;
        private decimal _lineLengthValueTransformedTmp = 0.0M;
        /// <summary>
        /// Point is a struct, so assigning one of these to another variable copies the X and Y
        /// values. Changing the copy leaves this field untouched.
        /// </summary>
        Point clickedPoint1Point = new Point();
        Point clickedPoint2Point = new Point();

        double slope = 0.0D;
        private Graphics g;
        /// <summary>
        /// Explicitly set to null. Code that reads it has to handle the case where no
        /// AppXYSystemObjects has been assigned yet.
        /// </summary>
        private AppXYSystemObjects xySystemObjects = null;
        #region Properties
        /// <summary>
        /// All these display flags start false. Each of the shape flags below matches one shape
        /// menu item near the end of the designer controls.
        /// </summary>
        private bool _showSlope;
        private bool _showAngleForLines;
        private bool _showLineFor2UnitedPoints;
        private bool _showRectangleForEvery2Points;
        private bool _showFillRectangleForEvery2Points;
        private bool _showEllipseForEvery2Points;
        private bool _showFillEllipseForEvery2Points;
        private bool _showCircleForEvery2Points;
        private bool _showFillCircleForEvery2Points;
        private bool _showCrossHair2Points;
        private bool _showArcForEvery2Points;
        private bool _showFillPieForEvery2Points;
        private bool _topMenuBarCI; // hide top bar
        /// <summary>
        /// The two tool window flags start false. _toolWindowCommandsSecondVisible goes with
        /// _toolWindowCommandsSecond, the second of the two frmToolWindowCommands fields.
        /// </summary>
        private bool _toolWindowWorklowVisible;
        private bool _toolWindowCommandsSecondVisible;

        private string _canvasName;
        private string _canvasDescription;
        /// <summary>
        /// Being decimal, this matches txtMultiplyFactor.Value directly. As a field it starts at 0m
        /// until it is assigned.
        /// </summary>
        private decimal _multiplyFactor;

        /// <summary>
        /// There is one decimal distance for each of the five units: pixels, millimeters,
        /// centimeters, inches and the custom unit. All start at 0m.
        /// </summary>
        private decimal distanceInPixels;
        private decimal distanceInMillimeters;
        private decimal distanceInCms;
        private decimal distanceInInches;
        private decimal distanceInCustomUnit;
        /// <summary>
        /// Both ucPoint references are null until assigned. _originPoint goes with the
        /// setThisAsOriginPoint and clearOriginPointWhereverItMayBe menu items.
        /// </summary>
        private ucPoint _rightClickedUcPoint;
        private ucPoint _originPoint;
        /// <summary>
        /// A separate decimal holds the pixel distance after the multiply factor is applied. This
        /// keeps the unscaled distanceInPixels value apart from the scaled one.
        /// </summary>
        private decimal _distanceInPixelsWithMultiplyFactor;
        /// <summary>
        /// Color is a struct, so before any assignment this holds Color.Empty: all ARGB parts are
        /// zero and IsEmpty is true. This is not the same as an opaque black.
        /// </summary>
        private Color _storeBackColorWhenSwitchingClickThroughable;
        #endregion
        #region Fonts for Drawing
        /// <summary>
        /// Created once with the form as a 24-point Arial font. FontStyle.Regular has the value 0,
        /// so Regular | Italic gives the same style as Italic alone. Font is an IDisposable GDI+
        /// object.
        /// </summary>
        Font bigMessageFont = new Font("Arial", 24F, FontStyle.Regular | FontStyle.Italic);
        /// <summary>
        /// The three-argument Color.FromArgb sets alpha to 255, so this is an opaque light grey
        /// with red, green and blue each at 240.
        /// </summary>
        Brush defaultBackgroundColorBrush = new SolidBrush(Color.FromArgb(240, 240, 240));
        /// <summary>
        /// These brushes are created with the form, like the font above. Each SolidBrush is an
        /// IDisposable GDI+ object.
        /// </summary>
        Brush redBrush = new SolidBrush(Color.Red);
        Brush greyBrush = new SolidBrush(Color.Gray);
        private AppGuiFunction gui;
        #endregion

        #region Windows for The Application
        /// <summary>
        /// Two fields share the type frmToolWindowCommands, this one and _toolWindowCommandsSecond.
        /// They are separate window instances, each with its own state.
        /// </summary>
        frmToolWindowCommands _toolWindowCommands;
        frmToolWindowGraphicalCommands _toolWindowGraphicalCommands;
        frmToolWindowDraggableControlShape _draggableControlsShapeWindow;
        frmToolWindowCommands _toolWindowCommandsSecond;
        frmToolWindowMeasurements _toolWindowMeasurements;
        frmToolWindowMeasurementsSI _toolWindowMeasurementsSI;
        frmMagnifierForm _magnifierForm;
        frmPointViewSettings _pointViewSettings;
        frmMoveWindow _moveCanvas;
        frmNewPointMode _newPointMode;
        frmToolWindowWorkFlow _toolWindowWorkflow;
        /// <summary>
        /// Two separate frmWorkflowShowStep fields are declared, so two step description windows
        /// can exist at the same time.
        /// </summary>
        frmWorkflowShowStep _showStepDescription1;
        frmWorkflowShowStep _showStepDescription2;
        frmGridSettings _gridSettings;
        frmMain _mainForm;
        frmToolWindowHints _toolWindowHints;
        frmColorPicker _colorPicker;
        /// <summary>
        /// Explicitly null until an frmElementDragger is recorded here. Readers must allow for no
        /// shape having been clicked yet.
        /// </summary>
        frmElementDragger _lastClickedShape = null;
        frmPerimeterTool _perimeterToolWindow;

        /// <summary>
        /// The controller window and its AppPointControllerInfo are kept as a pair. Both are null
        /// until assigned.
        /// </summary>
        frmPointController _pointController;
        AppPointControllerInfo _pointControllerInfo;
        #endregion

        // enter public so we can reach from another part in the program
        public delegate void PointControllerDelegate(object param1, object param2, object param3, object param4, object param5, object param6, object param7);

        /// <summary>
        /// Invoking this delegate while it is still null throws NullReferenceException. Callers
        /// need it assigned, or must invoke it through a null check such as ?.Invoke.
        /// </summary>
        public PointControllerDelegate _pointControllerDelegate = null;

        /// <summary>
        /// Becomes true once the point controller thread has been started for the first time, so
        /// later openings of the controller do not start another thread.
        /// </summary>
        public bool _firstTimeStartedPointController = false;

        /// <summary>
        /// WinForms controls belong to the thread that created them. Any code running on this
        /// thread that touches the form or its controls must go through Control.Invoke or
        /// BeginInvoke.
        /// </summary>
        private Thread pointControllerThread;

        /// <summary>
        /// A list of strings, null until assigned. _showHideDraggableControls and _showHidePoints
        /// below start false.
        /// </summary>
        private List<string> _pointRenderTemplate;
        private bool _showHideDraggableControls;
        private bool _showHidePoints;
        private Font _usedFont;
        #region Selecting a Region / Draggers Left to Right / Mouse Events
        // Selecting a Region of Points
        private bool _selectingRegion = false;
        /// <summary>
        /// The two region flags are kept apart: _selectingRegion tracks a selection in progress and
        /// _selectedRegion tracks a finished one. Both start false, and the start corner starts at
        /// (0, 0).
        /// </summary>
        private bool _selectedRegion = false;
        private int _startRegionX = 0;
        private int _startRegionY = 0;

        // move the form: When pictureBox1.Enabled = false
        private bool _draggingFormState = false;
        /// <summary>
        /// The last mouse position is stored as plain ints. Any drag offset taken from it is the
        /// difference between the current mouse coordinates and these values.
        /// </summary>
        private int _lastMouseX;
        private int _lastMouseY;

        // resizing the form
        private Point startResizePoint;
        /// <summary>
        /// A Size and a Point are copied by value. The stored starting size and position therefore
        /// stay fixed while the form's live Size changes.
        /// </summary>
        private Size startResizeSize;

        /// <summary>
        /// The saved location and size go with the windowFullScreen and windowNormalSize menu
        /// items. Because both are structs, they start as (0, 0) and 0 x 0 until they are assigned.
        /// </summary>
        private Point _normalLocation;
        private Size _normalSize;
        #endregion

        #region Variables for Moving / Adding / Resizing the Picture

        /// <summary>
        /// These fields are public. Other classes can read or reset the drag state and its starting
        /// mouse and control coordinates, which all start at 0.
        /// </summary>
        public bool _isDragging = false;
        public int _startDraggingX = 0;
        public int _startDraggingY = 0;
        public int _startDraggingLeft = 0;
        public int _startDraggingTop = 0;
        #endregion     
        #region Points Array

        /// <summary>
        /// These lists are null until they are created. Any iteration or Add before that throws
        /// NullReferenceException.
        /// </summary>
        private List<AppClickedPoint> _clickedPoints;
        private List<ucDraggablePicture> _draggablePictures;

        /// <summary>
        /// A plain object with no other data. If it is used as a lock target it must be assigned
        /// first, because lock on a null reference throws ArgumentNullException.
        /// </summary>
        private object _lockClickedPointsForPaint;

        private ucPoint _lastClickedPoint;
        #endregion   
        #region Grid Pen and Settings
        /// <summary>
        /// The grid flag starts false. The grid pen goes with the gridShowHideGrid and
        /// gridProperties menu items and the _gridSettings window.
        /// </summary>
        private bool _gridOn;
        private Pen _gridPen;
        #endregion       
        #region Pens and Brushes (No Objects/Classes)

        /// <summary>
        /// All these Pen and Brush fields are IDisposable GDI+ objects and are null until they are
        /// created.
        /// </summary>
        Pen _penMiddleOfPoint;
        Pen _penDefaultBlackLine;
        Pen _penDefaultShapeColor;
        Pen _penDefaultRectangle2PointsColor;
        Pen _penTopLeftLines;
        Brush _brushSolidBrush2PointsColor;
        Pen _penForPointEllipse; // To try new colors which was not available at the beginning
        Font _defaultMeasurementUnitFont;
        #endregion
        #region Shapes (Circle, Point (ellipse), Rectangle, Square)

        #region Circle
        /// <summary>
        /// A circle is stored as two AppClickedPoint anchors, a center and a radius point. Each has
        /// a matching Point field for its position and a double for the pixel distance.
        /// </summary>
        AppClickedPoint circleCenter;
        AppClickedPoint circleRadius;

        Point circleCenterPoint = new Point();
        Point circleRadiusPoint = new Point();

        double distanceBetweenPixelsCircle = 0.0D;
        #endregion

        #region Point Ellipse

        /// <summary>
        /// An ellipse keeps one center and a separate radius point for each axis. The horizontal
        /// distance gets its own double, distanceBetweenPixelsXEllipse, beside the main one.
        /// </summary>
        AppClickedPoint ellipseCenter;
        AppClickedPoint ellipseRadiusY; // Vertical
        AppClickedPoint ellipseRadiusX; // Horizontal


        Point ellipseCenterPoint = new Point();
        Point ellipseRadiusYPoint = new Point();
        Point ellipseRadiusXPoint = new Point();

        double distanceBetweenPixelsEllipse = 0.0D;
        double distanceBetweenPixelsXEllipse = 0.0D; // Used to do the distance for X
        #endregion

        #region Rectangle
        /// <summary>
        /// The rectangle and square are each stored as a left and right AppClickedPoint pair. The
        /// triangle and rhombus below use a left and top pair instead.
        /// </summary>
        AppClickedPoint rectangleLeft;
        AppClickedPoint rectangleRight;
        #endregion

        #region Square
        AppClickedPoint squareLeft;
        AppClickedPoint squareRight;

        double distanceBetweenPixelsSquare = 0.0D; // Used to calculate one side for square  
        #endregion

        #region Triangle
        AppClickedPoint triangleLeft;
        AppClickedPoint triangleTop;
        #endregion

        #region Rhombus (Diamond)
        AppClickedPoint rhombusLeft;
        AppClickedPoint rhombusTop;
        #endregion
        // Triangle, Rhombus (diamond)

        #region
        Point pointP1;
        /// <summary>
        /// distanceP2P3 is a double, while the other three distances are int. Putting a double into
        /// one of the int fields needs an explicit cast, which truncates toward zero: 7.9 becomes 7
        /// and -7.9 becomes -7.
        /// </summary>
        Point pointP2;
        Point pointP3;
        Point pointP4;
        double distanceP2P3;
        int differenceP2P1;
        int distanceP1P2;
        int distanceP1P3;
        #endregion

        #endregion

        /// <summary>
        /// A list of strings, null until assigned. List&lt;string&gt;.Contains compares strings by
        /// ordinal value, so entries that differ only in case count as different.
        /// </summary>
        List<string> alreadyWentThrough;
        /// <summary>
        /// The custom unit is held as a single AppUnit. It goes with distanceInCustomUnit and
        /// distanceInCustomUnitConvertPixels.
        /// </summary>
        private AppUnit _customUnit;

        /// <summary>
        /// A list of AppDrawShape, null until assigned. _referencePoints is public in effect
        /// through the existing note but is declared without a modifier, so it is private by C#
        /// default.
        /// </summary>
        List<AppDrawShape> _shapesToDraw;

        // Give access to other classes so the other class (like frmXYSystem) to close the drawer
        List<frmElementDragger> _referencePoints;

        /// <summary>
        /// The move-related fields start at false, null or 0. The two Point fields start at (0, 0)
        /// and are kept separate from clickedPoint1Point and clickedPoint2Point.
        /// </summary>
        private bool preventNewPoint_Move = false;
        private ucPoint movedPointInMove;
        private int newXInMove = 0;
        private int newYInMove = 0;
        private AppClickedPoint pointWithinInMove;
        private AppClickedPoint tagOfOriginPointInMove;
        Point clickedPoint1PointInMove = new Point();
        Point clickedPoint2PointInMove = new Point();
        #endregion

        #region Convert Pixels into 5 measurement units

        /// <summary>
        /// Being decimal, these hold base-10 fractions such as 0.1 or 25.4 exactly, which double
        /// cannot, with 28 to 29 significant digits. Only returnForConvertPixels has an explicit
        /// initializer, but all of them start at 0m.
        /// </summary>
        decimal returnForConvertPixels = 0.0M;
        decimal distanceInPixelsConvertPixels;
        decimal distanceInMillimetersConvertPixels;
        decimal distanceInCmsConvertPixels;
        decimal distanceInInchesConvertPixels;
        decimal distanceInCustomUnitConvertPixels;
        #endregion
        #endregion
    }
}
