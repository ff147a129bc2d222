// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;
using System.Reflection;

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

        internal DBObject Copy()
        {
            return (DBObject)MemberwiseClone();
        }

        /// <summary>
        /// Takes back the values of a copy, field by field.
        /// </summary>
        internal void Restore(DBObject copy)
        {
            for (Type type = GetType(); type != typeof(object); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    field.SetValue(this, field.GetValue(copy));
        }
    }
}
