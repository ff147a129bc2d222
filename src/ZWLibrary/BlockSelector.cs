/*
 * Asks the user, in the active document's editor, to pick one block reference and keeps its
 * ObjectId. Evaluate must run before Selected, which until then holds the default id; a pick that
 * ends other than OK throws UserBreakError and leaves any earlier pick in place.
 */
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.EditorInput;

namespace ZWLibrary
{
    public class BlockSelector
    {
        string _prompt;
        string _rejectMessage;
        ObjectId _selected;

        public BlockSelector(string prompt, string rejectMessage)
        {
            _prompt = prompt;
            _rejectMessage = rejectMessage;
        }

        public ObjectId Selected
        {
            get { return _selected; }
        }

        /// <summary>
        /// Asks for one entity; only a block reference is taken.
        /// </summary>
        public void Evaluate()
        {
            PromptEntityOptions options = new PromptEntityOptions(_prompt);
            options.SetRejectMessage(_rejectMessage);
            // True demands the exact class, so subclasses of BlockReference are refused.
            options.AddAllowedClass(typeof(BlockReference), true);

            PromptEntityResult result = Application.DocumentManager.MdiActiveDocument.Editor.GetEntity(options);
            if (result.Status != PromptStatus.OK)
                throw new UserBreakError();

            _selected = result.ObjectId;
        }
    }
}
