/*
 * Writes text to the active document's command line, turning error statuses, exceptions and
 * integers into strings first.
 */
using System;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZWLibrary
{
    public class ZWPrinter
    {
        public static void Print(ZwSoft.ZwCAD.Runtime.ErrorStatus val)
            => Print(val.ToString());

        public static void Print(Exception val)
            => Print(val.ToString());

        internal static void NewLine()
            => Print("\n");

        internal static void Print(int p)
            => Print(p.ToString());

        public static void Print(string val)
        {
            try
            {
                // With no active document the call throws, and the text goes to the console
                // instead.
                ZwSoft.ZwCAD.ApplicationServices.Application.
                    DocumentManager.MdiActiveDocument.Editor.WriteMessage(val);
            }
            catch (System.Exception)
            {
                Console.Write(val);
            }
        }
    }
}
