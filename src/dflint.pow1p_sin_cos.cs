/*
 * Provides double-precision power and trigonometric functions that are computed by a native
 * library. Each double overload calls ArbPrec.Init, passes a zeroed result slot and its inputs to
 * the matching native export, and returns what was written. The dynamic overloads convert each
 * argument with FixedPrecNet.dreal.t and forward the converted values to the double version.
 */
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class dflint
    {
        #region Functions
        /// <summary>
        /// Native entry points take every argument by ref and write the result into res. The
        /// wrappers below discard the int return value.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FReal_Arb_Powm1")]
        internal static extern int Lib_FReal_Arb_Powm1(ref double res, ref double x, ref double y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FReal_Arb_Pow1p")]
        internal static extern int Lib_FReal_Arb_Pow1p(ref double res, ref double x, ref double y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FReal_Arb_Pow1pm1")]
        internal static extern int Lib_FReal_Arb_Pow1pm1(ref double res, ref double x, ref double y);

        /// <summary>
        /// The trigonometric exports follow the same pattern as the power exports, but take one
        /// input instead of two.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FReal_Arb_Sin")]
        internal static extern int Lib_FReal_Arb_Sin(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FReal_Arb_Cos")]
        internal static extern int Lib_FReal_Arb_Cos(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FReal_Arb_Tan")]
        internal static extern int Lib_FReal_Arb_Tan(ref double res, ref double x);
        #endregion

        #region Power function(s)
        /// <summary>
        /// Because the arguments are dynamic, which pow overload receives the converted values is
        /// decided at run time from the type that dreal.t returns.
        /// </summary>
        public static double pow(dynamic x, dynamic y)
        { return pow(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(y)); }

        /// <summary>
        /// ArbPrec.Init runs before every native call, so callers need no separate setup. If the
        /// native side never writes z, the result is 0.0. Since x and y are value parameters,
        /// passing them by ref leaves the caller's own variables unchanged.
        /// </summary>
        public static double powm1(double x, double y)
        { ArbPrec.Init(); double z = 0.0; Lib_FReal_Arb_Powm1(ref z, ref x, ref y); return z; }
        public static double powm1(dynamic x, dynamic y)
        { return powm1(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(y)); }

        public static double pow1p(double x, double y)
        { ArbPrec.Init(); double z = 0.0; Lib_FReal_Arb_Pow1p(ref z, ref x, ref y); return z; }
        public static double pow1p(dynamic x, dynamic y)
        { return pow1p(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(y)); }

        public static double pow1pm1(double x, double y)
        { ArbPrec.Init(); double z = 0.0; Lib_FReal_Arb_Pow1pm1(ref z, ref x, ref y); return z; }
        public static double pow1pm1(dynamic x, dynamic y)
        { return pow1pm1(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(y)); }
        #endregion

        #region Trigonometric function
        /// <summary>
        /// sin and cos mirror the power wrappers: initialise, pass a zeroed slot, and return it.
        /// </summary>
        public static double sin(double x)
        { ArbPrec.Init(); double z = 0.0; Lib_FReal_Arb_Sin(ref z, ref x); return z; }
        public static double sin(dynamic x)
        { return sin(FixedPrecNet.dreal.t(x)); }

        public static double cos(double x)
        { ArbPrec.Init(); double z = 0.0; Lib_FReal_Arb_Cos(ref z, ref x); return z; }
        public static double cos(dynamic x)
        { return cos(FixedPrecNet.dreal.t(x)); }

        /// <summary>
        /// tan has no dynamic overload here, so a non-double argument must first convert to double.
        /// </summary>
        public static double tan(double x)
        { ArbPrec.Init(); double z = 0.0; Lib_FReal_Arb_Tan(ref z, ref x); return z; }
        #endregion
    }
}
