/*
 * Exposes native special functions (sine, cosine, hyperbolic and logarithmic integrals, and
 * Coulomb wave functions) as static methods that return Extended. Each Extended overload creates a
 * new result object and passes its mpPtr, together with the inputs' pointers, to a native routine
 * that writes the value into it. The dynamic overloads convert each argument with ereal.t and then
 * forward the call.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class eflint
	{
		// sin_integral
		public static Extended sin_integral(dynamic x)
		{
			// Because x is dynamic, the overload that receives the converted value is picked at
			// runtime from its actual type.
			return sin_integral(ereal.t(x));
		}

		// cos_integral
		public static Extended cos_integral(Extended x)
		{
			// r is allocated first because the native routine fills the result through its pointer
			// instead of returning a value.
			Extended r = new Extended();
			Lib_XReal_Arb_CosIntegral(r.mpPtr, x.mpPtr);
			return r;
		}
		public static Extended cos_integral(dynamic x)
		{
			return cos_integral(ereal.t(x));
		}

		// sinh_integral
		public static Extended sinh_integral(Extended x)
		{
			Extended r = new Extended();
			Lib_XReal_Arb_SinhIntegral(r.mpPtr, x.mpPtr);
			return r;
		}
		public static Extended sinh_integral(dynamic x)
		{
			return sinh_integral(ereal.t(x));
		}

		// cosh_integral
		public static Extended cosh_integral(Extended x)
		{
			Extended r = new Extended();
			Lib_XReal_Arb_CoshIntegral(r.mpPtr, x.mpPtr);
			return r;
		}
		public static Extended cosh_integral(dynamic x)
		{
			return cosh_integral(ereal.t(x));
		}

		// log_integral
		public static Extended log_integral(Extended x)
		{
			Extended r = new Extended();
			Lib_XReal_Arb_LogIntegral(r.mpPtr, x.mpPtr);
			return r;
		}
		public static Extended log_integral(dynamic x)
		{
			return log_integral(ereal.t(x));
		}

		// log_integral_offset
		public static Extended log_integral_offset(Extended x)
		{
			Extended r = new Extended();
			Lib_XReal_Arb_LogIntegralOffset(r.mpPtr, x.mpPtr);
			return r;
		}
		public static Extended log_integral_offset(dynamic x)
		{
			return log_integral_offset(ereal.t(x));
		}

		// coulomb_f
		public static Extended coulomb_f(Extended l, Extended eta, Extended x)
		{
			Extended r = new Extended();
			// The native arguments go in the order result, l, eta, x, and all of them have the
			// same type, so swapping l and eta would still compile.
			Lib_XReal_Arb_CoulombF(r.mpPtr, l.mpPtr, eta.mpPtr, x.mpPtr);
			return r;
		}
		public static Extended coulomb_f(dynamic l, dynamic eta, dynamic x)
		{
			// Each argument is converted on its own before the call is forwarded.
			return coulomb_f(ereal.t(l), ereal.t(eta), ereal.t(x));
		}

		// coulomb_g
		public static Extended coulomb_g(Extended l, Extended eta, Extended x)
		{
			Extended r = new Extended();
			Lib_XReal_Arb_CoulombG(r.mpPtr, l.mpPtr, eta.mpPtr, x.mpPtr);
			return r;
		}
	}
}
