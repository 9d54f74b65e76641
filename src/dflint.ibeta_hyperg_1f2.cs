/*
 * Exposes incomplete-beta and 1F2 hypergeometric functions as static double methods that call
 * native routines in ArbPrecNetGCCK8.dll through P/Invoke. Each double overload calls
 * ArbPrec.Init() first, passes every argument by reference, and returns the value the native
 * routine writes into res. Each dynamic overload converts its arguments with dreal.t and forwards
 * to the matching double overload, so initialization and the native call stay in one place.
 * airy_gi instead hands aflint.airy_gi to aflint.DRealViaArbS1.
 */
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        #region ibeta_prime Methods
        /// <summary>
        /// The native routine writes its result through res; the int it returns is not read by the
        /// callers in this class.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_IbetaPrime(ref double res, ref double a, ref double b, ref double x);

        public static double ibetac(double a, double b, double x) { ArbPrec.Init(); double res = 0; Lib_FReal_Arb_Ibetac(ref res, ref a, ref b, ref x); return res; }
        /// <summary>
        /// Accepts any argument type dreal.t can turn into a double, then reuses the double
        /// overload so Init still runs first.
        /// </summary>
        public static double ibetac(dynamic a, dynamic b, dynamic x)
        {
            return ibetac(dreal.t(a), dreal.t(b), dreal.t(x));
        }

        public static double ibeta_prime(double a, double b, double x)
        {
            // Init runs before each native call, so callers need no separate setup step.
            ArbPrec.Init();
            // Returned as whatever the native routine leaves here.
            double res = 0.0;
            Lib_FReal_Arb_IbetaPrime(ref res, ref a, ref b, ref x);
            return res;
        }

        public static double ibeta_prime(dynamic a, dynamic b, dynamic x)
        {
            return ibeta_prime(dreal.t(a), dreal.t(b), dreal.t(x));
        }
        #endregion

        #region Hypgeom 1F2 Methods
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Hypgeom1F2(ref double res, ref double a1, ref double b1, ref double b2, ref double x);

        public static double hyperg_1f2(double a1, double b1, double b2, double x)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Hypgeom1F2(ref res, ref a1, ref b1, ref b2, ref x);
            return res;
        }

        public static double hyperg_1f2(dynamic a1, dynamic b1, dynamic b2, dynamic x)
        {
            return hyperg_1f2(dreal.t(a1), dreal.t(b1), dreal.t(b2), dreal.t(x));
        }
        #endregion

        #region HyperGeom 1F2r Methods
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Hypgeom1F2r(ref double res, ref double a1, ref double b1, ref double b2, ref double x);

        public static double hyperg_1f2r(double a1, double b1, double b2, double x)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Hypgeom1F2r(ref res, ref a1, ref b1, ref b2, ref x);
            return res;
        }

        public static double hyperg_1f2r(dynamic a1, dynamic b1, dynamic b2, dynamic x)
        {
            return hyperg_1f2r(dreal.t(a1), dreal.t(b1), dreal.t(b2), dreal.t(x));
        }
        #endregion

        #region Additional Methods
        public static double airy_gi(double x)
        {
            // cb1SArb1S wraps aflint.airy_gi as a delegate so DRealViaArbS1 can evaluate it at x
            // and return a double.
            return aflint.DRealViaArbS1(new cb1SArb1S(aflint.airy_gi), x);
        }
        #endregion
    }
}
