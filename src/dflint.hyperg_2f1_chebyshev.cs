/*
 * Computes the Gauss hypergeometric function 2F1 and Chebyshev functions T, U and V as doubles.
 * The double overloads call ArbPrec.Init, then pass every argument and a local result by ref to a
 * native routine, which fills the result. The dynamic overloads convert each argument with dreal.t
 * and forward the call, while chebyshev_v delegates to aflint.chebyshev_v through
 * aflint.DRealViaArbS2.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double hyperg_2f1(dynamic a, dynamic b, dynamic c, dynamic x)
        {
            return hyperg_2f1(dreal.t(a), dreal.t(b), dreal.t(c), dreal.t(x));
        }
        public static double hyperg_2f1r(double a, double b, double c, double x)
        {
            // Init runs on every call, so callers need no separate setup before using these
            // functions.
            ArbPrec.Init();
            var retval = 0.0;
            // The native routine receives pointers to all values and writes its answer into
            // retval.
            Lib_FReal_Arb_Hypgeom2F1r(ref retval, ref a, ref b, ref c, ref x);
            return retval;
        }
        public static double hyperg_2f1r(dynamic a, dynamic b, dynamic c, dynamic x)
        {
            return hyperg_2f1r(dreal.t(a), dreal.t(b), dreal.t(c), dreal.t(x));
        }

		public static double chebyshev_t(double n, double x)
		{
            ArbPrec.Init();
			var retval = 0.0;
			Lib_FReal_Arb_ChebyshevT(ref retval, ref n, ref x);
			return retval;
		}
		public static double chebyshev_t(dynamic n, dynamic x)
		{
            return chebyshev_t(dreal.t(n), dreal.t(x));
		}

        public static double chebyshev_u(double n, double x)
        {
            ArbPrec.Init();
            var retval = 0.0;
            Lib_FReal_Arb_ChebyshevU(ref retval, ref n, ref x);
            return retval;
        }
        public static double chebyshev_u(dynamic n, dynamic x)
        {
            return chebyshev_u(dreal.t(n), dreal.t(x));
        }

        public static double chebyshev_v(double n, double x, bool scaled = false)
        {
            return aflint.DRealViaArbS2(aflint.chebyshev_v, n, x);
        }
    }
}
