// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;
using System.Collections.Generic;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class BlockTableRecordEnumerator : IDisposable
    {
        readonly IEnumerator<ObjectId> _ids;

        internal BlockTableRecordEnumerator(IEnumerator<ObjectId> ids)
        {
            _ids = ids;
        }

        public ObjectId Current
        {
            get { return _ids.Current; }
        }

        public bool MoveNext()
        {
            return _ids.MoveNext();
        }

        public void Dispose()
        {
            _ids.Dispose();
        }
    }
}
