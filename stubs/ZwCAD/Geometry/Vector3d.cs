// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;

namespace ZwSoft.ZwCAD.Geometry
{
    public struct Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public static Vector3d ZAxis
        {
            get { return new Vector3d(0, 0, 1); }
        }

        /// <summary>
        /// Turns the vector by the angle, counter-clockwise, about the axis, taken as a unit vector.
        /// </summary>
        public Vector3d RotateBy(double angle, Vector3d axis)
        {
            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);
            double along = (axis.X * X + axis.Y * Y + axis.Z * Z) * (1 - cos);
            return new Vector3d(
                X * cos + (axis.Y * Z - axis.Z * Y) * sin + axis.X * along,
                Y * cos + (axis.Z * X - axis.X * Z) * sin + axis.Y * along,
                Z * cos + (axis.X * Y - axis.Y * X) * sin + axis.Z * along);
        }

        public static Vector3d operator -(Vector3d v)
        {
            return new Vector3d(-v.X, -v.Y, -v.Z);
        }
    }
}
