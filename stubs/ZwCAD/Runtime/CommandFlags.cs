// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;

namespace ZwSoft.ZwCAD.Runtime
{
    [Flags]
    public enum CommandFlags
    {
        Modal = 0,
        Session = 1
    }
}
