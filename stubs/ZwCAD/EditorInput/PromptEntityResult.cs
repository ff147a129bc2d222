// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZwSoft.ZwCAD.EditorInput
{
    public class PromptEntityResult : PromptResult
    {
        internal PromptEntityResult(PromptStatus status, ObjectId objectId)
            : base(status)
        {
            ObjectId = objectId;
        }

        public ObjectId ObjectId { get; }
    }
}
