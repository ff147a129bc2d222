// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;
using System.Collections.Generic;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    /// <summary>
    /// Objects are changed in place. Starting copies the values of every object in the drawing;
    /// disposed without Commit, the transaction puts them back, as an aborted one does.
    /// </summary>
    public class Transaction : IDisposable
    {
        readonly Dictionary<DBObject, DBObject> _before = new Dictionary<DBObject, DBObject>();
        bool _committed;

        internal Transaction(Database database)
        {
            foreach (DBObject obj in database.Objects)
                _before.Add(obj, obj.Copy());
        }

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
            _committed = true;
        }

        public void Dispose()
        {
            if (_committed)
                return;

            foreach (KeyValuePair<DBObject, DBObject> saved in _before)
                saved.Key.Restore(saved.Value);
        }
    }
}
