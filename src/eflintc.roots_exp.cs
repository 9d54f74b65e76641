/*
 * Computes complex roots and exponentials of ExtendedC values. Each typed method allocates a fresh
 * result, then passes its native pointer, and the argument's pointer, to an external Lib_XCplx_Acb
 * routine that writes the answer into it. The dynamic overloads convert the argument with ecplx.t
 * first, so the call binds to the typed method, and return the result as dynamic. rect builds a
 * value from polar form by scaling expj.
 */
namespace ArbPrecNet {
	using System.Numerics;

	using FixedPrecNet;

#pragma warning disable 626 //suppress false alarm warning for extern

	public partial class eflintc {

		//--- Z = R * e^(jPHI)
		public static ExtendedC rect(Extended r, Extended phi) => r * expj(FixedPrecNet.ecplx.t(phi));
		/// <summary>
		/// Both inputs go through ereal.t, so that the typed rect is chosen; for example, r = 2 and
		/// phi = 0 gives 2 * e^0 = 2.
		/// </summary>
		public static ExtendedC rect(dynamic r, dynamic phi) {
            return rect(FixedPrecNet.ereal.t(r), FixedPrecNet.ereal.t(phi));
        }
        //--- Z = SQRT(X)
		public static ExtendedC sqrt(ExtendedC x) { ExtendedC z = new ExtendedC();
						// z must already exist because the native routine fills z's storage in
						// place and leaves x unchanged.
						Lib_XCplx_Acb_Sqrt(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ExtendedC sqrt(dynamic x) {
            // Converting to ExtendedC first makes the call bind to the typed overload above.
            return ((dynamic) sqrt(FixedPrecNet.ecplx.t(x)));
        }

		//--- Z = 1/SQRT(X)
		public static ExtendedC rsqrt(ExtendedC x) { ExtendedC z = new ExtendedC();
						Lib_XCplx_Acb_Rsqrt(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ExtendedC rsqrt(dynamic x) {
            return ((dynamic) rsqrt(FixedPrecNet.ecplx.t(x)));
        }

		//--- Z = CBRT(X)
		public static ExtendedC cbrt(ExtendedC x) { ExtendedC z = new ExtendedC();
						Lib_XCplx_Acb_Cbrt(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ExtendedC cbrt(dynamic x) {
            return ((dynamic) cbrt(FixedPrecNet.ecplx.t(x)));
        }

		//--- Z = SQRT(1.0 + X) - 1.0
		public static ExtendedC sqrt1pm1(ExtendedC x) { ExtendedC z = new ExtendedC();
						Lib_XCplx_Acb_Sqrt1pm1(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ExtendedC sqrt1pm1(dynamic x) {
            return ((dynamic) sqrt1pm1(FixedPrecNet.ecplx.t(x)));
        }

		//--- main use: return roots of unity
		public static ExtendedC unitroot(int n) { ExtendedC z = new ExtendedC();
						Lib_XCplx_Acb_UnitRoot_ui(z.mpPtr, n);
			return z;
        }

		//--- Z = X^(1.0/N)
		public static ExtendedC root_si(ExtendedC x, int n) { ExtendedC z = new ExtendedC();
						// n is passed unchanged; for x = 8 and n = 3 the result is X^(1/3) = 2.
						Lib_XCplx_Acb_Root_ui(z.mpPtr, x.mpPtr, n);
			return z;
        }
        public static ExtendedC root_si(dynamic x, int n) {
            return ((dynamic) root_si(FixedPrecNet.ecplx.t(x), n));
        }

		//--- Z = EXP(X)
		public static ExtendedC exp(ExtendedC x) { ExtendedC z = new ExtendedC();
						Lib_XCplx_Acb_Exp(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ExtendedC exp(dynamic x) {
            return ((dynamic) exp(FixedPrecNet.ecplx.t(x)));
        }

		//--- Z = EXP(J*X)
		public static ExtendedC expj(ExtendedC x) { ExtendedC z = new ExtendedC();
						// rect depends on this with a complex angle built from a real phi.
						Lib_XCplx_Acb_Expj(z.mpPtr, x.mpPtr);
			return z;
        }

	}
}
