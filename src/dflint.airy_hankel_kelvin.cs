/*
 * Wraps special functions for double and loosely typed arguments: spherical Hankel functions built
 * from spherical Bessel j and y, Airy functions and their derivatives, the n-th zeros of those
 * Airy functions, and Kelvin ber and bei. Real-valued work is forwarded to dflintc, aflint or
 * native Lib_FReal_Arb routines. Each object overload converts its argument through
 * FixedPrecNet.dreal.t with dynamic dispatch, then calls the same-named method again with the
 * converted value. The four zero finders call ArbPrec.Init before their native call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using FixedPrecNet;

#nullable enable


namespace ArbPrecNet
{
    public partial class dflint
    {
        #region public enhanced methods in dflint

        /// <summary>
        /// Spherical Hankel function of the first kind of integer order n, formed as j_n(x) +
        /// i·y_n(x).
        /// </summary>
        public static Complex sph_hankel_h1(int n, double x)
        {
            // The order is widened to double for the Bessel routines. As an example, with j = 0.5
            // and y = -0.2 the result is 0.5 - 0.2i.
            return dflintc.sph_bessel_jn((double)n, x, false) +
                   FixedPrecNet.dcplx.onej * dflintc.sph_bessel_yn((double)n, x, false);
        }

        public static Complex sph_hankel_h1(int n, [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] object x)
        {
            // Because x is dynamic, the dreal.t overload and the following sph_hankel_h1 overload
            // are picked at run time from x's actual type. An x type that dreal.t cannot take
            // fails at run time with a binder exception, not at compile time.
            return (Complex)sph_hankel_h1(n, FixedPrecNet.dreal.t((dynamic)x));
        }

        public static Complex sph_hankel_h2(int n, [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] double x)
        {
            // Same terms as sph_hankel_h1, but the y term is subtracted. With j = 0.5 and y = -0.2
            // this gives 0.5 + 0.2i.
            return dflintc.sph_bessel_jn((double)n, x, false) -
                   FixedPrecNet.dcplx.onej * dflintc.sph_bessel_yn((double)n, x, false);
        }

        public static Complex sph_hankel_h2(int n, [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] object x)
        {
            return (Complex)sph_hankel_h2(n, FixedPrecNet.dreal.t((dynamic)x));
        }

        public static double airy_ai(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] double x,
            bool scaled = false)
        {
            // Hands the aflint.airy_ai method group, x and the scaled flag to the shared
            // real-evaluation helper, so this call and the other three Airy wrappers differ only
            // in the function they pass.
            return aflint.DRealViaArbS1Bool1(aflint.airy_ai, x, scaled);
        }

        public static double airy_ai(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] object x,
            bool scaled = false)
        {
            // Converts x as in the Hankel object overloads, then casts the runtime-dispatched
            // result back to double.
            return (double)airy_ai(FixedPrecNet.dreal.t((dynamic)x), scaled);
        }

        public static double airy_ai_prime(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] double x,
            bool scaled = false)
        {
            return aflint.DRealViaArbS1Bool1(aflint.airy_ai_prime, x, scaled);
        }

        public static double airy_ai_prime(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] object x,
            bool scaled = false)
        {
            return (double)airy_ai_prime(FixedPrecNet.dreal.t((dynamic)x), scaled);
        }

        public static double airy_bi(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] double x,
            bool scaled = false)
        {
            return aflint.DRealViaArbS1Bool1(aflint.airy_bi, x, scaled);
        }

        public static double airy_bi(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] object x,
            bool scaled = false)
        {
            return (double)airy_bi(FixedPrecNet.dreal.t((dynamic)x), scaled);
        }

        public static double airy_bi_prime(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] double x,
            bool scaled = false)
        {
            return aflint.DRealViaArbS1Bool1(aflint.airy_bi_prime, x, scaled);
        }

        public static double airy_bi_prime(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] object x,
            bool scaled = false)
        {
            return (double)airy_bi_prime(FixedPrecNet.dreal.t((dynamic)x), scaled);
        }


        /// <summary>
        ///     Returns the n-th zero of the Airy function Ai(x).
        /// </summary>
        public static double airy_ai_zero(int n)
        {
            // Runs before the native call. The same pattern appears in every zero finder below.
            ArbPrec.Init();
            // res starts at 0 and is overwritten through the ref argument by the native routine. n
            // is passed through unchanged.
            double res = 0;
            Lib_FReal_Arb_AiryAiZero(ref res, n);
            return res;
        }

        /// <summary>
        ///     Returns the n-th zero of the Airy function Ai'(x).
        /// </summary>
        public static double airy_ai_prime_zero(int n)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_AiryAiPrimeZero(ref res, n);
            return res;
        }

        /// <summary>
        ///     Returns the n-th zero of the Airy function Bi(x).
        /// </summary>
        public static double airy_bi_zero(int n)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_AiryBiZero(ref res, n);
            return res;
        }

        /// <summary>
        ///     Returns the n-th zero of the Airy function Bi'(x).
        /// </summary>
        public static double airy_bi_prime_zero(int n)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_AiryBiPrimeZero(ref res, n);
            return res;
        }

        public static double kelvin_ber(double v,
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] double x,
            bool scaled = false)
        {
            // Both v and x are promoted to complex values with zero imaginary part. Only the real
            // part of the complex result is returned, so any imaginary part is dropped. For
            // example, v = 0 and x = 1 become (0, 0) and (1, 0).
            return dflintc.kelvin_ber( FixedPrecNet.dcplx.t(v), FixedPrecNet.dcplx.t(x), scaled).Real;
        }

        public static double kelvin_ber(object v,
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] object x,
            bool scaled = false)
        {
            // Each of v and x is converted separately through dreal.t before the call re-enters
            // kelvin_ber.
            return (double)kelvin_ber(FixedPrecNet.dreal.t((dynamic)v), FixedPrecNet.dreal.t((dynamic)x), scaled);
        }

        public static double kelvin_bei(double v,
            [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")] double x,
            bool scaled = false)
        {
            // Follows the same pattern as kelvin_ber: it promotes v and x to complex values and
            // keeps only the real part of the result.
            return dflintc.kelvin_bei( FixedPrecNet.dcplx.t(v), FixedPrecNet.dcplx.t(x), scaled).Real;
        }

        #endregion
    }
}
