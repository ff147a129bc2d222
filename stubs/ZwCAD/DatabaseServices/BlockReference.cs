// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using ZwSoft.ZwCAD.Geometry;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class BlockReference : Entity
    {
        public BlockReference(Point3d position, ObjectId blockTableRecord)
        {
            Position = position;
            BlockTableRecord = blockTableRecord;
            AttributeCollection = new AttributeCollection(this);
        }

        public Point3d Position { get; set; }

        public ObjectId BlockTableRecord { get; }

        public Scale3d ScaleFactors { get; set; } = new Scale3d(1, 1, 1);

        public double Rotation { get; set; }

        /// <summary>
        /// The stand-in's drawings have one unit, so inserts are never rescaled by units.
        /// </summary>
        public double UnitFactor
        {
            get { return 1.0; }
        }

        public AttributeCollection AttributeCollection { get; }

        /// <summary>
        /// The attribute references move with the insert.
        /// </summary>
        public override void TransformBy(Matrix3d transform)
        {
            Position = Position.TransformBy(transform);
            foreach (ObjectId id in AttributeCollection)
                ((Entity)id._object).TransformBy(transform);
        }
    }
}
