namespace GarmeDor.PointsOnACanvas
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public class AppGeometryOperations
    {
        #region fields

        /// <summary>
        /// These static fields are shared scratch space for MovePointOnCircle, so concurrent calls
        /// from several threads would overwrite each other.
        /// </summary>
        private static double x;
        private static double y;
        private static double newAngle;

        #endregion fields
        #region constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public AppGeometryOperations()
        {
        }
        
        #endregion constructor
        #region methods

        /// <summary>
        /// Get distance between two points.
        /// </summary>
        /// <param name="point1">Point</param>
        /// <param name="point2">Point</param>
        /// <returns>double</returns>
        public static double GetDistanceBetweenTwoPoints(Point point1, Point point2)
        {
            // Distance = (√((x2 − x1)^2 + (y2 − y1)^2))
            return Math.Sqrt((point2.X - point1.X) * (point2.X - point1.X) + (point2.Y - point1.Y) * (point2.Y - point1.Y));
        }

        /// <summary>
        /// Get the angle in degrees based on the opposite and near sides of the 
        /// virtual triangle.
        /// Calculated using atan2(opposite, near).
        /// </summary>
        /// <param name="point1">Point</param>
        /// <param name="point2">Point</param>
        /// <returns>double</returns>
        public static double GetAngleBasedOnOpositeAndNearSides(Point point1, Point point2)
        {
            // Angle = arctangent(opposite/adjacent)
            return (Math.Atan2(point2.Y - point1.Y, point2.X - point1.X) * 180.0 / Math.PI);
        }

        /// <summary>
        /// Get the 360 degrees converted angle.
        /// </summary>
        /// <param name="angle">double</param>
        /// <returns>double</returns>
        public static double Get360DegreesConvertedAngle(double angle)
        {
            // Flips the sign convention from atan2 output: 30 becomes 330, -30 becomes 30, and 0
            // stays 0.
            if (angle > 0)
            {
                angle = 360 - angle;
            }
            else if (angle < 0)
            {
                angle = -1 * angle;
            }
            // Truncates to two decimals rather than rounding, so 123.456 becomes 123.45.
            angle = angle * 100;
            angle = Math.Floor(angle);
            angle = angle / 100;
            return angle;
        }

        /// <summary>
        /// Calculate angles of x and y.
        /// </summary>
        /// <param name="px1">double</param>
        /// <param name="py1">double</param>
        /// <param name="px2">double</param>
        /// <param name="py2">double</param>
        /// <returns>double</returns>
        public static double Angle(double px1, double py1, double px2, double py2)
        {
            // Subtract the first points
            double x = px2 - px1;
            // Unlike GetAngleBasedOnOpositeAndNearSides, the result is in the range 0 to under 360
            // degrees, not -180 to 180.
            double y = py2 - py1;

            // Coincident points return 0 rather than an undefined angle.
            double angle = 0.0;

            // Special case
            if (x == 0.0)
            {
                if (y == 0.0)
                {
                    angle = 0.0;
                }
                else if (y > 0.0)
                {
                    angle = Math.PI / 2.0;
                }
                else
                {
                    angle = Math.PI * 3.0 / 2.0;
                }
            }
            else if (y == 0.0)
            {
                if (x > 0.0)
                {
                    angle = 0.0;
                }
                else
                {
                    angle = Math.PI;
                }
            }

            // Normal triangle
            else if (x < 0.0)
            {
                // Atan only covers -90 to 90 degrees, so left-half vectors add 180; for (-1, 1)
                // this gives -45 + 180 = 135.
                angle = Math.Atan(y / x) + Math.PI;
            }
            else if (y < 0.0)
            {
                // Keeps the fourth quadrant positive: (1, -1) gives -45 + 360 = 315.
                angle = Math.Atan(y / x) + (2 * Math.PI);
            }
            else
            {
                angle = Math.Atan(y / x);
            }

            // Convert to degrees
            angle = angle * 180 / Math.PI;

            // Return
            return angle;
        }
        
        /// <summary>
        /// Move a point in the circle.
        /// </summary>
        /// <param name="circleCenter">Point</param>
        /// <param name="radius">int</param>
        /// <param name="initialAngle">double</param>
        /// <param name="angle">double</param>
        /// <returns>Point</returns>
        public static Point MovePointOnCircle(Point circleCenter, int radius, double initialAngle, double angle)
        {
            // Angles are in degrees and add to the starting angle, so 90 plus 45 places the point
            // at 135 degrees.
            newAngle = initialAngle + angle;
            x = circleCenter.X + radius * Math.Cos(newAngle * Math.PI / 180);
            y = circleCenter.Y + radius * Math.Sin(newAngle * Math.PI / 180);
            // Rounds half up for positive coordinates, so 10.5 becomes 11 and 10.4 becomes 10.
            if (x - Math.Floor(x) >= 0.5)
            {
                x = Math.Ceiling(x);
            }
            else
            {
                // The cast truncates toward zero, so this branch matches floor only for
                // non-negative values.
                x = (int)x;
            }
            if (y - Math.Floor(y) >= 0.5)
            {
                y = Math.Ceiling(y);
            }
            else
            {
                y = (int)y;
            }
            return new Point((int)x, (int)y);
        }

        /// <summary>
        /// Get a point on a circle.
        /// </summary>
        /// <param name="radius">float</param>
        /// <param name="angleInDegrees">float</param>
        /// <param name="origin">PointF</param>
        /// <returns>PointF</returns>
        public static PointF PointOnCircle(float radius, float angleInDegrees, PointF origin)
        {
            // Convert from degrees to radians via multiplication by PI/180       
            float posX = (float)(radius * Math.Cos(angleInDegrees * Math.PI / 180.0F)) + origin.X;
            // Screen Y grows downward, so positive angles run clockwise on the canvas.
            float posY = (float)(radius * Math.Sin(angleInDegrees * Math.PI / 180.0F)) + origin.Y;

            return new PointF(posX, posY);
        }

        /// <summary>
        /// Get the X middle point.
        /// </summary>
        /// <param name="points">List of Point</param>
        /// <returns>Point</returns>
        public static Point GetMiddlePointX(List<Point> points)
        {
            // The sum is an int, so very large coordinates or long lists can overflow before
            // dividing.
            int x = 0;
            foreach (Point p in points)
            {
                x = x + p.X;
            }
            // An empty list returns the origin instead of dividing by zero; integer division
            // truncates, so X values 1 and 2 give 1.
            if (points.Count > 0)
            {
                // Only X is averaged; Y is always 0 in the result.
                return new Point(x / points.Count, 0);
            }
            return new Point(0, 0);
        }

        /// <summary>
        /// Get the Y middle point.
        /// </summary>
        /// <param name="points">List of Point</param>
        /// <returns>Point</returns>
        public static Point GetMiddlePointY(List<Point> points)
        {
            // Same accumulation as GetMiddlePointX but on Y; X is always 0 in the result.
            int y = 0;
            foreach (Point p in points)
            {
                y = y + p.Y;
            }
            if (points.Count > 0)
            {
                return new Point(0, y / points.Count);
            }
            return new Point(0, 0);
        }

        /// <summary>
        /// Get the M slope from line based on two points.
        /// M = slope.
        /// </summary>
        /// <param name="point1">Point</param>
        /// <param name="point2">Point</param>
        /// <returns>double</returns>
        public static double GetLineMSlope(Point point1, Point point2)
        {
            // Vertical lines report slope 0, the same as horizontal lines, so callers cannot tell
            // the two apart from this value.
            if (point1.X - point2.X != 0)
            {
                // For (0, 0) and (4, 2) the slope is 2 / 4 = 0.5.
                return (double)(point1.Y - point2.Y) / (point1.X - point2.X);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Get the point for the line with this x and knowing a point on the line.
        /// </summary>
        /// <param name="point1">Point</param>
        /// <param name="point2">Point</param>
        /// <param name="x">int</param>
        /// <returns>Point</returns>
        public static Point GetPointForLineWithThisXAndKnowingPoint2(Point point1, Point point2, int x)
        {
            // Point-slope form: with (0, 0), (4, 2) and x = 6, y = 0.5 * (6 - 4) + 2 = 3,
            // truncated to int.
            double m = (double)(point1.Y - point2.Y) / (point1.X - point2.X);
            return new Point(x, (int)(m * (x - point2.X) + point2.Y));
        }

        /// <summary>
        /// Get evenly spaced points.
        /// </summary>
        /// <param name="start">Point</param>
        /// <param name="end">Point</param>
        /// <param name="spacing">Spacing</param>
        /// <returns>Point[]</returns>
        public Point[] PointsAlongLine(Point start, Point end, int spacing)
        {
            int diffX = end.X - start.X;
            int diffY = end.Y - start.Y;
            int distX = Math.Abs(start.X - end.X);
            int distY = Math.Abs(start.Y - end.Y);
            // The length is truncated to a whole number before dividing by spacing.
            int distTotal = (int)Math.Sqrt(Math.Pow(distX, 2) + Math.Pow(distY, 2));
            // Spacing must be positive; a line shorter than spacing gives zero segments.
            int segments = distTotal / spacing;
            if (segments == 0)
            {
                return new Point[0];
            }
            // Steps are integer-divided per segment, so remainders are dropped and the last point
            // can fall short of end; e.g. start (0, 0), end (10, 3), spacing 3 gives 3 segments
            // with steps 3 and 1.
            int movesX = diffX / segments;
            int movesY = diffY / segments;
            Point[] points = new Point[segments];
            // End itself is never included; points start at start and advance one step each.
            for (int s = 0; s < segments; s++)
            {
                int x = start.X + movesX * s;
                int y = start.Y + movesY * s;
                points[s] = new Point(x, y);
            }
            return points;
        }

        /// <summary>
        /// Plot line algorithm to stock points - dont use it (not working!)
        /// </summary>
        /// <param name="x0">int</param>
        /// <param name="x1">int</param>
        /// <param name="y0">int</param>
        /// <param name="y1">int</param>
        /// <returns>List of Point</returns>
        public static List<Point> PlotLineAlgorithmNotWorking(int x0, int x1, int y0, int y1)
        {
            List<Point> points = new List<Point>();
            // Steep lines are walked along Y by swapping axes, so each step advances one pixel
            // along the longer axis.
            bool steep = Math.Abs(y1 - y0) > Math.Abs(x1 - x0);
            int tmp;
            if (steep)
            {
                tmp = x0;
                x0 = y0;
                y0 = tmp;
                tmp = x1;
                x1 = y1;
                y1 = tmp;
            }
            // Ensures the loop always runs from the smaller to the larger x.
            if (x0 > x1)
            {
                tmp = x0;
                x0 = x1;
                x1 = tmp;
                tmp = y0;
                y0 = y1;
                y1 = tmp;
            }
            int deltax = x1 - x0;
            int deltay = Math.Abs(y1 - y0);
            double error = 0.0;
            double deltaerr = (double)deltay / deltax;
            int ystep;
            int y = y0;
            if (y0 < y1)
            {
                ystep = 1;
            }
            else
            {
                ystep = -1;
            }
            for (int x = x0; x <= x1; x++)
            {
                if (steep)
                {
                    // Axes are swapped back when storing, so the list holds original coordinates.
                    points.Add(new Point(y, x));
                }
                else
                {
                    points.Add(new Point(x, y));
                }
                error = error + deltaerr;
                // Y moves one step whenever the accumulated fraction reaches half a pixel.
                if (error >= 0.5)
                {
                    y = y + ystep;
                    error = error - 1.0;
                }
            }
            return points;
        }

        #endregion methods
    }
}
