// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using ZwSoft.ZwCAD.Geometry;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class AttributeReference : Entity
    {
        public Point3d Position { get; set; }

        public override void TransformBy(Matrix3d transform)
        {
            Position = Position.TransformBy(transform);
        }
    }
}
