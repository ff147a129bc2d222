// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.DatabaseServices
{
    public class ResultBufferEnumerator
    {
        readonly TypedValue[] _values;
        int _index = -1;

        internal ResultBufferEnumerator(TypedValue[] values)
        {
            _values = values;
        }

        public TypedValue Current
        {
            get { return _values[_index]; }
        }

        public bool MoveNext()
        {
            return ++_index < _values.Length;
        }
    }
}
