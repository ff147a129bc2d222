// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using ZwSoft.ZwCAD.Geometry;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public abstract class Entity : DBObject
    {
        public abstract void TransformBy(Matrix3d transform);
    }
}
