// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System.Collections.Generic;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class ObjectIdCollection : List<ObjectId>
    {
        public ObjectIdCollection()
        {
        }

        public ObjectIdCollection(ObjectId[] ids)
            : base(ids)
        {
        }
    }
}
