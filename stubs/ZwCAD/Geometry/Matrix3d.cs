// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.Geometry
{
    /// <summary>
    /// Holds a displacement only, the one kind of transform the plug-in builds.
    /// </summary>
    public struct Matrix3d
    {
        internal Vector3d _displacement;

        public static Matrix3d Displacement(Vector3d vector)
        {
            return new Matrix3d { _displacement = vector };
        }
    }
}
