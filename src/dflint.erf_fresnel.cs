#pragma warning disable IDE1006 // Naming Style

namespace ArbPrecNet {
    /// <summary>
    /// Double-precision wrappers over native special functions. Each double overload calls
    /// ArbPrec.Init() before its native entry point. The object overloads convert the argument with
    /// FixedPrecNet.dreal.t through dynamic dispatch, which needs Microsoft.CSharp at runtime. An
    /// argument type with no matching t overload fails at runtime with a binder exception, not at
    /// compile time. dawson is the exception to the direct pattern: it routes through
    /// aflint.DRealViaArbS1 instead of a native import here.
    /// </summary>
    public partial class dflint {

        #region function imports
        /// <summary>
        /// All imports use Cdecl, and that must match how the native library exports them; a wrong
        /// convention corrupts the stack rather than failing cleanly. Arguments are passed by ref,
        /// so the native side receives pointers. The first pointer is the output slot, and the
        /// callers preset it to 0 before the call. The int return value is discarded by every
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Erfcinv(ref double res, ref double x);
        /// <summary>
        /// Same shape as the import above: output pointer first, then input pointer. The argument
        /// order must match the native signature exactly, because both parameters are double and a
        /// swap would still compile.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Erfi(ref double res, ref double x);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_FresnelS(ref double res, ref double x);
        /// <summary>
        /// FresnelS and FresnelC are separate native entry points. Mixing up the two imports would
        /// go unnoticed by the compiler, since their signatures are identical.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_FresnelC(ref double res, ref double x);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Ndens(ref double res, ref double x);
        /// <summary>
        /// Ndens returns the normal density and Ndis returns the distribution value. Their names
        /// differ by one letter and their signatures are identical, so a misbinding between them
        /// only shows up in the results.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Ndis(ref double res, ref double x);
        /// <summary>
        /// This is the only two-input import, taking the order s before the argument z.
        /// exp_integral_en passes them in that same order. Swapping s and z compiles silently and
        /// returns the integral at the wrong point.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_ExpIntegralE(ref double res, ref double s, ref double z);
        #endregion // function imports

        #region overloads
        /// <summary>
        /// Late-bound inverse ERF.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The inverse ERF of the parameter.</returns>
        public static double erf_inv(object x) { return erf_inv(FixedPrecNet.dreal.t((dynamic)x)); }

        /// <summary>
        /// Binding for <see cref="erfc_inv(double)"/>.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The inverse complementary ERF of the parameter.</returns>
        public static double erfc_inv(object x) { return erfc_inv(FixedPrecNet.dreal.t((dynamic)x)); }

        /// <summary>
        /// Binding for <see cref="erfi(double)"/>.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The imaginary ERF of the parameter.</returns>
        public static double erfi(object x) { return erfi(FixedPrecNet.dreal.t((dynamic)x)); }

        /// <summary>
        /// Binding for <see cref="dawson(double)"/>.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The Dawson integral of the parameter.</returns>
        public static double dawson(object x) { return dawson(FixedPrecNet.dreal.t((dynamic)x)); }

        /// <summary>
        /// Binding for <see cref="fresnel_s(double)"/>.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The sinus integral of the parameter.</returns>
        public static double fresnel_s(object x) { return fresnel_s(FixedPrecNet.dreal.t((dynamic)x)); }

        /// <summary>
        /// Binding for <see cref="fresnel_c(double)"/>.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The cosinus integral of the parameter.</returns>
        public static double fresnel_c(object x) { return fresnel_c(FixedPrecNet.dreal.t((dynamic)x)); }

        /// <summary>
        /// Binding for <see cref="ndens(double)"/>.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The density function of the normal distribution at the parameter value.</returns>
        public static double ndens(object x) { return ndens(FixedPrecNet.dreal.t((dynamic)x)); }

        /// <summary>
        /// Binding for <see cref="ndis(double)"/>.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The normal distribution of the parameter value.</returns>
        public static double ndis(object x) { return ndis(FixedPrecNet.dreal.t((dynamic)x)); }

        #endregion // overloads

        #region math functions
        /// <summary>
        /// Inverse complementary ERF.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The inverse complementary ERF of the parameter.</returns>
        public static double erfc_inv(double x) { ArbPrec.Init(); double res = 0; Lib_FReal_Arb_Erfcinv(ref res, ref x); return res; }

        /// <summary>
        /// Imaginary ERF.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The imaginary ERF of the parameter.</returns>
        public static double erfi(double x) { ArbPrec.Init(); double res = 0; Lib_FReal_Arb_Erfi(ref res, ref x); return res; }

        /// <summary>
        /// Dawson integral.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The Dawson integral of the parameter.</returns>
        public static double dawson(double x) { return aflint.DRealViaArbS1(new cb1SArb1S(aflint.dawson), x); }

        /// <summary>
        /// Fresnel sinus integral.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The sinus integral of the parameter.</returns>
        public static double fresnel_s(double x) { ArbPrec.Init(); double res = 0; Lib_FReal_Arb_FresnelS(ref res, ref x); return res; }

        /// <summary>
        /// Fresnel cosinus integral.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The cosinus integral of the parameter.</returns>
        public static double fresnel_c(double x) { ArbPrec.Init(); double res = 0; Lib_FReal_Arb_FresnelC(ref res, ref x); return res; }

        /// <summary>
        /// Normal density function.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The density function of the normal distribution at the parameter value.</returns>
        public static double ndens(double x) { ArbPrec.Init(); double res = 0; Lib_FReal_Arb_Ndens(ref res, ref x); return res; }

        /// <summary>
        /// Normal distribution.
        /// </summary>
        /// <param name="x">A numeric value.</param>
        /// <returns>The normal distribution of the parameter value.</returns>
        public static double ndis(double x) { ArbPrec.Init(); double res = 0; Lib_FReal_Arb_Ndis(ref res, ref x); return res; }

        /// <summary>
        /// Generalized exponential integral.
        /// </summary>
        /// <param name="s">The order.</param>
        /// <param name="z">A numeric value.</param>
        /// <returns>The exponential integral of order s at z.</returns>
        public static double exp_integral_en(double s, double z) { ArbPrec.Init(); double res = 0; Lib_FReal_Arb_ExpIntegralE(ref res, ref s, ref z); return res; }

        #endregion // math functions

    } // dflint

} // ArbPrecNet
