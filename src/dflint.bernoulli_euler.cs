/*
 * Double-precision wrappers for Hurwitz zeta, harmonic2, Bernoulli and Euler numbers and
 * polynomials, and Barnes G. Methods that call a native Lib_FReal_Arb routine first call
 * ArbPrec.Init(), then let the routine fill a ref result. Dynamic overloads convert their
 * arguments with dreal.t and forward to the double overloads.
 */
using System.Numerics;
using ArbPrecNet;
using FixedPrecNet;

namespace ArbPrecNet {
	public partial class dflint {
		public static double inverse_tan_integral(dynamic s, dynamic z) {
			return dflint.inverse_tan_integral(dreal.t(s), dreal.t(z));
		}
		public static double hurwitz_zeta(double s, double a) {
			// Init runs before each native call; res starts at 0 and the routine overwrites it
			// through the ref.
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_HurwitzZeta(ref res, ref s, ref a);
			return res;
		}
		public static double hurwitz_zeta(dynamic s, dynamic a) {
			return dflint.hurwitz_zeta(dreal.t(s), dreal.t(a));
		}
		public static double harmonic2(double z, double r) {
			// Each real argument becomes a Complex with zero imaginary part; dflintc computes the
			// value and only its real part is returned.
			return dflintc.harmonic2((Complex)z, (Complex)r).Real;
		}
		public static double harmonic2(dynamic z, dynamic r) {
			return dflint.harmonic2(dreal.t(z), dreal.t(r));
		}
		public static double bernoulli(int n) {
			ArbPrec.Init();
			double res = 0;
			// The index n is passed by value, while real inputs such as x are passed by ref.
			Lib_FReal_Arb_Bernoulli_ui(ref res, n);
			return res;
		}
		public static double bernpoly(double x, int n) {
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_BernoulliPoly_ui(ref res, ref x, n);
			return res;
		}
		public static double bernpoly(dynamic x, int n) {
			return dflint.bernpoly(dreal.t(x), n);
		}
		public static double eulernum(int n) {
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_Euler_ui(ref res, n);
			return res;
		}
		public static double eulerpoly(double x, int n) {
			// Uses the same complex route as harmonic2 and drops the imaginary part.
			return dflintc.eulerpoly((Complex)x, n).Real;
		}
		public static double eulerpoly(dynamic x, int n) {
			return dflint.eulerpoly(dreal.t(x), n);
		}
		public static double barnes_g(double x) {
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_BarnesG(ref res, ref x);
			return res;
		}
		public static double barnes_g(dynamic x) {
			return dflint.barnes_g(dreal.t(x));
		}
		public static double logbarnes_g(double x) {
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_LogBarnesG(ref res, ref x);
			return res;
		}

	}
}
