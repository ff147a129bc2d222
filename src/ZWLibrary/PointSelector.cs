/*
 * Asks the user for a point in the active document's editor and keeps it. Evaluate must run before
 * Selected, which until then holds the origin; a prompt that ends other than OK throws
 * UserBreakError.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.EditorInput;
using ZwSoft.ZwCAD.Geometry;

namespace ZWLibrary
{
    public class PointSelector
    {
        string _prompt;
        Point3d _selected;

        public PointSelector(string prompt)
        {
            _prompt = prompt;
        }

        public Point3d Selected
        {
            get { return _selected; }
        }

        public void Evaluate()
        {
            PromptPointResult result = Application.DocumentManager.MdiActiveDocument.Editor.GetPoint(new PromptPointOptions(_prompt));
            if (result.Status != PromptStatus.OK)
                throw new UserBreakError();

            _selected = result.Value;
        }
    }
}
