/*
 * Serves the canvas forms as a helper: it fills text tags with clicked-point data, converts pixel
 * distances into the chosen unit and sums them along a named perimeter, and saves and loads
 * canvases, workflows, shapes and calibrated units as XML. Each Create...Document method builds a
 * document whose element paths the matching Read... method looks up again, so names on both sides
 * have to stay in step. Most reading and writing methods catch exceptions, store an AppError in
 * the public error field and return null or false, leaving the caller to inspect error. Distance
 * conversion reads DotsPerInchX and the rounding mode from the AppCurrentContext singleton at call
 * time, so results follow whatever those settings hold at that moment.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;


using GarmeDor.PrimaryProjects;

using GarmeDor.PointsOnACanvas.UserControls;

using ApplicationGeneral;
using ApplicationObjectWrapper;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Instance methods share only the error field and the tag list; ReadUnitsIntoList and
    /// ConstructAppUnitBasedOnUcCalibratedUnit are static and work without an instance. Several
    /// methods build XML with fixed element names, and the readers further down depend on exactly
    /// those names and nesting.
    /// </summary>
    public class AppGuiFunction
    {
        /// <summary>
        /// Starts as a default AppError and is replaced by any method that catches an exception.
        /// Nothing in this class resets it, so after a null or false result it describes that
        /// failure, while a later successful call leaves the old value in place.
        /// </summary>
        public AppError error;
        /// <summary>
        /// Holds the tags whose presence, after a replacement pass, makes ReplaceParametersInText
        /// run another pass; it is filled once in the constructor and never changed afterwards.
        /// </summary>
        private List<String> customParamters;
        Decimal perimeterDistance2Decimals;
        public AppGuiFunction()
        {
            error = new AppError();
            customParamters = new List<String>();
            // Order doesn't matter here, because the list is only scanned with Contains to decide
            // whether another replacement pass is needed; a tag left out of the list is still
            // replaced on each pass, it just never triggers a repeat.
            customParamters.Add(AppDefs.PARAMETER_POINT_NAME);
            customParamters.Add(AppDefs.PARAMETER_POINT_COORD_X);
            customParamters.Add(AppDefs.PARAMETER_POINT_COORD_Y);
            customParamters.Add(AppDefs.PARAMETER_POINT_COORD_X_OFFSET_ORIGIN);
            customParamters.Add(AppDefs.PARAMETER_POINT_COORD_Y_OFFSET_ORIGIN);
            customParamters.Add(AppDefs.PARAMETER_POINT_GROUPS_LINEAR);
            customParamters.Add(AppDefs.PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT);
            perimeterDistance2Decimals = 0;
        }

        /// <summary>
        /// 
        /// Routine replaces the custom parameters in the given
        /// text with points information. In that way any text tag that was incorporated
        /// in the tutorial file is replaced with point information/coordinates.
        /// When clicked at a point and this functionanilty is active
        /// the custom parameters of the text associated with that point
        /// is replaced with the points information as below: 
        /// 
        /// A) AppDefs.PARAMETER_POINT_NAME - the name of the point is replaced with this tag.
        /// B) AppDefs.PARAMETER_POINT_COORD_X the X-coordinate of the point is replaced with this tag.
        /// C) AppDefs.PARAMETER_POINT_COORD_Y the  Y-coordinate of the point is replaced with this tag.
        /// E) AppDefs.PARAMETER_POINT_COORD_X_OFFSET_ORIGIN the X-coordinate offset origin of the point 
        ///    is replaced with this tag.
        /// F) AppDefs.PARAMETER_POINT_COORD_Y_OFFSET_ORIGIN the Y-coordinate offset origin of the point 
        ///    is replaced with this tag.
        /// G) AppDefs.PARAMETER_POINT_GROUPS_LINEAR the point groups that the point belongs to 
        ///    as a delimited string.
        /// P) AppDefs.PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT the unit of measurement that is 
        ///    associated with the point is replaced with this tag. 
        /// 
        /// For example, suppose you click at a point on the canvas and the 
        /// measurement unit to be used on the canvas is Millimeter. This text:
        /// "The X-coordinate of the point %LOCXPOINT% is XX %LOCMUNIT%."  
        /// would be transformed into:
        /// "The X-coordinate of the point is 250 mm."
        /// 
        ///  
        /// </summary>
        /// <param name="text">the text to be processed once for the given point</param>
        /// <param name="clickedPoint">the point that information is coming from</param>
        /// <param name="xySystemObjects">The axis that the text is associated with.</param>
        /// <param name="canvasParam">The canvas on which the text is associated with.</param>
        /// <returns></returns>
        public String ReplaceParametersInText(String text, AppClickedPoint clickedPoint,
                                              AppXYSystemObjects xySystemObjects,
                                              frmPointsOnACanvas canvasParam)
        {
            // Each pass works on the previous pass's result, so a value inserted in one pass can
            // itself contain a tag that a later pass replaces.
            String returnValue = text;
            Boolean keepRepeating = true;
            // The cap bounds the loop for text in which a tag keeps matching after every pass, for
            // example when a substituted name or description contains a tag itself.
            int repeats = 10000;
            int currentRepeats = 0;
            while (keepRepeating)
            {
                currentRepeats++;
                // The counter is incremented before this test, so with repeats at 10000 the body
                // runs at most 9999 times; the break then returns whatever text has been built,
                // even if tags remain in it.
                if (currentRepeats >= repeats)
                {
                    break;
                }
                // String.Replace is ordinal and case-sensitive and replaces every occurrence in
                // one call; a null replacement value removes the tag instead of throwing.
                returnValue = returnValue.Replace(AppDefs.PARAMETER_POINT_NAME, clickedPoint.PointName);
                returnValue = returnValue.Replace(AppDefs.PARAMETER_POINT_DESCRIPTION, clickedPoint.PointDescription);
                // Coordinates are integers turned into text with ToString, so for example an
                // XAxisClickedAt of 250 becomes "250".
                returnValue = returnValue.Replace(AppDefs.PARAMETER_POINT_COORD_X, clickedPoint.XAxisClickedAt.ToString());
                returnValue = returnValue.Replace(AppDefs.PARAMETER_POINT_COORD_Y, clickedPoint.YAxisClickedAt.ToString());
                returnValue = returnValue.Replace(AppDefs.PARAMETER_POINT_COORD_X_OFFSET_ORIGIN, clickedPoint.XOffsetOriginAxisClickedAt.ToString());
                returnValue = returnValue.Replace(AppDefs.PARAMETER_POINT_COORD_Y_OFFSET_ORIGIN, clickedPoint.YOffsetOriginAxisClickedAt.ToString());
                // Take into account the system unit used for the measure chosen by the user before the click and replace the custom parameter
                // for that as wel.
                if (canvasParam.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXEL)
                {
                    // Each branch writes a short singular label for the canvas unit; a SystemUnit
                    // outside these five leaves the unit tag in the text unreplaced.
                    returnValue = returnValue.Replace(AppDefs.PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT, "pixel");
                }
                else if (canvasParam.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETER)
                {
                    returnValue = returnValue.Replace(AppDefs.PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT, "mm");
                }
                else if (canvasParam.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETER)
                {
                    returnValue = returnValue.Replace(AppDefs.PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT, "cm");
                }
                else if (canvasParam.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.INCH)
                {
                    returnValue = returnValue.Replace(AppDefs.PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT, "inch");
                }
                else if (canvasParam.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CALIBRATED)
                {
                    // For a calibrated canvas the label comes from the canvas's CustomUnit, so
                    // that unit has to be set whenever SystemUnit is CALIBRATED, or reading
                    // ShortUnitName throws.
                    returnValue = returnValue.Replace(AppDefs.PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT,
                                                      canvasParam.CustomUnit.ShortUnitName);
                }
                // Both strings are rebuilt from scratch on every pass, so repeated passes never
                // append the group names twice.
                string linearValue = string.Empty;
                string multiIlneValue = string.Empty;
                foreach (AppPointGroup group in clickedPoint.PointGroups)
                {
                    // Only the last group gets no trailing comma: groups named G1 and G2 give
                    // "G1,G2", a single group G1 gives "G1", and no groups gives an empty string
                    // that simply removes the tag.
                    if (clickedPoint.PointGroups.IndexOf(group) == clickedPoint.PointGroups.Count-1)
                    {
                         linearValue = linearValue + group.GroupName;
                    }
                    else
                    {
                         linearValue = linearValue + group.GroupName + ",";
                    }
                    multiIlneValue = multiIlneValue + group.GroupName + AppDefs.NEWLINE;
                }
                // Group names go in last, after the point and unit tags, so a group name
                // containing one of those tags is only expanded on the next pass.
                returnValue = returnValue.Replace(AppDefs.PARAMETER_POINT_GROUPS_LINEAR, linearValue);               
                // see if anything else in te text needs to be replaced...if so repeat the process for the rest
                keepRepeating = false;
                // Scanning stops at the first tag still present; keepRepeating was cleared just
                // before, so the loop ends only when none of the listed tags is found.
                foreach (string parameter in customParamters)
                {
                    // The text is upper-cased for the test only; returnValue itself keeps its
                    // original casing for the next pass and for the result.
                    if (returnValue.ToUpper().Contains(parameter))
                    {
                        keepRepeating = true;
                        break;
                    }
                }
            }// end of while
            // Returned after the last pass, or after the cap forced the break.
            return returnValue;
        }// end of ReplaceParametersInText

        /// <summary>
        /// Builds one ucCalibratedUnit per UNIT element under the UNITS root, in document order. A
        /// missing file gives an empty list, while a file that fails to parse throws from Load,
        /// since this static method has no try block and cannot set error.
        /// </summary>
        public static List<ucCalibratedUnit> ReadUnitsIntoList(String pathToUnitsFile)
        {
            List<ucCalibratedUnit> calibratedUnits = new List<ucCalibratedUnit>();
            // File.Exists returns false for a null or empty path as well, so such input also
            // yields the empty list.
            if (File.Exists(pathToUnitsFile))
            {
                XmlDocument unitDocument = new XmlDocument();
                unitDocument.Load(pathToUnitsFile);
                // The path is relative to the document, so the root element must be UNITS; a
                // different root gives no nodes and an empty list.
                XmlNodeList unitNodes = unitDocument.SelectNodes("UNITS/UNIT");
                if (unitNodes.Count > 0)
                {
                    foreach (XmlNode nodeUnit in unitNodes)
                    {
                        ucCalibratedUnit calibratedUc = new ucCalibratedUnit();
                        // The control is added before its fields are filled, so a UNIT element
                        // with none of the expected children still produces an entry with default
                        // values.
                        calibratedUnits.Add(calibratedUc);
                        XmlNode unitNameNode = nodeUnit.SelectSingleNode("UNIT_NAME");
                        if (unitNameNode != null && unitNameNode.InnerText != null)
                        {
                            calibratedUc.UnitName = unitNameNode.InnerText;
                        }
                        XmlNode unitSortNameNode = nodeUnit.SelectSingleNode("SHORT_UNIT_NAME");
                        if (unitSortNameNode != null && unitSortNameNode.InnerText != null)
                        {
                            calibratedUc.ShortUnitName = unitSortNameNode.InnerText;
                        }

                        XmlNode unitPixelsNode = nodeUnit.SelectSingleNode("NUMBER_OF_PIXELS");
                        if (unitPixelsNode != null && unitPixelsNode.InnerText != null)
                        {
                            try
                            {
                                // Convert.ToDecimal uses the current culture, so the decimal
                                // separator in the file must match it; a value that fails to
                                // convert is ignored and the control keeps its previous
                                // NumberOfPixels.
                                calibratedUc.NumberOfPixels = Convert.ToDecimal(unitPixelsNode.InnerText);
                            }
                            catch
                            {}
                        }
                        XmlNode lengthInUnitsNode = nodeUnit.SelectSingleNode("LENGTH_IN_UNITS");
                        if (lengthInUnitsNode != null && lengthInUnitsNode.InnerText != null)
                        {
                            try
                            {
                                // Parsed the same way as NUMBER_OF_PIXELS: a value that cannot be
                                // converted is swallowed and LenghtInUnits stays as it was.
                                calibratedUc.LenghtInUnits = Convert.ToDecimal(lengthInUnitsNode.InnerText);
                            }
                            catch
                            { }
                        }
                        XmlNode unitGuidNode = nodeUnit.SelectSingleNode("UNIQUE_ID");
                        if (unitGuidNode != null && unitGuidNode.InnerText != null)
                        {
                            // UNIQUE_ID ends up in TagForUnit, which
                            // ConstructAppUnitBasedOnUcCalibratedUnit later copies into
                            // AppUnit.Tag.
                            calibratedUc.TagForUnit = unitGuidNode.InnerText;
                        }
                    }// end of foreach
                } // end of if

            }

            return calibratedUnits;
        }// end of ReadUnitsIntoList

        /// <summary>
        /// Copies the five calibration fields one to one, so the AppUnit used by
        /// GetDistanceBetweenPoints carries the same pixel count and length as the control it came
        /// from.
        /// </summary>
        public static AppUnit ConstructAppUnitBasedOnUcCalibratedUnit(ucCalibratedUnit calibratedUc)
        {
            AppUnit unit = new AppUnit();
            unit.Tag = calibratedUc.TagForUnit;
            unit.UnitName = calibratedUc.UnitName;
            unit.NumberOfPixels = calibratedUc.NumberOfPixels;
            unit.LengthInUnits = calibratedUc.LenghtInUnits;
            unit.ShortUnitName = calibratedUc.ShortUnitName;
            return unit;
        }// end of ConstructAppUnitBasedOnUcCalibratedUnit

        /// <summary>
        /// Copies the position, name, description, marker flag, unique id and associated object
        /// into a new AppClickedPoint, then rebuilds the group list with new group objects.
        /// </summary>
        public AppClickedPoint CopyClickedPoint(AppClickedPoint sourceClickedPoint)
        {
            AppClickedPoint clickedPoint = new AppClickedPoint();
            clickedPoint.XAxisClickedAt = sourceClickedPoint.XAxisClickedAt;
            clickedPoint.YAxisClickedAt = sourceClickedPoint.YAxisClickedAt;
            clickedPoint.MarkedForController = sourceClickedPoint.MarkedForController;
            clickedPoint.PointName = sourceClickedPoint.PointName;
            clickedPoint.PointDescription = sourceClickedPoint.PointDescription;
            clickedPoint.UniqueGuid = sourceClickedPoint.UniqueGuid;
            clickedPoint.AssociatedObject1 = sourceClickedPoint.AssociatedObject1;
            // copy the point groups as well
            foreach (AppPointGroup sourcePointGroup in sourceClickedPoint.PointGroups)
            {
                // New AppPointGroup objects are created so that renaming or recounting a group on
                // the copy leaves the source point's group objects untouched.
                AppPointGroup pointGroup = new AppPointGroup();
                pointGroup.GroupName = sourcePointGroup.GroupName;
                pointGroup.NumeberOfPointsInGroup = sourcePointGroup.NumeberOfPointsInGroup;
                clickedPoint.PointGroups.Add(pointGroup);
            }
            return clickedPoint;
        }

        /// <summary>
        /// Builds a CANVAS document with scalar settings first, then POINTS, SHAPES,
        /// DRAGGABLE_PICTURES, DRAGGABLE_SHAPES and BACKGROUND_IMAGES sections.
        /// ReadAppCanvasFromFile looks up these same names, and shapes refer back to points by
        /// their GUID. Any exception sets error and returns null.
        /// </summary>
        public XmlDocument CreateXMLDocumentForCanvas(AppCanvas canvas)
        {
            XmlNode node = null;
            XmlElement mainNode = null;
            XmlNode mainSubNode = null;
            XmlDocument document = new XmlDocument();
            // will hold child nodes for the passed in canvas object
            XmlNode pointNode = null;
            XmlNode nodeCanvasProperty = null;
            XmlNode pointGroupsNode = null;
            XmlNode pointGroupNode = null;
            try
            {
                // The declaration node has to be appended before the root element, which is why
                // the root is only attached at the very end.
                node = document.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                document.AppendChild(node);
                // The root element is built detached and filled completely; only after every
                // section succeeds is it appended to the document.
                mainNode = document.CreateElement("", "CANVAS", "");
                // textual properties
                mainSubNode = document.CreateElement("", "CANVAS_NAME", "");
                mainSubNode.InnerText = canvas.CanvasName;
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_DATE", "");
                mainSubNode.InnerText = canvas.DateCreated;
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "LOCATION_X", "");
                // Location, size and colour components are stored as plain integers, which the
                // reader parses back with Convert.ToInt32.
                mainSubNode.InnerText = canvas.CanvasLocation.X.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "LOCATION_Y", "");
                mainSubNode.InnerText = canvas.CanvasLocation.Y.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "WIDTH", "");
                mainSubNode.InnerText = canvas.CanvasSize.Width.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "HEIGHT", "");
                mainSubNode.InnerText = canvas.CanvasSize.Height.ToString();
                mainNode.AppendChild(mainSubNode);
                // Element names with a dot are legal XML names. Only the red, green and blue
                // components are stored, so the alpha channel of the canvas colour is not saved.
                mainSubNode = document.CreateElement("", "CANVAS_COLOR.R", "");
                mainSubNode.InnerText = canvas.CanvasColor.R.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_COLOR.G", "");
                mainSubNode.InnerText = canvas.CanvasColor.G.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_COLOR.B", "");
                mainSubNode.InnerText = canvas.CanvasColor.B.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "BACKGROUND_IMAGE_LAYOUT", "");
                mainSubNode.InnerText = canvas.ImageLayout;
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "AUTO_SCROLL", "");
                // Booleans are written as "True" or "False", which Convert.ToBoolean parses back
                // case-insensitively when the canvas is read.
                mainSubNode.InnerText = canvas.IsAutoScrollEnabled.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_MULTIPLY_FACTOR", "");
                // The reader parses this with Convert.ToInt64, so a value written with a fraction
                // is ignored on load and the canvas keeps its default factor.
                mainSubNode.InnerText = canvas.SavedMultiplyFactor.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_SLOPE", "");
                mainSubNode.InnerText = canvas.ShowSlope.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_SHOW_ANGLE", "");
                mainSubNode.InnerText = canvas.ShowAngleForLines.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_SHOW_LINE_FOR_POINTS", "");
                mainSubNode.InnerText = canvas.ShowLineFor2UnitedPoints.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_RECTANGLE_FOR_EVERY_2_POINTS", "");
                mainSubNode.InnerText = canvas.ShowRectangleForEvery2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_FILLED_RECTANGLE_FOR_EVERY_2_POINTS", "");
                mainSubNode.InnerText = canvas.ShowFillRectangleForEvery2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_ELLIPSE_FOR_EVERY_2_POINTS", "");
                mainSubNode.InnerText = canvas.ShowEllipseForEvery2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_FILLED_ELLIPSE_FOR_EVERY_2_POINTS", "");
                mainSubNode.InnerText = canvas.ShowFillEllipseForEvery2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_CIRCLE_FOR_EVERY_2_POINTS", "");
                mainSubNode.InnerText = canvas.ShowCircleForEvery2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_FILL_CIRCLE_FOR_EVERY_2_POINTS", "");
                mainSubNode.InnerText = canvas.ShowFillCircleForEvery2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_SHOW_CROSS_HAIR", "");
                mainSubNode.InnerText = canvas.ShowCrossHair2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_SHOW_ARC_FOR_EVERY_2_POINTS", "");
                mainSubNode.InnerText = canvas.ShowArcForEvery2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "CANVAS_SHOW_FILLED_PIE_FOR_EVERY_2_POINTS", "");
                mainSubNode.InnerText = canvas.ShowFillPieForEvery2Points.ToString();
                mainNode.AppendChild(mainSubNode);
                //------ Points
                mainSubNode = document.CreateElement("", "POINTS", "");
                mainNode.AppendChild(mainSubNode);
                foreach (AppClickedPoint point in canvas.Points)
                {
                    // One POINT element per canvas point, in list order; the reader rebuilds the
                    // points in that same order.
                    pointNode = document.CreateElement("", "POINT", "");
                    mainSubNode.AppendChild(pointNode);
                    nodeCanvasProperty = document.CreateElement("", "POINT_NAME", "");
                    nodeCanvasProperty.InnerText = point.PointName;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "POINT_DESCRIPTION", "");
                    nodeCanvasProperty.InnerText = point.PointDescription;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "POINT_MOVES", "");
                    // Moves is stored as opaque text and read back unchanged.
                    nodeCanvasProperty.InnerText = point.Moves;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "POINT_COLOR.R", "");
                    nodeCanvasProperty.InnerText = point.PointColor.R.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "POINT_COLOR.G", "");
                    nodeCanvasProperty.InnerText = point.PointColor.G.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "POINT_COLOR.B", "");
                    nodeCanvasProperty.InnerText = point.PointColor.B.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "POINT_GUID", "");
                    // POINT_GUID is the key that SHAPE entries use to refer to this point, so it
                    // has to stay unique among the canvas points.
                    nodeCanvasProperty.InnerText = point.UniqueGuid;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "X_CLICKED_AT", "");
                    nodeCanvasProperty.InnerText = point.XAxisClickedAt.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "Y_CLICKED_AT", "");
                    nodeCanvasProperty.InnerText = point.YAxisClickedAt.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    // do the point's groups as well
                    if (point.PointGroups.Count > 0)
                    {
                        // The POINTS_GROUPS container is written only when the point has groups,
                        // and the reader treats a missing container as an empty group list.
                        nodeCanvasProperty = document.CreateElement("", "POINTS_GROUPS", "");
                        pointNode.AppendChild(nodeCanvasProperty);
                        foreach (AppPointGroup group in point.PointGroups)
                        {
                            pointGroupNode = document.CreateElement("", "POINT_GROUP", "");
                            nodeCanvasProperty.AppendChild(pointGroupNode);
                            // Only the group name is stored; NumeberOfPointsInGroup is not written
                            // and the reader does not restore it.
                            pointGroupsNode = document.CreateElement("", "GROUP_NAME", "");
                            pointGroupsNode.InnerText = group.GroupName;
                            pointGroupNode.AppendChild(pointGroupsNode);
                        }
                    } // end if
                } // end of foreach
                // shapes
                mainSubNode = document.CreateElement("", "SHAPES", "");
                mainNode.AppendChild(mainSubNode);
                foreach (AppDrawShape shape in canvas.Shapes)
                {
                    pointNode = document.CreateElement("", "SHAPE", "");
                    mainSubNode.AppendChild(pointNode);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_TYPE", "");
                    nodeCanvasProperty.InnerText = shape.ShapeType;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_POINT_COUNT", "");
                    // The count written here equals the number of POINT_UNIQUE_ID_n children that
                    // follow, and the reader loops exactly that many times.
                    nodeCanvasProperty.InnerText = shape.ClickedPoints.Count.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    // put the unique ids of the points
                    int counter = 0;
                    foreach (AppClickedPoint point in shape.ClickedPoints)
                    {
                        counter++;
                        nodeCanvasProperty = document.CreateElement("", "POINT_UNIQUE_ID_" + counter.ToString(), "");
                        nodeCanvasProperty.InnerText = point.UniqueGuid;
                        pointNode.AppendChild(nodeCanvasProperty);
                    }
                } // end of foreach
                // NEw points stuff
                mainSubNode = document.CreateElement("", "DRAGGABLE_PICTURES", "");
                mainNode.AppendChild(mainSubNode);
                foreach (AppDraggablePicture pictureDraggable in canvas.DraggablePictures)
                {
                    pointNode = document.CreateElement("", "DRAGGABLE_PICTURE", "");
                    mainSubNode.AppendChild(pointNode);
                    nodeCanvasProperty = document.CreateElement("", "PICTURE_X", "");
                    nodeCanvasProperty.InnerText = pictureDraggable.PositionX.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "PICTURE_Y", "");
                    nodeCanvasProperty.InnerText = pictureDraggable.PositionY.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "PICTURE_WIDTH", "");
                    nodeCanvasProperty.InnerText = pictureDraggable.ContainerWidth.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "PICTURE_HEIGHT", "");
                    nodeCanvasProperty.InnerText = pictureDraggable.ContainerHeight.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "PICTURE_GUID", "");
                    nodeCanvasProperty.InnerText = pictureDraggable.UniqueGuid;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "PICTURE_IMAGE", "");
                    // The picture's image travels as a single string in the element text and is
                    // handed back unchanged on read.
                    nodeCanvasProperty.InnerText = pictureDraggable.BackgroundImageAsString;
                    pointNode.AppendChild(nodeCanvasProperty);
                } // end of foreach
                // New points stuff
                mainSubNode = document.CreateElement("", "DRAGGABLE_SHAPES", "");
                mainNode.AppendChild(mainSubNode);
                foreach (AppShape shape in canvas.DraggableShapes)
                {
                    pointNode = document.CreateElement("", "DRAGGABLE_SHAPE", "");
                    mainSubNode.AppendChild(pointNode);
                    nodeCanvasProperty = document.CreateElement("", "PREDEFINED_SHAPE_AS_STRING", "");
                    // The predefined shape is stored as text; GetPredefinedShapeFromString is the
                    // matching method that turns such text back into a PREDEFINED_SHAPE value.
                    nodeCanvasProperty.InnerText = shape.PredefinedShapeAsString;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_X", "");
                    nodeCanvasProperty.InnerText = shape.Location.X.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_Y", "");
                    nodeCanvasProperty.InnerText = shape.Location.Y.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_WIDTH", "");
                    nodeCanvasProperty.InnerText = shape.Size.Width.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_HEIGHT", "");
                    nodeCanvasProperty.InnerText = shape.Size.Height.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_COLOR_R", "");
                    nodeCanvasProperty.InnerText = shape.BackColor.R.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_COLOR_G", "");
                    nodeCanvasProperty.InnerText = shape.BackColor.G.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_COLOR_B", "");
                    nodeCanvasProperty.InnerText = shape.BackColor.B.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "SHAPE_IMAGE", "");
                    nodeCanvasProperty.InnerText = shape.BackgroundImageAsString;
                    pointNode.AppendChild(nodeCanvasProperty);
                } // end of foreach
                mainSubNode = document.CreateElement("", "BACKGROUND_IMAGES", "");
                mainNode.AppendChild(mainSubNode);
                // Each background image string gets its own BACKGROUND_IMAGE wrapper with an IMAGE
                // child, the path the reader selects.
                foreach (string imageAsString in canvas.BackgroundImagesAsString)
                {
                    pointNode = document.CreateElement("", "BACKGROUND_IMAGE", "");
                    mainSubNode.AppendChild(pointNode);
                    nodeCanvasProperty = document.CreateElement("", "IMAGE", "");
                    nodeCanvasProperty.InnerText = imageAsString;
                    pointNode.AppendChild(nodeCanvasProperty);
                }
                // now let us combine all the things into one document
                document.AppendChild(mainNode);
            }
            catch (Exception ex)
            {
                // The message and stack trace go into the AppError details, and null tells the
                // caller that no document was built.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_CANVAS,
                                     AppDefs.ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_CANVAS_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_CANVAS_TEXT);
                return null;
            }
            return document;
        } // CreateXMLDocumentForCanvas

        /// <summary>
        /// Loads a CANVAS document written by CreateXMLDocumentForCanvas and rebuilds the
        /// AppCanvas. Missing elements leave defaults in place, and most scalar values are parsed
        /// in their own try block. A few values are converted without a local guard, and any
        /// exception that reaches the outer catch sets error and returns null for the whole file.
        /// </summary>
        public AppCanvas ReadAppCanvasFromFile(String canvasFile)
        {
            AppCanvas retValue = null;
            try
            {
                XmlDocument documentCanvas = new XmlDocument();
                // Load throws for a missing file or malformed XML, which the outer catch turns
                // into a null result.
                documentCanvas.Load(canvasFile);
                // The canvas is created only after Load succeeds, so a failed load never returns a
                // half-built object.
                retValue = new AppCanvas();
                // name
                XmlNode nodeCanvasName = documentCanvas.SelectSingleNode("CANVAS/CANVAS_NAME");
                if (nodeCanvasName != null && nodeCanvasName.InnerText != null)
                {
                    retValue.CanvasName = nodeCanvasName.InnerText;
                }
                // data created
                XmlNode nodeCanvasDateCreated = documentCanvas.SelectSingleNode("CANVAS/CANVAS_DATE");
                if (nodeCanvasDateCreated != null && nodeCanvasDateCreated.InnerText != null)
                {
                    retValue.DateCreated = nodeCanvasDateCreated.InnerText;
                }

                // Location parts default to 0 and stay 0 when the node is missing or its text
                // isn't a valid integer.
                int locationX = 0;
                int locationY = 0;
                XmlNode nodeCanvasLocationX = documentCanvas.SelectSingleNode("CANVAS/LOCATION_X");
                if (nodeCanvasLocationX != null && nodeCanvasLocationX.InnerText != null)
                {
                    try
                    {
                        locationX = Convert.ToInt32(nodeCanvasLocationX.InnerText);
                    }
                    catch
                    { }
                }
                // The same variable is reused for the Y lookup; both parts are combined into one
                // Point below.
                nodeCanvasLocationX = documentCanvas.SelectSingleNode("CANVAS/LOCATION_Y");
                if (nodeCanvasLocationX != null && nodeCanvasLocationX.InnerText != null)
                {
                    try
                    {
                        locationY = Convert.ToInt32(nodeCanvasLocationX.InnerText);
                    }
                    catch
                    { }
                }
                retValue.CanvasLocation = new Point(locationX, locationY);

                int canvasWidth = 0;
                int canvasHeight = 0;
                XmlNode nodeCanvasWidth = documentCanvas.SelectSingleNode("CANVAS/WIDTH");
                if (nodeCanvasWidth != null && nodeCanvasWidth.InnerText != null)
                {
                    try
                    {
                        canvasWidth = Convert.ToInt32(nodeCanvasWidth.InnerText);
                    }
                    catch
                    { }
                }
                // Width and height are kept in locals and only applied at the end, after the
                // colour is built.
                nodeCanvasWidth = documentCanvas.SelectSingleNode("CANVAS/HEIGHT");
                if (nodeCanvasWidth != null && nodeCanvasWidth.InnerText != null)
                {
                    try
                    {
                        canvasHeight = Convert.ToInt32(nodeCanvasWidth.InnerText);
                    }
                    catch
                    { }
                }

               
                XmlNode nodeCanvasBgImageLayout = documentCanvas.SelectSingleNode("CANVAS/BACKGROUND_IMAGE_LAYOUT");
                if (nodeCanvasBgImageLayout != null && nodeCanvasBgImageLayout.InnerText != null)
                {
                    try
                    {
                        retValue.ImageLayout = nodeCanvasBgImageLayout.InnerText;
                    }
                    catch
                    { }
                }
                // These defaults are used for any colour component whose node is missing or whose
                // text fails to parse.
                int red = 242;
                int green = 250;
                int blue = 254;
                XmlNode nodeCanvasColore = documentCanvas.SelectSingleNode("CANVAS/CANVAS_COLOR.R");
                if (nodeCanvasColore != null && nodeCanvasColore.InnerText != null)
                {
                    try
                    {
                        red = Convert.ToInt32(nodeCanvasColore.InnerText);
                    }
                    catch
                    { }
                }
                nodeCanvasColore = documentCanvas.SelectSingleNode("CANVAS/CANVAS_COLOR.G");
                if (nodeCanvasColore != null && nodeCanvasColore.InnerText != null)
                {
                    try
                    {
                        green = Convert.ToInt32(nodeCanvasColore.InnerText);
                    }
                    catch
                    { }
                }
                nodeCanvasColore = documentCanvas.SelectSingleNode("CANVAS/CANVAS_COLOR.B");
                if (nodeCanvasColore != null && nodeCanvasColore.InnerText != null)
                {
                    try
                    {
                        blue = Convert.ToInt32(nodeCanvasColore.InnerText);
                    }
                    catch
                    { }
                }
                XmlNode nodeCanvasAutoScroll = documentCanvas.SelectSingleNode("CANVAS/AUTO_SCROLL");
                if (nodeCanvasAutoScroll != null && nodeCanvasAutoScroll.InnerText != null)
                {
                    try
                    {
                        // An invalid boolean text is swallowed here and the canvas keeps its
                        // constructor value for auto-scroll.
                        retValue.IsAutoScrollEnabled = Convert.ToBoolean(nodeCanvasAutoScroll.InnerText);
                    }
                    catch
                    { }
                }
                XmlNode nodeCanvasSavedMultiplyFactor = documentCanvas.SelectSingleNode("CANVAS/CANVAS_MULTIPLY_FACTOR");
                if (nodeCanvasSavedMultiplyFactor != null && nodeCanvasSavedMultiplyFactor.InnerText != null)
                {
                    try
                    {
                        // Convert.ToInt64 rejects text with a fraction or a decimal separator, so
                        // such a value leaves SavedMultiplyFactor at its default.
                        retValue.SavedMultiplyFactor = Convert.ToInt64(nodeCanvasSavedMultiplyFactor.InnerText);
                    }
                    catch
                    { }
                }
                XmlNode nodeCanvasShowSlope = documentCanvas.SelectSingleNode("CANVAS/CANVAS_SLOPE");
                if (nodeCanvasShowSlope != null && nodeCanvasShowSlope.InnerText != null)
                {
                    try
                    {
                        // For each show flag, a missing node keeps the AppCanvas default while
                        // text that isn't a boolean forces the flag to false.
                        retValue.ShowSlope = Convert.ToBoolean(nodeCanvasShowSlope.InnerText);
                    }
                    catch
                    {
                        retValue.ShowSlope = false; 
                    }
                }
                XmlNode nodeCanvasShowAngle = documentCanvas.SelectSingleNode("CANVAS/CANVAS_SHOW_ANGLE");
                if (nodeCanvasShowAngle != null && nodeCanvasShowAngle.InnerText != null)
                {
                    try
                    {
                        retValue.ShowAngleForLines = Convert.ToBoolean(nodeCanvasShowAngle.InnerText);
                    }
                    catch
                    {
                        retValue.ShowAngleForLines = false;
                    }
                }
                XmlNode nodeCanvasShowLineForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_SHOW_LINE_FOR_POINTS");
                if (nodeCanvasShowLineForEvery2Points != null && nodeCanvasShowLineForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowLineFor2UnitedPoints = Convert.ToBoolean(nodeCanvasShowLineForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowLineFor2UnitedPoints = false;
                    }
                }
                XmlNode nodeCanvasRectangleForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_RECTANGLE_FOR_EVERY_2_POINTS");
                if (nodeCanvasRectangleForEvery2Points != null && nodeCanvasRectangleForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowRectangleForEvery2Points = Convert.ToBoolean(nodeCanvasRectangleForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowRectangleForEvery2Points = false;
                    }
                }
                XmlNode nodeCanvasFilledRectangleForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_FILLED_RECTANGLE_FOR_EVERY_2_POINTS");
                if (nodeCanvasFilledRectangleForEvery2Points != null && nodeCanvasFilledRectangleForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowFillRectangleForEvery2Points = Convert.ToBoolean(nodeCanvasFilledRectangleForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowFillRectangleForEvery2Points = false;
                    }
                }
                XmlNode nodeCanvasEllipseForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_ELLIPSE_FOR_EVERY_2_POINTS");
                if (nodeCanvasEllipseForEvery2Points != null && nodeCanvasEllipseForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowEllipseForEvery2Points = Convert.ToBoolean(nodeCanvasEllipseForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowEllipseForEvery2Points = false;
                    }
                }
                XmlNode nodeCanvasFilledEllipseForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_FILLED_ELLIPSE_FOR_EVERY_2_POINTS");
                if (nodeCanvasFilledEllipseForEvery2Points != null && nodeCanvasFilledEllipseForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowFillEllipseForEvery2Points = Convert.ToBoolean(nodeCanvasFilledEllipseForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowFillEllipseForEvery2Points = false;
                    }
                }
                XmlNode nodeCanvasCircleForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_CIRCLE_FOR_EVERY_2_POINTS");
                if (nodeCanvasCircleForEvery2Points != null && nodeCanvasCircleForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowCircleForEvery2Points = Convert.ToBoolean(nodeCanvasCircleForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowCircleForEvery2Points = false;
                    }
                }
                XmlNode nodeCanvasFilledCircleForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_FILL_CIRCLE_FOR_EVERY_2_POINTS");
                if (nodeCanvasFilledCircleForEvery2Points != null && nodeCanvasFilledCircleForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowFillCircleForEvery2Points = Convert.ToBoolean(nodeCanvasFilledCircleForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowFillCircleForEvery2Points = false;
                    }
                }
                XmlNode nodeCanvasCrossHairForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_SHOW_CROSS_HAIR");
                if (nodeCanvasCrossHairForEvery2Points != null && nodeCanvasCrossHairForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowCrossHair2Points = Convert.ToBoolean(nodeCanvasCrossHairForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowCrossHair2Points = false;
                    }
                }
                XmlNode nodeCanvasArcForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_SHOW_ARC_FOR_EVERY_2_POINTS");
                if (nodeCanvasArcForEvery2Points != null && nodeCanvasArcForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowArcForEvery2Points = Convert.ToBoolean(nodeCanvasArcForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowArcForEvery2Points = false;
                    }
                }
                XmlNode nodeCanvasFilledArcForEvery2Points = documentCanvas.SelectSingleNode("CANVAS/CANVAS_SHOW_FILLED_PIE_FOR_EVERY_2_POINTS");
                if (nodeCanvasFilledArcForEvery2Points != null && nodeCanvasFilledArcForEvery2Points.InnerText != null)
                {
                    try
                    {
                        retValue.ShowFillPieForEvery2Points = Convert.ToBoolean(nodeCanvasFilledArcForEvery2Points.InnerText);
                    }
                    catch
                    {
                        retValue.ShowFillPieForEvery2Points = false;
                    }
                }
         
                // Color.FromArgb throws ArgumentException for any component outside 0 to 255; that
                // exception reaches the outer catch and the whole read returns null.
                retValue.CanvasColor = Color.FromArgb(red, green, blue);
                retValue.CanvasSize = new Size(canvasWidth, canvasHeight);
                // points
                XmlNodeList pointNodes = documentCanvas.SelectNodes("CANVAS/POINTS/POINT");
                if (pointNodes.Count > 0)
                {
                    foreach (XmlNode pointNode in pointNodes)
                    {
                        // A point is added for every POINT element, even one with none of the
                        // expected children, so indexes match the order in the file.
                        AppClickedPoint point = new AppClickedPoint();

                        if (pointNode != null)
                        {
                            int col1 = 0;
                            int col2 = 0;
                            int col3 = 0;
                            XmlNode nodePointName = pointNode.SelectSingleNode("POINT_NAME");
                            if (nodePointName != null && nodePointName.InnerText != null)
                            {
                                point.PointName = nodePointName.InnerText;
                            }
                            XmlNode nodePointDesc = pointNode.SelectSingleNode("POINT_DESCRIPTION");
                            if (nodePointDesc != null && nodePointDesc.InnerText != null)
                            {
                                point.PointDescription = nodePointDesc.InnerText;
                            }
                            XmlNode nodePointMoves = pointNode.SelectSingleNode("POINT_MOVES");
                            if (nodePointMoves != null && nodePointMoves.InnerText != null)
                            {
                                point.Moves = nodePointMoves.InnerText;
                            }
                            XmlNode nodePointGuid = pointNode.SelectSingleNode("POINT_GUID");
                            if (nodePointGuid != null && nodePointGuid.InnerText != null)
                            {
                                point.UniqueGuid = nodePointGuid.InnerText;
                            }
                            XmlNode nodePointColor1 = pointNode.SelectSingleNode("POINT_COLOR.R");
                            if (nodePointColor1 != null && nodePointColor1.InnerText != null)
                            {
                                // TryParse sets the component to 0 on failure, so a bad colour
                                // text gives a 0 channel instead of failing the read.
                                Int32.TryParse(nodePointColor1.InnerText, out col1);
                            }
                            XmlNode nodePointColor2 = pointNode.SelectSingleNode("POINT_COLOR.G");
                            if (nodePointColor2 != null && nodePointColor2.InnerText != null)
                            {
                                Int32.TryParse(nodePointColor2.InnerText, out col2);
                            }
                            XmlNode nodePointColor3 = pointNode.SelectSingleNode("POINT_COLOR.B");
                            if (nodePointColor3 != null && nodePointColor3.InnerText != null)
                            {
                                Int32.TryParse(nodePointColor3.InnerText, out col3);
                            }
                            // Point components that parse to values outside 0 to 255 make FromArgb
                            // throw and end the whole read through the outer catch.
                            point.PointColor = Color.FromArgb(col1, col2, col3);
                            XmlNode nodePointClickedX = pointNode.SelectSingleNode("X_CLICKED_AT");
                            if (nodePointClickedX != null && nodePointClickedX.InnerText != null)
                            {
                                // The clicked coordinates are converted without a local try, so a
                                // non-integer X or Y fails the entire canvas read.
                                point.XAxisClickedAt = Convert.ToInt32(nodePointClickedX.InnerText);
                            }
                            XmlNode nodePointClickedY = pointNode.SelectSingleNode("Y_CLICKED_AT");
                            if (nodePointClickedY != null && nodePointClickedY.InnerText != null)
                            {
                                point.YAxisClickedAt = Convert.ToInt32(nodePointClickedY.InnerText);
                            }
                            // The point groups
                            XmlNodeList groupsNodes = pointNode.SelectNodes("POINTS_GROUPS/POINT_GROUP");
                            // Each GROUP_NAME becomes a new AppPointGroup with only its name set;
                            // a POINT_GROUP element lacking a name is skipped.
                            if (groupsNodes.Count > 0)
                            {
                                foreach (XmlNode groupNode in groupsNodes)
                                {
                                    if (groupNode != null)
                                    {
                                        XmlNode nodeGroupName = groupNode.SelectSingleNode("GROUP_NAME");
                                        if (nodeGroupName != null && nodeGroupName.InnerText != null)
                                        {
                                            AppPointGroup group = new AppPointGroup();
                                            group.GroupName = nodeGroupName.InnerText;
                                            point.PointGroups.Add(group);
                                        }
                                    }
                                }// end of foreach
                            }// end of if
                        }
                        retValue.Points.Add(point);
                    }// end of foreach
                }

                // Build the shapes that were on the canvas originally
                XmlNodeList shapeNodes = documentCanvas.SelectNodes("CANVAS/SHAPES/SHAPE");
                // Each SHAPE element becomes an AppDrawShape whose points are references to the
                // point objects already added to retValue.Points, not new copies.
                if (shapeNodes.Count > 0)
                {
                    foreach (XmlNode shape in shapeNodes)
                    {
                        AppDrawShape drawShapeTmp = new AppDrawShape();
                        if (shape != null)
                        {
                            XmlNode nodeShapeType = shape.SelectSingleNode("SHAPE_TYPE");
                            if (nodeShapeType != null && nodeShapeType.InnerText != null)
                            {
                                drawShapeTmp.ShapeType = nodeShapeType.InnerText;
                            }
                            int shapeCountPoints = 0;
                            XmlNode nodeShapeCountPoints = shape.SelectSingleNode("SHAPE_POINT_COUNT");
                            if (nodeShapeCountPoints != null && nodeShapeCountPoints.InnerText != null)
                            {
                                // The count is converted without a local try, so a non-integer
                                // SHAPE_POINT_COUNT fails the whole canvas read.
                                shapeCountPoints = Convert.ToInt32(nodeShapeCountPoints.InnerText);
                            }
                            // for each point, get the unique id
                            if (shapeCountPoints > 0)
                            {
                                // Loops from 1 to the stored count, matching the numbering used
                                // when writing; with a count of 0 or less the shape keeps an empty
                                // point list.
                                for (int count = 1; count <= shapeCountPoints; count++)
                                {
                                    XmlNode nodeShapePoint = shape.SelectSingleNode("POINT_UNIQUE_ID_" + count);
                                    if (nodeShapePoint != null && nodeShapePoint.InnerText != null)
                                    {
                                        string uniqueID = nodeShapePoint.InnerText;
                                        // A GUID with no matching point, or a missing numbered
                                        // element, is skipped and the shape is kept with fewer
                                        // points. When several points share a GUID, the first one
                                        // in the list is used.
                                        AppClickedPoint clickedPoint = IdentifyClickPointBasedOnUniqueID(retValue.Points, uniqueID);
                                        if (clickedPoint != null)
                                        {
                                            drawShapeTmp.ClickedPoints.Add(clickedPoint);
                                        }
                                    }
                                }// end of for
                            } // end if

                            retValue.Shapes.Add(drawShapeTmp);
                        }// en
                    }// end of foreach
                }// end if
                // NEw points stuff
                XmlNodeList pictureDraggableNodes = documentCanvas.SelectNodes("CANVAS/DRAGGABLE_PICTURES/DRAGGABLE_PICTURE");
                // Each DRAGGABLE_PICTURE becomes an AppDraggablePicture; a missing child node
                // leaves that property at the object's default.
                if (pictureDraggableNodes.Count > 0)
                {
                    foreach (XmlNode nodePicture in pictureDraggableNodes)
                    {
                        AppDraggablePicture pictureDraggable = new AppDraggablePicture();
                        if (nodePicture != null)
                        {
                            XmlNode nodePictureX = nodePicture.SelectSingleNode("PICTURE_X");
                            if (nodePictureX != null && nodePictureX.InnerText != null)
                            {
                                try
                                {
                                    // A non-integer X falls back to 0, and a bad width or height
                                    // falls back to 100, so one bad value doesn't abort the canvas
                                    // read.
                                    pictureDraggable.PositionX = Convert.ToInt32(nodePictureX.InnerText);
                                }
                                catch
                                {
                                    pictureDraggable.PositionX = 0;
                                }
                            }
                            XmlNode nodePictureY = nodePicture.SelectSingleNode("PICTURE_Y");
                            if (nodePictureY != null && nodePictureY.InnerText != null)
                            {
                                try
                                {
                                    pictureDraggable.PositionY = Convert.ToInt32(nodePictureY.InnerText);
                                }
                                catch
                                {
                                    pictureDraggable.PositionX = 0;
                                }
                            }
                            XmlNode nodePictureWidth = nodePicture.SelectSingleNode("PICTURE_WIDTH");
                            if (nodePictureWidth != null && nodePictureWidth.InnerText != null)
                            {
                                try
                                {
                                    pictureDraggable.ContainerWidth = Convert.ToInt32(nodePictureWidth.InnerText);
                                }
                                catch
                                {
                                    pictureDraggable.ContainerWidth = 100;
                                }
                            }
                            XmlNode nodePictureHeight = nodePicture.SelectSingleNode("PICTURE_HEIGHT");
                            if (nodePictureHeight != null && nodePictureHeight.InnerText != null)
                            {
                                try
                                {
                                    pictureDraggable.ContainerHeight = Convert.ToInt32(nodePictureHeight.InnerText);
                                }
                                catch
                                {
                                    pictureDraggable.ContainerHeight = 100;
                                }
                            }
                            XmlNode nodePictureGuid = nodePicture.SelectSingleNode("PICTURE_GUID");
                            if (nodePictureGuid != null && nodePictureGuid.InnerText != null)
                            {
                                pictureDraggable.UniqueGuid = nodePictureGuid.InnerText;
                            }
                            XmlNode nodePictureNode = nodePicture.SelectSingleNode("PICTURE_IMAGE");
                            if (nodePictureNode != null && nodePictureNode.InnerText != null)
                            {
                                // The image string is stored unchanged; turning it back into an
                                // image is left to whoever uses BackgroundImageAsString.
                                pictureDraggable.BackgroundImageAsString = nodePictureNode.InnerText;
                            }
                        } // end if
                        // The picture is added even when none of its fields could be read.
                        retValue.DraggablePictures.Add(pictureDraggable);
                    }// end of foreach
                }// end if

                // NEw points stuff
                XmlNodeList shapeDraggableNodes = documentCanvas.SelectNodes("CANVAS/DRAGGABLE_SHAPES/DRAGGABLE_SHAPE");
                // Each DRAGGABLE_SHAPE becomes an AppShape with location, size, colour and image
                // restored from its children.
                if (shapeDraggableNodes.Count > 0)
                {
                    foreach (XmlNode nodeShape in shapeDraggableNodes)
                    {
                        AppShape shapeDraggable = new AppShape();
                        if (nodeShape != null)
                        {
                            XmlNode nodeShapePredefinedAsString = nodeShape.SelectSingleNode("PREDEFINED_SHAPE_AS_STRING");
                            if (nodeShapePredefinedAsString != null && nodeShapePredefinedAsString.InnerText != null)
                            {
                                shapeDraggable.PredefinedShapeAsString = nodeShapePredefinedAsString.InnerText;
                            }
                            // Position defaults to 0 both when a node is missing and when its text
                            // fails to parse.
                            int x = 0;
                            int y = 0;
                            XmlNode nodeShapeX = nodeShape.SelectSingleNode("SHAPE_X");
                            if (nodeShapeX != null && nodeShapeX.InnerText != null)
                            {
                                try
                                {
                                    x = Convert.ToInt32(nodeShapeX.InnerText);
                                }
                                catch
                                {
                                    x = 0;
                                }
                            }
                            XmlNode nodeShapeY = nodeShape.SelectSingleNode("SHAPE_Y");
                            if (nodeShapeY != null && nodeShapeY.InnerText != null)
                            {
                                try
                                {
                                    y = Convert.ToInt32(nodeShapeY.InnerText);
                                }
                                catch
                                {
                                    y = 0;
                                }
                            }
                            shapeDraggable.Location = new Point(x, y);
                            int width = 0;
                            int height = 0;
                            XmlNode nodeShapeWidth = nodeShape.SelectSingleNode("SHAPE_WIDTH");
                            if (nodeShapeWidth != null && nodeShapeWidth.InnerText != null)
                            {
                                try
                                {
                                    // A missing width node leaves width at 0, while a width that
                                    // fails to parse becomes 100; height follows the same rule.
                                    width = Convert.ToInt32(nodeShapeWidth.InnerText);
                                }
                                catch
                                {
                                    width = 100;
                                }
                            }
                            XmlNode nodeShapeheight = nodeShape.SelectSingleNode("SHAPE_HEIGHT");
                            if (nodeShapeheight != null && nodeShapeheight.InnerText != null)
                            {
                                try
                                {
                                    height = Convert.ToInt32(nodeShapeheight.InnerText);
                                }
                                catch
                                {
                                    height = 100;
                                }
                            }
                            shapeDraggable.Size = new Size(width, height);
                            int redShape = 0;
                            int greenShape = 0;
                            int blueShape = 0;
                            XmlNode nodeShapeRed = nodeShape.SelectSingleNode("SHAPE_COLOR_R");
                            if (nodeShapeRed != null && nodeShapeRed.InnerText != null)
                            {
                                try
                                {
                                    redShape = Convert.ToInt32(nodeShapeRed.InnerText);
                                }
                                catch
                                {
                                    redShape = 0;
                                }
                            }
                            XmlNode nodeShapeGreen = nodeShape.SelectSingleNode("SHAPE_COLOR_G");
                            if (nodeShapeGreen != null && nodeShapeGreen.InnerText != null)
                            {
                                try
                                {
                                    greenShape = Convert.ToInt32(nodeShapeGreen.InnerText);
                                }
                                catch
                                {
                                    greenShape = 0;
                                }
                            }
                            XmlNode nodeShapeBlue = nodeShape.SelectSingleNode("SHAPE_COLOR_B");
                            if (nodeShapeBlue != null && nodeShapeBlue.InnerText != null)
                            {
                                try
                                {
                                    blueShape = Convert.ToInt32(nodeShapeBlue.InnerText);
                                }
                                catch
                                {
                                    blueShape = 0;
                                }
                            }
                            // Colour components default to 0, and values outside 0 to 255 make
                            // FromArgb throw, ending the whole read through the outer catch.
                            shapeDraggable.BackColor = Color.FromArgb(redShape, greenShape, blueShape);
                            XmlNode nodeShapeImage = nodeShape.SelectSingleNode("SHAPE_IMAGE");
                            if (nodeShapeImage != null && nodeShapeImage.InnerText != null)
                            {
                                shapeDraggable.BackgroundImageAsString = nodeShapeImage.InnerText;
                            }
                        } // end if
                        retValue.DraggableShapes.Add(shapeDraggable);
                    }// end of foreach
                }// end if
                // The path goes straight to the IMAGE children, so BACKGROUND_IMAGE wrappers
                // without an IMAGE child add nothing.
                XmlNodeList backgroundImagesAsStringNodes = documentCanvas.SelectNodes("CANVAS/BACKGROUND_IMAGES/BACKGROUND_IMAGE/IMAGE");
                if (backgroundImagesAsStringNodes.Count > 0)
                {
                    foreach (XmlNode nodeBackgroundImageAsString in backgroundImagesAsStringNodes)
                    {
                        if (nodeBackgroundImageAsString != null && nodeBackgroundImageAsString.InnerText != null)
                        {
                            // Image strings are appended in document order to the canvas's list.
                            retValue.BackgroundImagesAsString.Add(nodeBackgroundImageAsString.InnerText);
                        }
                    }// end of foreach
                }// end if
            }
            catch (Exception ex)
            {
                // Any unguarded failure above ends up here: error records it and the caller gets
                // null rather than a partly read canvas.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_CANVAS_FROM_CANVAS_FILE,
                                     AppDefs.ERROR_GUI_COULD_NOT_READ_CANVAS_FROM_CANVAS_FILE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_READ_CANVAS_FROM_CANVAS_FILE_TEXT);
                return null;
            }
            return retValue;
        }// end of ReadAppCanvasFromFile

        /// <summary>
        /// Returns a new AppPointGroup carrying the same name and point count, so the two groups
        /// can be changed independently afterwards.
        /// </summary>
        public AppPointGroup CopyPointGroup(AppPointGroup sourceGroup)
        {
            // Create a new group and copy the source group's values into it
            AppPointGroup newGroup = new AppPointGroup();
            newGroup.GroupName = sourceGroup.GroupName;
            newGroup.NumeberOfPointsInGroup = sourceGroup.NumeberOfPointsInGroup;
            return newGroup;
        }// end of CopyPointGroup


        /// <summary>
        /// Adds one row per workflow item, with the item itself kept in the row's Tag so a
        /// selection can be mapped back to it.
        /// </summary>
        public void AddWorkflowItemToList(ListView listView,
                                  AppWorkflowItem workflowItem)
        {
            // we need to create a listViewItem with a ListCheckSubitem
            // filled with the paramters passed in
            ListViewItem lvItem = new ListViewItem();
            lvItem.Tag = workflowItem;

            // A ListViewItem already owns SubItems[0], its own text, so after these four adds the
            // indexes run from 0 to 4. Column 0 and subitem 4 stay empty, and the name and
            // descriptions land in columns 1 to 3.
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
            lvItem.SubItems[1].Text = workflowItem.ItemName;
            lvItem.SubItems[2].Text = workflowItem.ItemDescription1;
            lvItem.SubItems[3].Text = workflowItem.ItemDescription2;
            listView.Items.Add(lvItem);
        } // end of AddWorkflowItemToList.

        /// <summary>
        /// Same row layout as AddWorkflowItemToList, with the workflow's name, description and GUID
        /// in columns 1 to 3 and the workflow object in Tag.
        /// </summary>
        public void AddWorkflowToList(ListView listView,
                                  AppWorkflow workFlow)
        {
            // we need to create a listViewItem with a ListCheckSubitem
            // filled with the paramters passed in
            ListViewItem lvItem = new ListViewItem();
            lvItem.Tag = workFlow;

            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
            lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
            lvItem.SubItems[1].Text = workFlow.Name;
            lvItem.SubItems[2].Text = workFlow.Description;
            lvItem.SubItems[3].Text = workFlow.GuidString;
            listView.Items.Add(lvItem);
        } // end of AddWorkflowToList.

        /// <summary>
        /// Builds a WORKFLOW document with name, description and GUID followed by one ITEM element
        /// per workflow item, in list order. ReadWorkflowObjectFromFile reads back the same element
        /// names. An exception sets error and returns null.
        /// </summary>
        public XmlDocument CreateXMLDocumentForWorkflow(AppWorkflow workFlow)
        {
            XmlNode node = null;
            XmlElement mainNode = null;
            XmlNode mainSubNode = null;
            XmlDocument document = new XmlDocument();
            // will hold child nodes for the passed in workflow object
            XmlNode pointNode = null;
            XmlNode nodeCanvasProperty = null;
            try
            {
                node = document.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                document.AppendChild(node);
                mainNode = document.CreateElement("", "WORKFLOW", "");
                // textual properties
                mainSubNode = document.CreateElement("", "NAME", "");
                mainSubNode.InnerText = workFlow.Name;
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "DESCRIPTION", "");
                mainSubNode.InnerText = workFlow.Description;
                mainNode.AppendChild(mainSubNode);
                mainSubNode = document.CreateElement("", "GUID", "");
                mainSubNode.InnerText = workFlow.GuidString;
                mainNode.AppendChild(mainSubNode);
                //------ Items
                mainSubNode = document.CreateElement("", "ITEMS", "");
                mainNode.AppendChild(mainSubNode);
                foreach (AppWorkflowItem workFlowItem in workFlow.WorkFlowItems)
                {
                    pointNode = document.CreateElement("", "ITEM", "");
                    mainSubNode.AppendChild(pointNode);
                    nodeCanvasProperty = document.CreateElement("", "ITEM_NAME", "");
                    nodeCanvasProperty.InnerText = workFlowItem.ItemName;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "ITEM_DESCRIPTION1", "");
                    nodeCanvasProperty.InnerText = workFlowItem.ItemDescription1;
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "ITEM_DESCRIPTION2", "");
                    nodeCanvasProperty.InnerText = workFlowItem.ItemDescription2;
                    pointNode.AppendChild(nodeCanvasProperty);
                    // ItemOrder is written as an integer and parsed back with Convert.ToInt32;
                    // items themselves are written in list order, not sorted by this value.
                    nodeCanvasProperty = document.CreateElement("", "ITEM_ORDER", "");
                    nodeCanvasProperty.InnerText = workFlowItem.ItemOrder.ToString();
                    pointNode.AppendChild(nodeCanvasProperty);
                    nodeCanvasProperty = document.CreateElement("", "ITEM_GUID", "");
                    nodeCanvasProperty.InnerText = workFlowItem.ItemGuid;
                    pointNode.AppendChild(nodeCanvasProperty);
                } // end of foreach
                // now let us combine all the things into one document
            
                document.AppendChild(mainNode);
            }
            catch (Exception ex)
            {
                // Failure details go into error, and null signals to the caller that no document
                // exists.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_WORKFLOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_WORKFLOW_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_WORKFLOW_TEXT);
                return null;
            }
            return document;
        } // CreateXMLDocumentForWorkflow


        /// <summary>
        /// Loads a WORKFLOW document and rebuilds an AppWorkflow with its items in document order.
        /// A load or parse failure sets error and returns null.
        /// </summary>
        public AppWorkflow ReadWorkflowObjectFromFile(String workflowFile)
        {
            AppWorkflow retValue = null;
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(workflowFile);
                retValue = new AppWorkflow();
                // FilePath comes from the argument rather than from the XML, so the object always
                // knows which file it was read from.
                retValue.FilePath = workflowFile;
                // name
                XmlNode nodeName = document.SelectSingleNode("WORKFLOW/NAME");
                if (nodeName != null && nodeName.InnerText != null)
                {
                    retValue.Name = nodeName.InnerText;
                }
                XmlNode nodeDescription = document.SelectSingleNode("WORKFLOW/DESCRIPTION");
                if (nodeDescription != null && nodeDescription.InnerText != null)
                {
                    retValue.Description = nodeDescription.InnerText;
                }
                XmlNode nodeGuidString = document.SelectSingleNode("WORKFLOW/GUID");
                if (nodeGuidString != null && nodeGuidString.InnerText != null)
                {
                    retValue.GuidString = nodeGuidString.InnerText;
                }
                // items
                XmlNodeList itemNodes = document.SelectNodes("WORKFLOW/ITEMS/ITEM");
                if (itemNodes.Count > 0)
                {
                    foreach (XmlNode itemNode in itemNodes)
                    {
                        // An item is added for every ITEM element, even one missing all of its
                        // children, so item positions follow the file.
                        AppWorkflowItem item = new AppWorkflowItem();
                        if (itemNode != null)
                        {
                            XmlNode nodeItemName = itemNode.SelectSingleNode("ITEM_NAME");
                            if (nodeItemName != null && nodeItemName.InnerText != null)
                            {
                                item.ItemName = nodeItemName.InnerText;
                            }
                            XmlNode nodeItemDesc1 = itemNode.SelectSingleNode("ITEM_DESCRIPTION1");
                            if (nodeItemDesc1 != null && nodeItemDesc1.InnerText != null)
                            {
                                item.ItemDescription1 = nodeItemDesc1.InnerText;
                            }
                            XmlNode nodeItemDesc2 = itemNode.SelectSingleNode("ITEM_DESCRIPTION2");
                            if (nodeItemDesc2 != null && nodeItemDesc2.InnerText != null)
                            {
                                item.ItemDescription2 = nodeItemDesc2.InnerText;
                            }
                            XmlNode nodeItemOrder = itemNode.SelectSingleNode("ITEM_ORDER");
                            if (nodeItemOrder != null && nodeItemOrder.InnerText != null)
                            {
                                try
                                {
                                    // A non-integer ITEM_ORDER is swallowed and the item keeps its
                                    // default order value.
                                    item.ItemOrder = Convert.ToInt32(nodeItemOrder.InnerText);
                                }
                                catch
                                { }
                            }
                            XmlNode nodeItemGuid = itemNode.SelectSingleNode("ITEM_GUID");
                            if (nodeItemGuid != null && nodeItemGuid.InnerText != null)
                            {
                                try
                                {
                                    item.ItemGuid = nodeItemGuid.InnerText;
                                }
                                catch
                                { }
                            }
                        }
                        // Items are appended in document order; nothing here sorts them by
                        // ItemOrder.
                        retValue.WorkFlowItems.Add(item);
                    }// end of foreach
                }
            }
            catch (Exception ex)
            {
                // The error explains the failure, and the null result lets callers such as
                // PopulateWorkflowList skip the file.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_WORKFLOW_OBJECT_FROM_WORKFLOW_FILE,
                                     AppDefs.ERROR_GUI_COULD_NOT_READ_WORKFLOW_OBJECT_FROM_WORKFLOW_FILE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_READ_WORKFLOW_OBJECT_FROM_WORKFLOW_FILE_TEXT);
                return null;
            }
            return retValue;
        } // end of ReadWorkflowObjectFromFile

        /// <summary>
        /// Reads every file in the workflow storage folder and lists each one that parses as a
        /// workflow. A file that fails to read is left out of the list without any message.
        /// </summary>
        public void PopulateWorkflowList(ListView listViewWorkflows)
        {
            // first get some appCurrentContext values
            AppGuiFunction functions = new AppGuiFunction();
            // The folder comes from the AppCurrentContext singleton; Directory.GetFiles throws
            // when the folder does not exist, and nothing here catches that.
            String filePath = AppCurrentContext.GetInstance().WorflowStorageFolder;
            // GetFiles returns files of every extension but doesn't descend into subfolders.
            String[] files = Directory.GetFiles(filePath);
            if (files.Length > 0)
            {
                foreach (String filename in files)
                {
                    // Reading uses a separate AppGuiFunction instance, so a read failure is
                    // recorded in that instance's error and this instance's error stays as it was.
                    AppWorkflow app = functions.ReadWorkflowObjectFromFile(filename);
                    // A file that fails to read gives a null workflow here and is not listed.
                    if (app != null)
                    {
                        this.AddWorkflowToList(listViewWorkflows, app);
                    }
                }
            }
        } // end of PopulateWorkflowList

        /// <summary>
        /// Shows the current step in two forms: the first shows ItemDescription1 at the top-left,
        /// and the second shows ItemDescription2 near the right edge of the primary screen.
        /// currentStep is a zero-based index into WorkFlowItems.
        /// </summary>
        public void ShowStepForThisWorkflow(frmWorkflowShowStep showStepDescription1,
                                            frmWorkflowShowStep showStepDescription2,
                                            AppWorkflow workflow, int currentStep)
        {
            // When initialisation fails the form's own error is handled and nothing is shown; the
            // second form is not touched at all.
            if (!showStepDescription1.InitializeForm())
            {
                showStepDescription1.error.HandleError(true, false);
                return;
            }
            // Both forms use the item name as window title. ItemName and the descriptions must be
            // non-null, since ToString is called on them.
            showStepDescription1.Text = workflow.WorkFlowItems[currentStep].ItemName.ToString();
            showStepDescription1.WorkflowDescription.Text = workflow.WorkFlowItems[currentStep].ItemDescription1.ToString();
            // Shown as owned by ParentWindowForm, then positioned, so the location applies after
            // the window is created.
            showStepDescription1.Show(showStepDescription1.ParentWindowForm);
            showStepDescription1.Left = 10;
            showStepDescription1.Top = 10;
            // If the second form fails to initialise, the first has already been shown and stays
            // open.
            if (!showStepDescription2.InitializeForm())
            {
                showStepDescription2.error.HandleError(true, false);
                return;
            }
            showStepDescription2.Text = workflow.WorkFlowItems[currentStep].ItemName.ToString();
            showStepDescription2.WorkflowDescription.Text = workflow.WorkFlowItems[currentStep].ItemDescription2.ToString();
            // The second form is given the first form's ParentWindowForm as owner, so both forms
            // share one owner.
            showStepDescription2.Show(showStepDescription1.ParentWindowForm);
            // Right-aligned by the first form's width: a working area 1920 wide and a form 400
            // wide put the second form at 1920 - 400 - 10 = 1510.
            showStepDescription2.Left = Screen.PrimaryScreen.WorkingArea.Width - showStepDescription1.Width - 10;
            showStepDescription2.Top = 10;
        }
        /// <summary>
        /// Accepts null forms and forms that are already disposed, closing only those still alive,
        /// so it can be called whether or not the step forms were ever shown.
        /// </summary>
        public void CloseStepFormsIfNecessary(frmWorkflowShowStep form1, frmWorkflowShowStep form2)
        {
            if (form1 != null)
            {
                if (!form1.IsDisposed)
                {
                    form1.Close();
                }
            }
            if (form2 != null)
            {
                if (!form2.IsDisposed)
                {
                    form2.Close();
                }
            }
        }
        /// <summary>
        /// Refreshes the status on each step form that exists and isn't disposed; the same null and
        /// disposed checks as CloseStepFormsIfNecessary apply.
        /// </summary>
        public void UpdateWorkflowStatus(frmWorkflowShowStep workflowShowStep1, frmWorkflowShowStep workflowShowStep2)
        {

            if (workflowShowStep1 != null)
            {
                if (!workflowShowStep1.IsDisposed)
                {
                    workflowShowStep1.UpdateWorkflowStatus();
                }
            }
            if (workflowShowStep2 != null)
            {
                if (!workflowShowStep2.IsDisposed)
                {
                    workflowShowStep2.UpdateWorkflowStatus();
                }
            }
        }

        // saves the bitmap in the format given by the file name; GIF is saved as a bitmap instead
        public bool SaveImage(Bitmap imageToSave, String fileName)
        {
            // Chooses the encoding from the file name through GetImageFormatBasedOnFileName; any
            // exception sets error and the method returns false.
            try
            {
                System.Drawing.Imaging.ImageFormat format =
                System.Drawing.Imaging.ImageFormat.Bmp;
                // determine image format
                format = GarmeDor.PrimaryProjects.AppImageConvertorOperations.GetImageFormatBasedOnFileName(fileName);
                // GIF output is replaced by BMP, and the extension is appended rather than
                // swapped, so "chart.gif" is saved as "chart.gif.bmp".
                if (format == ImageFormat.Gif)
                {
                    format = ImageFormat.Bmp;
                    fileName = fileName + ".bmp";
                }
                imageToSave.Save(fileName, format);
            }
            catch (Exception ex)
            {
                // Stack trace and message are recorded in error; false tells the caller the file
                // was not written.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Measures the straight-line pixel distance between two clicked points, subtracts 1, and
        /// converts the result into the requested unit times multiplyFactor. For non-pixel units
        /// the value is scaled by 100, rounded by the interpretation setting, then scaled back,
        /// which keeps two decimal places. An unknown unit, or CALIBRATED without a custom unit,
        /// returns -1.
        /// </summary>
        public Decimal GetDistanceBetweenPoints(AppClickedPoint clickedPoint1, AppClickedPoint clickedPoint2,
                                                AppDefs.POINTS_ON_A_CANVAS_UNIT _systemUnit, AppUnit _customUnit,
                                                Decimal multiplyFactor)
        {
            // Only XAxisClickedAt and YAxisClickedAt are used, so two points on the same spot give
            // a distance of 0 and, after the subtraction below, a result of -1 times the factor.
            double distance = AppGeometryOperations.GetDistanceBetweenTwoPoints(
                                                    new Point(clickedPoint1.XAxisClickedAt, clickedPoint1.YAxisClickedAt),
                                                    new Point(clickedPoint2.XAxisClickedAt, clickedPoint2.YAxisClickedAt));
            if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXEL)
            {
                // Pixel results are not rounded: points 101 pixels apart with a factor of 1 give
                // (101 - 1) * 1 = 100.
                Decimal distanceConverted = (Decimal)(distance - 1.0);
                distanceConverted = distanceConverted * multiplyFactor;
                return distanceConverted;
            }
            else if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETER)
            {
                // measurement unit is millimeter
                Decimal distanceConverted = (Decimal)(distance - 1.0);
                // 1 inch = 25.4 mm
                Decimal _lineLengthValueTransformedTmp = (Decimal)25.4 * distanceConverted;
                // Worked example: points 97 pixels apart at 96 DPI give 96 * 25.4 / 96 = 25.4 mm,
                // which is then scaled to 2540, rounded and divided back to 25.40. A DotsPerInchX
                // of 0 makes this Decimal division throw DivideByZeroException.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * multiplyFactor;
                // Multiplying by 100 before rounding makes the rounding act on the second decimal
                // place instead of on whole units.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * 100;
                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                // Dividing by 100 restores the unit scale after rounding, so 2540.4 rounded down
                // becomes 2540 and then 25.40.
                Decimal decimalReturnValue = _lineLengthValueTransformedTmp / 100;
                return decimalReturnValue;
            }
            else if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETER)
            {
                // The system unit is a centimeter..
                Decimal distanceConverted = (Decimal)(distance - 1.0);
                // 1 inch = 2.54 cm
                Decimal _lineLengthValueTransformedTmp = (Decimal)2.54 * distanceConverted;
                // Same steps as for millimetres with 2.54 per inch: 96 pixels at 96 DPI give 2.54
                // cm, scaled to 254, rounded, and returned as 2.54.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * multiplyFactor;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * 100;
                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                Decimal decimalReturnValue = _lineLengthValueTransformedTmp / 100;
                return decimalReturnValue;
            }
            else if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.INCH)
            {
                // measurement = INCH
                Decimal distanceConverted = (Decimal)(distance - 1.0);
                Decimal _lineLengthValueTransformedTmp = distanceConverted;
                // For inches the pixel distance is divided by DPI directly: 192 pixels at 96 DPI
                // give 2 inches before the factor is applied.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * multiplyFactor;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * 100;
                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                Decimal decimalReturnValue = _lineLengthValueTransformedTmp / 100;
                return decimalReturnValue;
            }
            else if (_systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CALIBRATED && _customUnit != null)
            {
                Decimal distanceConverted = (Decimal)(distance - 1.0);
                // A calibrated unit maps NumberOfPixels pixels to LengthInUnits units: with 10
                // units per 50 pixels, a 51-pixel distance gives 50 * 10 / 50 = 10 units. A
                // NumberOfPixels of 0 makes the division throw DivideByZeroException.
                Decimal _lineLengthValueTransformedTmp = _customUnit.LengthInUnits * distanceConverted;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp / _customUnit.NumberOfPixels;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * multiplyFactor;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * 100;
                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);
                Decimal decimalReturnValue = _lineLengthValueTransformedTmp / 100;
                return decimalReturnValue;
            }
            // -1 is the only result for a unit that matches no branch, or for CALIBRATED with a
            // null custom unit.
            return (Decimal)(-1.0);
        }// end of GetDistanceBetweenPoints

        /// <summary>
        /// Rounds a value that has already been scaled by 100, according to the
        /// UnitOfMeasurementInterpretation setting read from AppCurrentContext; any setting other
        /// than the three handled returns the value unchanged.
        /// </summary>
        public Decimal ArrangeValueAccordingToInterpretationSetting(Decimal _lineLengthValueTransformedTmp)
        {
            if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.ROUND_DOWN)
            {
                // Rounding down drops everything after the decimal point: 2540.9 becomes 2540.
                _lineLengthValueTransformedTmp = Math.Floor(_lineLengthValueTransformedTmp);
            }
            else if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.ROUND_MATH)
            {
                // ROUND_MATH looks only at the first decimal digit: for 2540.46 the rest is 0.46,
                // the digit is 4 and the result is 2540; for 2540.5 the digit is 5 and the result
                // is 2541.
                Decimal rest = _lineLengthValueTransformedTmp - Math.Floor(_lineLengthValueTransformedTmp);
                Decimal firstDecimal = Math.Floor(rest * 10);
                if (firstDecimal < 5)
                {
                    _lineLengthValueTransformedTmp = Math.Floor(_lineLengthValueTransformedTmp);
                }
                else
                {
                    // The pre-increment changes only the local parameter copy; Floor of value + 1
                    // gives the next whole number, so 2540.7 becomes 2541.
                    _lineLengthValueTransformedTmp = Math.Floor(++_lineLengthValueTransformedTmp);
                }
            }
            else if (ApplicationGeneral.AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == ApplicationGeneral.AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.ROUND_UP)
            {
                // Ceiling rounds any fraction up: 2540.01 becomes 2541.
                _lineLengthValueTransformedTmp = Math.Ceiling(_lineLengthValueTransformedTmp);
            }
            return _lineLengthValueTransformedTmp;
        }
        /// <summary>
        /// Returns the first point whose UniqueGuid equals uniqueID by ordinal string comparison,
        /// or null when none does; null entries in the list are skipped.
        /// </summary>
        public AppClickedPoint IdentifyClickPointBasedOnUniqueID(
                        List<AppClickedPoint> clickedPoints, String uniqueID)
        {
            AppClickedPoint retValue = null;
            foreach (AppClickedPoint point in clickedPoints)
            {
                if (point != null && point.UniqueGuid == uniqueID)
                {
                    retValue = point;
                    break;
                }
            }
            return retValue;
        }
        /// <summary>
        /// Adds a shape row to the list, or, when a row for the same file name already exists,
        /// reloads that shape from its file and updates the existing row in place. File names are
        /// compared case-insensitively.
        /// </summary>
        public void AddShapeToUserDefinedList(ListView listView1, AppShape shape)
        {
            // we need to create a listViewItem with a ListCheckSubitem
            // filled with the paramters passed in
            ListViewItem lvItem = new ListViewItem();
            // The new row is only used if no existing row matches; otherwise it is discarded.
            lvItem.Tag = shape;
            lvItem.Text = shape.ShapeName;
            bool foundItem = false;
            AppShape shapeAlreadyInTree = null;
            ListViewItem currentItem = null;
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Tag != null)
                {
                    // The cast requires every tagged row in this list to hold an AppShape; any
                    // other tag type throws InvalidCastException.
                    AppShape shapeTagged = (AppShape) item.Tag;
                    // Matching is by FileName only, ignoring case, so two shapes with the same
                    // file name in different folders share one row.
                    if (shapeTagged.FileName.ToUpper().Equals(shape.FileName.ToUpper()))
                    {
                        foundItem = true;
                        currentItem = item;
                        // The existing row is refreshed from disk using the new shape's path
                        // rather than reusing the passed-in object, so the row reflects what is
                        // saved in the file.
                        shapeAlreadyInTree = this.ReadAppShapeFromShapeFile(shape.FullFilePath);
                        shapeAlreadyInTree.FullFilePath = shape.FullFilePath;
                        shapeAlreadyInTree.FileName = Path.GetFileName(shape.FullFilePath);
                        break;
                    }
                }
            }// end of foreach
            if (!foundItem)
            {
                listView1.Items.Add(lvItem);
            }
            else
            {
                // Tag and text are both replaced, so the row shows the reloaded shape's name and
                // later selections get the reloaded object.
                currentItem.Tag = shapeAlreadyInTree;
                currentItem.Text = shapeAlreadyInTree.ShapeName;
            }
        }

        /// <summary>
        /// Loads a SHAPE document into an AppShape: name, location, size, corner settings, point
        /// groups and excluded group names. Scalar fields are guarded one by one, but values inside
        /// point groups are not, so any bad value there reaches the outer catch, which sets error
        /// and returns null for the whole shape.
        /// </summary>
        public AppShape ReadAppShapeFromShapeFile(String shapeFile)
        {
            AppShape retValue = null;
            try
            {
                XmlDocument documentShape = new XmlDocument();
                documentShape.Load(shapeFile);
                retValue = new AppShape();
                // name
                XmlNode nodeShapeName = documentShape.SelectSingleNode("SHAPE/SHAPE_NAME");
                // Only the name is read from this element; ShapeName stays at its default when it
                // is missing.
                if (nodeShapeName != null && nodeShapeName.InnerText != null)
                {
                    retValue.ShapeName = nodeShapeName.InnerText;
                }

                int locationX = 0;
                int locationY = 0;

                XmlNode nodeShapeLocationX = documentShape.SelectSingleNode("SHAPE/LOCATION_X");
                if (nodeShapeLocationX != null && nodeShapeLocationX.InnerText != null)
                {
                    try
                    {
                        locationX = Convert.ToInt32(nodeShapeLocationX.InnerText);
                    }
                    catch
                    { }
                }
                nodeShapeLocationX = documentShape.SelectSingleNode("SHAPE/LOCATION_Y");
                if (nodeShapeLocationX != null && nodeShapeLocationX.InnerText != null)
                {
                    try
                    {
                        locationY = Convert.ToInt32(nodeShapeLocationX.InnerText);
                    }
                    catch
                    { }
                }
                // Location and size are applied after both of their parts are read; missing or bad
                // parts count as 0.
                retValue.Location = new Point(locationX, locationY);

                int shapeWidth = 0;
                int shapeHeight = 0;

                XmlNode nodeShapeWidth = documentShape.SelectSingleNode("SHAPE/WIDTH");
                if (nodeShapeWidth != null && nodeShapeWidth.InnerText != null)
                {
                    try
                    {
                        shapeWidth = Convert.ToInt32(nodeShapeWidth.InnerText);
                    }
                    catch
                    { }
                }
                nodeShapeWidth = documentShape.SelectSingleNode("SHAPE/HEIGHT");
                if (nodeShapeWidth != null && nodeShapeWidth.InnerText != null)
                {
                    try
                    {
                        shapeHeight = Convert.ToInt32(nodeShapeWidth.InnerText);
                    }
                    catch
                    { }
                }
                retValue.Size = new Size(shapeWidth, shapeHeight);

                int cornerClickPositionX = 0;
                int cornerClickPositionY = 0;
                // The corner flag defaults to false and becomes true only for the text "true" in
                // any casing.
                bool cornerNeedsRegion = false;
                XmlNode cornerNeedsRegionNode = documentShape.SelectSingleNode("SHAPE/CORNER_X");
                if (cornerNeedsRegionNode != null && cornerNeedsRegionNode.InnerText != null)
                {
                    try
                    {
                        cornerClickPositionX = Convert.ToInt32(cornerNeedsRegionNode.InnerText);
                    }
                    catch
                    { }
                }
                cornerNeedsRegionNode = documentShape.SelectSingleNode("SHAPE/CORNER_Y");
                if (cornerNeedsRegionNode != null && cornerNeedsRegionNode.InnerText != null)
                {
                    try
                    {
                        cornerClickPositionY = Convert.ToInt32(cornerNeedsRegionNode.InnerText);
                    }
                    catch
                    { }
                }
                cornerNeedsRegionNode = documentShape.SelectSingleNode("SHAPE/CORNER_NEEDS_REGION");
                if (cornerNeedsRegionNode != null && cornerNeedsRegionNode.InnerText != null)
                {
                    try
                    {
                        String stringValue = cornerNeedsRegionNode.InnerText;
                        // Compared upper-cased, so "true", "True" and "TRUE" all switch the flag
                        // on, matching the lower-case text CreateXMLDocumentForAppShape writes.
                        if (stringValue.ToUpper().Equals("TRUE"))
                        {
                            cornerNeedsRegion = true;
                        }
                    }
                    catch
                    { }
                }
                // Corner values are applied together after all three nodes are read; missing or
                // unparsable values leave 0, 0 and false.
                retValue.CornerLocationX = cornerClickPositionX;
                retValue.CornerLocationY = cornerClickPositionY;
                retValue.NeedsRegionForCorner = cornerNeedsRegion;

                // point groups: a group is either a list of points or an ellipse


                XmlNodeList pointGroupNodes = documentShape.SelectNodes("SHAPE/POINT_GROUPS/POINT_GROUP");
                if (pointGroupNodes.Count > 0)
                {
                    // Tracks names already added to Points, so a repeated GROUP_NAME doesn't call
                    // Add a second time; points of a repeated group are appended to the first
                    // group's list.
                    List<String> groupNamesTaken = new List<string>();
                    foreach (XmlNode node in pointGroupNodes)
                    {
                        if (node != null)
                        {
                            XmlNode nodeGroupName = node.SelectSingleNode("GROUP_NAME");
                            if (nodeGroupName != null && nodeGroupName.InnerText != null &&
                                !groupNamesTaken.Contains(nodeGroupName.InnerText))
                            {
                                // A group whose name starts with ELLIPSE, in any casing, starts
                                // with a null entry that the ELLIPSE block below replaces with an
                                // AppEllipse; other groups start with an empty point list.
                                if (nodeGroupName.InnerText.ToUpper().StartsWith("ELLIPSE"))
                                {
                                    retValue.Points.Add(nodeGroupName.InnerText, null);
                                }
                                else
                                {
                                    retValue.Points.Add(nodeGroupName.InnerText, new List<Point>());
                                }
                                groupNamesTaken.Add(nodeGroupName.InnerText);
                            }
                            // our points
                            XmlNodeList pointListNode = node.SelectNodes("POINTS/POINT");
                            // Points are appended to the list stored under this group's name, in
                            // document order.
                            if (pointListNode.Count > 0)
                            {
                                foreach (XmlNode nodePoint in pointListNode)
                                {
                                    XmlNode nodePointX = nodePoint.SelectSingleNode("POINT_X");
                                    XmlNode nodePointY = nodePoint.SelectSingleNode("POINT_Y");
                                    // X and Y are converted without a local guard, so a missing
                                    // POINT_X or POINT_Y child, or non-integer text, fails the
                                    // whole shape read.
                                    int x = Convert.ToInt32(nodePointX.InnerText);
                                    int y = Convert.ToInt32(nodePointY.InnerText);
                                    ((List<Point>)retValue.Points[nodeGroupName.InnerText]).Add(new Point(x, y));
                                }
                            }
                            XmlNode nodeEllipseRectangleX = node.SelectSingleNode("ELLIPSE/RECTANGLE_X");
                            XmlNode nodeEllipseRectangleY = node.SelectSingleNode("ELLIPSE/RECTANGLE_Y");
                            XmlNode nodeEllipseRectangleWidth = node.SelectSingleNode("ELLIPSE/RECTANGLE_WIDTH");
                            XmlNode nodeEllipseRectangleHeight = node.SelectSingleNode("ELLIPSE/RECTANGLE_HEIGHT");
                            XmlNode nodeEllipseColorRed = node.SelectSingleNode("ELLIPSE/COLOR_R");
                            XmlNode nodeEllipseColorGreen = node.SelectSingleNode("ELLIPSE/COLOR_G");
                            XmlNode nodeEllipseColorBlue = node.SelectSingleNode("ELLIPSE/COLOR_B");
                            // An ellipse is built only when all four rectangle values are present;
                            // a group with just some of them is left as it was.
                            if (nodeEllipseRectangleX != null && nodeEllipseRectangleY != null &&
                                nodeEllipseRectangleWidth != null && nodeEllipseRectangleHeight != null)
                            {
                                int ellipseWidth = 0;
                                int ellipseHeight = 0;
                                int ellipseX = 0;
                                int ellipseY = 0;
                                ellipseWidth = Convert.ToInt32(nodeEllipseRectangleWidth.InnerText);
                                ellipseHeight = Convert.ToInt32(nodeEllipseRectangleHeight.InnerText);
                                ellipseX = Convert.ToInt32(nodeEllipseRectangleX.InnerText);
                                ellipseY = Convert.ToInt32(nodeEllipseRectangleY.InnerText);
                                AppEllipse ellipse = new AppEllipse();
                                ellipse.ContainingRectangle = new Rectangle(ellipseX, ellipseY, ellipseWidth, ellipseHeight);
                                int red = 0;
                                int green = 0;
                                int blue = 0;
                                // The colour nodes aren't checked for presence here, so an ellipse
                                // with rectangle values but no colour values fails the whole shape
                                // read.
                                red = Convert.ToInt32(nodeEllipseColorRed.InnerText);
                                green = Convert.ToInt32(nodeEllipseColorGreen.InnerText);
                                blue = Convert.ToInt32(nodeEllipseColorBlue.InnerText);
                                ellipse.BackColor = Color.FromArgb(red, green, blue);
                                // The indexer assignment replaces whatever entry the group had, so
                                // an ELLIPSE child turns the group into a single AppEllipse even
                                // if it started as a point list.
                                retValue.Points[nodeGroupName.InnerText] = ellipse;
                            }
                        }
                    } // end of foreach
                }
                // now it is time for the region keys that need to be excluded from any processing

                XmlNodeList excludeNodes = documentShape.SelectNodes("SHAPE/EXCLUDE_GROUP_NAMES/GROUP_NAME");
                // Excluded names are collected without duplicates; when the element has none,
                // ExcludeRegionKeys is left as the AppShape constructor set it.
                if (excludeNodes.Count > 0)
                {
                    List<String> keys = new List<string>();
                    foreach (XmlNode node in excludeNodes)
                    {
                        if (node != null && node.InnerText != null && !keys.Contains(node.InnerText))
                        {
                            keys.Add(node.InnerText);
                        }
                    }// end of foreach
                    // The whole list is assigned at once, replacing any earlier value.
                    retValue.ExcludeRegionKeys = keys;
                }
            }// end of try
            catch (Exception ex)
            {
                // Any failure in the groups or conversions above ends here, and the caller gets
                // null with the reason stored in error.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE,
                                     AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_TEXT);
                return null;
            }
            return retValue;
        }// end of ReadAppShapeFromShapeFile

        /// <summary>
        /// Writes an AppShape in the layout ReadAppShapeFromShapeFile expects: scalar fields, then
        /// one POINT_GROUP per Points key, then the excluded group names. There is no try block
        /// here, so any exception reaches the caller and error is left unchanged.
        /// </summary>
        public XmlDocument CreateXMLDocumentForAppShape(AppShape shape)
        {
            XmlNode node = null;
            XmlElement mainNode = null;
            XmlDocument document = new XmlDocument();

            XmlNode elementNode = null;
            XmlNode elementInnerNode = null;
            XmlNode pointAbstractNode = null;
            XmlNode pointNode = null;

            node = document.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            document.AppendChild(node);
            mainNode = document.CreateElement("", "SHAPE", "");

            elementNode = document.CreateElement("", "SHAPE_NAME", "");
            elementNode.InnerText = shape.ShapeName;
            mainNode.AppendChild(elementNode);

            elementNode = document.CreateElement("", "LOCATION_X", "");
            elementNode.InnerText = shape.Location.X.ToString();
            mainNode.AppendChild(elementNode);

            elementNode = document.CreateElement("", "LOCATION_Y", "");
            elementNode.InnerText = shape.Location.Y.ToString();
            mainNode.AppendChild(elementNode);

            elementNode = document.CreateElement("", "WIDTH", "");
            elementNode.InnerText = shape.Size.Width.ToString();
            mainNode.AppendChild(elementNode);

            elementNode = document.CreateElement("", "HEIGHT", "");
            elementNode.InnerText = shape.Size.Height.ToString();
            mainNode.AppendChild(elementNode);

            elementNode = document.CreateElement("", "CORNER_X", "");
            elementNode.InnerText = shape.CornerLocationX.ToString();
            mainNode.AppendChild(elementNode);

            elementNode = document.CreateElement("", "CORNER_Y", "");
            elementNode.InnerText = shape.CornerLocationY.ToString();
            mainNode.AppendChild(elementNode);
            
            elementNode = document.CreateElement("", "CORNER_NEEDS_REGION", "");
            // Written in lower case; the reader upper-cases before comparing, so either casing
            // restores the flag.
            elementNode.InnerText = shape.NeedsRegionForCorner ? "true" : "false";
            mainNode.AppendChild(elementNode);
            
            elementNode = document.CreateElement("", "POINT_GROUPS", "");
            mainNode.AppendChild(elementNode);

            // Groups are written in the order the Points collection yields its keys.
            foreach (String key in shape.Points.Keys)
            {
                elementInnerNode = document.CreateElement("", "POINT_GROUP", "");
                elementNode.AppendChild(elementInnerNode);

                pointAbstractNode = document.CreateElement("", "GROUP_NAME", "");
                pointAbstractNode.InnerText = key;
                elementInnerNode.AppendChild(pointAbstractNode);

                // Point-list groups are tested first, so a group holding a list is written as
                // points even when its name starts with ELLIPSE.
                if (shape.Points[key] is List<Point>)
                {
                    List<Point> points = (List<Point>)shape.Points[key];
                    // An empty list writes only GROUP_NAME, which the reader turns back into an
                    // empty list for names that don't start with ELLIPSE.
                    if (points.Count > 0)
                    {
                        pointAbstractNode = document.CreateElement("", "POINTS", "");
                        elementInnerNode.AppendChild(pointAbstractNode);

                        foreach (Point p in points)
                        {
                            pointNode = document.CreateElement("", "POINT", "");
                            pointAbstractNode.AppendChild(pointNode);

                            // elementInnerNode is reused for the coordinate elements, which is
                            // harmless because the next group reassigns it before appending
                            // anything.
                            elementInnerNode = document.CreateElement("", "POINT_X", "");
                            elementInnerNode.InnerText = p.X.ToString();
                            pointNode.AppendChild(elementInnerNode);

                            elementInnerNode = document.CreateElement("", "POINT_Y", "");
                            elementInnerNode.InnerText = p.Y.ToString();
                            pointNode.AppendChild(elementInnerNode);
                        }// end of foreach
                    }
                }
                else if (key.ToUpper().StartsWith("ELLIPSE"))
                {
                    // Reached for a non-list value whose key starts with ELLIPSE; the value must
                    // be an AppEllipse, since a null entry throws when its rectangle is read.
                    AppEllipse appEllipse = (AppEllipse)shape.Points[key];
                    pointAbstractNode = document.CreateElement("", "ELLIPSE", "");
                    elementInnerNode.AppendChild(pointAbstractNode);

                    pointNode = document.CreateElement("", "RECTANGLE_X", "");
                    pointNode.InnerText = appEllipse.ContainingRectangle.X.ToString();
                    pointAbstractNode.AppendChild(pointNode);

                    pointNode = document.CreateElement("", "RECTANGLE_Y", "");
                    pointNode.InnerText = appEllipse.ContainingRectangle.Y.ToString();
                    pointAbstractNode.AppendChild(pointNode);

                    pointNode = document.CreateElement("", "RECTANGLE_WIDTH", "");
                    pointNode.InnerText = appEllipse.ContainingRectangle.Width.ToString();
                    pointAbstractNode.AppendChild(pointNode);

                    pointNode = document.CreateElement("", "RECTANGLE_HEIGHT", "");
                    pointNode.InnerText = appEllipse.ContainingRectangle.Height.ToString();
                    pointAbstractNode.AppendChild(pointNode);

                    pointNode = document.CreateElement("", "COLOR_R", "");
                    pointNode.InnerText = appEllipse.BackColor.R.ToString();
                    pointAbstractNode.AppendChild(pointNode);

                    pointNode = document.CreateElement("", "COLOR_G", "");
                    pointNode.InnerText = appEllipse.BackColor.G.ToString();
                    pointAbstractNode.AppendChild(pointNode);

                    pointNode = document.CreateElement("", "COLOR_B", "");
                    pointNode.InnerText = appEllipse.BackColor.B.ToString();
                    pointAbstractNode.AppendChild(pointNode);
                }
            }// end of foreach	

            // The exclude section is written only when there are keys, and the reader treats its
            // absence as nothing to exclude.
            if (shape.ExcludeRegionKeys.Count > 0)
            {
                elementNode = document.CreateElement("", "EXCLUDE_GROUP_NAMES", "");
                mainNode.AppendChild(elementNode);

                foreach (String key in shape.ExcludeRegionKeys)
                {
                    elementInnerNode = document.CreateElement("", "GROUP_NAME", "");
                    elementInnerNode.InnerText = key;
                    elementNode.AppendChild(elementInnerNode);
                }
            }
            // The root goes in after the XML declaration that was appended first.
            document.AppendChild(mainNode);
            return document;
        }// end of CreateXMLDocumentForAppShape
        /// <summary>
        /// Maps a shape name to a PREDEFINED_SHAPE by exact, case-insensitive match; any other text
        /// gives UNSPECIFIED, and a null argument throws on ToUpper.
        /// </summary>
        public AppDefs.PREDEFINED_SHAPE GetPredefinedShapeFromString(String stringAsPredefinedShape)
        {
            if (stringAsPredefinedShape.ToUpper().Equals("CIRCLE"))
            {
                return AppDefs.PREDEFINED_SHAPE.CIRCLE;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("EMPTY_CIRCLE"))
            {
                return AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("EMPTY_RECTANGLE"))
            {
                return AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("EMPTY_RHOMBUS"))
            {
                return AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("EMPTY_TRIANGLE_DOWN"))
            {
                return AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("EMPTY_TRIANGLE_LEFT"))
            {
                return AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("EMPTY_TRIANGLE_RIGHT"))
            {
                return AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("EMPTY_TRIANGLE_UP"))
            {
                return AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("RECTANGLE"))
            {
                return AppDefs.PREDEFINED_SHAPE.RECTANGLE;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("RHOMBUS"))
            {
                return AppDefs.PREDEFINED_SHAPE.RHOMBUS;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("TRIANGLE_DOWN"))
            {
                return AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("TRIANGLE_LEFT"))
            {
                return AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("TRIANGLE_RIGHT"))
            {
                return AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT;
            }
            else if (stringAsPredefinedShape.ToUpper().Equals("TRIANGLE_UP"))
            {
                return AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP;
            }
            // Reached for any text matching none of the fourteen names, including names with extra
            // spaces.
            return AppDefs.PREDEFINED_SHAPE.UNSPECIFIED;
        }

        /// <summary>
        /// Gives the plural-style label used after distance results; CALIBRATED uses the custom
        /// unit's short name, and any other case yields an empty string.
        /// </summary>
        public String GetCurrentMeasurementUnitName(AppDefs.POINTS_ON_A_CANVAS_UNIT systemUnit, AppUnit customUnit)
        {
            String measureInUnit = string.Empty;
            if (systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXEL)
            {
                measureInUnit = "pixel(s)";
            }
            else if (systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETER)
            {
                measureInUnit = "mm(s)";
            }
            else if (systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.INCH)
            {
                measureInUnit = "inch(es)";
            }
            else if (systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETER)
            {
                measureInUnit = "cm(s)";
            }
            else if (systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CALIBRATED && customUnit != null)
            {
                // A calibrated unit with a null short name, like a missing custom unit, leaves the
                // label empty.
                if (customUnit.ShortUnitName != null)
                {
                    measureInUnit = customUnit.ShortUnitName;
                }
            }
            return measureInUnit;
        }

        /// <summary>
        /// Takes point names joined by "-", looks each one up on the canvas, and sums the distances
        /// between consecutive points in the canvas unit. Returns a message instead when fewer than
        /// two names are given, a name is unknown, or only one point matched. A null canvas returns
        /// an empty string.
        /// </summary>
        public String ProcessPerimeterSequence(frmPointsOnACanvas _pointsOnACanvas, string perimeterSequence)
        {
            String retValue = string.Empty;
            if (_pointsOnACanvas != null)
            {
                // Splitting "A-B-C" gives three names; "A" alone gives one entry, which is
                // answered at once with the message below.
                string[] pointsds = perimeterSequence.Split("-".ToCharArray());
                if (pointsds.Length <= 1)
                {
                    return "Nothing to calculate yet!";
                }
                List<AppClickedPoint> pointsToCheck = new List<AppClickedPoint>();
                // check if the points exist or not
                bool found = false;
                for (int count = 0; count < pointsds.Length; count++)
                {
                    // Blank entries are skipped, so "A--B" and "A-B-" work like "A-B".
                    if (!(pointsds[count].Trim().Equals(string.Empty)))
                    {
                        bool pointFound = false;
                        foreach (AppClickedPoint point in _pointsOnACanvas.ClickedPoints)
                        {
                            // Names are compared trimmed and ignoring case; when several canvas
                            // points share a name, every one of them is added in canvas order.
                            if (point.PointName.ToUpper().Equals(pointsds[count].Trim().ToString().ToUpper()))
                            {
                                pointsToCheck.Add(point);
                                pointFound = true;
                            }
                        }
                        if (!pointFound)
                        {
                            // The first unknown name stops the scan, and the result reports it
                            // upper-cased, for example "X not a recognized point!".
                            retValue = pointsds[count].Trim().ToUpper() + " not a recognized point!";
                            found = true;
                            break;
                        }
                    }
                }
                // now calculate the distance between points
                if (!found)
                {
                    // Exactly one matched point asks for another; zero matches, as for "-" alone,
                    // fall through and produce a total of 0.
                    if (pointsToCheck.Count == 1)
                    {
                        retValue = "Please provide at least one more point!";
                    }
                    else
                    {
                        decimal finalDistance = 0;
                        decimal distance2Decimals = 0;
                        AppClickedPoint pointTmp1 = null;
                        AppClickedPoint pointTmp2 = null;
                        // Walks the list pairwise: for A, B, C the segments are A to B and B to C,
                        // and "A-B-A" closes the loop by measuring back to A.
                        foreach (AppClickedPoint ithPoint in pointsToCheck)
                        {
                            if (pointTmp1 == null)
                            {
                                pointTmp1 = ithPoint;
                            }
                            else
                            {
                                pointTmp2 = ithPoint;
                                // A step from a point to an equal point adds nothing, so repeating
                                // a name twice in a row doesn't add a -1 segment.
                                if (!pointTmp1.Equals(pointTmp2))
                                {
                                    finalDistance = finalDistance + GetDistanceBetweenPoints(pointTmp1, pointTmp2, _pointsOnACanvas.SystemUnit, _pointsOnACanvas.CustomUnit, _pointsOnACanvas.MultiplyFactor);
                                    // A second running total in pixels, with the same multiply
                                    // factor, is kept beside the result in the canvas unit; it
                                    // feeds the length check below.
                                    distance2Decimals = distance2Decimals + GetDistanceBetweenPoints(pointTmp1, pointTmp2, AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXEL, null, _pointsOnACanvas.MultiplyFactor);
                                }
                                pointTmp1 = ithPoint;
                            }
                        }
                        // Without an active license key, only pixel results whose pixel total
                        // stays below 52 show the number; any other result shows "trial" followed
                        // by the unit name.
                        if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(""))
                        {
                            if (distance2Decimals >= 52)
                            {
                                retValue = "trial " + GetCurrentMeasurementUnitName(_pointsOnACanvas.SystemUnit, _pointsOnACanvas.CustomUnit);
                            }
                            else if (_pointsOnACanvas.SystemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXEL)
                            {
                                retValue = finalDistance.ToString() + " " + GetCurrentMeasurementUnitName(_pointsOnACanvas.SystemUnit, _pointsOnACanvas.CustomUnit);
                            }
                            else
                            {
                                retValue = "trial " + GetCurrentMeasurementUnitName(_pointsOnACanvas.SystemUnit, _pointsOnACanvas.CustomUnit);
                            }
                        }
                        else
                        {
                            // With a license key the total is shown as Decimal text followed by
                            // the unit label, for example "25.40 mm(s)".
                            retValue = finalDistance.ToString() + " " + GetCurrentMeasurementUnitName(_pointsOnACanvas.SystemUnit, _pointsOnACanvas.CustomUnit);
                        }
                    }
                }
            }
            // Holds either one of the messages above or the formatted total; it stays empty only
            // when the canvas was null.
            return retValue;
        }// end
        
        /// <summary>
        /// Saves in the format given by the file name, without the GIF swap that SaveImage makes.
        /// On failure it fills both error and the out reason with the exception message and returns
        /// false; on success the reason stays empty.
        /// </summary>
        public bool SaveBitmap(Bitmap imageToSave, String fileName, out String reasonFailedSave)
        {
            reasonFailedSave = string.Empty;
            try
            {
                // Save the file first
                System.Drawing.Imaging.ImageFormat format =
                System.Drawing.Imaging.ImageFormat.Bmp;
                // determine image format
                format = GarmeDor.PrimaryProjects.AppImageConvertorOperations.GetImageFormatBasedOnFileName(fileName);
                imageToSave.Save(fileName, format);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT);
                reasonFailedSave = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Image.Save with only a file name takes the format from the image itself, not from the
        /// extension, so a ".jpg" name doesn't make a JPEG of an image in another format.
        /// </summary>
        public bool SaveImage(Image imageToSave, String fileName, out String reasonFailedSave)
        {
            reasonFailedSave = string.Empty;
            try
            {
                // Any exception, such as a missing folder or a locked file, lands in the catch
                // below and turns into false plus a reason.
                imageToSave.Save(fileName);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT);
                reasonFailedSave = ex.Message;
                return false;
            }
            return true;
        }

    } // end of AppGuiFunction
}
