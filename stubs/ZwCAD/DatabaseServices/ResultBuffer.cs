// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using System;
using ZwSoft.ZwCAD.Runtime;

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class ResultBuffer : DisposableWrapper
    {
        readonly TypedValue[] _values = new TypedValue[0];

        public static ResultBuffer Create(IntPtr buffer, bool autoDelete)
        {
            return (ResultBuffer)Create(typeof(ResultBuffer), buffer, autoDelete);
        }

        public ResultBufferEnumerator GetEnumerator()
        {
            return new ResultBufferEnumerator(_values);
        }
    }
}
