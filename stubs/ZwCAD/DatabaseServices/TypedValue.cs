// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.DatabaseServices
{
    public struct TypedValue
    {
        public short TypeCode { get; }

        public object Value { get; }
    }
}
