/*
 * Treats the plugin as licensed only when the LISP symbol Multitool is set and its first value is
 * the string IsOK.
 */
using System;

using ZwSoft.ZwCAD.DatabaseServices;

namespace Multitool
{
    public class Multitool_License
    {
        public Multitool_License()
        {
        }

        internal bool IsActive()
        {
            ResultBuffer result = ZWLibrary.LISP.GetLispSym("Multitool");

            if (result == null)
                return false;

            ResultBufferEnumerator resourceBufferEnumerator = result.GetEnumerator();
            // Only the first item of the buffer is checked, and a value of any other type, such as
            // a number, counts as not licensed.
            resourceBufferEnumerator.MoveNext();

            if (resourceBufferEnumerator.Current.TypeCode != ZWLibrary.LISP.RTSTR )
                return false;

            if (!resourceBufferEnumerator.Current.Value.ToString().Equals("IsOK"))
                return false;

            return true;

        }
    }
}
