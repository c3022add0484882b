/*
 * Draws the whole measuring canvas on each Paint event, in a fixed order where later drawing
 * covers earlier drawing. The order is: separator lines for the chosen interface layout, the
 * clicked points with their template labels, lines and measurements between pairs of points that
 * share a point group, user shapes built from their clicked points, the optional grid, red guide
 * lines from the draggable markers, and a hint text when the canvas is empty. Display flags,
 * lists, pens and fonts come from form fields and from the AppCurrentContext singleton.
 * Intermediate values such as distances, angles and midpoints are written to form fields rather
 * than locals. Any exception stops the drawing at the failing step and is reported in a message
 * box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using GarmeDor.ApplicationPrimaryGeneral;
using GarmeDor.ApplicationPrimaryOperations;
using GarmeDor.ApplicationPrimaryWrapper;
using ApplicationObjectWrapper;
using GarmeDor.PointsOnACanvas.UserControls;
using System.Data.OleDb;

namespace GarmeDor.PointsOnACanvas {
    public partial class frmPointsOnACanvas : AppGeneralForm {

		 private void frmPointsOnACanvas_Paint(object sender, PaintEventArgs e) {

			 try {

			 // g is a form field, but the Graphics it receives belongs to this event and is valid
			 // only during this call. Nothing should keep using g after the handler returns.
			 g = e.Graphics;

			 // The separator lines depend on the layout. MOST_OPTIONS draws them at the bottom
			 // edge of pnlBelowMenuOption and 7 px below it. BASIC_FEATURES_ONLY_VERTICAL draws
			 // them 4 px and 11 px below pnlSimpleInterfaceTop. Any other layout gets no
			 // horizontal separators, only the vertical line below.
			 if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.MOST_OPTIONS) {
				  g.DrawLine(_penTopLeftLines, new Point(0, pnlBelowMenuOption.Top + pnlBelowMenuOption.Height), new Point(base.Width, pnlBelowMenuOption.Top + pnlBelowMenuOption.Height));
				  g.DrawLine(_penTopLeftLines, new Point(0, pnlBelowMenuOption.Top + pnlBelowMenuOption.Height + 7), new Point(base.Width, pnlBelowMenuOption.Top + pnlBelowMenuOption.Height + 7));

			 } else if (_chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.BASIC_FEATURES_ONLY_VERTICAL) {

				  g.DrawLine(_penTopLeftLines, new Point(0, pnlSimpleInterfaceTop.Top + pnlSimpleInterfaceTop.Height + 4), new Point(base.Width, pnlSimpleInterfaceTop.Top + pnlSimpleInterfaceTop.Height + 4));

				  g.DrawLine(_penTopLeftLines, new Point(0, pnlSimpleInterfaceTop.Top + pnlSimpleInterfaceTop.Height + 11), new Point(base.Width, pnlSimpleInterfaceTop.Top + pnlSimpleInterfaceTop.Height + 11));

			 }

			 // A vertical line at x = 9 runs the full form height, whatever the interface layout.
			 g.DrawLine(_penTopLeftLines, new Point(9, 0), new Point(9, base.Height));

			 // xySystemObjects is refreshed on every paint, before the label loop passes it to
			 // ReplaceParametersInText. Labels therefore use the current values.
			 xySystemObjects = GetXYSystemObjects();

			 // Turning _showHidePoints off hides the points, their labels and every pair
			 // measurement. The shapes, grid and guide lines further down are still drawn, because
			 // they sit outside this block.
			 if (_clickedPoints.Count > 0 && _showHidePoints) {

				  // The lock covers both passes over _clickedPoints. A foreach throws if the list
				  // changes while it is being enumerated, so the lock only protects painting if
				  // code that changes the list takes the same _lockClickedPointsForPaint object.
				  lock (_lockClickedPointsForPaint) {

						// First pass: each point gets an 8×8 circle centred on its click position.
						// The point at (100,100) gets the box (96,96)-(104,104).
						foreach (AppClickedPoint myPoint in _clickedPoints) {

							 g.DrawEllipse(_penForPointEllipse, new Rectangle(new Point(myPoint.XAxisClickedAt - 4, myPoint.YAxisClickedAt - 4), new Size(8, 8)));

							 // The label start is set 35 px above the click, and each template
							 // line adds 15 before it is drawn. The first line therefore lands 20
							 // px above the point and the following lines step down 15 px each.
							 // For Y = 100 the lines go to y = 80, 95, 110. They all sit 15 px
							 // right of the point.
							 int currentIndex = myPoint.YAxisClickedAt - 20 - 15;

							 if (_pointRenderTemplate.Count > 0) {

								  foreach (string myRenderedItem in _pointRenderTemplate) {

										currentIndex += 15;

										// Each template string goes through
										// gui.ReplaceParametersInText together with the point,
										// xySystemObjects and the form. The returned text is drawn
										// in blue with _usedFont. An empty template draws no
										// labels.
										e.Graphics.DrawString(gui.ReplaceParametersInText(myRenderedItem, myPoint, xySystemObjects, this), _usedFont, Brushes.Blue, new PointF(myPoint.XAxisClickedAt + 15, currentIndex));

								  }//foreach (string myRenderedItem in _pointRenderTemplate) 

							 }//if (_pointRenderTemplate.Count > 0)

						}//foreach (AppClickedPoint myPoint in _clickedPoints) {

						// Holds "guidA-guidB" keys for the pairs already handled. It is rebuilt on
						// each paint, so it holds no state between paints.
						alreadyWentThrough = new List<string>();

						foreach (AppClickedPoint firstPoint in _clickedPoints) {

							 // Second pass: every point gets a crosshair with arms 10 px long,
							 // even when it belongs to no group.
							 g.DrawLine(_penMiddleOfPoint, new Point(firstPoint.XAxisClickedAt, firstPoint.YAxisClickedAt - 10), new Point(firstPoint.XAxisClickedAt, firstPoint.YAxisClickedAt + 10));

							 g.DrawLine(_penMiddleOfPoint, new Point(firstPoint.XAxisClickedAt - 10, firstPoint.YAxisClickedAt), new Point(firstPoint.XAxisClickedAt + 10, firstPoint.YAxisClickedAt));

							 foreach (AppClickedPoint secondPoint in _clickedPoints) {

								  // A pair qualifies only if it joins two different points, both
								  // points have at least one group, and the pair has not been
								  // handled in either order. Checking both key orders means n
								  // points give at most n·(n−1)/2 measured pairs. For example, 4
								  // points give 6 pairs, not 12.
								  if (!firstPoint.Equals(secondPoint) && firstPoint.PointGroups.Count != 0 && secondPoint.PointGroups.Count != 0 && !alreadyWentThrough.Contains(firstPoint.UniqueGuid + "-" + secondPoint.UniqueGuid) && !alreadyWentThrough.Contains(secondPoint.UniqueGuid + "-" + firstPoint.UniqueGuid)) {

										alreadyWentThrough.Add(firstPoint.UniqueGuid + "-" + secondPoint.UniqueGuid);

										bool isAnyCommonPointGroup = false;

										bool hasLiveCalibrationGroup = false;

										// Group names are compared case-insensitively through
										// ToUpper. The search stops at the first name the two
										// points share. hasLiveCalibrationGroup becomes true only
										// when that first shared name is LIVE_CALIBRATION_GROUP. A
										// shared live calibration group found later in the lists
										// is not seen, because the outer loop has already broken.
										foreach (AppPointGroup myPointGroup1 in firstPoint.PointGroups) {

											 foreach (AppPointGroup myPointGroup2 in secondPoint.PointGroups) {

												  if (myPointGroup1.GroupName.ToUpper().Equals(myPointGroup2.GroupName.ToUpper())) {

														isAnyCommonPointGroup = true;

														if (myPointGroup1.GroupName.ToUpper().Equals("LIVE_CALIBRATION_GROUP")) {

															 hasLiveCalibrationGroup = true;

															 break;

														}//if (myPointGroup1.GroupName.ToUpper().Equals("LIVE_CALIBRATION_GROUP")) {

														break;

												  }//if (myPointGroup1.GroupName.ToUpper().Equals(myPointGroup2.GroupName.ToUpper())) {

											 }//foreach (AppPointGroup myPointGroup2 in secondPoint.PointGroups) {

											 if (isAnyCommonPointGroup) {

												  break;

											 }//if (isAnyCommonPointGroup) {

										}//foreach (AppPointGroup myPointGroup1 in firstPoint.PointGroups) {

										// A pair sharing an ordinary group is measured only in the
										// MOST_OPTIONS layout. A pair sharing the live calibration
										// group is measured in every layout.
										if ((isAnyCommonPointGroup && _chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.MOST_OPTIONS) || hasLiveCalibrationGroup) {

											 clickedPoint1Point = new Point(firstPoint.XAxisClickedAt, firstPoint.YAxisClickedAt);

											 clickedPoint2Point = new Point(secondPoint.XAxisClickedAt, secondPoint.YAxisClickedAt);

											 if (_showLineFor2UnitedPoints) {

												  g.DrawLine(_penDefaultBlackLine, clickedPoint1Point, clickedPoint2Point);

											 }//if (_showLineFor2UnitedPoints) {

											 // The midpoint uses integer division, so halves are
											 // dropped. The points (10,20) and (31,40) give the
											 // midpoint (20,30). The angle, slope and distance
											 // texts are all placed relative to this point.
											 middlePoint = new Point((firstPoint.XAxisClickedAt + secondPoint.XAxisClickedAt) / 2, (firstPoint.YAxisClickedAt + secondPoint.YAxisClickedAt) / 2);

											 // distanceBetweenPixels is a double. It feeds the
											 // circle radius here and, after subtracting one,
											 // every unit conversion below.
											 distanceBetweenPixels = AppGeometryOperations.GetDistanceBetweenTwoPoints(clickedPoint1Point, clickedPoint2Point);

											 angleLine = AppGeometryOperations.GetAngleBasedOnOpositeAndNearSides(clickedPoint1Point, clickedPoint2Point);

											 // The raw angle from the two points is passed through
											 // Get360DegreesConvertedAngle. The result is drawn as
											 // degrees 15 px below the midpoint, and it is also
											 // the sweep of the arc and the pie.
											 convertedAngleLine = AppGeometryOperations.Get360DegreesConvertedAngle(angleLine);

											 if (_showAngleForLines) {

												  g.DrawString(convertedAngleLine + "°", new Font("Verdana", 10, FontStyle.Regular), Brushes.Black, middlePoint.X, middlePoint.Y + 15);

											 }//if (_showAngleForLines) {

											 if (_showArcForEvery2Points) {

												  // The 100×100 box is centred on the first point, so
												  // the arc has radius 50. In GDI+ angles are measured
												  // clockwise from the positive x-axis. Negating the
												  // angle sweeps counter-clockwise from 0° by
												  // convertedAngleLine degrees.
												  g.DrawArc(_penDefaultRectangle2PointsColor, new Rectangle(new Point(clickedPoint1Point.X + (-50), clickedPoint1Point.Y + (-50)), new Size(100, 100)), 0, -1 * (float)convertedAngleLine);

											 }//if (_showArcForEvery2Points) {

											 if (_showFillPieForEvery2Points) {

												  g.FillPie(_brushSolidBrush2PointsColor, new Rectangle(new Point(clickedPoint1Point.X + (-50), clickedPoint1Point.Y + (-50)), new Size(100, 100)), 0, -1 * (float)convertedAngleLine);

											 }//if (_showFillPieForEvery2Points) {

											 if (_showCrossHair2Points) {

												  // Four lines cross the whole form, one vertical and
												  // one horizontal through each point of the pair.
												  // They use the same pen as the outline shapes.
												  g.DrawLine(_penDefaultRectangle2PointsColor, new Point(clickedPoint1Point.X, 0), new Point(clickedPoint1Point.X, base.Height));

												  g.DrawLine(_penDefaultRectangle2PointsColor, new Point(0, clickedPoint1Point.Y), new Point(base.Width, clickedPoint1Point.Y));

												  g.DrawLine(_penDefaultRectangle2PointsColor, new Point(clickedPoint2Point.X, 0), new Point(clickedPoint2Point.X, base.Height));

												  g.DrawLine(_penDefaultRectangle2PointsColor, new Point(0, clickedPoint2Point.Y), new Point(base.Width, clickedPoint2Point.Y));

											 }//if (_showCrossHair2Points) {

											 if (_showCircleForEvery2Points) {

												  // The circle is centred on the first point and
												  // passes through the second, so its radius is the
												  // pair distance truncated to int. Points 30 px apart
												  // give a 60×60 box around the first point.
												  g.DrawEllipse(_penDefaultRectangle2PointsColor, new Rectangle(new Point(clickedPoint1Point.X - (int)distanceBetweenPixels, clickedPoint1Point.Y - (int)distanceBetweenPixels), new Size((int)distanceBetweenPixels * 2, (int)distanceBetweenPixels * 2)));

											 } //_showCircleForEvery2Points

											 if (_showFillCircleForEvery2Points) {

												  g.FillEllipse(_brushSolidBrush2PointsColor, new Rectangle(new Point(clickedPoint1Point.X - (int)distanceBetweenPixels, clickedPoint1Point.Y - (int)distanceBetweenPixels), new Size((int)distanceBetweenPixels * 2, (int)distanceBetweenPixels * 2)));

											 }//if (_showFillCircleForEvery2Points) {

											 if (_showRectangleForEvery2Points) {

												  // All four shape blocks normalise the pair into a
												  // bounding box. The top-left corner is taken from
												  // the smaller X and smaller Y, and the width and
												  // height are kept positive. The first point (50,80)
												  // and second point (10,20) give a box at (10,20) of
												  // size 40×60.
												  if (clickedPoint1Point.X < clickedPoint2Point.X && clickedPoint1Point.Y <= clickedPoint2Point.Y) { //sent point at topleft

														g.DrawRectangle(_penDefaultRectangle2PointsColor, new Rectangle(clickedPoint1Point, new Size(clickedPoint2Point.X - clickedPoint1Point.X, clickedPoint2Point.Y - clickedPoint1Point.Y)));

												  } else if (clickedPoint1Point.X < clickedPoint2Point.X && clickedPoint1Point.Y >= clickedPoint2Point.Y) { //sent point at bottomright

														g.DrawRectangle(_penDefaultRectangle2PointsColor, new Rectangle(new Point(clickedPoint1Point.X, clickedPoint2Point.Y), new Size(clickedPoint2Point.X - clickedPoint1Point.X, clickedPoint1Point.Y - clickedPoint2Point.Y)));

												  } else if (clickedPoint1Point.X > clickedPoint2Point.X && clickedPoint1Point.Y <= clickedPoint2Point.Y) { //sent point at topright

														g.DrawRectangle(_penDefaultRectangle2PointsColor, new Rectangle(new Point(clickedPoint2Point.X, clickedPoint1Point.Y), new Size(clickedPoint1Point.X - clickedPoint2Point.X, clickedPoint2Point.Y - clickedPoint1Point.Y)));

												  } else if (clickedPoint1Point.X > clickedPoint2Point.X && clickedPoint1Point.Y > clickedPoint2Point.Y) { //sent point at bottomleft

														g.DrawRectangle(_penDefaultRectangle2PointsColor, new Rectangle(clickedPoint2Point, new Size(clickedPoint1Point.X - clickedPoint2Point.X, clickedPoint1Point.Y - clickedPoint2Point.Y)));

												  }

											 }//if (_showRectangleForEvery2Points)

											 if (_showEllipseForEvery2Points) {

												  if (clickedPoint1Point.X < clickedPoint2Point.X && clickedPoint1Point.Y <= clickedPoint2Point.Y) { //sent point at topleft

														g.DrawEllipse(_penDefaultRectangle2PointsColor, new Rectangle(clickedPoint1Point, new Size(clickedPoint2Point.X - clickedPoint1Point.X, clickedPoint2Point.Y - clickedPoint1Point.Y)));

												  } else if (clickedPoint1Point.X < clickedPoint2Point.X && clickedPoint1Point.Y >= clickedPoint2Point.Y) { //sent point at bottomright

														g.DrawEllipse(_penDefaultRectangle2PointsColor, new Rectangle(new Point(clickedPoint1Point.X, clickedPoint2Point.Y), new Size(clickedPoint2Point.X - clickedPoint1Point.X, clickedPoint1Point.Y - clickedPoint2Point.Y)));

												  } else if (clickedPoint1Point.X > clickedPoint2Point.X && clickedPoint1Point.Y <= clickedPoint2Point.Y) { //sent point at topright

														g.DrawEllipse(_penDefaultRectangle2PointsColor, new Rectangle(new Point(clickedPoint2Point.X, clickedPoint1Point.Y), new Size(clickedPoint1Point.X - clickedPoint2Point.X, clickedPoint2Point.Y - clickedPoint1Point.Y)));

												  } else if (clickedPoint1Point.X > clickedPoint2Point.X && clickedPoint1Point.Y > clickedPoint2Point.Y) { //sent point at bottomleft

														g.DrawEllipse(_penDefaultRectangle2PointsColor, new Rectangle(clickedPoint2Point, new Size(clickedPoint1Point.X - clickedPoint2Point.X, clickedPoint1Point.Y - clickedPoint2Point.Y)));

												  }

											 }//if (_showEllipseForEvery2Points)

											 // Filled shapes use _brushSolidBrush2PointsColor over
											 // the same boxes as the outlines. Because these are
											 // drawn after the outlines, they paint over them.
											 if (_showFillRectangleForEvery2Points) {

												  if (clickedPoint1Point.X < clickedPoint2Point.X && clickedPoint1Point.Y <= clickedPoint2Point.Y) { //sent point at topleft

														g.FillRectangle(_brushSolidBrush2PointsColor, new Rectangle(clickedPoint1Point, new Size(clickedPoint2Point.X - clickedPoint1Point.X, clickedPoint2Point.Y - clickedPoint1Point.Y)));

												  } else if (clickedPoint1Point.X < clickedPoint2Point.X && clickedPoint1Point.Y >= clickedPoint2Point.Y) { //sent point at bottomright

														g.FillRectangle(_brushSolidBrush2PointsColor, new Rectangle(new Point(clickedPoint1Point.X, clickedPoint2Point.Y), new Size(clickedPoint2Point.X - clickedPoint1Point.X, clickedPoint1Point.Y - clickedPoint2Point.Y)));

												  } else if (clickedPoint1Point.X > clickedPoint2Point.X && clickedPoint1Point.Y <= clickedPoint2Point.Y) { //sent point at topright

														g.FillRectangle(_brushSolidBrush2PointsColor, new Rectangle(new Point(clickedPoint2Point.X, clickedPoint1Point.Y), new Size(clickedPoint1Point.X - clickedPoint2Point.X, clickedPoint2Point.Y - clickedPoint1Point.Y)));

												  } else if (clickedPoint1Point.X > clickedPoint2Point.X && clickedPoint1Point.Y > clickedPoint2Point.Y) { //sent point at bottomleft

														g.FillRectangle(_brushSolidBrush2PointsColor, new Rectangle(clickedPoint2Point, new Size(clickedPoint1Point.X - clickedPoint2Point.X, clickedPoint1Point.Y - clickedPoint2Point.Y)));

												  }

											 }//if (_showFillRectangleForEvery2Points) {

											 if (_showFillEllipseForEvery2Points) {

												  if (clickedPoint1Point.X < clickedPoint2Point.X && clickedPoint1Point.Y <= clickedPoint2Point.Y) { //sent point at topleft

														g.FillEllipse(_brushSolidBrush2PointsColor, new Rectangle(clickedPoint1Point, new Size(clickedPoint2Point.X - clickedPoint1Point.X, clickedPoint2Point.Y - clickedPoint1Point.Y)));

												  } else if (clickedPoint1Point.X < clickedPoint2Point.X && clickedPoint1Point.Y >= clickedPoint2Point.Y) { //sent point at bottomright

														g.FillEllipse(_brushSolidBrush2PointsColor, new Rectangle(new Point(clickedPoint1Point.X, clickedPoint2Point.Y), new Size(clickedPoint2Point.X - clickedPoint1Point.X, clickedPoint1Point.Y - clickedPoint2Point.Y)));

												  } else if (clickedPoint1Point.X > clickedPoint2Point.X && clickedPoint1Point.Y <= clickedPoint2Point.Y) { //sent point at topright

														g.FillEllipse(_brushSolidBrush2PointsColor, new Rectangle(new Point(clickedPoint2Point.X, clickedPoint1Point.Y), new Size(clickedPoint1Point.X - clickedPoint2Point.X, clickedPoint2Point.Y - clickedPoint1Point.Y)));

												  } else if (clickedPoint1Point.X > clickedPoint2Point.X && clickedPoint1Point.Y > clickedPoint2Point.Y) { //sent point at bottomleft

														g.FillEllipse(_brushSolidBrush2PointsColor, new Rectangle(clickedPoint2Point, new Size(clickedPoint1Point.X - clickedPoint2Point.X, clickedPoint1Point.Y - clickedPoint2Point.Y)));

												  }

											 }//if (_showFillEllipseForEvery2Points) {

											 // The slope is rise over run in screen coordinates,
											 // where Y grows downward, so a line rising on screen
											 // has a negative slope. Points with equal X would
											 // divide by zero, so "Slope=?" is shown instead. The
											 // text sits 30 px below the midpoint.
											 if (_showSlope) {

												  if (secondPoint.XAxisClickedAt - firstPoint.XAxisClickedAt != 0) {

														// The cast to double makes the division fractional.
														// (0,0) to (3,1) gives 0.333… before
														// RemoveTrailingDecimals is applied with 3.
														slope = ((double)secondPoint.YAxisClickedAt - firstPoint.YAxisClickedAt) / (secondPoint.XAxisClickedAt - firstPoint.XAxisClickedAt);

														slope = AppMathOperations.RemoveTrailingDecimals(slope, 3);

														g.DrawString("Slope=" + slope, new Font("Verdana", 10, FontStyle.Regular), Brushes.Black, middlePoint.X, middlePoint.Y + 30);

												  } else {

														g.DrawString("Slope=?", new Font("Verdana", 10, FontStyle.Regular), Brushes.Black, middlePoint.X, middlePoint.Y + 30);

												  }

											 }//if (_showSlope) {

											 if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXEL) {

												  // Every unit starts from the pixel distance minus
												  // one, scaled by _multiplyFactor. Points 101 px
												  // apart with factor 1 read as 100 pixel(s). The cast
												  // to int on display truncates any fraction.
												  distanceInPixels = (decimal)(distanceBetweenPixels - 1);

												  distanceInPixels *= _multiplyFactor;

												  // With a non-empty license key the measured number
												  // is always shown. Without one, pixel distances of
												  // 52 or more show "trial pixel(s)" and shorter ones
												  // still show the number.
												  if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) {

														g.DrawString((int)distanceInPixels + " pixel(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

												  } else {

														if (distanceBetweenPixels >= 52) { //hard-code value from now

															 g.DrawString("trial pixel(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

														} else {

															 g.DrawString((int)distanceInPixels + " pixel(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

														}//else

												  }//else

											 } else if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETER) {

												  distanceInMillimeters = (decimal)(distanceBetweenPixels - 1);

												  // Millimetres are 25.4 × pixels ÷ horizontal DPI. At
												  // 96 DPI, points 97 px apart give 96 px and 25.4 mm.
												  // The value is multiplied by 100 before
												  // ArrangeValueAccordingToInterpretationSetting and
												  // divided by 100 afterwards, so that method receives
												  // hundredths of the unit. A DotsPerInchX of zero
												  // makes the decimal division throw, which reaches
												  // the catch below.
												  _lineLengthValueTransformedTmp = 25.4M * distanceInMillimeters / AppCurrentContext.GetInstance().DotsPerInchX;

												  _lineLengthValueTransformedTmp *= _multiplyFactor;

												  _lineLengthValueTransformedTmp *= 100;

												  _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);

												  _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

												  // Unlike the pixel branch, millimetre, centimetre,
												  // inch and custom units show only the "trial" text
												  // when there is no license key, whatever the
												  // distance.
												  if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) {

														g.DrawString(_lineLengthValueTransformed + " mm(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

												  } else g.DrawString("trial mm(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

											 } else if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETER) {

												  distanceInCms = (decimal)(distanceBetweenPixels - 1);

												  // Centimetres use 2.54 in place of 25.4. The same 96
												  // px at 96 DPI give 2.54 cm, and the value takes the
												  // same ×100, arrange, ÷100 path.
												  _lineLengthValueTransformedTmp = 2.54M * distanceInCms / AppCurrentContext.GetInstance().DotsPerInchX;

												  _lineLengthValueTransformedTmp *= _multiplyFactor;

												  _lineLengthValueTransformedTmp *= 100;

												  _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);

												  _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

												  if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) {

														g.DrawString(_lineLengthValueTransformed + " cm(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

												  } else g.DrawString("trial cm(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

											 } else if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES) {

												  distanceInInches = (decimal)(distanceBetweenPixels - 1);

												  // Inches are pixels ÷ DPI, so 96 px at 96 DPI read
												  // as 1 inch(es).
												  _lineLengthValueTransformedTmp = distanceInInches / AppCurrentContext.GetInstance().DotsPerInchX;

												  _lineLengthValueTransformedTmp *= _multiplyFactor;

												  _lineLengthValueTransformedTmp *= 100;

												  _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);

												  _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

												  if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) {

														g.DrawString(_lineLengthValueTransformed + " inch(es)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

												  } else g.DrawString("trial inch(es)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

											 } else if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM_UNIT) {

												  // With no custom unit defined, the pair gets no
												  // distance text, though its lines and shapes are
												  // still drawn.
												  if (_customUnit != null) {

														distanceInCustomUnit = (decimal)(distanceBetweenPixels - 1);

														// The custom unit scales linearly from its own
														// calibration, LengthInUnits per NumberOfPixels. A
														// unit of 10 per 200 pixels turns 100 px into 5,
														// before the multiply factor and rounding steps.
														_lineLengthValueTransformedTmp = _customUnit.LengthInUnits * distanceInCustomUnit / _customUnit.NumberOfPixels;

														_lineLengthValueTransformedTmp *= _multiplyFactor;

														_lineLengthValueTransformedTmp *= 100;

														_lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);

														_lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

														if (AppCurrentContext.GetInstance().ActiveLicenseKey != null && !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) {

															 g.DrawString(_lineLengthValueTransformed + " " + _customUnit.ShortUnitName + "(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

														} else g.DrawString("trial " + _customUnit.ShortUnitName + "(s)", _defaultMeasurementUnitFont, Brushes.Black, middlePoint.X, middlePoint.Y);

												  }

											 } // AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM_UNIT

										}

								  }

							 }//foreach (AppClickedPoint secondPoint in _clickedPoints) {

						}//foreach (AppClickedPoint firstPoint in _clickedPoints) {

				  }//lock (_lockClickedPointsForPaint)

			 }//if (_clickedPoints.Count > 0) { && _showHidePoints

			 // Shapes are drawn whether or not points are shown, and without taking the point
			 // lock. Each shape type needs an exact number of clicked points, and a shape with any
			 // other count is skipped without notice. Type names are compared case-sensitively.
			 if (_shapesToDraw.Count > 0) { //draw shapes

				  foreach (AppDrawShape z in _shapesToDraw) {

						if (z.ShapeType.Equals("CIRCLE")) {

							 if (z.ClickedPoints.Count == 2) {

								  circleCenter = z.ClickedPoints[0];

								  // The second point lies on the circumference. The radius is the
								  // straight-line distance to it, and the ellipse call receives a
								  // square box of twice that size centred on the first point.
								  circleRadius = z.ClickedPoints[1];

								  circleCenterPoint = new Point(z.ClickedPoints[0].XAxisClickedAt, z.ClickedPoints[0].YAxisClickedAt);

								  circleRadiusPoint = new Point(z.ClickedPoints[1].XAxisClickedAt, z.ClickedPoints[1].YAxisClickedAt);

								  distanceBetweenPixelsCircle = AppGeometryOperations.GetDistanceBetweenTwoPoints(circleCenterPoint, circleRadiusPoint);

								  g.DrawEllipse(_penDefaultShapeColor, circleCenter.XAxisClickedAt - (float)distanceBetweenPixelsCircle, circleCenter.YAxisClickedAt - (float)distanceBetweenPixelsCircle, (float)distanceBetweenPixelsCircle * 2, (float)distanceBetweenPixelsCircle * 2);

							 }

						}//if (z.ShapeType.Equals("CIRCLE"))

						if (z.ShapeType.Equals("ELLIPSE")) {

							 if (z.ClickedPoints.Count == 3) {

								  ellipseCenter = z.ClickedPoints[0];

								  // The second clicked point sets the vertical radius and the
								  // third sets the horizontal radius. Each radius is the full
								  // Euclidean distance from the centre, not just the Y or X
								  // offset, and is truncated to int.
								  ellipseRadiusY = z.ClickedPoints[1];

								  ellipseRadiusX = z.ClickedPoints[2];

								  ellipseCenterPoint = new Point(z.ClickedPoints[0].XAxisClickedAt, z.ClickedPoints[0].YAxisClickedAt);

								  ellipseRadiusYPoint = new Point(z.ClickedPoints[1].XAxisClickedAt, z.ClickedPoints[1].YAxisClickedAt);

								  ellipseRadiusXPoint = new Point(z.ClickedPoints[2].XAxisClickedAt, z.ClickedPoints[2].YAxisClickedAt);

								  distanceBetweenPixelsEllipse = AppGeometryOperations.GetDistanceBetweenTwoPoints(ellipseCenterPoint, ellipseRadiusYPoint);

								  distanceBetweenPixelsXEllipse = AppGeometryOperations.GetDistanceBetweenTwoPoints(ellipseCenterPoint, ellipseRadiusXPoint);

								  g.DrawEllipse(_penDefaultShapeColor, new Rectangle(ellipseCenter.XAxisClickedAt - (int)distanceBetweenPixelsXEllipse, ellipseCenter.YAxisClickedAt - (int)distanceBetweenPixelsEllipse, (int)distanceBetweenPixelsXEllipse * 2, (int)distanceBetweenPixelsEllipse * 2));

							 }

						}//if (z.ShapeType.Equals("ELLIPSE"))

						if (z.ShapeType.Equals("RECTANGLE")) {

							 if (z.ClickedPoints.Count == 2) {

								  rectangleLeft = z.ClickedPoints[0];

								  rectangleRight = z.ClickedPoints[1];

								  // As with pair rectangles, the two corners are normalised so the
								  // box starts at the smaller X and smaller Y, with sizes taken
								  // through Math.Abs. Here the comparisons include equality, so
								  // points sharing an X or Y still match a branch.
								  if (rectangleLeft.XAxisClickedAt <= rectangleRight.XAxisClickedAt && rectangleLeft.YAxisClickedAt <= rectangleRight.YAxisClickedAt) { //sent point at topleft

										g.DrawRectangle(_penDefaultShapeColor, new Rectangle(rectangleLeft.XAxisClickedAt, rectangleLeft.YAxisClickedAt, Math.Abs(rectangleLeft.XAxisClickedAt - rectangleRight.XAxisClickedAt), Math.Abs(rectangleLeft.YAxisClickedAt - rectangleRight.YAxisClickedAt)));

								  } else if (rectangleLeft.XAxisClickedAt <= rectangleRight.XAxisClickedAt && rectangleLeft.YAxisClickedAt >= rectangleRight.YAxisClickedAt) { //sent point at bottomright

										g.DrawRectangle(_penDefaultShapeColor, new Rectangle(rectangleLeft.XAxisClickedAt, rectangleRight.YAxisClickedAt, Math.Abs(rectangleLeft.XAxisClickedAt - rectangleRight.XAxisClickedAt), Math.Abs(rectangleLeft.YAxisClickedAt - rectangleRight.YAxisClickedAt)));

								  } else if (rectangleLeft.XAxisClickedAt >= rectangleRight.XAxisClickedAt && rectangleLeft.YAxisClickedAt <= rectangleRight.YAxisClickedAt) { //sent point at topright

										g.DrawRectangle(_penDefaultShapeColor, new Rectangle(rectangleRight.XAxisClickedAt, rectangleLeft.YAxisClickedAt, Math.Abs(rectangleLeft.XAxisClickedAt - rectangleRight.XAxisClickedAt), Math.Abs(rectangleLeft.YAxisClickedAt - rectangleRight.YAxisClickedAt)));

								  } else if (rectangleLeft.XAxisClickedAt >= rectangleRight.XAxisClickedAt && rectangleLeft.YAxisClickedAt >= rectangleRight.YAxisClickedAt) { //sent point at bottomleft

										g.DrawRectangle(_penDefaultShapeColor, new Rectangle(rectangleRight.XAxisClickedAt, rectangleRight.YAxisClickedAt, Math.Abs(rectangleLeft.XAxisClickedAt - rectangleRight.XAxisClickedAt), Math.Abs(rectangleLeft.YAxisClickedAt - rectangleRight.YAxisClickedAt)));

								  }

							 }

						}//if (z.ShapeType.Equals("RECTANGLE"))

						if (z.ShapeType.Equals("SQUARE")) {

							 if (z.ClickedPoints.Count == 2) {

								  squareLeft = z.ClickedPoints[0];

								  squareRight = z.ClickedPoints[1];

								  distanceBetweenPixelsSquare = AppGeometryOperations.GetDistanceBetweenTwoPoints(new Point(squareLeft.XAxisClickedAt, squareLeft.YAxisClickedAt), new Point(squareRight.XAxisClickedAt, squareRight.YAxisClickedAt));

								  // The side is the distance between the two points, but the
								  // square is always anchored at the first point and extends right
								  // and down. A second point up-left of the first still yields a
								  // square to the lower right.
								  g.DrawRectangle(_penDefaultShapeColor, new Rectangle(squareLeft.XAxisClickedAt, squareLeft.YAxisClickedAt, (int)distanceBetweenPixelsSquare, (int)distanceBetweenPixelsSquare));

							 }

						}//if (z.ShapeType.Equals("SQUARE"))

						if (z.ShapeType.Equals("TRIANGLE")) {

							 if (z.ClickedPoints.Count == 2) {

								  triangleLeft = z.ClickedPoints[0];

								  triangleTop = z.ClickedPoints[1];

								  // This draws an isosceles triangle. The first point is the left
								  // base corner and the second is the apex. The right base corner
								  // is mirrored across the apex's X at the left corner's height.
								  // The left (10,100) and apex (50,40) give the right corner
								  // (90,100).
								  g.DrawLine(_penDefaultShapeColor, triangleLeft.XAxisClickedAt, triangleLeft.YAxisClickedAt, triangleTop.XAxisClickedAt, triangleTop.YAxisClickedAt);

								  g.DrawLine(_penDefaultShapeColor, triangleTop.XAxisClickedAt, triangleTop.YAxisClickedAt, triangleLeft.XAxisClickedAt + 2 * (triangleTop.XAxisClickedAt - triangleLeft.XAxisClickedAt), triangleLeft.YAxisClickedAt);

								  g.DrawLine(_penDefaultShapeColor, triangleLeft.XAxisClickedAt, triangleLeft.YAxisClickedAt, triangleLeft.XAxisClickedAt + 2 * (triangleTop.XAxisClickedAt - triangleLeft.XAxisClickedAt), triangleLeft.YAxisClickedAt);

							 }

						}//if (z.ShapeType.Equals("TRIANGLE"))

						if (z.ShapeType.Equals("RHOMBUS")) {

							 if (z.ClickedPoints.Count == 2) {

								  rhombusLeft = z.ClickedPoints[0];

								  rhombusTop = z.ClickedPoints[1];

								  g.DrawLine(_penDefaultShapeColor, rhombusLeft.XAxisClickedAt, rhombusLeft.YAxisClickedAt, rhombusTop.XAxisClickedAt, rhombusTop.YAxisClickedAt);

								  g.DrawLine(_penDefaultShapeColor, rhombusTop.XAxisClickedAt, rhombusTop.YAxisClickedAt, rhombusLeft.XAxisClickedAt + 2 * (rhombusTop.XAxisClickedAt - rhombusLeft.XAxisClickedAt), rhombusLeft.YAxisClickedAt);

								  g.DrawLine(_penDefaultShapeColor, rhombusLeft.XAxisClickedAt, rhombusLeft.YAxisClickedAt, rhombusLeft.XAxisClickedAt + 2 * (rhombusTop.XAxisClickedAt - rhombusLeft.XAxisClickedAt), rhombusLeft.YAxisClickedAt);

								  // The rhombus reuses the triangle and adds a fourth vertex
								  // mirrored below the base at (apex.X, 2·left.Y − apex.Y). With
								  // the same numbers this is (50,160), closing the shape through
								  // the right and left base corners.
								  g.DrawLine(_penDefaultShapeColor, rhombusTop.XAxisClickedAt, rhombusLeft.YAxisClickedAt + rhombusLeft.YAxisClickedAt - rhombusTop.YAxisClickedAt, rhombusLeft.XAxisClickedAt + 2 * (rhombusTop.XAxisClickedAt - rhombusLeft.XAxisClickedAt), rhombusLeft.YAxisClickedAt);

								  g.DrawLine(_penDefaultShapeColor, rhombusTop.XAxisClickedAt, rhombusLeft.YAxisClickedAt + rhombusLeft.YAxisClickedAt - rhombusTop.YAxisClickedAt, rhombusLeft.XAxisClickedAt, rhombusLeft.YAxisClickedAt);

							 }

						}//if (z.ShapeType.Equals("RHOMBUS"))

						if (z.ShapeType.Equals("BEZIER")) {

							 if (z.ClickedPoints.Count == 4) {

								  pointP1 = new Point(z.ClickedPoints[0].XAxisClickedAt, z.ClickedPoints[0].YAxisClickedAt);

								  pointP2 = new Point(z.ClickedPoints[1].XAxisClickedAt, z.ClickedPoints[1].YAxisClickedAt);

								  pointP3 = new Point(z.ClickedPoints[2].XAxisClickedAt, z.ClickedPoints[2].YAxisClickedAt);

								  pointP4 = new Point(z.ClickedPoints[3].XAxisClickedAt, z.ClickedPoints[3].YAxisClickedAt);

								  // The four clicked points are, in order, the start, two control
								  // points and the end of one cubic Bézier.
								  g.DrawBezier(_penDefaultShapeColor, pointP1, pointP2, pointP3, pointP4);

							 }

						}//if (z.ShapeType.Equals("BEZIER"))

						if (z.ShapeType.Equals("PARALLELOGRAM")) {

							 if (z.ClickedPoints.Count == 3) {

								  pointP1 = new Point(z.ClickedPoints[0].XAxisClickedAt, z.ClickedPoints[0].YAxisClickedAt);

								  pointP2 = new Point(z.ClickedPoints[1].XAxisClickedAt, z.ClickedPoints[1].YAxisClickedAt);

								  pointP3 = new Point(z.ClickedPoints[2].XAxisClickedAt, z.ClickedPoints[2].YAxisClickedAt);

								  // The first two points give the slanted left side. The top edge
								  // runs horizontally from the second point, with the length of
								  // the distance from the second to the third point. The right
								  // side goes back down to the first point's Y, shifted left by
								  // the same X offset. For P1 (0,100), P2 (20,50) and a length of
								  // 80, the corners are (0,100), (20,50), (100,50) and (80,100).
								  distanceP2P3 = AppGeometryOperations.GetDistanceBetweenTwoPoints(pointP2, pointP3);

								  differenceP2P1 = pointP2.X - pointP1.X;

								  g.DrawLine(_penDefaultShapeColor, pointP1, pointP2);

								  g.DrawLine(_penDefaultShapeColor, pointP2, new Point(pointP2.X + (int)distanceP2P3, pointP2.Y));

								  g.DrawLine(_penDefaultShapeColor, new Point(pointP2.X + (int)distanceP2P3, pointP2.Y), new Point(pointP2.X + (int)distanceP2P3 - differenceP2P1, pointP1.Y));

								  g.DrawLine(_penDefaultShapeColor, new Point(pointP2.X + (int)distanceP2P3 - differenceP2P1, pointP1.Y), pointP1);

							 }

						}//if (z.ShapeType.Equals("PARALLELOGRAM"))

						if (z.ShapeType.Equals("TRAPEZOID")) {

							 if (z.ClickedPoints.Count == 3) {

								  pointP1 = new Point(z.ClickedPoints[0].XAxisClickedAt, z.ClickedPoints[0].YAxisClickedAt);

								  pointP2 = new Point(z.ClickedPoints[1].XAxisClickedAt, z.ClickedPoints[1].YAxisClickedAt);

								  pointP3 = new Point(z.ClickedPoints[2].XAxisClickedAt, z.ClickedPoints[2].YAxisClickedAt);

								  distanceP2P3 = AppGeometryOperations.GetDistanceBetweenTwoPoints(pointP2, pointP3);

								  differenceP2P1 = pointP2.X - pointP1.X;

								  g.DrawLine(_penDefaultShapeColor, pointP1, pointP2);

								  g.DrawLine(_penDefaultShapeColor, pointP2, new Point(pointP2.X + (int)distanceP2P3, pointP2.Y));

								  // The trapezoid differs from the parallelogram only in adding
								  // the X offset on the right side, which mirrors the left slant.
								  // The same numbers give the fourth corner (120,100) instead of
								  // (80,100).
								  g.DrawLine(_penDefaultShapeColor, new Point(pointP2.X + (int)distanceP2P3, pointP2.Y), new Point(pointP2.X + (int)distanceP2P3 + differenceP2P1, pointP1.Y));

								  g.DrawLine(_penDefaultShapeColor, new Point(pointP2.X + (int)distanceP2P3 + differenceP2P1, pointP1.Y), pointP1);

							 }

						}//if (z.ShapeType.Equals("TRAPEZOID"))

						if (z.ShapeType.Equals("90DEGREESTRIANGLE")) {

							 if (z.ClickedPoints.Count == 3) {

								  pointP1 = new Point(z.ClickedPoints[0].XAxisClickedAt, z.ClickedPoints[0].YAxisClickedAt);

								  pointP2 = new Point(z.ClickedPoints[1].XAxisClickedAt, z.ClickedPoints[1].YAxisClickedAt);

								  pointP3 = new Point(z.ClickedPoints[2].XAxisClickedAt, z.ClickedPoints[2].YAxisClickedAt);

								  // The right angle is always at the first point. One leg goes
								  // straight up with the length P1–P2 and the other goes right
								  // with the length P1–P3, whatever direction the clicks were made
								  // in. The hypotenuse joins the two leg ends.
								  distanceP1P2 = (int)AppGeometryOperations.GetDistanceBetweenTwoPoints(pointP1, pointP2);

								  distanceP1P3 = (int)AppGeometryOperations.GetDistanceBetweenTwoPoints(pointP1, pointP3);

								  g.DrawLine(_penDefaultShapeColor, pointP1, new Point(pointP1.X, pointP1.Y - distanceP1P2));

								  g.DrawLine(_penDefaultShapeColor, pointP1, new Point(pointP1.X + distanceP1P3, pointP1.Y));

								  g.DrawLine(_penDefaultShapeColor, new Point(pointP1.X, pointP1.Y - distanceP1P2), new Point(pointP1.X + distanceP1P3, pointP1.Y));

							 }

						}//if (z.ShapeType.Equals("90DEGREESTRIANGLE"))

						if (z.ShapeType.Equals("BEZIERS")) {

							 // These three types draw z.Points, not ClickedPoints, and only check
							 // that more than two points were clicked. DrawBeziers needs 4, 7, 10
							 // … points, so other lengths make GDI+ throw into the catch below.
							 // DrawCurve uses a tension of 1.
							 if (z.ClickedPoints.Count > 2) {

								  g.DrawBeziers(_penDefaultShapeColor, z.Points);

							 }

						}//if (z.ShapeType.Equals("BEZIERS"))

						if (z.ShapeType.Equals("CURVE")) {

							 if (z.ClickedPoints.Count > 2) {

								  g.DrawCurve(_penDefaultShapeColor, z.Points, 1f);

							 }

						}//if (z.ShapeType.Equals("CURVE"))

						if (z.ShapeType.Equals("CLOSED_CURVE")) {

							 if (z.ClickedPoints.Count > 2) {

								  g.DrawClosedCurve(_penDefaultShapeColor, z.Points);

							 }

						}//if (z.ShapeType.Equals("CLOSED_CURVE"))

				  }//foreach (AppDrawShape z in _shapesToDraw) {

			 }//if (_shapesToDraw.Count > 0)

			 if (_gridOn) {

				  // The grid colour is read again on every paint, so a colour change shows on the
				  // next repaint. The grid is drawn after the shapes and covers them.
				  _gridPen.Color = AppCurrentContext.GetInstance().GridLineColor;

				  // The line step is the cell setting plus one pixel. With GridCellsX = 19,
				  // vertical lines fall at x = 0, 20, 40 … up to and including the form width.
				  int valueXTemp = AppCurrentContext.GetInstance().GridCellsX + 1;

				  int valueYTemp = AppCurrentContext.GetInstance().GridCellsY + 1;

				  for (int i = 0; i <= this.Width; i = i + valueXTemp) g.DrawLine(_gridPen, new Point(i, this.Height), new Point(i, 0));

				  for (int i = 0; i <= this.Height; i = i + valueYTemp) g.DrawLine(_gridPen, new Point(0, i), new Point(this.Width, i));

			 }//_gridOn

			 if (_draggableClickLeftList.Count > 0) {

				  foreach (ucDraggableClickTopLeft myDraggableClick in _draggableClickLeftList) {

						// Each left-side marker drops a red vertical line from its Top+4 down to
						// the bottom of the form, offset 4 px right of its Left.
						int myCoordXTemp = myDraggableClick.Left + 4;

						int myCoordYTemp = myDraggableClick.Top + 4;

						g.DrawLine(new Pen(Brushes.Red), new Point(myCoordXTemp, myCoordYTemp), new Point(myCoordXTemp, base.Height));

				  }//foreach (ucDraggableClickTopLeft myDraggableClick in _draggableClickLeftList) {

			 }//_draggableClickLeftList.Count > 0

			 if (_draggableClickTopList.Count > 0) {

				  foreach (ucDraggableClickTopLeft myDraggableClick in _draggableClickTopList) {

						// Each top-side marker draws a red horizontal line from its Left to the
						// right edge of the form, 3 px below its Top.
						int myCoordXTemp = myDraggableClick.Left;

						int myCoordYTemp = myDraggableClick.Top + 3;

						g.DrawLine(new Pen(Brushes.Red), new Point(myCoordXTemp, myCoordYTemp), new Point(this.Width, myCoordYTemp));

				  }//foreach (ucDraggableClickTopLeft myDraggableClick in _draggableClickTopList) {

			 }//_draggableClickTopList.Count > 0

			 // The hint text appears only when there are no clicked points, no draggable pictures
			 // and no reference points. Its twelve lines are spaced 40 px apart, starting at y =
			 // 75.
			 if (_clickedPoints.Count == 0 && _draggablePictures.Count == 0 && _referencePoints.Count == 0) {

				g.DrawString("Double-click to add points to the canvas!", bigMessageFont, greyBrush, new PointF(25, 75));

				g.DrawString("You can change the opacity of the canvas ->", bigMessageFont, greyBrush, new PointF(25, 115));

				g.DrawString("There are two working modes: Complex and Simple!", bigMessageFont, greyBrush, new PointF(25, 155));

				g.DrawString("Create your own measurement units manually!", bigMessageFont, greyBrush, new PointF(25, 195));

				g.DrawString("Use 'Live Calibration' to create a new unit!", bigMessageFont, greyBrush, new PointF(25, 235));

				g.DrawString("Create workflows: steps where to click next!", bigMessageFont, greyBrush, new PointF(25, 275));

				g.DrawString("Click the green button at top right!", bigMessageFont, greyBrush, new PointF(25, 315));

				g.DrawString("Right click the canvas to get more options!", bigMessageFont, greyBrush, new PointF(25, 355));

				g.DrawString("Right click any point to get more options!", bigMessageFont, greyBrush, new PointF(25, 395));

				g.DrawString("Add shapes based on points: circle, ellipse, triangle, many others!", bigMessageFont, greyBrush, new PointF(25, 435));

				g.DrawString("Add draggable picture container to store images!", bigMessageFont, greyBrush, new PointF(25, 475));

				g.DrawString("Add draggable shapes to the canvas!", bigMessageFont, greyBrush, new PointF(25, 515));

			 }

			} catch (Exception err) {

				 // Any failure while painting shows the message with its stack trace, and the
				 // remaining drawing for this paint is skipped.
				 MessageBox.Show(err.Message + " " + err.StackTrace);

			 }//catch

		}//private void frmPointsOnACanvas_Paint(object sender, PaintEventArgs e) {

	}//public partial class frmPointsOnACanvas : AppGeneralForm {

}//namespace GarmeDor.PointsOnACanvas {
