// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.DatabaseServices
{
    public struct Handle
    {
        public Handle(long value)
        {
            Value = value;
        }

        public long Value { get; }
    }
}
