/*
 * Provides trigonometric functions whose argument is scaled by pi, plus sinc, as static operations
 * on Octuple values. Most methods allocate an empty Octuple and let a native routine write the
 * answer through its mpPtr. The dynamic overloads convert their argument with oreal.t and forward
 * to the Octuple overload. cscpi and secpi reuse the sine and cosine routines and take the
 * reciprocal.
 */
using FixedPrecNet;
namespace ArbPrecNet {
	public partial class oflint {

		// trig functions in radians

		public static Octuple csc(dynamic x) {
			return csc(oreal.t(x));
		}

		// special functions

		public static Octuple sinc(Octuple x) {
			// The result is allocated first because the native routine writes into res.mpPtr
			// instead of returning a value.
			Octuple res = new Octuple();
			Lib_OReal_Arb_Sinc(res.mpPtr, x.mpPtr);
			return res;
		}

		/// <summary>
		/// Converting with oreal.t makes the call resolve to the Octuple overload rather than back
		/// to this one.
		/// </summary>
		public static Octuple sinc(dynamic x) {
			return sinc(oreal.t(x));
		}

		public static Octuple sinpi(Octuple x) {
			Octuple res = new Octuple();
			Lib_OReal_Arb_SinPi(res.mpPtr, x.mpPtr);
			return res;
		}

		public static Octuple sinpi(dynamic x) {
			return  sinpi(oreal.t(x));
		}

		public static Octuple cospi(Octuple x) {
			Octuple res = new Octuple();
			Lib_OReal_Arb_CosPi(res.mpPtr, x.mpPtr);
			return res;
		}

		public static Octuple cospi(dynamic x) {
			return  cospi(oreal.t(x));
		}


		public static Octuple tanpi(Octuple x) {
			Octuple res = new Octuple();
			Lib_OReal_Arb_TanPi(res.mpPtr, x.mpPtr);
			return res;
		}

		public static Octuple tanpi(dynamic x) {
			return  tanpi(oreal.t(x));
		}
		
		public static Octuple cotpi(Octuple x) {
			Octuple res = new Octuple();
			Lib_OReal_Arb_CotPi(res.mpPtr, x.mpPtr);
			return res;
		}

		public static Octuple cotpi(dynamic x) {
			return  cotpi(oreal.t(x));
		}

		public static Octuple cscpi(Octuple x) {
			Octuple res = new Octuple();
			Lib_OReal_Arb_SinPi(res.mpPtr, x.mpPtr);
			// The cosecant is 1 divided by sin(pi·x); for x = 0.5, sin(pi/2) = 1, so the result is
			// 1.
			return 1 / res;
		}
		public static Octuple cscpi(dynamic x) {
			return  cscpi(oreal.t(x));
		}

		public static Octuple secpi(Octuple x) {
			Octuple res = new Octuple();
			Lib_OReal_Arb_CosPi(res.mpPtr, x.mpPtr);
			// The secant is 1 divided by cos(pi·x); for x = 0, cos(0) = 1, so the result is 1.
			return 1 / res;
		}

	}
}
