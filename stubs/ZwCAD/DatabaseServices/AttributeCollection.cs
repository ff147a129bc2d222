// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System.Collections;
using System.Collections.Generic;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class AttributeCollection : IEnumerable
    {
        readonly BlockReference _owner;
        readonly List<ObjectId> _ids = new List<ObjectId>();

        internal AttributeCollection(BlockReference owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The insert must be in a drawing already; the attribute joins that drawing.
        /// </summary>
        public ObjectId AppendAttribute(AttributeReference attribute)
        {
            ObjectId id = _owner.Database.AddDBObject(attribute);
            _ids.Add(id);
            return id;
        }

        public IEnumerator GetEnumerator()
        {
            return _ids.GetEnumerator();
        }
    }
}
