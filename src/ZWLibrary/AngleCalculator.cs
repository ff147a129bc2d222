using System;
using ZwSoft.ZwCAD.Geometry;

namespace ZWLibrary
{
    public class AngleCalculator
    {
        /// <summary>
        /// The angle of the line from → to against the X axis, in radians.
        /// </summary>
        public static double AngleOXInRadians(Point3d from, Point3d to)
        {
            return Math.Atan2(to.Y - from.Y, to.X - from.X);
        }
    }
}
