// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.DatabaseServices
{
    public static class HostApplicationServices
    {
        public static Database WorkingDatabase { get; set; }
    }
}
