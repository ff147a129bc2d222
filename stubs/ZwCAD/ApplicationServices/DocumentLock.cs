// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;

namespace ZwSoft.ZwCAD.ApplicationServices
{
    public class DocumentLock : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
