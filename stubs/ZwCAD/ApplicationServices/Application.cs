// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }
}
