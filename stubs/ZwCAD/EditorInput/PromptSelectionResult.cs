// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.EditorInput
{
    public class PromptSelectionResult : PromptResult
    {
        internal PromptSelectionResult(PromptStatus status, SelectionSet value)
            : base(status)
        {
            Value = value;
        }

        public SelectionSet Value { get; }
    }
}
