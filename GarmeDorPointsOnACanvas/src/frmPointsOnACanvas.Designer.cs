namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointsOnACanvas : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPointsOnACanvas));
            this.lblCurrentYValue = new System.Windows.Forms.Label();
            this.lblCurrentXValue = new System.Windows.Forms.Label();
            this.chkDragFormEnabled = new System.Windows.Forms.CheckBox();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.calibrateUnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addUnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pixelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.millimetersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centimetersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helperWindowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandsWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measuredDistancesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.opacityScrollBarShowHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coordinatesAndWindowHeightShowHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.backgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.backgroundImageImageLayoutNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundImageImageLayoutCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundImageImageLayoutStretchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundImageImageLayoutTileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundImageImageLayoutZoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundColorChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showControlPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showTopMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showTipsBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showContextMenuGridSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.showHideDraggableControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workflowToolboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perimeterWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.allSupportFormsControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.draggableShapesWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideMeasurementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLineForPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAngleForLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideSlopeForLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filledRectangleForUnitedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseOutlineForUnitedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filledEllipseForUnitedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.circleOutlineForUnitedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filledCircleForUnitedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arcOutlineForUnitedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillPieForUnitedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crossHairForUnitedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearOtherStuffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPointGroupsForAllItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBackgroundImage2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextualMenuHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openHelpFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.hintsWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToSimpleInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.exitApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.registerApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCoordinates = new System.Windows.Forms.Panel();
            this.lblCurrentHeight = new System.Windows.Forms.Label();
            this.lblCurrentWidth = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.pnlTrackBar = new System.Windows.Forms.Panel();
            this.trackBarOpacity = new System.Windows.Forms.TrackBar();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnButonFormInCanvasVisible = new System.Windows.Forms.Button();
            this.btnCommandsWindow = new System.Windows.Forms.Button();
            this.btnToolbarGraphicalElementsSettings = new System.Windows.Forms.Button();
            this.btnMeasuredDistancedWindow = new System.Windows.Forms.Button();
            this.ctxNewPoint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editPointDetailsNameDescriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyPointGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointMovementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointMovementAnywhereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointMovementLeftRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointMovementTopBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointMovementFixedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.selectColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setThisColorToAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.canvasClickThroughableOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointMenuMakeCanvasClickableAgainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeShapeForAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllGroupsForThisPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteThisPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.applicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationNewCanvasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationImportCanvasFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationExportCanvasToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.applicationCloseCanvasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.applicationExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementUnitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementUnitAddNewUnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementUnitLiveCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.measurementUnitShowHidePerimeterWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsDisableTooltipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startingUserInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.letMeChooseWhichInterfaceToStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.startWithTheSimpleInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysStartWithTheComplexInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointPointControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideAllPointsSpecificallyShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideAllPointsSpecificallyHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideDraggableControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointSelectRegionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointPointRepresentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointNewPointModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.pointChangeDraggableControlShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridShowHideGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapshotTakeSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magnifierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideMagnifierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowFullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowNormalSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowMoveCanvasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowShowFloatingCommandToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extraSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.netToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collectUnusedObjectscallGCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extraOptionsScrollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBelowMenuOption = new System.Windows.Forms.Panel();
            this.txtMultiplyFactor = new System.Windows.Forms.NumericUpDown();
            this.pnlSeparator2 = new System.Windows.Forms.Panel();
            this.lblMultiplyFactor = new System.Windows.Forms.Label();
            this.pnlSeparator1 = new System.Windows.Forms.Panel();
            this.lblQuickParameterValue = new System.Windows.Forms.Label();
            this.lblQuickPerimeter = new System.Windows.Forms.Label();
            this.txtQuickPerimeter = new System.Windows.Forms.TextBox();
            this.pnlBottomTips = new System.Windows.Forms.Panel();
            this.ctxTips = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tipsNextTipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tipsPreviousTipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tipsHideTipsBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTipsLast = new System.Windows.Forms.Button();
            this.btnTipsRight = new System.Windows.Forms.Button();
            this.btnTipsLeft = new System.Windows.Forms.Button();
            this.btnTipsFirst = new System.Windows.Forms.Button();
            this.btnHintWindow = new System.Windows.Forms.Button();
            this.lblBootomTips = new System.Windows.Forms.Label();
            this.ctxLiveCalibration = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNewMeasurementUnitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveCalibrationDeleteThisPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenuSimpleInterface = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.calibrateUnitsSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addorModifyUnitsSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.pixelsSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.millimetersSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centimetersSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inchesSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundImageSILoadClearSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadBackgroundImageSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearBackgroundImageSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveBackgroundImageSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.imageLayoutNoneSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutCenterSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutStretchSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutTileSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLayoutZoomSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundColorSiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeBackgroundColorSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.setDefaultBackgroundColorSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeShapeForAllDraggableControlsSIMainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideSItoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideControlPanelSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideHintsBarSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.showHideDraggableControlsSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openHelpFiles2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.showHideHintsWindowSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToComplexInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.removeAllPointsSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.closeThisCanvasSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.exitApplicationSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.registerApplicationSimpleInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxNewPointSimpleInterface = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editPointDetailsNameDescriptionSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addThisPointToMeasurementsWindowSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.selectColorSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setThisColorToAllPointsSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeShapeForAllDraggableControlsSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteThisPointSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSimpleInterfaceTop = new System.Windows.Forms.Panel();
            this.btnChangeToComplexInterface = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnMeasurementsWindows = new System.Windows.Forms.Button();
            this.btnLiveCalibration = new System.Windows.Forms.Button();
            this.btnCalibration = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkDragFormEnabledSI = new System.Windows.Forms.CheckBox();
            this.pnlOpacity = new System.Windows.Forms.Panel();
            this.pnTopClick = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.setThisAsOriginPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearOriginPointWhereverItMayBeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenu.SuspendLayout();
            this.pnlCoordinates.SuspendLayout();
            this.pnlTrackBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.ctxNewPoint.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlBelowMenuOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiplyFactor)).BeginInit();
            this.pnlBottomTips.SuspendLayout();
            this.ctxTips.SuspendLayout();
            this.ctxLiveCalibration.SuspendLayout();
            this.ctxMenuSimpleInterface.SuspendLayout();
            this.ctxNewPointSimpleInterface.SuspendLayout();
            this.pnlSimpleInterfaceTop.SuspendLayout();
            this.pnlOpacity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(15, "button2020.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "echer2020.png");
            this.imgListGeneral2020.Images.SetKeyName(17, "eyes2020.png");
            this.imgListGeneral2020.Images.SetKeyName(18, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "export2020.png");
            this.imgListGeneral2020.Images.SetKeyName(20, "import2020.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "close2020.png");
            this.imgListGeneral2020.Images.SetKeyName(22, "echer2020_2.png");
            this.imgListGeneral2020.Images.SetKeyName(23, "liveCalibration2020.png");
            this.imgListGeneral2020.Images.SetKeyName(24, "pointController2020.png");
            this.imgListGeneral2020.Images.SetKeyName(25, "drag2020.png");
            this.imgListGeneral2020.Images.SetKeyName(26, "selectRegion2020.png");
            this.imgListGeneral2020.Images.SetKeyName(27, "pointView2020.png");
            this.imgListGeneral2020.Images.SetKeyName(28, "newPoint2020.png");
            this.imgListGeneral2020.Images.SetKeyName(29, "grid2020_3.png");
            this.imgListGeneral2020.Images.SetKeyName(30, "gridSettings2020.png");
            this.imgListGeneral2020.Images.SetKeyName(31, "camera2020.png");
            this.imgListGeneral2020.Images.SetKeyName(32, "magnifier2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(33, "fullScreen2020.png");
            this.imgListGeneral2020.Images.SetKeyName(34, "normalScreen2020.png");
            this.imgListGeneral2020.Images.SetKeyName(35, "moveWindow2020.png");
            this.imgListGeneral2020.Images.SetKeyName(36, "playSearchPrevious.gif");
            this.imgListGeneral2020.Images.SetKeyName(37, "playSearchNext.gif");
            this.imgListGeneral2020.Images.SetKeyName(38, "playSearchBeginning.gif");
            this.imgListGeneral2020.Images.SetKeyName(39, "playSearchEnd.gif");
            this.imgListGeneral2020.Images.SetKeyName(40, "tooltips2020.png");
            this.imgListGeneral2020.Images.SetKeyName(41, "showHidePoints_2.png");
            this.imgListGeneral2020.Images.SetKeyName(42, "drag2020_2.png");
            this.imgListGeneral2020.Images.SetKeyName(43, "draggable2020.png");
            this.imgListGeneral2020.Images.SetKeyName(44, "complex_Interface.png");
            this.imgListGeneral2020.Images.SetKeyName(45, "transparency2020.png");
            this.imgListGeneral2020.Images.SetKeyName(46, "click2020.png");
            this.imgListGeneral2020.Images.SetKeyName(47, "perimeter2020.png");
            this.imgListGeneral2020.Images.SetKeyName(48, "settings2020.png");
            this.imgListGeneral2020.Images.SetKeyName(49, "settings_2_20_20.png");
            // 
            // lblCurrentYValue
            // 
            this.lblCurrentYValue.AutoSize = true;
            this.lblCurrentYValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentYValue.Location = new System.Drawing.Point(4, 17);
            this.lblCurrentYValue.Name = "lblCurrentYValue";
            this.lblCurrentYValue.Size = new System.Drawing.Size(44, 13);
            this.lblCurrentYValue.TabIndex = 200;
            this.lblCurrentYValue.Text = "Y: 0000";
            // 
            // lblCurrentXValue
            // 
            this.lblCurrentXValue.AutoSize = true;
            this.lblCurrentXValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentXValue.Location = new System.Drawing.Point(4, 2);
            this.lblCurrentXValue.Name = "lblCurrentXValue";
            this.lblCurrentXValue.Size = new System.Drawing.Size(44, 13);
            this.lblCurrentXValue.TabIndex = 100;
            this.lblCurrentXValue.Text = "X: 0000";
            // 
            // chkDragFormEnabled
            // 
            this.chkDragFormEnabled.AutoSize = true;
            this.chkDragFormEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkDragFormEnabled.Checked = true;
            this.chkDragFormEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDragFormEnabled.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkDragFormEnabled.Location = new System.Drawing.Point(0, 0);
            this.chkDragFormEnabled.Name = "chkDragFormEnabled";
            this.chkDragFormEnabled.Size = new System.Drawing.Size(111, 27);
            this.chkDragFormEnabled.TabIndex = 1000;
            this.chkDragFormEnabled.Text = "Dragging Enabled";
            this.chkDragFormEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkDragFormEnabled, "Check this checkbox to enable dragging this window.");
            this.chkDragFormEnabled.UseVisualStyleBackColor = false;
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calibrateUnitsToolStripMenuItem,
            this.helperWindowsToolStripMenuItem,
            this.toolStripSeparator3,
            this.backgroundImageToolStripMenuItem,
            this.backgroundColorToolStripMenuItem,
            this.showHideToolStripMenuItem,
            this.showHideMeasurementsToolStripMenuItem,
            this.clearOtherStuffToolStripMenuItem,
            this.contextualMenuHelpToolStripMenuItem,
            this.switchToSimpleInterfaceToolStripMenuItem,
            this.toolStripSeparator2,
            this.clearAllPointsToolStripMenuItem,
            this.toolStripSeparator6,
            this.closeToolStripMenuItem,
            this.toolStripSeparator8,
            this.exitApplicationToolStripMenuItem,
            this.toolStripSeparator33,
            this.registerApplicationToolStripMenuItem});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(238, 320);
            // 
            // calibrateUnitsToolStripMenuItem
            // 
            this.calibrateUnitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addUnitsToolStripMenuItem,
            this.toolStripSeparator1,
            this.pixelsToolStripMenuItem,
            this.millimetersToolStripMenuItem,
            this.centimetersToolStripMenuItem,
            this.inchesToolStripMenuItem});
            this.calibrateUnitsToolStripMenuItem.Name = "calibrateUnitsToolStripMenuItem";
            this.calibrateUnitsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.calibrateUnitsToolStripMenuItem.Text = "Calibrate Units";
            // 
            // addUnitsToolStripMenuItem
            // 
            this.addUnitsToolStripMenuItem.Name = "addUnitsToolStripMenuItem";
            this.addUnitsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.addUnitsToolStripMenuItem.Text = "Add (or Modify) Units";
            this.addUnitsToolStripMenuItem.Click += new System.EventHandler(this.addUnitsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(186, 6);
            // 
            // pixelsToolStripMenuItem
            // 
            this.pixelsToolStripMenuItem.Name = "pixelsToolStripMenuItem";
            this.pixelsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.pixelsToolStripMenuItem.Text = "Pixels";
            this.pixelsToolStripMenuItem.Click += new System.EventHandler(this.pixelsToolStripMenuItem_Click);
            // 
            // millimetersToolStripMenuItem
            // 
            this.millimetersToolStripMenuItem.Name = "millimetersToolStripMenuItem";
            this.millimetersToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.millimetersToolStripMenuItem.Text = "Millimeters";
            this.millimetersToolStripMenuItem.Click += new System.EventHandler(this.millimetersToolStripMenuItem_Click);
            // 
            // centimetersToolStripMenuItem
            // 
            this.centimetersToolStripMenuItem.Name = "centimetersToolStripMenuItem";
            this.centimetersToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.centimetersToolStripMenuItem.Text = "Centimeters";
            this.centimetersToolStripMenuItem.Click += new System.EventHandler(this.centimetersToolStripMenuItem_Click);
            // 
            // inchesToolStripMenuItem
            // 
            this.inchesToolStripMenuItem.Name = "inchesToolStripMenuItem";
            this.inchesToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.inchesToolStripMenuItem.Text = "Inches";
            this.inchesToolStripMenuItem.Click += new System.EventHandler(this.inchesToolStripMenuItem_Click);
            // 
            // helperWindowsToolStripMenuItem
            // 
            this.helperWindowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commandsWindowToolStripMenuItem,
            this.measuredDistancesWindowToolStripMenuItem,
            this.toolStripSeparator4,
            this.opacityScrollBarShowHideToolStripMenuItem,
            this.coordinatesAndWindowHeightShowHideToolStripMenuItem});
            this.helperWindowsToolStripMenuItem.Name = "helperWindowsToolStripMenuItem";
            this.helperWindowsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.helperWindowsToolStripMenuItem.Text = "Helper Windows";
            // 
            // commandsWindowToolStripMenuItem
            // 
            this.commandsWindowToolStripMenuItem.Name = "commandsWindowToolStripMenuItem";
            this.commandsWindowToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.commandsWindowToolStripMenuItem.Text = "Commands Window";
            this.commandsWindowToolStripMenuItem.Click += new System.EventHandler(this.commandsWindowToolStripMenuItem_Click);
            // 
            // measuredDistancesWindowToolStripMenuItem
            // 
            this.measuredDistancesWindowToolStripMenuItem.Name = "measuredDistancesWindowToolStripMenuItem";
            this.measuredDistancesWindowToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.measuredDistancesWindowToolStripMenuItem.Text = "Measured Distances Window";
            this.measuredDistancesWindowToolStripMenuItem.Click += new System.EventHandler(this.measuredDistancesWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(308, 6);
            // 
            // opacityScrollBarShowHideToolStripMenuItem
            // 
            this.opacityScrollBarShowHideToolStripMenuItem.Name = "opacityScrollBarShowHideToolStripMenuItem";
            this.opacityScrollBarShowHideToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.opacityScrollBarShowHideToolStripMenuItem.Text = "Opacity Scroll Bar Show/Hide";
            this.opacityScrollBarShowHideToolStripMenuItem.Click += new System.EventHandler(this.opacityScrollBarShowHideToolStripMenuItem_Click);
            // 
            // coordinatesAndWindowHeightShowHideToolStripMenuItem
            // 
            this.coordinatesAndWindowHeightShowHideToolStripMenuItem.Name = "coordinatesAndWindowHeightShowHideToolStripMenuItem";
            this.coordinatesAndWindowHeightShowHideToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.coordinatesAndWindowHeightShowHideToolStripMenuItem.Text = "Coordinates and Window/Height Show/Hide";
            this.coordinatesAndWindowHeightShowHideToolStripMenuItem.Click += new System.EventHandler(this.coordinatesAndWindowHeightShowHideToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(234, 6);
            // 
            // backgroundImageToolStripMenuItem
            // 
            this.backgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectBackgroundImageToolStripMenuItem,
            this.clearBackgroundImageToolStripMenuItem,
            this.saveBackgroundImageToolStripMenuItem,
            this.toolStripSeparator7,
            this.backgroundImageImageLayoutNoneToolStripMenuItem,
            this.backgroundImageImageLayoutCenterToolStripMenuItem,
            this.backgroundImageImageLayoutStretchToolStripMenuItem,
            this.backgroundImageImageLayoutTileToolStripMenuItem,
            this.backgroundImageImageLayoutZoomToolStripMenuItem});
            this.backgroundImageToolStripMenuItem.Name = "backgroundImageToolStripMenuItem";
            this.backgroundImageToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.backgroundImageToolStripMenuItem.Text = "Background Image";
            // 
            // selectBackgroundImageToolStripMenuItem
            // 
            this.selectBackgroundImageToolStripMenuItem.Name = "selectBackgroundImageToolStripMenuItem";
            this.selectBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.selectBackgroundImageToolStripMenuItem.Text = "Select Background Image";
            this.selectBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.selectBackgroundImageToolStripMenuItem_Click);
            // 
            // clearBackgroundImageToolStripMenuItem
            // 
            this.clearBackgroundImageToolStripMenuItem.Name = "clearBackgroundImageToolStripMenuItem";
            this.clearBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.clearBackgroundImageToolStripMenuItem.Text = "Clear Background Image";
            this.clearBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.clearBackgroundImageToolStripMenuItem_Click);
            // 
            // saveBackgroundImageToolStripMenuItem
            // 
            this.saveBackgroundImageToolStripMenuItem.Name = "saveBackgroundImageToolStripMenuItem";
            this.saveBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.saveBackgroundImageToolStripMenuItem.Text = "Save Background Image As";
            this.saveBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.saveBackgroundImageToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(214, 6);
            // 
            // backgroundImageImageLayoutNoneToolStripMenuItem
            // 
            this.backgroundImageImageLayoutNoneToolStripMenuItem.Name = "backgroundImageImageLayoutNoneToolStripMenuItem";
            this.backgroundImageImageLayoutNoneToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.backgroundImageImageLayoutNoneToolStripMenuItem.Text = "Image Layout None";
            this.backgroundImageImageLayoutNoneToolStripMenuItem.Click += new System.EventHandler(this.backgroundImageImageLayoutNoneToolStripMenuItem_Click);
            // 
            // backgroundImageImageLayoutCenterToolStripMenuItem
            // 
            this.backgroundImageImageLayoutCenterToolStripMenuItem.Name = "backgroundImageImageLayoutCenterToolStripMenuItem";
            this.backgroundImageImageLayoutCenterToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.backgroundImageImageLayoutCenterToolStripMenuItem.Text = "Image Layout Center";
            this.backgroundImageImageLayoutCenterToolStripMenuItem.Click += new System.EventHandler(this.backgroundImageImageLayoutCenterToolStripMenuItem_Click);
            // 
            // backgroundImageImageLayoutStretchToolStripMenuItem
            // 
            this.backgroundImageImageLayoutStretchToolStripMenuItem.Name = "backgroundImageImageLayoutStretchToolStripMenuItem";
            this.backgroundImageImageLayoutStretchToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.backgroundImageImageLayoutStretchToolStripMenuItem.Text = "Image Layout Stretch";
            this.backgroundImageImageLayoutStretchToolStripMenuItem.Click += new System.EventHandler(this.backgroundImageImageLayoutStretchToolStripMenuItem_Click);
            // 
            // backgroundImageImageLayoutTileToolStripMenuItem
            // 
            this.backgroundImageImageLayoutTileToolStripMenuItem.Name = "backgroundImageImageLayoutTileToolStripMenuItem";
            this.backgroundImageImageLayoutTileToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.backgroundImageImageLayoutTileToolStripMenuItem.Text = "Image Layout Tile";
            this.backgroundImageImageLayoutTileToolStripMenuItem.Click += new System.EventHandler(this.backgroundImageImageLayoutTileToolStripMenuItem_Click);
            // 
            // backgroundImageImageLayoutZoomToolStripMenuItem
            // 
            this.backgroundImageImageLayoutZoomToolStripMenuItem.Name = "backgroundImageImageLayoutZoomToolStripMenuItem";
            this.backgroundImageImageLayoutZoomToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.backgroundImageImageLayoutZoomToolStripMenuItem.Text = "Image Layout Zoom";
            this.backgroundImageImageLayoutZoomToolStripMenuItem.Click += new System.EventHandler(this.backgroundImageImageLayoutZoomToolStripMenuItem_Click);
            // 
            // backgroundColorToolStripMenuItem
            // 
            this.backgroundColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backgroundColorChangeToolStripMenuItem,
            this.toolStripSeparator12,
            this.defaultBackgroundColorToolStripMenuItem,
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem});
            this.backgroundColorToolStripMenuItem.Name = "backgroundColorToolStripMenuItem";
            this.backgroundColorToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.backgroundColorToolStripMenuItem.Text = "Background Color";
            // 
            // backgroundColorChangeToolStripMenuItem
            // 
            this.backgroundColorChangeToolStripMenuItem.Name = "backgroundColorChangeToolStripMenuItem";
            this.backgroundColorChangeToolStripMenuItem.Size = new System.Drawing.Size(597, 22);
            this.backgroundColorChangeToolStripMenuItem.Text = "Change Background Color";
            this.backgroundColorChangeToolStripMenuItem.Click += new System.EventHandler(this.backgroundColorChangeToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(594, 6);
            // 
            // defaultBackgroundColorToolStripMenuItem
            // 
            this.defaultBackgroundColorToolStripMenuItem.Name = "defaultBackgroundColorToolStripMenuItem";
            this.defaultBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(597, 22);
            this.defaultBackgroundColorToolStripMenuItem.Text = "Set Default Background Color";
            this.defaultBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.defaultBackgroundColorToolStripMenuItem_Click);
            // 
            // setTransparencyKeyToBackgroundColorToolStripMenuItem
            // 
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Name = "setTransparencyKeyToBackgroundColorToolStripMenuItem";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(597, 22);
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Text = "Set Transparency Key to Background Color (Makes Background Transparent and ClickT" +
    "hroughable)";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.setTransparencyKeyToBackgroundColorToolStripMenuItem_Click);
            // 
            // showHideToolStripMenuItem
            // 
            this.showHideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showControlPanelToolStripMenuItem,
            this.showTopMenuToolStripMenuItem,
            this.showTipsBarToolStripMenuItem,
            this.showContextMenuGridSettingsToolStripMenuItem,
            this.toolStripSeparator13,
            this.showHideDraggableControlsToolStripMenuItem,
            this.workflowToolboxToolStripMenuItem,
            this.perimeterWindowToolStripMenuItem,
            this.toolStripSeparator11,
            this.allSupportFormsControlsToolStripMenuItem,
            this.draggableShapesWindowToolStripMenuItem});
            this.showHideToolStripMenuItem.Name = "showHideToolStripMenuItem";
            this.showHideToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.showHideToolStripMenuItem.Text = "Show/Hide Controls";
            // 
            // showControlPanelToolStripMenuItem
            // 
            this.showControlPanelToolStripMenuItem.Name = "showControlPanelToolStripMenuItem";
            this.showControlPanelToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.showControlPanelToolStripMenuItem.Text = "Control Panel";
            this.showControlPanelToolStripMenuItem.Click += new System.EventHandler(this.showControlPanelToolStripMenuItem_Click);
            // 
            // showTopMenuToolStripMenuItem
            // 
            this.showTopMenuToolStripMenuItem.Name = "showTopMenuToolStripMenuItem";
            this.showTopMenuToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.showTopMenuToolStripMenuItem.Text = "Top Menu";
            this.showTopMenuToolStripMenuItem.Click += new System.EventHandler(this.showTopMenuToolStripMenuItem_Click);
            // 
            // showTipsBarToolStripMenuItem
            // 
            this.showTipsBarToolStripMenuItem.Name = "showTipsBarToolStripMenuItem";
            this.showTipsBarToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.showTipsBarToolStripMenuItem.Text = "Hints Bar";
            this.showTipsBarToolStripMenuItem.Click += new System.EventHandler(this.showTipsBarToolStripMenuItem_Click);
            // 
            // showContextMenuGridSettingsToolStripMenuItem
            // 
            this.showContextMenuGridSettingsToolStripMenuItem.Name = "showContextMenuGridSettingsToolStripMenuItem";
            this.showContextMenuGridSettingsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.showContextMenuGridSettingsToolStripMenuItem.Text = "Grid Settings";
            this.showContextMenuGridSettingsToolStripMenuItem.Click += new System.EventHandler(this.showContextMenuGridSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(216, 6);
            // 
            // showHideDraggableControlsToolStripMenuItem
            // 
            this.showHideDraggableControlsToolStripMenuItem.Name = "showHideDraggableControlsToolStripMenuItem";
            this.showHideDraggableControlsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.showHideDraggableControlsToolStripMenuItem.Text = "Draggable Controls";
            this.showHideDraggableControlsToolStripMenuItem.Click += new System.EventHandler(this.showHideDraggableControlsToolStripMenuItem_Click);
            // 
            // workflowToolboxToolStripMenuItem
            // 
            this.workflowToolboxToolStripMenuItem.Name = "workflowToolboxToolStripMenuItem";
            this.workflowToolboxToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.workflowToolboxToolStripMenuItem.Text = "Workflow Toolbox";
            this.workflowToolboxToolStripMenuItem.Click += new System.EventHandler(this.workflowToolboxToolStripMenuItem_Click);
            // 
            // perimeterWindowToolStripMenuItem
            // 
            this.perimeterWindowToolStripMenuItem.Name = "perimeterWindowToolStripMenuItem";
            this.perimeterWindowToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.perimeterWindowToolStripMenuItem.Text = "Perimeter Window";
            this.perimeterWindowToolStripMenuItem.Click += new System.EventHandler(this.perimeterWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(216, 6);
            this.toolStripSeparator11.Visible = false;
            // 
            // allSupportFormsControlsToolStripMenuItem
            // 
            this.allSupportFormsControlsToolStripMenuItem.Name = "allSupportFormsControlsToolStripMenuItem";
            this.allSupportFormsControlsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.allSupportFormsControlsToolStripMenuItem.Text = "All Support Forms/Controls";
            this.allSupportFormsControlsToolStripMenuItem.Visible = false;
            this.allSupportFormsControlsToolStripMenuItem.Click += new System.EventHandler(this.allSupportFormsControlsToolStripMenuItem_Click);
            // 
            // draggableShapesWindowToolStripMenuItem
            // 
            this.draggableShapesWindowToolStripMenuItem.Name = "draggableShapesWindowToolStripMenuItem";
            this.draggableShapesWindowToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.draggableShapesWindowToolStripMenuItem.Text = "Draggable Shapes Window";
            this.draggableShapesWindowToolStripMenuItem.Visible = false;
            this.draggableShapesWindowToolStripMenuItem.Click += new System.EventHandler(this.draggableShapesWindowToolStripMenuItem_Click);
            // 
            // showHideMeasurementsToolStripMenuItem
            // 
            this.showHideMeasurementsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showLineForPointsToolStripMenuItem,
            this.showAngleForLinesToolStripMenuItem,
            this.showHideSlopeForLinesToolStripMenuItem,
            this.toolStripSeparator37,
            this.rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem,
            this.filledRectangleForUnitedPointsToolStripMenuItem,
            this.ellipseOutlineForUnitedPointsToolStripMenuItem,
            this.filledEllipseForUnitedPointsToolStripMenuItem,
            this.circleOutlineForUnitedPointsToolStripMenuItem,
            this.filledCircleForUnitedPointsToolStripMenuItem,
            this.arcOutlineForUnitedPointsToolStripMenuItem,
            this.fillPieForUnitedPointsToolStripMenuItem,
            this.crossHairForUnitedPointsToolStripMenuItem});
            this.showHideMeasurementsToolStripMenuItem.Name = "showHideMeasurementsToolStripMenuItem";
            this.showHideMeasurementsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.showHideMeasurementsToolStripMenuItem.Text = "Show/Hide Graphical Elements";
            // 
            // showLineForPointsToolStripMenuItem
            // 
            this.showLineForPointsToolStripMenuItem.Name = "showLineForPointsToolStripMenuItem";
            this.showLineForPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.showLineForPointsToolStripMenuItem.Text = "Line For Points";
            this.showLineForPointsToolStripMenuItem.Click += new System.EventHandler(this.showLineForPointsToolStripMenuItem_Click);
            // 
            // showAngleForLinesToolStripMenuItem
            // 
            this.showAngleForLinesToolStripMenuItem.Name = "showAngleForLinesToolStripMenuItem";
            this.showAngleForLinesToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.showAngleForLinesToolStripMenuItem.Text = "Angle For Lines";
            this.showAngleForLinesToolStripMenuItem.Click += new System.EventHandler(this.showAngleForLinesToolStripMenuItem_Click);
            // 
            // showHideSlopeForLinesToolStripMenuItem
            // 
            this.showHideSlopeForLinesToolStripMenuItem.Name = "showHideSlopeForLinesToolStripMenuItem";
            this.showHideSlopeForLinesToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.showHideSlopeForLinesToolStripMenuItem.Text = "Slope For Lines";
            this.showHideSlopeForLinesToolStripMenuItem.Click += new System.EventHandler(this.showHideSlopeForLinesToolStripMenuItem_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(259, 6);
            // 
            // rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem
            // 
            this.rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem.Name = "rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem";
            this.rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem.Text = "Rectangle Outline For United Points";
            this.rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem.Click += new System.EventHandler(this.rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem_Click);
            // 
            // filledRectangleForUnitedPointsToolStripMenuItem
            // 
            this.filledRectangleForUnitedPointsToolStripMenuItem.Name = "filledRectangleForUnitedPointsToolStripMenuItem";
            this.filledRectangleForUnitedPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.filledRectangleForUnitedPointsToolStripMenuItem.Text = "Filled Rectangle For United Points ";
            this.filledRectangleForUnitedPointsToolStripMenuItem.Click += new System.EventHandler(this.filledRectangleForUnitedPointsToolStripMenuItem_Click);
            // 
            // ellipseOutlineForUnitedPointsToolStripMenuItem
            // 
            this.ellipseOutlineForUnitedPointsToolStripMenuItem.Name = "ellipseOutlineForUnitedPointsToolStripMenuItem";
            this.ellipseOutlineForUnitedPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.ellipseOutlineForUnitedPointsToolStripMenuItem.Text = "Ellipse Outline For United Points";
            this.ellipseOutlineForUnitedPointsToolStripMenuItem.Click += new System.EventHandler(this.ellipseOutlineForUnitedPointsToolStripMenuItem_Click);
            // 
            // filledEllipseForUnitedPointsToolStripMenuItem
            // 
            this.filledEllipseForUnitedPointsToolStripMenuItem.Name = "filledEllipseForUnitedPointsToolStripMenuItem";
            this.filledEllipseForUnitedPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.filledEllipseForUnitedPointsToolStripMenuItem.Text = "Filled Ellipse For United Points ";
            this.filledEllipseForUnitedPointsToolStripMenuItem.Click += new System.EventHandler(this.filledEllipseForUnitedPointsToolStripMenuItem_Click);
            // 
            // circleOutlineForUnitedPointsToolStripMenuItem
            // 
            this.circleOutlineForUnitedPointsToolStripMenuItem.Name = "circleOutlineForUnitedPointsToolStripMenuItem";
            this.circleOutlineForUnitedPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.circleOutlineForUnitedPointsToolStripMenuItem.Text = "Circle Outline For United Points";
            this.circleOutlineForUnitedPointsToolStripMenuItem.Click += new System.EventHandler(this.circleOutlineForUnitedPointsToolStripMenuItem_Click);
            // 
            // filledCircleForUnitedPointsToolStripMenuItem
            // 
            this.filledCircleForUnitedPointsToolStripMenuItem.Name = "filledCircleForUnitedPointsToolStripMenuItem";
            this.filledCircleForUnitedPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.filledCircleForUnitedPointsToolStripMenuItem.Text = "Filled Circle For United Points";
            this.filledCircleForUnitedPointsToolStripMenuItem.Click += new System.EventHandler(this.filledCircleForUnitedPointsToolStripMenuItem_Click);
            // 
            // arcOutlineForUnitedPointsToolStripMenuItem
            // 
            this.arcOutlineForUnitedPointsToolStripMenuItem.Name = "arcOutlineForUnitedPointsToolStripMenuItem";
            this.arcOutlineForUnitedPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.arcOutlineForUnitedPointsToolStripMenuItem.Text = "Arc Outline For United Points";
            this.arcOutlineForUnitedPointsToolStripMenuItem.Click += new System.EventHandler(this.arcOutlineForUnitedPointsToolStripMenuItem_Click);
            // 
            // fillPieForUnitedPointsToolStripMenuItem
            // 
            this.fillPieForUnitedPointsToolStripMenuItem.Name = "fillPieForUnitedPointsToolStripMenuItem";
            this.fillPieForUnitedPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.fillPieForUnitedPointsToolStripMenuItem.Text = "Fill Pie For United Points";
            this.fillPieForUnitedPointsToolStripMenuItem.Click += new System.EventHandler(this.fillPieForUnitedPointsToolStripMenuItem_Click);
            // 
            // crossHairForUnitedPointsToolStripMenuItem
            // 
            this.crossHairForUnitedPointsToolStripMenuItem.Name = "crossHairForUnitedPointsToolStripMenuItem";
            this.crossHairForUnitedPointsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.crossHairForUnitedPointsToolStripMenuItem.Text = "Cross Hair For United Points";
            this.crossHairForUnitedPointsToolStripMenuItem.Click += new System.EventHandler(this.crossHairForUnitedPointsToolStripMenuItem_Click);
            // 
            // clearOtherStuffToolStripMenuItem
            // 
            this.clearOtherStuffToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearPointGroupsForAllItemsToolStripMenuItem,
            this.clearBackgroundImage2ToolStripMenuItem});
            this.clearOtherStuffToolStripMenuItem.Name = "clearOtherStuffToolStripMenuItem";
            this.clearOtherStuffToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.clearOtherStuffToolStripMenuItem.Text = "Clear";
            // 
            // clearPointGroupsForAllItemsToolStripMenuItem
            // 
            this.clearPointGroupsForAllItemsToolStripMenuItem.Name = "clearPointGroupsForAllItemsToolStripMenuItem";
            this.clearPointGroupsForAllItemsToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.clearPointGroupsForAllItemsToolStripMenuItem.Text = "Point Groups For All Points";
            this.clearPointGroupsForAllItemsToolStripMenuItem.Click += new System.EventHandler(this.clearPointGroupsForAllItemsToolStripMenuItem_Click);
            // 
            // clearBackgroundImage2ToolStripMenuItem
            // 
            this.clearBackgroundImage2ToolStripMenuItem.Name = "clearBackgroundImage2ToolStripMenuItem";
            this.clearBackgroundImage2ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.clearBackgroundImage2ToolStripMenuItem.Text = "Background Image";
            this.clearBackgroundImage2ToolStripMenuItem.Click += new System.EventHandler(this.clearBackgroundImage2ToolStripMenuItem_Click);
            // 
            // contextualMenuHelpToolStripMenuItem
            // 
            this.contextualMenuHelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openHelpFilesToolStripMenuItem,
            this.toolStripSeparator18,
            this.hintsWindowToolStripMenuItem});
            this.contextualMenuHelpToolStripMenuItem.Name = "contextualMenuHelpToolStripMenuItem";
            this.contextualMenuHelpToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.contextualMenuHelpToolStripMenuItem.Text = "Help";
            // 
            // openHelpFilesToolStripMenuItem
            // 
            this.openHelpFilesToolStripMenuItem.Name = "openHelpFilesToolStripMenuItem";
            this.openHelpFilesToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.openHelpFilesToolStripMenuItem.Text = "Open Help Files";
            this.openHelpFilesToolStripMenuItem.Click += new System.EventHandler(this.openHelpFilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(208, 6);
            // 
            // hintsWindowToolStripMenuItem
            // 
            this.hintsWindowToolStripMenuItem.Name = "hintsWindowToolStripMenuItem";
            this.hintsWindowToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.hintsWindowToolStripMenuItem.Text = "Show/Hide Hints Window";
            this.hintsWindowToolStripMenuItem.Click += new System.EventHandler(this.hintsWindowToolStripMenuItem_Click);
            // 
            // switchToSimpleInterfaceToolStripMenuItem
            // 
            this.switchToSimpleInterfaceToolStripMenuItem.Name = "switchToSimpleInterfaceToolStripMenuItem";
            this.switchToSimpleInterfaceToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.switchToSimpleInterfaceToolStripMenuItem.Text = "Switch To Simple Interface";
            this.switchToSimpleInterfaceToolStripMenuItem.Click += new System.EventHandler(this.switchToSimpleInterfaceToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(234, 6);
            // 
            // clearAllPointsToolStripMenuItem
            // 
            this.clearAllPointsToolStripMenuItem.Name = "clearAllPointsToolStripMenuItem";
            this.clearAllPointsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.clearAllPointsToolStripMenuItem.Text = "Remove All Points";
            this.clearAllPointsToolStripMenuItem.Click += new System.EventHandler(this.clearAllPointsToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(234, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.closeToolStripMenuItem.Text = "Close This Canvas";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(234, 6);
            // 
            // exitApplicationToolStripMenuItem
            // 
            this.exitApplicationToolStripMenuItem.Name = "exitApplicationToolStripMenuItem";
            this.exitApplicationToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.exitApplicationToolStripMenuItem.Text = "Exit Application";
            this.exitApplicationToolStripMenuItem.Click += new System.EventHandler(this.exitApplicationToolStripMenuItem_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(234, 6);
            // 
            // registerApplicationToolStripMenuItem
            // 
            this.registerApplicationToolStripMenuItem.Name = "registerApplicationToolStripMenuItem";
            this.registerApplicationToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.registerApplicationToolStripMenuItem.Text = "Register Application";
            this.registerApplicationToolStripMenuItem.Click += new System.EventHandler(this.registerApplicationToolStripMenuItem_Click);
            // 
            // pnlCoordinates
            // 
            this.pnlCoordinates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCoordinates.BackColor = System.Drawing.Color.Transparent;
            this.pnlCoordinates.Controls.Add(this.lblCurrentHeight);
            this.pnlCoordinates.Controls.Add(this.lblCurrentWidth);
            this.pnlCoordinates.Controls.Add(this.lblCurrentXValue);
            this.pnlCoordinates.Controls.Add(this.lblCurrentYValue);
            this.pnlCoordinates.Location = new System.Drawing.Point(758, 61);
            this.pnlCoordinates.Name = "pnlCoordinates";
            this.pnlCoordinates.Size = new System.Drawing.Size(54, 61);
            this.pnlCoordinates.TabIndex = 3000;
            // 
            // lblCurrentHeight
            // 
            this.lblCurrentHeight.AutoSize = true;
            this.lblCurrentHeight.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentHeight.Location = new System.Drawing.Point(3, 47);
            this.lblCurrentHeight.Name = "lblCurrentHeight";
            this.lblCurrentHeight.Size = new System.Drawing.Size(45, 13);
            this.lblCurrentHeight.TabIndex = 400;
            this.lblCurrentHeight.Text = "H: 0000";
            // 
            // lblCurrentWidth
            // 
            this.lblCurrentWidth.AutoSize = true;
            this.lblCurrentWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentWidth.Location = new System.Drawing.Point(2, 32);
            this.lblCurrentWidth.Name = "lblCurrentWidth";
            this.lblCurrentWidth.Size = new System.Drawing.Size(48, 13);
            this.lblCurrentWidth.TabIndex = 300;
            this.lblCurrentWidth.Text = "W: 0000";
            // 
            // lblOpacity
            // 
            this.lblOpacity.BackColor = System.Drawing.Color.Transparent;
            this.lblOpacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOpacity.Location = new System.Drawing.Point(0, 0);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(47, 18);
            this.lblOpacity.TabIndex = 500;
            this.lblOpacity.Text = "O: 00";
            this.lblOpacity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTrackBar
            // 
            this.pnlTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.pnlTrackBar.Controls.Add(this.trackBarOpacity);
            this.pnlTrackBar.Location = new System.Drawing.Point(775, 144);
            this.pnlTrackBar.Name = "pnlTrackBar";
            this.pnlTrackBar.Size = new System.Drawing.Size(37, 345);
            this.pnlTrackBar.TabIndex = 4000;
            // 
            // trackBarOpacity
            // 
            this.trackBarOpacity.AutoSize = false;
            this.trackBarOpacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.trackBarOpacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarOpacity.Location = new System.Drawing.Point(0, 0);
            this.trackBarOpacity.Maximum = 100;
            this.trackBarOpacity.Minimum = 10;
            this.trackBarOpacity.Name = "trackBarOpacity";
            this.trackBarOpacity.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarOpacity.Size = new System.Drawing.Size(37, 345);
            this.trackBarOpacity.TabIndex = 8000;
            this.toolTip1.SetToolTip(this.trackBarOpacity, "Change opacity of this window.");
            this.trackBarOpacity.Value = 100;
            this.trackBarOpacity.Scroll += new System.EventHandler(this.trackBarOpacity_Scroll);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnButonFormInCanvasVisible);
            this.pnlButtons.Controls.Add(this.btnCommandsWindow);
            this.pnlButtons.Controls.Add(this.btnToolbarGraphicalElementsSettings);
            this.pnlButtons.Controls.Add(this.btnMeasuredDistancedWindow);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtons.Location = new System.Drawing.Point(705, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(107, 27);
            this.pnlButtons.TabIndex = 2000;
            // 
            // btnButonFormInCanvasVisible
            // 
            this.btnButonFormInCanvasVisible.BackColor = System.Drawing.Color.Transparent;
            this.btnButonFormInCanvasVisible.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnButonFormInCanvasVisible.FlatAppearance.BorderSize = 0;
            this.btnButonFormInCanvasVisible.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnButonFormInCanvasVisible.ImageIndex = 17;
            this.btnButonFormInCanvasVisible.ImageList = this.imgListGeneral2020;
            this.btnButonFormInCanvasVisible.Location = new System.Drawing.Point(3, 0);
            this.btnButonFormInCanvasVisible.Name = "btnButonFormInCanvasVisible";
            this.btnButonFormInCanvasVisible.Size = new System.Drawing.Size(26, 27);
            this.btnButonFormInCanvasVisible.TabIndex = 5000;
            this.toolTip1.SetToolTip(this.btnButonFormInCanvasVisible, "Show/Hide Command Buttons");
            this.btnButonFormInCanvasVisible.UseVisualStyleBackColor = false;
            this.btnButonFormInCanvasVisible.Visible = false;
            this.btnButonFormInCanvasVisible.Click += new System.EventHandler(this.btnButonFormInCanvasVisible_Click);
            // 
            // btnCommandsWindow
            // 
            this.btnCommandsWindow.BackColor = System.Drawing.Color.Transparent;
            this.btnCommandsWindow.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCommandsWindow.FlatAppearance.BorderSize = 0;
            this.btnCommandsWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCommandsWindow.ImageIndex = 15;
            this.btnCommandsWindow.ImageList = this.imgListGeneral2020;
            this.btnCommandsWindow.Location = new System.Drawing.Point(29, 0);
            this.btnCommandsWindow.Name = "btnCommandsWindow";
            this.btnCommandsWindow.Size = new System.Drawing.Size(26, 27);
            this.btnCommandsWindow.TabIndex = 6000;
            this.toolTip1.SetToolTip(this.btnCommandsWindow, "Show/Hide Floating Command Toolbar");
            this.btnCommandsWindow.UseVisualStyleBackColor = false;
            this.btnCommandsWindow.Click += new System.EventHandler(this.btnCommandsWindow_Click);
            // 
            // btnToolbarGraphicalElementsSettings
            // 
            this.btnToolbarGraphicalElementsSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnToolbarGraphicalElementsSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnToolbarGraphicalElementsSettings.FlatAppearance.BorderSize = 0;
            this.btnToolbarGraphicalElementsSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToolbarGraphicalElementsSettings.ImageIndex = 49;
            this.btnToolbarGraphicalElementsSettings.ImageList = this.imgListGeneral2020;
            this.btnToolbarGraphicalElementsSettings.Location = new System.Drawing.Point(55, 0);
            this.btnToolbarGraphicalElementsSettings.Name = "btnToolbarGraphicalElementsSettings";
            this.btnToolbarGraphicalElementsSettings.Size = new System.Drawing.Size(26, 27);
            this.btnToolbarGraphicalElementsSettings.TabIndex = 7001;
            this.toolTip1.SetToolTip(this.btnToolbarGraphicalElementsSettings, "Show/Hide Command Buttons");
            this.btnToolbarGraphicalElementsSettings.UseVisualStyleBackColor = false;
            this.btnToolbarGraphicalElementsSettings.Click += new System.EventHandler(this.btnToolbarGraphicalElementsSettings_Click);
            // 
            // btnMeasuredDistancedWindow
            // 
            this.btnMeasuredDistancedWindow.BackColor = System.Drawing.Color.Transparent;
            this.btnMeasuredDistancedWindow.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMeasuredDistancedWindow.FlatAppearance.BorderSize = 0;
            this.btnMeasuredDistancedWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMeasuredDistancedWindow.ImageIndex = 16;
            this.btnMeasuredDistancedWindow.ImageList = this.imgListGeneral2020;
            this.btnMeasuredDistancedWindow.Location = new System.Drawing.Point(81, 0);
            this.btnMeasuredDistancedWindow.Name = "btnMeasuredDistancedWindow";
            this.btnMeasuredDistancedWindow.Size = new System.Drawing.Size(26, 27);
            this.btnMeasuredDistancedWindow.TabIndex = 7000;
            this.toolTip1.SetToolTip(this.btnMeasuredDistancedWindow, "Show Measurements Window");
            this.btnMeasuredDistancedWindow.UseVisualStyleBackColor = false;
            this.btnMeasuredDistancedWindow.Click += new System.EventHandler(this.btnMeasuredDistancedWindow_Click);
            // 
            // ctxNewPoint
            // 
            this.ctxNewPoint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editPointDetailsNameDescriptionToolStripMenuItem,
            this.modifyPointGroupsToolStripMenuItem,
            this.pointMovementToolStripMenuItem,
            this.toolStripSeparator14,
            this.selectColorToolStripMenuItem,
            this.setThisColorToAllPointsToolStripMenuItem,
            this.canvasClickThroughableOptionsToolStripMenuItem,
            this.changeShapeForAllPointsToolStripMenuItem,
            this.toolStripSeparator5,
            this.setThisAsOriginPointToolStripMenuItem,
            this.toolStripSeparator38,
            this.clearOriginPointWhereverItMayBeToolStripMenuItem,
            this.clearAllGroupsForThisPointToolStripMenuItem,
            this.toolStripSeparator9,
            this.deleteThisPointToolStripMenuItem});
            this.ctxNewPoint.Name = "ctxNewPoint";
            this.ctxNewPoint.Size = new System.Drawing.Size(293, 292);
            this.ctxNewPoint.Opening += new System.ComponentModel.CancelEventHandler(this.ctxNewPoint_Opening);
            // 
            // editPointDetailsNameDescriptionToolStripMenuItem
            // 
            this.editPointDetailsNameDescriptionToolStripMenuItem.Name = "editPointDetailsNameDescriptionToolStripMenuItem";
            this.editPointDetailsNameDescriptionToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.editPointDetailsNameDescriptionToolStripMenuItem.Text = "Edit Point Details (Name, Description)";
            this.editPointDetailsNameDescriptionToolStripMenuItem.Click += new System.EventHandler(this.editPointDetailsNameDescriptionToolStripMenuItem_Click);
            // 
            // modifyPointGroupsToolStripMenuItem
            // 
            this.modifyPointGroupsToolStripMenuItem.Name = "modifyPointGroupsToolStripMenuItem";
            this.modifyPointGroupsToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.modifyPointGroupsToolStripMenuItem.Text = "Modify Point Groups";
            this.modifyPointGroupsToolStripMenuItem.Click += new System.EventHandler(this.modifyPointGroupsToolStripMenuItem_Click);
            // 
            // pointMovementToolStripMenuItem
            // 
            this.pointMovementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointMovementAnywhereToolStripMenuItem,
            this.pointMovementLeftRightToolStripMenuItem,
            this.pointMovementTopBottomToolStripMenuItem,
            this.pointMovementFixedToolStripMenuItem});
            this.pointMovementToolStripMenuItem.Name = "pointMovementToolStripMenuItem";
            this.pointMovementToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.pointMovementToolStripMenuItem.Text = "Point Movement";
            // 
            // pointMovementAnywhereToolStripMenuItem
            // 
            this.pointMovementAnywhereToolStripMenuItem.Name = "pointMovementAnywhereToolStripMenuItem";
            this.pointMovementAnywhereToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.pointMovementAnywhereToolStripMenuItem.Text = "Anywhere";
            this.pointMovementAnywhereToolStripMenuItem.Click += new System.EventHandler(this.pointMovementAnywhereToolStripMenuItem_Click);
            // 
            // pointMovementLeftRightToolStripMenuItem
            // 
            this.pointMovementLeftRightToolStripMenuItem.Name = "pointMovementLeftRightToolStripMenuItem";
            this.pointMovementLeftRightToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.pointMovementLeftRightToolStripMenuItem.Text = "Left Right";
            this.pointMovementLeftRightToolStripMenuItem.Click += new System.EventHandler(this.pointMovementLeftRightToolStripMenuItem_Click);
            // 
            // pointMovementTopBottomToolStripMenuItem
            // 
            this.pointMovementTopBottomToolStripMenuItem.Name = "pointMovementTopBottomToolStripMenuItem";
            this.pointMovementTopBottomToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.pointMovementTopBottomToolStripMenuItem.Text = "Top Bottom";
            this.pointMovementTopBottomToolStripMenuItem.Click += new System.EventHandler(this.pointMovementTopBottomToolStripMenuItem_Click);
            // 
            // pointMovementFixedToolStripMenuItem
            // 
            this.pointMovementFixedToolStripMenuItem.Name = "pointMovementFixedToolStripMenuItem";
            this.pointMovementFixedToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.pointMovementFixedToolStripMenuItem.Text = "Fixed";
            this.pointMovementFixedToolStripMenuItem.Click += new System.EventHandler(this.pointMovementFixedToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(289, 6);
            // 
            // selectColorToolStripMenuItem
            // 
            this.selectColorToolStripMenuItem.Name = "selectColorToolStripMenuItem";
            this.selectColorToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.selectColorToolStripMenuItem.Text = "Select Point Background Color";
            this.selectColorToolStripMenuItem.Click += new System.EventHandler(this.selectColorToolStripMenuItem_Click);
            // 
            // setThisColorToAllPointsToolStripMenuItem
            // 
            this.setThisColorToAllPointsToolStripMenuItem.Name = "setThisColorToAllPointsToolStripMenuItem";
            this.setThisColorToAllPointsToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.setThisColorToAllPointsToolStripMenuItem.Text = "Set This Color To All Points";
            this.setThisColorToAllPointsToolStripMenuItem.Click += new System.EventHandler(this.setThisColorToAllPointsToolStripMenuItem_Click);
            // 
            // canvasClickThroughableOptionsToolStripMenuItem
            // 
            this.canvasClickThroughableOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem,
            this.pointMenuMakeCanvasClickableAgainToolStripMenuItem});
            this.canvasClickThroughableOptionsToolStripMenuItem.Name = "canvasClickThroughableOptionsToolStripMenuItem";
            this.canvasClickThroughableOptionsToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.canvasClickThroughableOptionsToolStripMenuItem.Text = "Canvas ClickThroughable Options";
            // 
            // pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem
            // 
            this.pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem.Name = "pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem";
            this.pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem.Text = "Make Canvas Transparent and ClickThroughable";
            this.pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem.Click += new System.EventHandler(this.pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem_Click);
            // 
            // pointMenuMakeCanvasClickableAgainToolStripMenuItem
            // 
            this.pointMenuMakeCanvasClickableAgainToolStripMenuItem.Name = "pointMenuMakeCanvasClickableAgainToolStripMenuItem";
            this.pointMenuMakeCanvasClickableAgainToolStripMenuItem.Size = new System.Drawing.Size(330, 22);
            this.pointMenuMakeCanvasClickableAgainToolStripMenuItem.Text = "Make Canvas Clickable Again";
            this.pointMenuMakeCanvasClickableAgainToolStripMenuItem.Click += new System.EventHandler(this.pointMenuMakeCanvasClickableAgainToolStripMenuItem_Click);
            // 
            // changeShapeForAllPointsToolStripMenuItem
            // 
            this.changeShapeForAllPointsToolStripMenuItem.Name = "changeShapeForAllPointsToolStripMenuItem";
            this.changeShapeForAllPointsToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.changeShapeForAllPointsToolStripMenuItem.Text = "Change Shape For All Draggable Controls";
            this.changeShapeForAllPointsToolStripMenuItem.Click += new System.EventHandler(this.changeShapeForAllPointsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(289, 6);
            // 
            // clearAllGroupsForThisPointToolStripMenuItem
            // 
            this.clearAllGroupsForThisPointToolStripMenuItem.Name = "clearAllGroupsForThisPointToolStripMenuItem";
            this.clearAllGroupsForThisPointToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.clearAllGroupsForThisPointToolStripMenuItem.Text = "Clear All Groups for This Point";
            this.clearAllGroupsForThisPointToolStripMenuItem.Click += new System.EventHandler(this.clearAllGroupsForThisPointToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(289, 6);
            // 
            // deleteThisPointToolStripMenuItem
            // 
            this.deleteThisPointToolStripMenuItem.Name = "deleteThisPointToolStripMenuItem";
            this.deleteThisPointToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.deleteThisPointToolStripMenuItem.Text = "Delete This Point";
            this.deleteThisPointToolStripMenuItem.Click += new System.EventHandler(this.deleteThisPointToolStripMenuItem_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.BackColor = System.Drawing.Color.Red;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applicationToolStripMenuItem,
            this.measurementUnitToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.pointToolStripMenuItem,
            this.gridToolStripMenuItem,
            this.snapshotToolStripMenuItem,
            this.magnifierToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.extraSettingsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(812, 24);
            this.menuStrip1.TabIndex = 4001;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // applicationToolStripMenuItem
            // 
            this.applicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applicationNewCanvasToolStripMenuItem,
            this.applicationImportCanvasFromFileToolStripMenuItem,
            this.applicationExportCanvasToFileToolStripMenuItem,
            this.toolStripSeparator10,
            this.applicationCloseCanvasToolStripMenuItem,
            this.toolStripSeparator15,
            this.applicationExitToolStripMenuItem});
            this.applicationToolStripMenuItem.Name = "applicationToolStripMenuItem";
            this.applicationToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.applicationToolStripMenuItem.Text = "Application";
            // 
            // applicationNewCanvasToolStripMenuItem
            // 
            this.applicationNewCanvasToolStripMenuItem.Name = "applicationNewCanvasToolStripMenuItem";
            this.applicationNewCanvasToolStripMenuItem.Size = new System.Drawing.Size(373, 22);
            this.applicationNewCanvasToolStripMenuItem.Text = "New Canvas";
            this.applicationNewCanvasToolStripMenuItem.Click += new System.EventHandler(this.applicationNewCanvasToolStripMenuItem_Click);
            // 
            // applicationImportCanvasFromFileToolStripMenuItem
            // 
            this.applicationImportCanvasFromFileToolStripMenuItem.Name = "applicationImportCanvasFromFileToolStripMenuItem";
            this.applicationImportCanvasFromFileToolStripMenuItem.Size = new System.Drawing.Size(373, 22);
            this.applicationImportCanvasFromFileToolStripMenuItem.Text = "Import Canvas (from XML file)";
            this.applicationImportCanvasFromFileToolStripMenuItem.Click += new System.EventHandler(this.applicationImportCanvasFromFileToolStripMenuItem_Click);
            // 
            // applicationExportCanvasToFileToolStripMenuItem
            // 
            this.applicationExportCanvasToFileToolStripMenuItem.Name = "applicationExportCanvasToFileToolStripMenuItem";
            this.applicationExportCanvasToFileToolStripMenuItem.Size = new System.Drawing.Size(373, 22);
            this.applicationExportCanvasToFileToolStripMenuItem.Text = "Export Canvas (to XML file)";
            this.applicationExportCanvasToFileToolStripMenuItem.Click += new System.EventHandler(this.applicationExportCanvasToFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(370, 6);
            // 
            // applicationCloseCanvasToolStripMenuItem
            // 
            this.applicationCloseCanvasToolStripMenuItem.Name = "applicationCloseCanvasToolStripMenuItem";
            this.applicationCloseCanvasToolStripMenuItem.Size = new System.Drawing.Size(373, 22);
            this.applicationCloseCanvasToolStripMenuItem.Text = "Close Canvas (closes this canvas window)";
            this.applicationCloseCanvasToolStripMenuItem.Click += new System.EventHandler(this.applicationCloseCanvasToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(370, 6);
            // 
            // applicationExitToolStripMenuItem
            // 
            this.applicationExitToolStripMenuItem.Name = "applicationExitToolStripMenuItem";
            this.applicationExitToolStripMenuItem.Size = new System.Drawing.Size(373, 22);
            this.applicationExitToolStripMenuItem.Text = "Exit (closes all canvas windows and quits the application)";
            this.applicationExitToolStripMenuItem.Click += new System.EventHandler(this.applicationExitToolStripMenuItem_Click);
            // 
            // measurementUnitToolStripMenuItem
            // 
            this.measurementUnitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.measurementUnitAddNewUnitsToolStripMenuItem,
            this.measurementUnitLiveCalibrationToolStripMenuItem,
            this.toolStripSeparator36,
            this.measurementUnitShowHidePerimeterWindowToolStripMenuItem});
            this.measurementUnitToolStripMenuItem.Name = "measurementUnitToolStripMenuItem";
            this.measurementUnitToolStripMenuItem.Size = new System.Drawing.Size(117, 20);
            this.measurementUnitToolStripMenuItem.Text = "Measurement Unit";
            // 
            // measurementUnitAddNewUnitsToolStripMenuItem
            // 
            this.measurementUnitAddNewUnitsToolStripMenuItem.Name = "measurementUnitAddNewUnitsToolStripMenuItem";
            this.measurementUnitAddNewUnitsToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.measurementUnitAddNewUnitsToolStripMenuItem.Text = "Add New Units";
            this.measurementUnitAddNewUnitsToolStripMenuItem.Click += new System.EventHandler(this.measurementUnitAddNewUnitsToolStripMenuItem_Click);
            // 
            // measurementUnitLiveCalibrationToolStripMenuItem
            // 
            this.measurementUnitLiveCalibrationToolStripMenuItem.Name = "measurementUnitLiveCalibrationToolStripMenuItem";
            this.measurementUnitLiveCalibrationToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.measurementUnitLiveCalibrationToolStripMenuItem.Text = "Live Calibration (helps create a new measurement unit)";
            this.measurementUnitLiveCalibrationToolStripMenuItem.Click += new System.EventHandler(this.measurementUnitLiveCalibrationToolStripMenuItem_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(361, 6);
            // 
            // measurementUnitShowHidePerimeterWindowToolStripMenuItem
            // 
            this.measurementUnitShowHidePerimeterWindowToolStripMenuItem.Name = "measurementUnitShowHidePerimeterWindowToolStripMenuItem";
            this.measurementUnitShowHidePerimeterWindowToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.measurementUnitShowHidePerimeterWindowToolStripMenuItem.Text = "Show/Hide Perimeter Window";
            this.measurementUnitShowHidePerimeterWindowToolStripMenuItem.Click += new System.EventHandler(this.measurementUnitShowHidePerimeterWindowToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsDisableTooltipsToolStripMenuItem,
            this.startingUserInterfaceToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // optionsDisableTooltipsToolStripMenuItem
            // 
            this.optionsDisableTooltipsToolStripMenuItem.Name = "optionsDisableTooltipsToolStripMenuItem";
            this.optionsDisableTooltipsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.optionsDisableTooltipsToolStripMenuItem.Text = "Enable/Disable Canvas Tooltips";
            this.optionsDisableTooltipsToolStripMenuItem.Click += new System.EventHandler(this.optionsDisableTooltipsToolStripMenuItem_Click);
            // 
            // startingUserInterfaceToolStripMenuItem
            // 
            this.startingUserInterfaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.letMeChooseWhichInterfaceToStartToolStripMenuItem,
            this.toolStripSeparator30,
            this.startWithTheSimpleInterfaceToolStripMenuItem,
            this.alwaysStartWithTheComplexInterfaceToolStripMenuItem});
            this.startingUserInterfaceToolStripMenuItem.Name = "startingUserInterfaceToolStripMenuItem";
            this.startingUserInterfaceToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.startingUserInterfaceToolStripMenuItem.Text = "Starting User Interface";
            // 
            // letMeChooseWhichInterfaceToStartToolStripMenuItem
            // 
            this.letMeChooseWhichInterfaceToStartToolStripMenuItem.Name = "letMeChooseWhichInterfaceToStartToolStripMenuItem";
            this.letMeChooseWhichInterfaceToStartToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.letMeChooseWhichInterfaceToStartToolStripMenuItem.Text = "Let Me Choose (When A New Canvas Is Started)";
            this.letMeChooseWhichInterfaceToStartToolStripMenuItem.Visible = false;
            this.letMeChooseWhichInterfaceToStartToolStripMenuItem.Click += new System.EventHandler(this.letMeChooseWhichInterfaceToStartToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(322, 6);
            this.toolStripSeparator30.Visible = false;
            // 
            // startWithTheSimpleInterfaceToolStripMenuItem
            // 
            this.startWithTheSimpleInterfaceToolStripMenuItem.Name = "startWithTheSimpleInterfaceToolStripMenuItem";
            this.startWithTheSimpleInterfaceToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.startWithTheSimpleInterfaceToolStripMenuItem.Text = "Simple Interface";
            this.startWithTheSimpleInterfaceToolStripMenuItem.Click += new System.EventHandler(this.startWithTheSimpleInterfaceToolStripMenuItem_Click);
            // 
            // alwaysStartWithTheComplexInterfaceToolStripMenuItem
            // 
            this.alwaysStartWithTheComplexInterfaceToolStripMenuItem.Name = "alwaysStartWithTheComplexInterfaceToolStripMenuItem";
            this.alwaysStartWithTheComplexInterfaceToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.alwaysStartWithTheComplexInterfaceToolStripMenuItem.Text = "Complex Interface";
            this.alwaysStartWithTheComplexInterfaceToolStripMenuItem.Click += new System.EventHandler(this.alwaysStartWithTheComplexInterfaceToolStripMenuItem_Click);
            // 
            // pointToolStripMenuItem
            // 
            this.pointToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointPointControllerToolStripMenuItem,
            this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem,
            this.pointShowHideAllPointsToolStripMenuItem,
            this.pointShowHideDraggableControlsToolStripMenuItem,
            this.pointSelectRegionToolStripMenuItem,
            this.pointPointRepresentationToolStripMenuItem,
            this.pointNewPointModeToolStripMenuItem,
            this.toolStripSeparator20,
            this.pointChangeDraggableControlShapeToolStripMenuItem});
            this.pointToolStripMenuItem.Name = "pointToolStripMenuItem";
            this.pointToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.pointToolStripMenuItem.Text = "Point";
            // 
            // pointPointControllerToolStripMenuItem
            // 
            this.pointPointControllerToolStripMenuItem.Name = "pointPointControllerToolStripMenuItem";
            this.pointPointControllerToolStripMenuItem.Size = new System.Drawing.Size(422, 22);
            this.pointPointControllerToolStripMenuItem.Text = "Point Controller (move selected points)";
            this.pointPointControllerToolStripMenuItem.Click += new System.EventHandler(this.pointPointControllerToolStripMenuItem_Click);
            // 
            // pointShowHideAllPointsAndDraggableControlsToolStripMenuItem
            // 
            this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem,
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem});
            this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem.Name = "pointShowHideAllPointsAndDraggableControlsToolStripMenuItem";
            this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem.Size = new System.Drawing.Size(422, 22);
            this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem.Text = "Show/Hide All Points (including draggable controls)";
            this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem_Click);
            // 
            // pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem
            // 
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem.Name = "pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem";
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem.Text = "Show";
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideAllPointsAndDraggableControlsSpecificallyShowToolStripMenuItem_Click);
            // 
            // pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem
            // 
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem.Name = "pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem";
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem.Text = "Hide";
            this.pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideAllPointsAndDraggableControlsSpecificallyHideToolStripMenuItem_Click);
            // 
            // pointShowHideAllPointsToolStripMenuItem
            // 
            this.pointShowHideAllPointsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointShowHideAllPointsSpecificallyShowToolStripMenuItem,
            this.pointShowHideAllPointsSpecificallyHideToolStripMenuItem});
            this.pointShowHideAllPointsToolStripMenuItem.Name = "pointShowHideAllPointsToolStripMenuItem";
            this.pointShowHideAllPointsToolStripMenuItem.Size = new System.Drawing.Size(422, 22);
            this.pointShowHideAllPointsToolStripMenuItem.Text = "Show/Hide Only Points";
            this.pointShowHideAllPointsToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideAllPointsToolStripMenuItem_Click);
            // 
            // pointShowHideAllPointsSpecificallyShowToolStripMenuItem
            // 
            this.pointShowHideAllPointsSpecificallyShowToolStripMenuItem.Name = "pointShowHideAllPointsSpecificallyShowToolStripMenuItem";
            this.pointShowHideAllPointsSpecificallyShowToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.pointShowHideAllPointsSpecificallyShowToolStripMenuItem.Text = "Show";
            this.pointShowHideAllPointsSpecificallyShowToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideAllPointsSpecificallyShowToolStripMenuItem_Click);
            // 
            // pointShowHideAllPointsSpecificallyHideToolStripMenuItem
            // 
            this.pointShowHideAllPointsSpecificallyHideToolStripMenuItem.Name = "pointShowHideAllPointsSpecificallyHideToolStripMenuItem";
            this.pointShowHideAllPointsSpecificallyHideToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.pointShowHideAllPointsSpecificallyHideToolStripMenuItem.Text = "Hide";
            this.pointShowHideAllPointsSpecificallyHideToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideAllPointsSpecificallyHideToolStripMenuItem_Click);
            // 
            // pointShowHideDraggableControlsToolStripMenuItem
            // 
            this.pointShowHideDraggableControlsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem,
            this.pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem});
            this.pointShowHideDraggableControlsToolStripMenuItem.Name = "pointShowHideDraggableControlsToolStripMenuItem";
            this.pointShowHideDraggableControlsToolStripMenuItem.Size = new System.Drawing.Size(422, 22);
            this.pointShowHideDraggableControlsToolStripMenuItem.Text = "Show/Hide Only Draggable Controls";
            this.pointShowHideDraggableControlsToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideDraggableControlsToolStripMenuItem_Click);
            // 
            // pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem
            // 
            this.pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem.Name = "pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem";
            this.pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem.Text = "Show";
            this.pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideDraggableControlsSpecificallyShowToolStripMenuItem_Click);
            // 
            // pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem
            // 
            this.pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem.Name = "pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem";
            this.pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem.Text = "Hide";
            this.pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem.Click += new System.EventHandler(this.pointShowHideDraggableControlsSpecificallyHideToolStripMenuItem_Click);
            // 
            // pointSelectRegionToolStripMenuItem
            // 
            this.pointSelectRegionToolStripMenuItem.Name = "pointSelectRegionToolStripMenuItem";
            this.pointSelectRegionToolStripMenuItem.Size = new System.Drawing.Size(422, 22);
            this.pointSelectRegionToolStripMenuItem.Text = "Select Region (select a group of points)";
            this.pointSelectRegionToolStripMenuItem.Click += new System.EventHandler(this.pointSelectRegionToolStripMenuItem_Click);
            // 
            // pointPointRepresentationToolStripMenuItem
            // 
            this.pointPointRepresentationToolStripMenuItem.Name = "pointPointRepresentationToolStripMenuItem";
            this.pointPointRepresentationToolStripMenuItem.Size = new System.Drawing.Size(422, 22);
            this.pointPointRepresentationToolStripMenuItem.Text = "Point Representation (edit point representation on canvas)";
            this.pointPointRepresentationToolStripMenuItem.Click += new System.EventHandler(this.pointPointRepresentationToolStripMenuItem_Click);
            // 
            // pointNewPointModeToolStripMenuItem
            // 
            this.pointNewPointModeToolStripMenuItem.Name = "pointNewPointModeToolStripMenuItem";
            this.pointNewPointModeToolStripMenuItem.Size = new System.Drawing.Size(422, 22);
            this.pointNewPointModeToolStripMenuItem.Text = "New Point Mode (specify how a new point is added to the canvas)";
            this.pointNewPointModeToolStripMenuItem.Click += new System.EventHandler(this.pointNewPointModeToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(419, 6);
            // 
            // pointChangeDraggableControlShapeToolStripMenuItem
            // 
            this.pointChangeDraggableControlShapeToolStripMenuItem.Name = "pointChangeDraggableControlShapeToolStripMenuItem";
            this.pointChangeDraggableControlShapeToolStripMenuItem.Size = new System.Drawing.Size(422, 22);
            this.pointChangeDraggableControlShapeToolStripMenuItem.Text = "Change Shape of Draggable Controls";
            this.pointChangeDraggableControlShapeToolStripMenuItem.Click += new System.EventHandler(this.pointChangeDraggableControlShapeToolStripMenuItem_Click);
            // 
            // gridToolStripMenuItem
            // 
            this.gridToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gridShowHideGridToolStripMenuItem,
            this.gridPropertiesToolStripMenuItem});
            this.gridToolStripMenuItem.Name = "gridToolStripMenuItem";
            this.gridToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.gridToolStripMenuItem.Text = "Grid";
            // 
            // gridShowHideGridToolStripMenuItem
            // 
            this.gridShowHideGridToolStripMenuItem.Name = "gridShowHideGridToolStripMenuItem";
            this.gridShowHideGridToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.gridShowHideGridToolStripMenuItem.Text = "Show/Hide Grid";
            this.gridShowHideGridToolStripMenuItem.Click += new System.EventHandler(this.gridShowHideGridToolStripMenuItem_Click);
            // 
            // gridPropertiesToolStripMenuItem
            // 
            this.gridPropertiesToolStripMenuItem.Name = "gridPropertiesToolStripMenuItem";
            this.gridPropertiesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.gridPropertiesToolStripMenuItem.Text = "Grid Settings";
            this.gridPropertiesToolStripMenuItem.Click += new System.EventHandler(this.gridPropertiesToolStripMenuItem_Click);
            // 
            // snapshotToolStripMenuItem
            // 
            this.snapshotToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.snapshotTakeSnapshotToolStripMenuItem});
            this.snapshotToolStripMenuItem.Name = "snapshotToolStripMenuItem";
            this.snapshotToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.snapshotToolStripMenuItem.Text = "Snapshot";
            // 
            // snapshotTakeSnapshotToolStripMenuItem
            // 
            this.snapshotTakeSnapshotToolStripMenuItem.Name = "snapshotTakeSnapshotToolStripMenuItem";
            this.snapshotTakeSnapshotToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.snapshotTakeSnapshotToolStripMenuItem.Text = "Take Snapshot";
            this.snapshotTakeSnapshotToolStripMenuItem.Click += new System.EventHandler(this.snapshotTakeSnapshotToolStripMenuItem_Click);
            // 
            // magnifierToolStripMenuItem
            // 
            this.magnifierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHideMagnifierToolStripMenuItem});
            this.magnifierToolStripMenuItem.Name = "magnifierToolStripMenuItem";
            this.magnifierToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.magnifierToolStripMenuItem.Text = "Magnifier";
            // 
            // showHideMagnifierToolStripMenuItem
            // 
            this.showHideMagnifierToolStripMenuItem.Name = "showHideMagnifierToolStripMenuItem";
            this.showHideMagnifierToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.showHideMagnifierToolStripMenuItem.Text = "Show/Hide Magnifier";
            this.showHideMagnifierToolStripMenuItem.Click += new System.EventHandler(this.showHideMagnifierToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowFullScreenToolStripMenuItem,
            this.windowNormalSizeToolStripMenuItem,
            this.windowMoveCanvasToolStripMenuItem,
            this.windowShowFloatingCommandToolbarToolStripMenuItem,
            this.toolStripSeparator35,
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem1,
            this.setDefaultBackgroundColorToolStripMenuItem,
            this.toolStripSeparator16,
            this.windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // windowFullScreenToolStripMenuItem
            // 
            this.windowFullScreenToolStripMenuItem.Name = "windowFullScreenToolStripMenuItem";
            this.windowFullScreenToolStripMenuItem.Size = new System.Drawing.Size(457, 22);
            this.windowFullScreenToolStripMenuItem.Text = "Full Screen";
            this.windowFullScreenToolStripMenuItem.Click += new System.EventHandler(this.windowFullScreenToolStripMenuItem_Click);
            // 
            // windowNormalSizeToolStripMenuItem
            // 
            this.windowNormalSizeToolStripMenuItem.Name = "windowNormalSizeToolStripMenuItem";
            this.windowNormalSizeToolStripMenuItem.Size = new System.Drawing.Size(457, 22);
            this.windowNormalSizeToolStripMenuItem.Text = "Normal Size";
            this.windowNormalSizeToolStripMenuItem.Click += new System.EventHandler(this.windowNormalSizeToolStripMenuItem_Click);
            // 
            // windowMoveCanvasToolStripMenuItem
            // 
            this.windowMoveCanvasToolStripMenuItem.Name = "windowMoveCanvasToolStripMenuItem";
            this.windowMoveCanvasToolStripMenuItem.Size = new System.Drawing.Size(457, 22);
            this.windowMoveCanvasToolStripMenuItem.Text = "Move Canvas";
            this.windowMoveCanvasToolStripMenuItem.Click += new System.EventHandler(this.windowMoveCanvasToolStripMenuItem_Click);
            // 
            // windowShowFloatingCommandToolbarToolStripMenuItem
            // 
            this.windowShowFloatingCommandToolbarToolStripMenuItem.Name = "windowShowFloatingCommandToolbarToolStripMenuItem";
            this.windowShowFloatingCommandToolbarToolStripMenuItem.Size = new System.Drawing.Size(457, 22);
            this.windowShowFloatingCommandToolbarToolStripMenuItem.Text = "Show/Hide Floating Command Toolbar";
            this.windowShowFloatingCommandToolbarToolStripMenuItem.Click += new System.EventHandler(this.windowShowFloatingCommandToolbarToolStripMenuItem_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(454, 6);
            // 
            // setTransparencyKeyToBackgroundColorToolStripMenuItem1
            // 
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem1.Name = "setTransparencyKeyToBackgroundColorToolStripMenuItem1";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem1.Size = new System.Drawing.Size(457, 22);
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem1.Text = "Make Canvas Transparent and ClickThroughable";
            this.setTransparencyKeyToBackgroundColorToolStripMenuItem1.Click += new System.EventHandler(this.setTransparencyKeyToBackgroundColorToolStripMenuItem1_Click);
            // 
            // setDefaultBackgroundColorToolStripMenuItem
            // 
            this.setDefaultBackgroundColorToolStripMenuItem.Name = "setDefaultBackgroundColorToolStripMenuItem";
            this.setDefaultBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(457, 22);
            this.setDefaultBackgroundColorToolStripMenuItem.Text = "Make Canvas Clickable Again (Sets Default Background Color)";
            this.setDefaultBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.setDefaultBackgroundColorToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(454, 6);
            // 
            // windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem
            // 
            this.windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem.Name = "windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem";
            this.windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem.Size = new System.Drawing.Size(457, 22);
            this.windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem.Text = "Hide This Menu (hides the top menu to allow more space on the canvas)";
            this.windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem.Click += new System.EventHandler(this.windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem_Click);
            // 
            // extraSettingsToolStripMenuItem
            // 
            this.extraSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.netToolStripMenuItem,
            this.extraOptionsScrollToolStripMenuItem});
            this.extraSettingsToolStripMenuItem.Name = "extraSettingsToolStripMenuItem";
            this.extraSettingsToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.extraSettingsToolStripMenuItem.Text = "Extra Options";
            // 
            // netToolStripMenuItem
            // 
            this.netToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.collectUnusedObjectscallGCToolStripMenuItem});
            this.netToolStripMenuItem.Name = "netToolStripMenuItem";
            this.netToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.netToolStripMenuItem.Text = ".Net";
            // 
            // collectUnusedObjectscallGCToolStripMenuItem
            // 
            this.collectUnusedObjectscallGCToolStripMenuItem.Name = "collectUnusedObjectscallGCToolStripMenuItem";
            this.collectUnusedObjectscallGCToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.collectUnusedObjectscallGCToolStripMenuItem.Text = "Collect Unused Objects (call GC)";
            this.collectUnusedObjectscallGCToolStripMenuItem.Click += new System.EventHandler(this.collectUnusedObjectscallGCToolStripMenuItem_Click);
            // 
            // extraOptionsScrollToolStripMenuItem
            // 
            this.extraOptionsScrollToolStripMenuItem.Name = "extraOptionsScrollToolStripMenuItem";
            this.extraOptionsScrollToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.extraOptionsScrollToolStripMenuItem.Text = "Enable/Disable Canvas Scroll";
            this.extraOptionsScrollToolStripMenuItem.Visible = false;
            this.extraOptionsScrollToolStripMenuItem.Click += new System.EventHandler(this.extraOptionsScrollToolStripMenuItem_Click);
            // 
            // pnlBelowMenuOption
            // 
            this.pnlBelowMenuOption.BackColor = System.Drawing.Color.Transparent;
            this.pnlBelowMenuOption.Controls.Add(this.txtMultiplyFactor);
            this.pnlBelowMenuOption.Controls.Add(this.pnlSeparator2);
            this.pnlBelowMenuOption.Controls.Add(this.lblMultiplyFactor);
            this.pnlBelowMenuOption.Controls.Add(this.pnlSeparator1);
            this.pnlBelowMenuOption.Controls.Add(this.lblQuickParameterValue);
            this.pnlBelowMenuOption.Controls.Add(this.lblQuickPerimeter);
            this.pnlBelowMenuOption.Controls.Add(this.txtQuickPerimeter);
            this.pnlBelowMenuOption.Controls.Add(this.pnlButtons);
            this.pnlBelowMenuOption.Controls.Add(this.chkDragFormEnabled);
            this.pnlBelowMenuOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBelowMenuOption.Location = new System.Drawing.Point(0, 24);
            this.pnlBelowMenuOption.Name = "pnlBelowMenuOption";
            this.pnlBelowMenuOption.Size = new System.Drawing.Size(812, 27);
            this.pnlBelowMenuOption.TabIndex = 4002;
            // 
            // txtMultiplyFactor
            // 
            this.txtMultiplyFactor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.txtMultiplyFactor.DecimalPlaces = 4;
            this.txtMultiplyFactor.Location = new System.Drawing.Point(203, 3);
            this.txtMultiplyFactor.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtMultiplyFactor.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.txtMultiplyFactor.Name = "txtMultiplyFactor";
            this.txtMultiplyFactor.Size = new System.Drawing.Size(89, 20);
            this.txtMultiplyFactor.TabIndex = 1030;
            this.txtMultiplyFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMultiplyFactor.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.txtMultiplyFactor, "Enter multiplication factor!");
            this.txtMultiplyFactor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMultiplyFactor.ValueChanged += new System.EventHandler(this.txtMultiplyFactor_ValueChanged);
            this.txtMultiplyFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMultiplyFactor_KeyDown);
            this.txtMultiplyFactor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMultiplyFactor_KeyUp);
            this.txtMultiplyFactor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtMultiplyFactor_MouseClick);
            // 
            // pnlSeparator2
            // 
            this.pnlSeparator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlSeparator2.Location = new System.Drawing.Point(115, 0);
            this.pnlSeparator2.Name = "pnlSeparator2";
            this.pnlSeparator2.Size = new System.Drawing.Size(2, 27);
            this.pnlSeparator2.TabIndex = 1010;
            // 
            // lblMultiplyFactor
            // 
            this.lblMultiplyFactor.AutoSize = true;
            this.lblMultiplyFactor.Location = new System.Drawing.Point(122, 6);
            this.lblMultiplyFactor.Name = "lblMultiplyFactor";
            this.lblMultiplyFactor.Size = new System.Drawing.Size(75, 13);
            this.lblMultiplyFactor.TabIndex = 1020;
            this.lblMultiplyFactor.Text = "Multiply Factor";
            this.toolTip1.SetToolTip(this.lblMultiplyFactor, "This is a number to multiply the measurement results with.");
            // 
            // pnlSeparator1
            // 
            this.pnlSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlSeparator1.Location = new System.Drawing.Point(295, 0);
            this.pnlSeparator1.Name = "pnlSeparator1";
            this.pnlSeparator1.Size = new System.Drawing.Size(2, 27);
            this.pnlSeparator1.TabIndex = 1040;
            // 
            // lblQuickParameterValue
            // 
            this.lblQuickParameterValue.AutoEllipsis = true;
            this.lblQuickParameterValue.AutoSize = true;
            this.lblQuickParameterValue.Location = new System.Drawing.Point(612, 6);
            this.lblQuickParameterValue.Name = "lblQuickParameterValue";
            this.lblQuickParameterValue.Size = new System.Drawing.Size(81, 13);
            this.lblQuickParameterValue.TabIndex = 1300;
            this.lblQuickParameterValue.Text = "Perimeter Value";
            this.toolTip1.SetToolTip(this.lblQuickParameterValue, "Enter Point Names Separated By -                Example: A1-B1-C1-D1");
            // 
            // lblQuickPerimeter
            // 
            this.lblQuickPerimeter.AutoSize = true;
            this.lblQuickPerimeter.Location = new System.Drawing.Point(301, 6);
            this.lblQuickPerimeter.Name = "lblQuickPerimeter";
            this.lblQuickPerimeter.Size = new System.Drawing.Size(85, 13);
            this.lblQuickPerimeter.TabIndex = 1100;
            this.lblQuickPerimeter.Text = "Quick Perimeter:";
            this.toolTip1.SetToolTip(this.lblQuickPerimeter, "Enter Point Names Separated By -                Example: A1-B1-C1-D1");
            // 
            // txtQuickPerimeter
            // 
            this.txtQuickPerimeter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.txtQuickPerimeter.Location = new System.Drawing.Point(390, 3);
            this.txtQuickPerimeter.Name = "txtQuickPerimeter";
            this.txtQuickPerimeter.Size = new System.Drawing.Size(217, 20);
            this.txtQuickPerimeter.TabIndex = 1200;
            this.toolTip1.SetToolTip(this.txtQuickPerimeter, "Enter Point Names Separated By -                Example: A1-B1-C1-D1");
            this.txtQuickPerimeter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtQuickPerimeter_MouseClick);
            this.txtQuickPerimeter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuickPerimeter_KeyDown);
            this.txtQuickPerimeter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQuickPerimeter_KeyUp);
            // 
            // pnlBottomTips
            // 
            this.pnlBottomTips.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomTips.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottomTips.ContextMenuStrip = this.ctxTips;
            this.pnlBottomTips.Controls.Add(this.btnTipsLast);
            this.pnlBottomTips.Controls.Add(this.btnTipsRight);
            this.pnlBottomTips.Controls.Add(this.btnTipsLeft);
            this.pnlBottomTips.Controls.Add(this.btnTipsFirst);
            this.pnlBottomTips.Controls.Add(this.btnHintWindow);
            this.pnlBottomTips.Controls.Add(this.lblBootomTips);
            this.pnlBottomTips.Location = new System.Drawing.Point(0, 506);
            this.pnlBottomTips.Name = "pnlBottomTips";
            this.pnlBottomTips.Size = new System.Drawing.Size(786, 24);
            this.pnlBottomTips.TabIndex = 4003;
            // 
            // ctxTips
            // 
            this.ctxTips.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tipsNextTipToolStripMenuItem,
            this.tipsPreviousTipToolStripMenuItem,
            this.toolStripSeparator17,
            this.tipsHideTipsBarToolStripMenuItem});
            this.ctxTips.Name = "ctxTips";
            this.ctxTips.Size = new System.Drawing.Size(151, 76);
            // 
            // tipsNextTipToolStripMenuItem
            // 
            this.tipsNextTipToolStripMenuItem.Name = "tipsNextTipToolStripMenuItem";
            this.tipsNextTipToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.tipsNextTipToolStripMenuItem.Text = "Next Hint";
            this.tipsNextTipToolStripMenuItem.Click += new System.EventHandler(this.tipsNextTipToolStripMenuItem_Click);
            // 
            // tipsPreviousTipToolStripMenuItem
            // 
            this.tipsPreviousTipToolStripMenuItem.Name = "tipsPreviousTipToolStripMenuItem";
            this.tipsPreviousTipToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.tipsPreviousTipToolStripMenuItem.Text = "Previous Hint";
            this.tipsPreviousTipToolStripMenuItem.Click += new System.EventHandler(this.tipsPreviousTipToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(147, 6);
            // 
            // tipsHideTipsBarToolStripMenuItem
            // 
            this.tipsHideTipsBarToolStripMenuItem.Name = "tipsHideTipsBarToolStripMenuItem";
            this.tipsHideTipsBarToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.tipsHideTipsBarToolStripMenuItem.Text = "Hide Hints Bar";
            this.tipsHideTipsBarToolStripMenuItem.Click += new System.EventHandler(this.tipsHideTipsBarToolStripMenuItem_Click);
            // 
            // btnTipsLast
            // 
            this.btnTipsLast.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTipsLast.FlatAppearance.BorderSize = 0;
            this.btnTipsLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipsLast.ImageIndex = 39;
            this.btnTipsLast.ImageList = this.imgListGeneral2020;
            this.btnTipsLast.Location = new System.Drawing.Point(96, 0);
            this.btnTipsLast.Name = "btnTipsLast";
            this.btnTipsLast.Size = new System.Drawing.Size(24, 24);
            this.btnTipsLast.TabIndex = 4012;
            this.toolTip1.SetToolTip(this.btnTipsLast, "Show last hint.");
            this.btnTipsLast.UseVisualStyleBackColor = true;
            this.btnTipsLast.Click += new System.EventHandler(this.btnTipsLast_Click);
            // 
            // btnTipsRight
            // 
            this.btnTipsRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTipsRight.FlatAppearance.BorderSize = 0;
            this.btnTipsRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipsRight.ImageIndex = 37;
            this.btnTipsRight.ImageList = this.imgListGeneral2020;
            this.btnTipsRight.Location = new System.Drawing.Point(72, 0);
            this.btnTipsRight.Name = "btnTipsRight";
            this.btnTipsRight.Size = new System.Drawing.Size(24, 24);
            this.btnTipsRight.TabIndex = 4011;
            this.toolTip1.SetToolTip(this.btnTipsRight, "Show next hint.");
            this.btnTipsRight.UseVisualStyleBackColor = true;
            this.btnTipsRight.Click += new System.EventHandler(this.btnTipsRight_Click);
            // 
            // btnTipsLeft
            // 
            this.btnTipsLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTipsLeft.FlatAppearance.BorderSize = 0;
            this.btnTipsLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipsLeft.ImageIndex = 36;
            this.btnTipsLeft.ImageList = this.imgListGeneral2020;
            this.btnTipsLeft.Location = new System.Drawing.Point(48, 0);
            this.btnTipsLeft.Name = "btnTipsLeft";
            this.btnTipsLeft.Size = new System.Drawing.Size(24, 24);
            this.btnTipsLeft.TabIndex = 4010;
            this.toolTip1.SetToolTip(this.btnTipsLeft, "Show previous hint.");
            this.btnTipsLeft.UseVisualStyleBackColor = true;
            this.btnTipsLeft.Click += new System.EventHandler(this.btnTipsLeft_Click);
            // 
            // btnTipsFirst
            // 
            this.btnTipsFirst.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTipsFirst.FlatAppearance.BorderSize = 0;
            this.btnTipsFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipsFirst.ImageIndex = 38;
            this.btnTipsFirst.ImageList = this.imgListGeneral2020;
            this.btnTipsFirst.Location = new System.Drawing.Point(24, 0);
            this.btnTipsFirst.Name = "btnTipsFirst";
            this.btnTipsFirst.Size = new System.Drawing.Size(24, 24);
            this.btnTipsFirst.TabIndex = 4009;
            this.toolTip1.SetToolTip(this.btnTipsFirst, "Show first hint.");
            this.btnTipsFirst.UseVisualStyleBackColor = true;
            this.btnTipsFirst.Click += new System.EventHandler(this.btnTipsFirst_Click);
            // 
            // btnHintWindow
            // 
            this.btnHintWindow.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHintWindow.FlatAppearance.BorderSize = 0;
            this.btnHintWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHintWindow.ImageIndex = 0;
            this.btnHintWindow.ImageList = this.imgListGeneral2020;
            this.btnHintWindow.Location = new System.Drawing.Point(0, 0);
            this.btnHintWindow.Name = "btnHintWindow";
            this.btnHintWindow.Size = new System.Drawing.Size(24, 24);
            this.btnHintWindow.TabIndex = 4008;
            this.toolTip1.SetToolTip(this.btnHintWindow, "Show \'All Hints\' window.");
            this.btnHintWindow.UseVisualStyleBackColor = true;
            this.btnHintWindow.Click += new System.EventHandler(this.btnHintWindow_Click);
            // 
            // lblBootomTips
            // 
            this.lblBootomTips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBootomTips.BackColor = System.Drawing.Color.Transparent;
            this.lblBootomTips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBootomTips.ForeColor = System.Drawing.Color.Green;
            this.lblBootomTips.Location = new System.Drawing.Point(120, 0);
            this.lblBootomTips.Name = "lblBootomTips";
            this.lblBootomTips.Size = new System.Drawing.Size(663, 24);
            this.lblBootomTips.TabIndex = 0;
            this.lblBootomTips.Text = "This is the \'Application Hints\' bar. You can right click it for more options.";
            this.lblBootomTips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBootomTips.MouseEnter += new System.EventHandler(this.lblBootomTips_MouseEnter);
            // 
            // ctxLiveCalibration
            // 
            this.ctxLiveCalibration.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewMeasurementUnitToolStripMenuItem,
            this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem,
            this.toolStripSeparator19,
            this.liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem,
            this.liveCalibrationDeleteThisPointToolStripMenuItem});
            this.ctxLiveCalibration.Name = "ctxLiveCalibration";
            this.ctxLiveCalibration.Size = new System.Drawing.Size(338, 98);
            // 
            // addNewMeasurementUnitToolStripMenuItem
            // 
            this.addNewMeasurementUnitToolStripMenuItem.Enabled = false;
            this.addNewMeasurementUnitToolStripMenuItem.Name = "addNewMeasurementUnitToolStripMenuItem";
            this.addNewMeasurementUnitToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.addNewMeasurementUnitToolStripMenuItem.Text = "Add New Measurement Unit";
            this.addNewMeasurementUnitToolStripMenuItem.Click += new System.EventHandler(this.addNewMeasurementUnitToolStripMenuItem_Click);
            // 
            // addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem
            // 
            this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem.Enabled = false;
            this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem.Name = "addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem";
            this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem.Text = "Add New Measurement Unit And Set It As Current";
            this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem.Click += new System.EventHandler(this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(334, 6);
            // 
            // liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem
            // 
            this.liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem.Name = "liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem";
            this.liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem.Text = "Delete Live Calibration Points";
            this.liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem.Click += new System.EventHandler(this.liveCalibrationDeleteLiveCalibrationPointsToolStripMenuItem_Click);
            // 
            // liveCalibrationDeleteThisPointToolStripMenuItem
            // 
            this.liveCalibrationDeleteThisPointToolStripMenuItem.Name = "liveCalibrationDeleteThisPointToolStripMenuItem";
            this.liveCalibrationDeleteThisPointToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.liveCalibrationDeleteThisPointToolStripMenuItem.Text = "Delete This Point";
            this.liveCalibrationDeleteThisPointToolStripMenuItem.Click += new System.EventHandler(this.liveCalibrationDeleteThisPointToolStripMenuItem_Click);
            // 
            // ctxMenuSimpleInterface
            // 
            this.ctxMenuSimpleInterface.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calibrateUnitsSIToolStripMenuItem,
            this.toolStripSeparator29,
            this.addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem,
            this.backgroundImageSILoadClearSaveToolStripMenuItem,
            this.backgroundColorSiToolStripMenuItem,
            this.changeShapeForAllDraggableControlsSIMainToolStripMenuItem,
            this.showHideSItoolStripMenuItem1,
            this.helpSIToolStripMenuItem,
            this.switchToComplexInterfaceToolStripMenuItem,
            this.toolStripSeparator21,
            this.removeAllPointsSIToolStripMenuItem,
            this.toolStripSeparator24,
            this.closeThisCanvasSIToolStripMenuItem,
            this.toolStripSeparator23,
            this.exitApplicationSIToolStripMenuItem,
            this.toolStripSeparator34,
            this.registerApplicationSimpleInterfaceToolStripMenuItem});
            this.ctxMenuSimpleInterface.Name = "ctxMenuSimpleInterface";
            this.ctxMenuSimpleInterface.Size = new System.Drawing.Size(389, 298);
            // 
            // calibrateUnitsSIToolStripMenuItem
            // 
            this.calibrateUnitsSIToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addorModifyUnitsSIToolStripMenuItem,
            this.toolStripSeparator28,
            this.pixelsSIToolStripMenuItem,
            this.millimetersSIToolStripMenuItem,
            this.centimetersSIToolStripMenuItem,
            this.inchesSIToolStripMenuItem});
            this.calibrateUnitsSIToolStripMenuItem.Name = "calibrateUnitsSIToolStripMenuItem";
            this.calibrateUnitsSIToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.calibrateUnitsSIToolStripMenuItem.Text = "Calibrate Units";
            // 
            // addorModifyUnitsSIToolStripMenuItem
            // 
            this.addorModifyUnitsSIToolStripMenuItem.Name = "addorModifyUnitsSIToolStripMenuItem";
            this.addorModifyUnitsSIToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.addorModifyUnitsSIToolStripMenuItem.Text = "Add (or Modify) Units";
            this.addorModifyUnitsSIToolStripMenuItem.Click += new System.EventHandler(this.addorModifyUnitsSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(186, 6);
            // 
            // pixelsSIToolStripMenuItem
            // 
            this.pixelsSIToolStripMenuItem.Name = "pixelsSIToolStripMenuItem";
            this.pixelsSIToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.pixelsSIToolStripMenuItem.Text = "Pixels";
            this.pixelsSIToolStripMenuItem.Click += new System.EventHandler(this.pixelsSIToolStripMenuItem_Click);
            // 
            // millimetersSIToolStripMenuItem
            // 
            this.millimetersSIToolStripMenuItem.Name = "millimetersSIToolStripMenuItem";
            this.millimetersSIToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.millimetersSIToolStripMenuItem.Text = "Millimeters";
            this.millimetersSIToolStripMenuItem.Click += new System.EventHandler(this.millimetersSIToolStripMenuItem_Click);
            // 
            // centimetersSIToolStripMenuItem
            // 
            this.centimetersSIToolStripMenuItem.Name = "centimetersSIToolStripMenuItem";
            this.centimetersSIToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.centimetersSIToolStripMenuItem.Text = "Centimeters";
            this.centimetersSIToolStripMenuItem.Click += new System.EventHandler(this.centimetersSIToolStripMenuItem_Click);
            // 
            // inchesSIToolStripMenuItem
            // 
            this.inchesSIToolStripMenuItem.Name = "inchesSIToolStripMenuItem";
            this.inchesSIToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.inchesSIToolStripMenuItem.Text = "Inches";
            this.inchesSIToolStripMenuItem.Click += new System.EventHandler(this.inchesSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(385, 6);
            // 
            // addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem
            // 
            this.addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem.Name = "addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem";
            this.addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem.Text = "Add All Points To \'Simple Interface Measurements\' Window";
            this.addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem.Click += new System.EventHandler(this.addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem_Click);
            // 
            // backgroundImageSILoadClearSaveToolStripMenuItem
            // 
            this.backgroundImageSILoadClearSaveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadBackgroundImageSIToolStripMenuItem,
            this.clearBackgroundImageSIToolStripMenuItem,
            this.saveBackgroundImageSIToolStripMenuItem,
            this.toolStripSeparator25,
            this.imageLayoutNoneSIToolStripMenuItem,
            this.imageLayoutCenterSIToolStripMenuItem,
            this.imageLayoutStretchSIToolStripMenuItem,
            this.imageLayoutTileSIToolStripMenuItem,
            this.imageLayoutZoomSIToolStripMenuItem});
            this.backgroundImageSILoadClearSaveToolStripMenuItem.Name = "backgroundImageSILoadClearSaveToolStripMenuItem";
            this.backgroundImageSILoadClearSaveToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.backgroundImageSILoadClearSaveToolStripMenuItem.Text = "Background Image (Load, Clear, Save)";
            // 
            // loadBackgroundImageSIToolStripMenuItem
            // 
            this.loadBackgroundImageSIToolStripMenuItem.Name = "loadBackgroundImageSIToolStripMenuItem";
            this.loadBackgroundImageSIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.loadBackgroundImageSIToolStripMenuItem.Text = "Load Background Image";
            this.loadBackgroundImageSIToolStripMenuItem.Click += new System.EventHandler(this.loadBackgroundImageSIToolStripMenuItem_Click);
            // 
            // clearBackgroundImageSIToolStripMenuItem
            // 
            this.clearBackgroundImageSIToolStripMenuItem.Name = "clearBackgroundImageSIToolStripMenuItem";
            this.clearBackgroundImageSIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.clearBackgroundImageSIToolStripMenuItem.Text = "Clear Background Image";
            this.clearBackgroundImageSIToolStripMenuItem.Click += new System.EventHandler(this.clearBackgroundImageSIToolStripMenuItem_Click);
            // 
            // saveBackgroundImageSIToolStripMenuItem
            // 
            this.saveBackgroundImageSIToolStripMenuItem.Name = "saveBackgroundImageSIToolStripMenuItem";
            this.saveBackgroundImageSIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.saveBackgroundImageSIToolStripMenuItem.Text = "Save Background Image";
            this.saveBackgroundImageSIToolStripMenuItem.Click += new System.EventHandler(this.saveBackgroundImageSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(201, 6);
            // 
            // imageLayoutNoneSIToolStripMenuItem
            // 
            this.imageLayoutNoneSIToolStripMenuItem.Name = "imageLayoutNoneSIToolStripMenuItem";
            this.imageLayoutNoneSIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.imageLayoutNoneSIToolStripMenuItem.Text = "Image Layout None";
            this.imageLayoutNoneSIToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutNoneSIToolStripMenuItem_Click);
            // 
            // imageLayoutCenterSIToolStripMenuItem
            // 
            this.imageLayoutCenterSIToolStripMenuItem.Name = "imageLayoutCenterSIToolStripMenuItem";
            this.imageLayoutCenterSIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.imageLayoutCenterSIToolStripMenuItem.Text = "Image Layout Center";
            this.imageLayoutCenterSIToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutCenterSIToolStripMenuItem_Click);
            // 
            // imageLayoutStretchSIToolStripMenuItem
            // 
            this.imageLayoutStretchSIToolStripMenuItem.Name = "imageLayoutStretchSIToolStripMenuItem";
            this.imageLayoutStretchSIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.imageLayoutStretchSIToolStripMenuItem.Text = "Image Layout Stretch";
            this.imageLayoutStretchSIToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutStretchSIToolStripMenuItem_Click);
            // 
            // imageLayoutTileSIToolStripMenuItem
            // 
            this.imageLayoutTileSIToolStripMenuItem.Name = "imageLayoutTileSIToolStripMenuItem";
            this.imageLayoutTileSIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.imageLayoutTileSIToolStripMenuItem.Text = "Image Layout Tile";
            this.imageLayoutTileSIToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutTileSIToolStripMenuItem_Click);
            // 
            // imageLayoutZoomSIToolStripMenuItem
            // 
            this.imageLayoutZoomSIToolStripMenuItem.Name = "imageLayoutZoomSIToolStripMenuItem";
            this.imageLayoutZoomSIToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.imageLayoutZoomSIToolStripMenuItem.Text = "Image Layout Zoom";
            this.imageLayoutZoomSIToolStripMenuItem.Click += new System.EventHandler(this.imageLayoutZoomSIToolStripMenuItem_Click);
            // 
            // backgroundColorSiToolStripMenuItem
            // 
            this.backgroundColorSiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeBackgroundColorSIToolStripMenuItem,
            this.toolStripSeparator22,
            this.setDefaultBackgroundColorSIToolStripMenuItem});
            this.backgroundColorSiToolStripMenuItem.Name = "backgroundColorSiToolStripMenuItem";
            this.backgroundColorSiToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.backgroundColorSiToolStripMenuItem.Text = "Background Color";
            // 
            // changeBackgroundColorSIToolStripMenuItem
            // 
            this.changeBackgroundColorSIToolStripMenuItem.Name = "changeBackgroundColorSIToolStripMenuItem";
            this.changeBackgroundColorSIToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.changeBackgroundColorSIToolStripMenuItem.Text = "Change Background Color";
            this.changeBackgroundColorSIToolStripMenuItem.Click += new System.EventHandler(this.changeBackgroundColorSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(227, 6);
            // 
            // setDefaultBackgroundColorSIToolStripMenuItem
            // 
            this.setDefaultBackgroundColorSIToolStripMenuItem.Name = "setDefaultBackgroundColorSIToolStripMenuItem";
            this.setDefaultBackgroundColorSIToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.setDefaultBackgroundColorSIToolStripMenuItem.Text = "Set Default Background Color";
            this.setDefaultBackgroundColorSIToolStripMenuItem.Click += new System.EventHandler(this.setDefaultBackgroundColorSIToolStripMenuItem_Click);
            // 
            // changeShapeForAllDraggableControlsSIMainToolStripMenuItem
            // 
            this.changeShapeForAllDraggableControlsSIMainToolStripMenuItem.Name = "changeShapeForAllDraggableControlsSIMainToolStripMenuItem";
            this.changeShapeForAllDraggableControlsSIMainToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.changeShapeForAllDraggableControlsSIMainToolStripMenuItem.Text = "Change Shape For All Draggable Controls";
            this.changeShapeForAllDraggableControlsSIMainToolStripMenuItem.Click += new System.EventHandler(this.changeShapeForAllDraggableControlsSIMainToolStripMenuItem_Click);
            // 
            // showHideSItoolStripMenuItem1
            // 
            this.showHideSItoolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHideControlPanelSIToolStripMenuItem,
            this.showHideHintsBarSIToolStripMenuItem,
            this.toolStripSeparator32,
            this.showHideDraggableControlsSIToolStripMenuItem});
            this.showHideSItoolStripMenuItem1.Name = "showHideSItoolStripMenuItem1";
            this.showHideSItoolStripMenuItem1.Size = new System.Drawing.Size(388, 22);
            this.showHideSItoolStripMenuItem1.Text = "Show/Hide";
            // 
            // showHideControlPanelSIToolStripMenuItem
            // 
            this.showHideControlPanelSIToolStripMenuItem.Name = "showHideControlPanelSIToolStripMenuItem";
            this.showHideControlPanelSIToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.showHideControlPanelSIToolStripMenuItem.Text = "Control Panel";
            this.showHideControlPanelSIToolStripMenuItem.Click += new System.EventHandler(this.showHideControlPanelSIToolStripMenuItem_Click);
            // 
            // showHideHintsBarSIToolStripMenuItem
            // 
            this.showHideHintsBarSIToolStripMenuItem.Name = "showHideHintsBarSIToolStripMenuItem";
            this.showHideHintsBarSIToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.showHideHintsBarSIToolStripMenuItem.Text = "Hints Bar";
            this.showHideHintsBarSIToolStripMenuItem.Click += new System.EventHandler(this.showHideHintsBarSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(173, 6);
            // 
            // showHideDraggableControlsSIToolStripMenuItem
            // 
            this.showHideDraggableControlsSIToolStripMenuItem.Name = "showHideDraggableControlsSIToolStripMenuItem";
            this.showHideDraggableControlsSIToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.showHideDraggableControlsSIToolStripMenuItem.Text = "Draggable Controls";
            this.showHideDraggableControlsSIToolStripMenuItem.Click += new System.EventHandler(this.showHideDraggableControlsSIToolStripMenuItem_Click);
            // 
            // helpSIToolStripMenuItem
            // 
            this.helpSIToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openHelpFiles2ToolStripMenuItem,
            this.toolStripSeparator31,
            this.showHideHintsWindowSIToolStripMenuItem});
            this.helpSIToolStripMenuItem.Name = "helpSIToolStripMenuItem";
            this.helpSIToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.helpSIToolStripMenuItem.Text = "Help";
            // 
            // openHelpFiles2ToolStripMenuItem
            // 
            this.openHelpFiles2ToolStripMenuItem.Name = "openHelpFiles2ToolStripMenuItem";
            this.openHelpFiles2ToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.openHelpFiles2ToolStripMenuItem.Text = "Open Help Files";
            this.openHelpFiles2ToolStripMenuItem.Click += new System.EventHandler(this.openHelpFiles2ToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(208, 6);
            // 
            // showHideHintsWindowSIToolStripMenuItem
            // 
            this.showHideHintsWindowSIToolStripMenuItem.Name = "showHideHintsWindowSIToolStripMenuItem";
            this.showHideHintsWindowSIToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.showHideHintsWindowSIToolStripMenuItem.Text = "Show/Hide Hints Window";
            this.showHideHintsWindowSIToolStripMenuItem.Click += new System.EventHandler(this.showHideHintsWindowSIToolStripMenuItem_Click);
            // 
            // switchToComplexInterfaceToolStripMenuItem
            // 
            this.switchToComplexInterfaceToolStripMenuItem.Name = "switchToComplexInterfaceToolStripMenuItem";
            this.switchToComplexInterfaceToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.switchToComplexInterfaceToolStripMenuItem.Text = "Switch To Complex Interface";
            this.switchToComplexInterfaceToolStripMenuItem.Click += new System.EventHandler(this.switchToComplexInterfaceToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(385, 6);
            // 
            // removeAllPointsSIToolStripMenuItem
            // 
            this.removeAllPointsSIToolStripMenuItem.Name = "removeAllPointsSIToolStripMenuItem";
            this.removeAllPointsSIToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.removeAllPointsSIToolStripMenuItem.Text = "Remove All Points";
            this.removeAllPointsSIToolStripMenuItem.Click += new System.EventHandler(this.removeAllPointsSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(385, 6);
            // 
            // closeThisCanvasSIToolStripMenuItem
            // 
            this.closeThisCanvasSIToolStripMenuItem.Name = "closeThisCanvasSIToolStripMenuItem";
            this.closeThisCanvasSIToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.closeThisCanvasSIToolStripMenuItem.Text = "Close This Canvas";
            this.closeThisCanvasSIToolStripMenuItem.Click += new System.EventHandler(this.closeThisCanvasSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(385, 6);
            // 
            // exitApplicationSIToolStripMenuItem
            // 
            this.exitApplicationSIToolStripMenuItem.Name = "exitApplicationSIToolStripMenuItem";
            this.exitApplicationSIToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.exitApplicationSIToolStripMenuItem.Text = "Exit Application";
            this.exitApplicationSIToolStripMenuItem.Click += new System.EventHandler(this.exitApplicationSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(385, 6);
            // 
            // registerApplicationSimpleInterfaceToolStripMenuItem
            // 
            this.registerApplicationSimpleInterfaceToolStripMenuItem.Name = "registerApplicationSimpleInterfaceToolStripMenuItem";
            this.registerApplicationSimpleInterfaceToolStripMenuItem.Size = new System.Drawing.Size(388, 22);
            this.registerApplicationSimpleInterfaceToolStripMenuItem.Text = "Register Application";
            this.registerApplicationSimpleInterfaceToolStripMenuItem.Click += new System.EventHandler(this.registerApplicationSimpleInterfaceToolStripMenuItem_Click);
            // 
            // ctxNewPointSimpleInterface
            // 
            this.ctxNewPointSimpleInterface.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editPointDetailsNameDescriptionSIToolStripMenuItem,
            this.addThisPointToMeasurementsWindowSIToolStripMenuItem,
            this.toolStripSeparator26,
            this.selectColorSIToolStripMenuItem,
            this.setThisColorToAllPointsSIToolStripMenuItem,
            this.changeShapeForAllDraggableControlsSIToolStripMenuItem,
            this.toolStripSeparator27,
            this.deleteThisPointSIToolStripMenuItem});
            this.ctxNewPointSimpleInterface.Name = "ctxNewPointSimpleInterface";
            this.ctxNewPointSimpleInterface.Size = new System.Drawing.Size(392, 148);
            // 
            // editPointDetailsNameDescriptionSIToolStripMenuItem
            // 
            this.editPointDetailsNameDescriptionSIToolStripMenuItem.Name = "editPointDetailsNameDescriptionSIToolStripMenuItem";
            this.editPointDetailsNameDescriptionSIToolStripMenuItem.Size = new System.Drawing.Size(391, 22);
            this.editPointDetailsNameDescriptionSIToolStripMenuItem.Text = "Edit Point Details (Name, Description)";
            this.editPointDetailsNameDescriptionSIToolStripMenuItem.Click += new System.EventHandler(this.editPointDetailsNameDescriptionSIToolStripMenuItem_Click);
            // 
            // addThisPointToMeasurementsWindowSIToolStripMenuItem
            // 
            this.addThisPointToMeasurementsWindowSIToolStripMenuItem.Name = "addThisPointToMeasurementsWindowSIToolStripMenuItem";
            this.addThisPointToMeasurementsWindowSIToolStripMenuItem.Size = new System.Drawing.Size(391, 22);
            this.addThisPointToMeasurementsWindowSIToolStripMenuItem.Text = "Add This Point To \'Simple Interface Measurements\' Window";
            this.addThisPointToMeasurementsWindowSIToolStripMenuItem.Click += new System.EventHandler(this.addThisPointToMeasurementsWindowSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(388, 6);
            // 
            // selectColorSIToolStripMenuItem
            // 
            this.selectColorSIToolStripMenuItem.Name = "selectColorSIToolStripMenuItem";
            this.selectColorSIToolStripMenuItem.Size = new System.Drawing.Size(391, 22);
            this.selectColorSIToolStripMenuItem.Text = "Select Color";
            this.selectColorSIToolStripMenuItem.Click += new System.EventHandler(this.selectColorSIToolStripMenuItem_Click);
            // 
            // setThisColorToAllPointsSIToolStripMenuItem
            // 
            this.setThisColorToAllPointsSIToolStripMenuItem.Name = "setThisColorToAllPointsSIToolStripMenuItem";
            this.setThisColorToAllPointsSIToolStripMenuItem.Size = new System.Drawing.Size(391, 22);
            this.setThisColorToAllPointsSIToolStripMenuItem.Text = "Set This Color To All Points";
            this.setThisColorToAllPointsSIToolStripMenuItem.Click += new System.EventHandler(this.setThisColorToAllPointsSIToolStripMenuItem_Click);
            // 
            // changeShapeForAllDraggableControlsSIToolStripMenuItem
            // 
            this.changeShapeForAllDraggableControlsSIToolStripMenuItem.Name = "changeShapeForAllDraggableControlsSIToolStripMenuItem";
            this.changeShapeForAllDraggableControlsSIToolStripMenuItem.Size = new System.Drawing.Size(391, 22);
            this.changeShapeForAllDraggableControlsSIToolStripMenuItem.Text = "Change Shape For All Draggable Controls";
            this.changeShapeForAllDraggableControlsSIToolStripMenuItem.Click += new System.EventHandler(this.changeShapeForAllDraggableControlsSIToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(388, 6);
            // 
            // deleteThisPointSIToolStripMenuItem
            // 
            this.deleteThisPointSIToolStripMenuItem.Name = "deleteThisPointSIToolStripMenuItem";
            this.deleteThisPointSIToolStripMenuItem.Size = new System.Drawing.Size(391, 22);
            this.deleteThisPointSIToolStripMenuItem.Text = "Delete This Point";
            this.deleteThisPointSIToolStripMenuItem.Click += new System.EventHandler(this.deleteThisPointSIToolStripMenuItem_Click);
            // 
            // pnlSimpleInterfaceTop
            // 
            this.pnlSimpleInterfaceTop.Controls.Add(this.btnChangeToComplexInterface);
            this.pnlSimpleInterfaceTop.Controls.Add(this.panel2);
            this.pnlSimpleInterfaceTop.Controls.Add(this.btnMeasurementsWindows);
            this.pnlSimpleInterfaceTop.Controls.Add(this.btnLiveCalibration);
            this.pnlSimpleInterfaceTop.Controls.Add(this.btnCalibration);
            this.pnlSimpleInterfaceTop.Controls.Add(this.panel1);
            this.pnlSimpleInterfaceTop.Controls.Add(this.chkDragFormEnabledSI);
            this.pnlSimpleInterfaceTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSimpleInterfaceTop.Location = new System.Drawing.Point(0, 56);
            this.pnlSimpleInterfaceTop.Name = "pnlSimpleInterfaceTop";
            this.pnlSimpleInterfaceTop.Size = new System.Drawing.Size(812, 34);
            this.pnlSimpleInterfaceTop.TabIndex = 4004;
            // 
            // btnChangeToComplexInterface
            // 
            this.btnChangeToComplexInterface.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnChangeToComplexInterface.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChangeToComplexInterface.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeToComplexInterface.ImageKey = "complex_Interface.png";
            this.btnChangeToComplexInterface.ImageList = this.imgListGeneral2020;
            this.btnChangeToComplexInterface.Location = new System.Drawing.Point(461, 0);
            this.btnChangeToComplexInterface.Name = "btnChangeToComplexInterface";
            this.btnChangeToComplexInterface.Size = new System.Drawing.Size(135, 34);
            this.btnChangeToComplexInterface.TabIndex = 4011;
            this.btnChangeToComplexInterface.Text = "        Complex Interface";
            this.btnChangeToComplexInterface.UseVisualStyleBackColor = true;
            this.btnChangeToComplexInterface.Click += new System.EventHandler(this.btnChangeToComplexInterface_Click);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(421, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(40, 34);
            this.panel2.TabIndex = 4010;
            // 
            // btnMeasurementsWindows
            // 
            this.btnMeasurementsWindows.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMeasurementsWindows.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMeasurementsWindows.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMeasurementsWindows.ImageKey = "echer2020.png";
            this.btnMeasurementsWindows.ImageList = this.imgListGeneral2020;
            this.btnMeasurementsWindows.Location = new System.Drawing.Point(677, 0);
            this.btnMeasurementsWindows.Name = "btnMeasurementsWindows";
            this.btnMeasurementsWindows.Size = new System.Drawing.Size(135, 34);
            this.btnMeasurementsWindows.TabIndex = 4008;
            this.btnMeasurementsWindows.Text = "      Measurements";
            this.btnMeasurementsWindows.UseVisualStyleBackColor = true;
            this.btnMeasurementsWindows.Click += new System.EventHandler(this.btnMeasurementsWindows_Click);
            // 
            // btnLiveCalibration
            // 
            this.btnLiveCalibration.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLiveCalibration.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLiveCalibration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiveCalibration.ImageKey = "liveCalibration2020.png";
            this.btnLiveCalibration.ImageList = this.imgListGeneral2020;
            this.btnLiveCalibration.Location = new System.Drawing.Point(286, 0);
            this.btnLiveCalibration.Name = "btnLiveCalibration";
            this.btnLiveCalibration.Size = new System.Drawing.Size(135, 34);
            this.btnLiveCalibration.TabIndex = 4007;
            this.btnLiveCalibration.Text = "        Live Calibration";
            this.btnLiveCalibration.UseVisualStyleBackColor = true;
            this.btnLiveCalibration.Click += new System.EventHandler(this.btnLiveCalibration_Click);
            // 
            // btnCalibration
            // 
            this.btnCalibration.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCalibration.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCalibration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalibration.ImageIndex = 22;
            this.btnCalibration.ImageList = this.imgListGeneral2020;
            this.btnCalibration.Location = new System.Drawing.Point(151, 0);
            this.btnCalibration.Name = "btnCalibration";
            this.btnCalibration.Size = new System.Drawing.Size(135, 34);
            this.btnCalibration.TabIndex = 4006;
            this.btnCalibration.Text = "        Manual Calibration";
            this.btnCalibration.UseVisualStyleBackColor = true;
            this.btnCalibration.Click += new System.EventHandler(this.btnCalibration_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(111, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 34);
            this.panel1.TabIndex = 4005;
            // 
            // chkDragFormEnabledSI
            // 
            this.chkDragFormEnabledSI.AutoSize = true;
            this.chkDragFormEnabledSI.BackColor = System.Drawing.Color.Transparent;
            this.chkDragFormEnabledSI.Checked = true;
            this.chkDragFormEnabledSI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDragFormEnabledSI.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkDragFormEnabledSI.Location = new System.Drawing.Point(0, 0);
            this.chkDragFormEnabledSI.Name = "chkDragFormEnabledSI";
            this.chkDragFormEnabledSI.Size = new System.Drawing.Size(111, 34);
            this.chkDragFormEnabledSI.TabIndex = 1001;
            this.chkDragFormEnabledSI.Text = "Dragging Enabled";
            this.chkDragFormEnabledSI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkDragFormEnabledSI, "Check this checkbox to enable dragging this window.");
            this.chkDragFormEnabledSI.UseVisualStyleBackColor = false;
            // 
            // pnlOpacity
            // 
            this.pnlOpacity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOpacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlOpacity.Controls.Add(this.lblOpacity);
            this.pnlOpacity.Location = new System.Drawing.Point(756, 123);
            this.pnlOpacity.Name = "pnlOpacity";
            this.pnlOpacity.Size = new System.Drawing.Size(47, 18);
            this.pnlOpacity.TabIndex = 4005;
            // 
            // pnTopClick
            // 
            this.pnTopClick.BackColor = System.Drawing.Color.LightCyan;
            this.pnTopClick.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopClick.Location = new System.Drawing.Point(0, 51);
            this.pnTopClick.Name = "pnTopClick";
            this.pnTopClick.Size = new System.Drawing.Size(812, 5);
            this.pnTopClick.TabIndex = 4006;
            this.pnTopClick.Visible = false;
            this.pnTopClick.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnTopClick_MouseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::GarmeDor.PointsOnACanvas.Properties.Resources.ResizeGripPic;
            this.pictureBox1.Location = new System.Drawing.Point(792, 510);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Click now and drag!");
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(289, 6);
            // 
            // setThisAsOriginPointToolStripMenuItem
            // 
            this.setThisAsOriginPointToolStripMenuItem.Name = "setThisAsOriginPointToolStripMenuItem";
            this.setThisAsOriginPointToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.setThisAsOriginPointToolStripMenuItem.Text = "Set This As Origin Point";
            this.setThisAsOriginPointToolStripMenuItem.Click += new System.EventHandler(this.setThisAsOriginPointToolStripMenuItem_Click);
            // 
            // clearOriginPointWhereverItMayBeToolStripMenuItem
            // 
            this.clearOriginPointWhereverItMayBeToolStripMenuItem.Name = "clearOriginPointWhereverItMayBeToolStripMenuItem";
            this.clearOriginPointWhereverItMayBeToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.clearOriginPointWhereverItMayBeToolStripMenuItem.Text = "Clear Origin Point (Wherever It May Be)";
            this.clearOriginPointWhereverItMayBeToolStripMenuItem.Click += new System.EventHandler(this.clearOriginPointWhereverItMayBeToolStripMenuItem_Click);
            // 
            // frmPointsOnACanvas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(812, 530);
            this.ContextMenuStrip = this.ctxMenu;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlSimpleInterfaceTop);
            this.Controls.Add(this.pnTopClick);
            this.Controls.Add(this.pnlBottomTips);
            this.Controls.Add(this.pnlBelowMenuOption);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pnlTrackBar);
            this.Controls.Add(this.pnlCoordinates);
            this.Controls.Add(this.pnlOpacity);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPointsOnACanvas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPointsOnACanvas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPointsOnACanvas_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPointsOnACanvas_FormClosed);
            this.BackColorChanged += new System.EventHandler(this.frmPointsOnACanvas_BackColorChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmPointsOnACanvas_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPointsOnACanvas_KeyUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmPointsOnACanvas_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmPointsOnACanvas_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmPointsOnACanvas_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmPointsOnACanvas_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmPointsOnACanvas_MouseUp);
            this.Resize += new System.EventHandler(this.frmPointsOnACanvas_Resize);
            this.ctxMenu.ResumeLayout(false);
            this.pnlCoordinates.ResumeLayout(false);
            this.pnlCoordinates.PerformLayout();
            this.pnlTrackBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ctxNewPoint.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlBelowMenuOption.ResumeLayout(false);
            this.pnlBelowMenuOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiplyFactor)).EndInit();
            this.pnlBottomTips.ResumeLayout(false);
            this.ctxTips.ResumeLayout(false);
            this.ctxLiveCalibration.ResumeLayout(false);
            this.ctxMenuSimpleInterface.ResumeLayout(false);
            this.ctxNewPointSimpleInterface.ResumeLayout(false);
            this.pnlSimpleInterfaceTop.ResumeLayout(false);
            this.pnlSimpleInterfaceTop.PerformLayout();
            this.pnlOpacity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
