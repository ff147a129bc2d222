// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.DatabaseServices
{
    public struct ObjectId
    {
        internal readonly DBObject _object;

        internal ObjectId(DBObject obj)
        {
            _object = obj;
        }

        public static ObjectId Null
        {
            get { return new ObjectId(); }
        }

        public bool IsValid
        {
            get { return _object != null; }
        }

        public Handle Handle
        {
            get { return _object.Handle; }
        }

        public static bool operator ==(ObjectId a, ObjectId b)
        {
            return a._object == b._object;
        }

        public static bool operator !=(ObjectId a, ObjectId b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is ObjectId && this == (ObjectId)obj;
        }

        public override int GetHashCode()
        {
            return _object == null ? 0 : _object.GetHashCode();
        }
    }
}
