using FixedPrecNet;
using System.Security.Permissions;


namespace ArbPrecNet {
    /// <summary>
    /// Functions of type double (and its constituents), with type converted about during the call of the underlying Arb precision code.
    /// </summary>
    public partial class dflint {
		/// <summary>
		/// Wrapper for the Whittaker W function, returning type double, with its constituents of C# type dreal
		/// </summary>
		public static double whittaker_w(dynamic k, dynamic m, dynamic x) {
			// All three arguments are converted before the call, so a value dreal.t cannot convert
			// fails here, before any Arb evaluation.
			return whittaker_w(dreal.t(k), dreal.t(m), dreal.t(x));
		}
		/// <summary>
		/// Wrapper for the Whitaker Parabolic Cylinder function, if exists, returning type double, with its constituents of C# type dreal, raising an exception of it does not exist by the underlying Arb function.
		/// </summary>
		public static double pcfd(double n, double x) {
			// The cast picks the cb1SArb2S overload of DRealViaArbS2 so the Arb routine gets both
			// arguments and its result comes back as a double.
			return aflint.DRealViaArbS2((cb1SArb2S)aflint.pcfd, n, x);
		}
		public static double pcfd(dynamic n, dynamic x) {
			// The dynamic overloads convert each argument with dreal.t first, so overload
			// resolution then reaches the double version; the same holds for pcfu, pcfv, pcfw and
			// whittaker_w.
			return pcfd(dreal.t(n), dreal.t(x));
		}
		/// <summary>
		/// Wrapper for the Whitaker Parabolic Cylinder function, if exists, returning type double, with its constituents of C# type dreal, raising an exception of it does not exist by the underlying Arb function.
		/// </summary>
		public static double pcfu(double a, double x) {
			return aflint.DRealViaArbS2((cb1SArb2S)aflint.pcfu, a, x);
		}
		public static double pcfu(dynamic a, dynamic x) {
			return pcfu(dreal.t(a), dreal.t(x));
		}
		/// <summary>
		/// Wrapper for the Whitaker Parabolic Cylinder function, if exists, returning type double, with its constituents of C# type dreal, raising an exception of it does not exist by the underlying Arb function.
		/// </summary>
		public static double pcfv(double a, double x) {
			return aflint.DRealViaArbS2((cb1SArb2S)aflint.pcfv, a, x);
		}
		public static double pcfv(dynamic a, dynamic x) {
			return pcfv(dreal.t(a), dreal.t(x));
		}
		/// <summary>
		/// Wrapper for the Whitaker Parabolic Cylinder function, if exists, returning type double, with its constituents of C# type dreal, raising an exception of it does not exist by the underlying Arb function.
		/// </summary>
		public static double pcfw(double a, double x) {
			return aflint.DRealViaArbS2((cb1SArb2S)aflint.pcfw, a, x);
		}
		public static double pcfw(dynamic a, dynamic x) {
			return pcfw(dreal.t(a), dreal.t(x));
		}
		/// <summary>
		/// Local Arb adaptation version of R libary hyperg_2f1. where c.f. section 8.2 of the mathematical paper for the argument constraints. The underlying Arb function cannot evaluate non-positive integer values for the parameters a and/or b. 
		/// </summary>
		public static double hyperg_2f1(double a, double b, double c, double x) {
			// Init runs before the native call on every entry, since this overload goes straight
			// to Arb rather than through aflint.
			ArbPrec.Init();
			double res = 0.0;
			// Arguments go by ref to the native routine, which writes the value into res; the 0.0
			// start is only what comes back if nothing is written.
			Lib_FReal_Arb_Hypgeom2F1(ref res, ref a, ref b, ref c, ref x);
			return res;
		}
	}
}
