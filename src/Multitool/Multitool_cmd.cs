/*
 * Base class for commands. Init checks the licence, calls SetUndoMark(true) and then calls the
 * askForParams hook, which subclasses override to prompt for input, and Finalize calls
 * SetUndoMark(false).
 */
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.Internal;

namespace Multitool
{
    public class Multitool_cmd
    {
        protected ErrorStatus Init()
        {
            Multitool_License multitool_license = new Multitool_License();

            if (!multitool_license.IsActive())
                return ErrorStatus.UnLicensedCommand;

            // This runs before the prompts, so the mark opened here comes before every later edit
            // and is ended by SetUndoMark(false) in Finalize.
            Utils.SetUndoMark(true);

            ErrorStatus result = askForParams();
            if (result != ErrorStatus.OK)
                return result;

            return ErrorStatus.OK;
        }

        protected virtual ErrorStatus askForParams()
        {
            return ErrorStatus.OK;
        }

        protected virtual void Finalize()
        {
            Utils.SetUndoMark(false);
        }
    }
}
