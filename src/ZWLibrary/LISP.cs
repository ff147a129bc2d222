using System;
using System.Runtime.InteropServices;
using System.Security;
using ZwSoft.ZwCAD.Runtime;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZWLibrary
{
    public class LISP
    {

        public const short      RTNONE             = 5000;     /* Result code: no result            */
        public const short      RTREAL             = 5001;     /* Result code: real number          */
        public const short      RTPOINT            = 5002;     /* Result code: 2D point             */
        public const short      RTSHORT            = 5003;     /* Result code: integer              */
        public const short      RTANG              = 5004;     /* Result code: angle                */
        public const short      RTSTR              = 5005;     /* Result code: text string          */
        public const short      RTENAME            = 5006;     /* Result code: entity name          */
        public const short      RTPICKS            = 5007;     /* Result code: selection set        */
        public const short      RTORINT            = 5008;     /* Result code: orientation          */
        public const short      RT3DPOINT          = 5009;     /* Result code: 3D point             */
        public const short      RTLONG             = 5010;     /* Result code: long integer         */
        public const short      RTVOID             = 5014;     /* Result code: blank symbol         */
        public const short      RTLB               = 5016;     /* Result code: list begin           */
        public const short      RTLE               = 5017;     /* Result code: list end             */
        public const short      RTDOTE             = 5018;     /* Result code: dotted pair          */
        public const short      RTNIL              = 5019;     /* Result code: nil symbol           */
        public const short      RTDXF0             = 5020;     /* Result code: dxf 0 group          */
        public const short      RTT                = 5021;     /* Result code: T symbol             */
        public const short      RTRESBUF           = 5023;     /* Result code: result buffer        */
        public const short      RTMODELESS         = 5027;     /* Result code: in mode-less context */
        /// <summary>
        /// The only return code GetLispSym treats as success.
        /// </summary>
        public const short      RTNORM             = 5100;     /* Result code: normal RTRESULT      */
        /* Errors which can be returned from acedInvoke, */
        public const short      RTERROR            = -5001;    /* (RTRESULT)Unknow exception        */
        public const short      RTCAN              = -5002;    /* (RTRESULT)User cancelled          */
        public const short      RTREJ              = -5003;    /* (RTRESULT)Exception occurred. call acdbFail */
        public const short      RTFAIL             = -5004;    /* (RTRESULT)Function argument
                                        * error: call acdbFail    */
        public const short      RTKWORD            = -5005;    /* (RTRESULT)A keyword is expected   */
        public const short      RTINPUTTRUNCATED   = -5008;    /* (RTRESULT)Input was truncated     */

        /// <summary>
        /// Entry points are exported by the host executable, so these imports bind only when loaded
        /// inside that process.
        /// </summary>
        [DllImport("zwcad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "zcedEvaluateLisp")]
        [SuppressUnmanagedCodeSecurity]
        extern static int                   zcedEvaluateLisp(
            string arg,
            out System.IntPtr result);

        [DllImport("zwcad.exe", CallingConvention = CallingConvention.Cdecl, EntryPoint = "zcedInvoke")]
        extern static int                   zcedInvoke(System.IntPtr args, out System.IntPtr result);

        [DllImport("zwcad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "zcedGetSym")]
        [SuppressUnmanagedCodeSecurity]
        extern static int                zcedGetSym(
            string args,
            out System.IntPtr result);

        /// <summary>
        /// Evaluates a LISP expression and wraps the returned native buffer. The native return code
        /// is ignored; success is judged only by a non-null pointer. Returns null on any failure.
        /// </summary>
        internal static ResultBuffer Run(string arg)
        {
            try
            {
                System.IntPtr result;
                zcedEvaluateLisp(arg, out result);

                if (result != System.IntPtr.Zero)
                {
                    try
                    {
                        // The true flag gives ownership of the native buffer to the wrapper, which
                        // frees it on dispose.
                        return DisposableWrapper.Create(typeof(ZwSoft.ZwCAD.DatabaseServices.ResultBuffer), result, true) as ZwSoft.ZwCAD.DatabaseServices.ResultBuffer;
                    }
                    catch
                    {
                        return null;
                    }
                }

            }
            catch (System.Exception ex)
            {
                ZWPrinter.Print(ex);
            }

            return null;
        }

        /// <summary>
        /// Returns the symbol's value, or null when the call does not return RTNORM or yields no
        /// buffer.
        /// </summary>
        internal static ResultBuffer GetLispSym(string name)
        {
            System.IntPtr result;
            if ((zcedGetSym(name, out result) == RTNORM) && (result != System.IntPtr.Zero))
            {
                // The buffer is owned by the returned object; callers should dispose it.
                return ResultBuffer.Create(result, true);
            }

            return null;
        }
    }
}
