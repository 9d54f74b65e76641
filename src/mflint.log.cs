/*
 * Exposes native multiple-precision exponential and logarithm routines as static methods that
 * return Mpfr values. Each typed method creates a new Mpfr, passes its pointer first and the
 * argument pointers after it to the native export, and returns that new object. Each dynamic
 * overload converts its arguments with t and then calls the typed overload. The file adds members
 * to a partial class.
 */
#pragma warning disable CS1591  // No XML warnings
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet {
    public partial class mflint {
#region Elementary Transcendental Functions
    #region exp2m1
        /// <summary>
        /// The Cdecl convention and the parameter order, with the result pointer first, must match
        /// the native export, because P/Invoke does not check either.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe internal static extern int Lib_Mpfr_Exp2m1(
            nint res, nint x
        );
        /// <summary> 2^x - 1 </summary>
        public static Mpfr exp2m1(Mpfr x) {
            // A new Mpfr is created for every call, so the caller's x is never passed as the
            // destination and is not overwritten by this wrapper.
            var res = new Mpfr();
            Lib_Mpfr_Exp2m1(res.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// Because x is dynamic, the call to t is bound at run time to the overload that fits the
        /// argument's actual type. The result then goes through the typed Mpfr path above.
        /// </summary>
        public static Mpfr exp2m1(dynamic x) => exp2m1(t(x));
    #endregion
    #region exprel
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe internal static extern int Lib_Mpfr_Arb_ExpRel(
            nint res, nint x
        );
        /// <summary> (exp(x)-1)/x. The definition is extended continuously at 0. </summary>
        public static Mpfr exprel(Mpfr x) {
            var res = new Mpfr();
            // The native status result is discarded. Only the value written into res is returned.
            Lib_Mpfr_Arb_ExpRel(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr exprel(dynamic x) => exprel(t(x));
    #endregion
#endregion
#region Logarithms
    #region Log Functions (Base e)
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe internal static extern void Lib_Mpfr_Log(nint res, nint x);
        /// <summary> Natural logarithm. log(x). </summary>
        public static Mpfr log(Mpfr x) {
            // As in the other wrappers, the destination is a new Mpfr, and its pointer is the
            // first argument to the native call.
            var lg = new Mpfr();
            Lib_Mpfr_Log(lg.mpPtr, x.mpPtr);
            return lg;
        }
        public static Mpfr log(dynamic x) => log(t(x));
    #endregion
    #region Log10 Functions
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe internal static extern void Lib_Mpfr_Log10(
            nint res, nint x
        );
        /// <summary> Common logarithm log10(x). </summary>
        public static Mpfr log10(Mpfr x) {
            var lg = new Mpfr();
            Lib_Mpfr_Log10(lg.mpPtr, x.mpPtr);
            return lg;
        }
        public static Mpfr log10(dynamic x) => log10(t(x));
    #endregion
    #region Log2 Functions
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe internal static extern void Lib_Mpfr_Log2(
            nint res, nint x
        );
        /// <summary> Base-2 logarithm log2(x). </summary>
        public static Mpfr log2(Mpfr x) {
            var lg = new Mpfr();
            Lib_Mpfr_Log2(lg.mpPtr, x.mpPtr);
            return lg;
        }
        public static Mpfr log2(dynamic x) => log2(t(x));
    #endregion
    #region LogN Functions
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe internal static extern int Lib_Mpfr_Arb_Logbase(
            nint res,
            nint x,
            nint b
        );
        /// <summary> Logarithm in arbitrary base b: log(x)/log(b). </summary>
        public static Mpfr logbase(Mpfr x, Mpfr b) {
            var lg = new Mpfr();
            // The order x, then b, sets the base. For example, logbase(8, 2) gives log(8)/log(2) =
            // 3. Swapping the arguments gives 1/3.
            Lib_Mpfr_Arb_Logbase(lg.mpPtr, x.mpPtr, b.mpPtr);
            return lg;
        }
        /// <summary>
        /// Each argument is converted on its own, so x and b may have different runtime types
        /// before both reach the Mpfr overload.
        /// </summary>
        public static Mpfr logbase(dynamic x, dynamic b) => logbase(
            t(x), t(b)
        );
    #endregion
    #region Log1p Functions
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe internal static extern void Lib_Mpfr_Log1p(nint res, nint x);
        /// <summary> Log(1+x) in a way that is accurate for small x. </summary>
        public static Mpfr log1p(Mpfr x) {
            var lg = new Mpfr();
            Lib_Mpfr_Log1p(lg.mpPtr, x.mpPtr);
            return lg;
        }
        public static Mpfr log1p(dynamic x) => log1p(t(x));
    #endregion
    #region Log10p1 Function
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe internal static extern int Lib_Mpfr_Log10p1(
            nint res, nint x
        );
        /// <summary> log10(1+x), accurate for small x. </summary>
        public static Mpfr log10p1(Mpfr x) {
            // The int returned by the native call is ignored here too. Only the value in lg
            // reaches the caller.
            var lg = new Mpfr();
            Lib_Mpfr_Log10p1(lg.mpPtr, x.mpPtr);
            return lg;
        }
    #endregion
#endregion
    }
}
