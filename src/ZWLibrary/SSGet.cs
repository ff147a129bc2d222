/*
 * Reads and clears the pickfirst set of the active document's editor. GetActive returns null, not
 * an empty collection, whenever SelectImplied reports anything but OK, so callers must check for
 * null. ClearSelection empties the set by passing a zero-length array.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;

namespace ZWLibrary
{
    public class SSGet
    {
        /// <summary>
        /// The ids of the pickfirst selection, or null when nothing is selected.
        /// </summary>
        public static ObjectIdCollection GetActive()
        {
            PromptSelectionResult result = Application.DocumentManager.MdiActiveDocument.Editor.SelectImplied();
            if (result.Status != PromptStatus.OK)
                return null;

            return new ObjectIdCollection(result.Value.GetObjectIds());
        }

        public static void ClearSelection()
        {
            Application.DocumentManager.MdiActiveDocument.Editor.SetImpliedSelection(new ObjectId[0]);
        }
    }
}
