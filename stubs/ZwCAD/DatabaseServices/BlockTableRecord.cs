// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System.Collections.Generic;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class BlockTableRecord : DBObject
    {
        readonly List<ObjectId> _entities = new List<ObjectId>();

        public ObjectId AppendEntity(Entity entity)
        {
            ObjectId id = Database.AddDBObject(entity);
            _entities.Add(id);
            return id;
        }

        public BlockTableRecordEnumerator GetEnumerator()
        {
            return new BlockTableRecordEnumerator(_entities.GetEnumerator());
        }

        /// <summary>
        /// The inserts of this definition in its drawing.
        /// </summary>
        public ObjectIdCollection GetBlockReferenceIds(bool directOnly, bool forceValidity)
        {
            ObjectIdCollection ids = new ObjectIdCollection();
            foreach (DBObject obj in Database.Objects)
            {
                BlockReference reference = obj as BlockReference;
                if (reference != null && reference.BlockTableRecord == ObjectId)
                    ids.Add(obj.ObjectId);
            }

            return ids;
        }
    }
}
