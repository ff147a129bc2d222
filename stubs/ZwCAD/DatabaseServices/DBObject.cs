// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.DatabaseServices
{
    public abstract class DBObject
    {
        public Database Database { get; internal set; }

        public Handle Handle { get; internal set; }

        public ObjectId ObjectId
        {
            get { return Database == null ? ObjectId.Null : new ObjectId(this); }
        }
    }
}
