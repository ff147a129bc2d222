// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;
using System.Collections.Generic;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class Database
    {
        readonly List<DBObject> _objects = new List<DBObject>();

        /// <summary>
        /// A new empty drawing: its model space only.
        /// </summary>
        public Database()
        {
            TransactionManager = new TransactionManager(this);
            CurrentSpaceId = AddDBObject(new BlockTableRecord());
        }

        public TransactionManager TransactionManager { get; }

        public ObjectId CurrentSpaceId { get; }

        internal IEnumerable<DBObject> Objects
        {
            get { return _objects; }
        }

        /// <summary>
        /// Gives the object the next handle, counted from 1.
        /// </summary>
        public ObjectId AddDBObject(DBObject obj)
        {
            _objects.Add(obj);
            obj.Database = this;
            obj.Handle = new Handle(_objects.Count);
            return obj.ObjectId;
        }

        public ObjectId GetObjectId(bool createIfNotFound, Handle objHandle, int identifier)
        {
            DBObject found = _objects.Find(o => o.Handle.Value == objHandle.Value);
            if (found == null)
                throw new ArgumentException("Unknown handle " + objHandle.Value.ToString("X"));

            return found.ObjectId;
        }
    }
}
