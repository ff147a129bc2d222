// Stand-in for ZWCAD, which cannot be had here: the members this plug-in calls, no more.
namespace ZwSoft.ZwCAD.EditorInput
{
    public enum PromptStatus
    {
        OK,
        Cancel,
        Error
    }
}
