/*
 * Registers the HelloCS command, which writes a greeting to the command line of the document that
 * owns the working database.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace _Multitool
{
    class Commands
    {
        [CommandMethod("HelloCS")]
        public static void HelloCS()
        {
            var db = HostApplicationServices.WorkingDatabase;
            Application.DocumentManager.GetDocument(db).
                Editor.WriteMessage("\nHello World!");
        }
    }
}
