// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.Internal
{
    public static class Utils
    {
        /// <summary>
        /// Opens (true) or closes (false) an undo group; the stand-in keeps no undo.
        /// </summary>
        public static void SetUndoMark(bool begin)
        {
        }
    }
}
