// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;

namespace ZwSoft.ZwCAD.Runtime
{
    public abstract class DisposableWrapper
    {
        /// <summary>
        /// Wraps a native object of the host. The stand-in has no native objects, so it refuses.
        /// </summary>
        public static DisposableWrapper Create(Type type, IntPtr unmanagedPointer, bool autoDelete)
        {
            throw new NotSupportedException("The stand-in has no native " + type.Name + ".");
        }
    }
}
