/*
 * Registers the PunktBazowyBloku command, which moves a block's base point to a picked spot. Run
 * first calls the inherited Init, which checks the licence, opens an undo mark and asks for a
 * block reference and then a point. Evaluate then passes both values to a new
 * BasePointModificator, which does the drawing edits, and Finalize closes the undo mark. The block
 * id is held by BlockReference_cmd and the point is held here until Evaluate copies them across.
 */
using System;

using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.Geometry;
using ZwSoft.ZwCAD.Runtime;

namespace Multitool
{
    public class BasePointModificator_cmd : BlockReference_cmd
    {
        Point3d _newOrigin;

        /// <summary>
        /// The Session flag runs the command in session context, so BasePointModificator locks the
        /// active document itself before it writes.
        /// </summary>
        [CommandMethod("PunktBazowyBloku", (CommandFlags.Session))]
        public static void Run()
        {
            try
            {
                BasePointModificator_cmd mod_bp = new BasePointModificator_cmd();

                // Any status other than OK, such as a missing licence or an empty block pick, ends
                // the command before anything changes, and Finalize is not reached.
                if (mod_bp.Init() != ErrorStatus.OK)
                    return;

                mod_bp.Evaluate();

                mod_bp.Finalize();

            }
            catch (System.Exception ex)
            {
                // A UserBreakError ends the command without a message, and any other exception is
                // printed to the command line.
                if (ex is ZWLibrary.UserBreakError)
                    return;

                ZWLibrary.ZWPrinter.Print(ex);
            }
        }

        /// <summary>
        /// The new BasePointModificator opens its own transaction and commits only if the whole
        /// move succeeds.
        /// </summary>
        internal void Evaluate()
        {

            if (!IsInitialized())
                return;

            BasePointModificator mod_bp = new BasePointModificator();

            mod_bp.Reference = _refId;
            mod_bp.NewOrigin = _newOrigin;

            mod_bp.Evaluate();
        }

        /// <summary>
        /// The block is asked for before the point, and the first status that is not OK is returned
        /// at once, so no later prompt is shown.
        /// </summary>
        protected override ErrorStatus askForParams()
        {
            ErrorStatus result = askForBlock(MTool_Txt.Get("IDS_ResetBasePoint_SelectBlockPrompt"));
            if (result != ErrorStatus.OK)
                return result;

            result = askForBasePoint(MTool_Txt.Get("IDS_ResetBasePoint_PromptForPoint"));
            if (result != ErrorStatus.OK)
                return result;

            return ErrorStatus.OK;
        }

        /// <summary>
        /// This always returns OK, and whatever PointSelector.Selected holds after Evaluate becomes
        /// the new origin.
        /// </summary>
        ErrorStatus askForBasePoint(string prompt)
        {
            ZWLibrary.PointSelector ps = new ZWLibrary.PointSelector(prompt);
            ps.Evaluate();
            _newOrigin = ps.Selected;

            return ErrorStatus.OK;
        }


        bool IsInitialized()
        {
            if (!_refId.IsValid)
                return false;

            if (_newOrigin == null)
                return false;

            return true;
        }

    }
}
