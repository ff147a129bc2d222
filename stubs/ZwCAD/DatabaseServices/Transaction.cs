// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    /// <summary>
    /// Objects are changed in place: the stand-in keeps no undo, so Commit and Dispose do nothing.
    /// </summary>
    public class Transaction : IDisposable
    {
        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return id._object;
        }

        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            return id._object;
        }

        public void Commit()
        {
        }

        public void Dispose()
        {
        }
    }
}
