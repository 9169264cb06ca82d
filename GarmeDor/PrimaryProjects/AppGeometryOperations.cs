using System;
using System.Collections.Generic;
using System.Drawing;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Plain geometry on screen points. Angles are in degrees and measured the usual math way
    /// (0 = right), with Y taken as it comes: callers that want "up is positive" flip Y themselves.
    /// </summary>
    public class AppGeometryOperations
    {
        /// <summary>
        /// The point at distance radius from center, at angle + rotation degrees:
        /// (center.X + r*cos, center.Y + r*sin), rounded to whole pixels. On screen (Y down),
        /// 270 degrees is straight up and a growing rotation turns clockwise.
        /// </summary>
        public static Point MovePointOnCircle(Point center, int radius, double angle, double rotation)
        {
            double dRadians = (angle + rotation) * Math.PI / 180.0;

            return new Point(
                (int)Math.Round(center.X + radius * Math.Cos(dRadians)),
                (int)Math.Round(center.Y + radius * Math.Sin(dRadians)));
        }

        /// <summary>
        /// The angle of the line from origin to point, from the opposite side (dy) and the near
        /// side (dx), over the whole circle: between -180 and 180 degrees.
        /// </summary>
        public static double GetAngleBasedOnOpositeAndNearSides(Point origin, Point point)
        {
            return Math.Atan2(point.Y - origin.Y, point.X - origin.X) * 180.0 / Math.PI;
        }

        /// <summary>
        /// The point at distance radius from origin at the given angle, in the same convention as
        /// GetAngleBasedOnOpositeAndNearSides. A negative radius gives the opposite point.
        /// </summary>
        public static PointF PointOnCircle(float radius, float angle, PointF origin)
        {
            double dRadians = angle * Math.PI / 180.0;

            return new PointF(
                (float)(origin.X + radius * Math.Cos(dRadians)),
                (float)(origin.Y + radius * Math.Sin(dRadians)));
        }

        public static double GetDistanceBetweenTwoPoints(Point point1, Point point2)
        {
            double dX = point2.X - point1.X;
            double dY = point2.Y - point1.Y;

            return Math.Sqrt(dX * dX + dY * dY);
        }

        /// <summary>
        /// The middle of a row of points: X halfway between the leftmost and the rightmost point,
        /// Y of the first point. An empty list gives (0,0).
        /// </summary>
        public static Point GetMiddlePointX(List<Point> points)
        {
            if (points == null || points.Count == 0)
            {
                return Point.Empty;
            }

            int iMinX = points[0].X;
            int iMaxX = points[0].X;

            foreach (Point lPoint in points)
            {
                iMinX = Math.Min(iMinX, lPoint.X);
                iMaxX = Math.Max(iMaxX, lPoint.X);
            }

            return new Point((iMinX + iMaxX) / 2, points[0].Y);
        }
    }
}
