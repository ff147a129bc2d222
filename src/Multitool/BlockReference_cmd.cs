/*
 * Gives command classes a block reference id to work on. An id that is already held is reused.
 * Otherwise a single object in the current selection is taken and the selection is cleared, and if
 * that fails the user is asked with BlockSelector.
 */
using ZwSoft.ZwCAD;
using ZwSoft.ZwCAD.Internal;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Runtime;

namespace Multitool
{
    public class BlockReference_cmd : Multitool_cmd
    {
        protected ObjectId _refId;

        protected ErrorStatus askForBlock(string prompt)
        {
            if (_refId.IsValid)
                return ErrorStatus.OK;

            //sprawdzanie czy jest coś zaznaczonego

            ObjectIdCollection selectedColl = ZWLibrary.SSGet.GetActive();

            // Only a selection of exactly one object is taken without a prompt, and an empty or
            // larger selection falls through to the prompt.
            if (selectedColl != null &&
                    selectedColl.Count == 1 &&
                    new ZWLibrary.Block(selectedColl[0]) != null
                    )
            {
                _refId = selectedColl[0];
                ZWLibrary.SSGet.ClearSelection();
                return ErrorStatus.OK;
            }

            ZWLibrary.BlockSelector bs = new ZWLibrary.BlockSelector(prompt, MTool_Txt.Get("IDS_AddToBlock_OnlyBlockIsValidForThisOperation"));
            bs.Evaluate();

            // An empty pick returns WrongSelection, which Init passes back so the command stops.
            if (bs.Selected == null)
                return ErrorStatus.WrongSelection;

            _refId = bs.Selected;
            

            return ErrorStatus.OK;

        }

    }
}
