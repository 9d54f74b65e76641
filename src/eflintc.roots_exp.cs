namespace ArbPrecNet {
	using System.Numerics;

	using  ecplx = FixedPrecNet.ExtendedC;
	using FixedPrecNet;

#pragma warning disable 626 //suppress false alarm warning for extern

	public partial class eflintc {

		//--- Z = R * e^(jPHI)
		public static ecplx rect(Extended r, Extended phi) => r * expj(FixedPrecNet.ecplx.t(phi));
		public static ecplx rect(dynamic r, dynamic phi) {
            // Both inputs are converted first so the typed rect overload is chosen rather than
            // this dynamic one again.
            ecplx z = rect(FixedPrecNet.ereal.t(r), FixedPrecNet.ereal.t(phi));
            return z;
        }
        //--- Z = SQRT(X)
		public static ecplx sqrt(ecplx x) { ecplx z = new ecplx();
						// The result goes into a new z, so the input x is left unchanged.
						Lib_XCplx_Acb_Sqrt(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ecplx sqrt(dynamic x) {
            // Converting to ecplx first makes the call bind to the typed overload above.
            return ((dynamic) sqrt(FixedPrecNet.ecplx.t(x)));
        }

		//--- Z = 1/SQRT(X)
		public static ecplx rsqrt(ecplx x) { ecplx z = new ecplx();
						Lib_XCplx_Acb_Rsqrt(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ecplx rsqrt(dynamic x) {
            return ((dynamic) rsqrt(FixedPrecNet.ecplx.t(x)));
        }

		//--- Z = CBRT(X)
		public static ecplx cbrt(ecplx x) { ecplx z = new ecplx();
						Lib_XCplx_Acb_Cbrt(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ecplx cbrt(dynamic x) {
            return ((dynamic) cbrt(FixedPrecNet.ecplx.t(x)));
        }

		//--- Z = SQRT(1.0 + X) - 1.0
		public static ecplx sqrt1pm1(ecplx x) { ecplx z = new ecplx();
						// One call instead of sqrt(1 + x) - 1, which cancels badly for tiny x:
						// with x = 1e-20 at double precision the sum rounds to 1, giving 0 rather
						// than about 5e-21.
						Lib_XCplx_Acb_Sqrt1pm1(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ecplx sqrt1pm1(dynamic x) {
            return ((dynamic) sqrt1pm1(FixedPrecNet.ecplx.t(x)));
        }

		//--- main use: return roots of unity
		public static ecplx unitroot(int n) { ecplx z = new ecplx();
						Lib_XCplx_Acb_UnitRoot_ui(z.mpPtr, (int) n);
			return z;
        }

		//--- Z = X^(1.0/N)
		public static ecplx root_si(ecplx x, int n) { ecplx z = new ecplx();
						Lib_XCplx_Acb_Root_ui(z.mpPtr, x.mpPtr, (int) n);
			return z;
        }
        public static ecplx root_si(dynamic x, int n) {
            return ((dynamic) root_si(FixedPrecNet.ecplx.t(x), n));
        }

		//--- Z = EXP(X)
		public static ecplx exp(ecplx x) { ecplx z = new ecplx();
						Lib_XCplx_Acb_Exp(z.mpPtr, x.mpPtr);
			return z;
        }
        public static ecplx exp(dynamic x) {
            return ((dynamic) exp(FixedPrecNet.ecplx.t(x)));
        }

		//--- Z = EXP(J*X)
		public static ecplx expj(ecplx x) { ecplx z = new ecplx();
						Lib_XCplx_Acb_Expj(z.mpPtr, x.mpPtr);
			return z;
        }

	}
}
