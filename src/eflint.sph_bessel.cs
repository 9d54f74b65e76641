/*
 * Real-valued spherical Bessel functions of the second kind, their derivatives and two related
 * Bessel forms, each taking an order and an argument plus a scaled flag. Every dynamic overload
 * converts both inputs through ereal.t and re-enters the Extended overload. The kn and derivative
 * overloads handle special inputs themselves and pass everything else to the complex eflintc
 * routines, keeping only the real part.
 */
namespace ArbPrecNet
{
	using System;
	using static System.Math;
	using FixedPrecNet;



	public partial class eflint
	{
		/// <summary>
		/// Promotes both inputs to complex, evaluates through the aflintc wrapper and returns only
		/// the real part.
		/// </summary>
		public static Extended sph_bessel_in(Extended n, Extended x, bool scaled = false) => aflintc.ECplxViaArbCS2Bool1(aflintc.sph_bessel_in, ecplx.t(n), ecplx.t(x), scaled).real;
		public static Extended sph_bessel_in(dynamic n, dynamic x, bool scaled = false) 
		{
			// Conversion happens before the call, so the inner call binds to the Extended overload
			// rather than recursing into this one.
			dynamic re_n = ereal.t(n);
			dynamic re_x = ereal.t(x);

			return sph_bessel_in(re_n, re_x, scaled);
		}
		public static Extended sph_bessel_kn(Extended n, Extended x, bool scaled = false) 
		{
			// Non-integer orders and NaN arguments give NaN. At x = 0 the result depends on the
			// sign of n and the parity of lrint(n): n = 3 gives inf, n = 2 gives NaN, n = -2 gives
			// inf.
			if (!ereal.isinteger(n))
				return ereal.nan;
			else if (ereal.isnan(x))
				return ereal.nan;
			else if (ereal.isinf(x))
				return ereal.zero;
			else if (ereal.isneginf(x))
				return ereal.neginf;
			else if (x == 0.0)
				if (n >= 0)
					return (lrint(n) % 2 == 0) ? ereal.nan : ereal.inf;
				else
					return (lrint(n) % 2 == 0) ? ereal.inf : ereal.nan;
			else
				return eflintc.sph_bessel_kn((object)n, (object)x, scaled).real;
		}
		public static Extended sph_bessel_kn(dynamic n, dynamic x, bool scaled = false) 
		{
			dynamic re_n = ereal.t(n);
			dynamic re_x = ereal.t(x);

			return sph_bessel_kn(re_n, re_x, scaled);
		}
		
		public static Extended besselpoly(Extended nu, Extended x, bool scaled = false)
		{
			// Forwards directly to the real-valued aflint routine, with no special-case checks.
			return aflint.ERealViaArbS2Bool1(aflint.besselpoly, nu, x, scaled);
		}
		
		public static Extended besselpoly(dynamic nu, dynamic x, bool scaled = false)
		{
			dynamic re_nu = ereal.t(nu);
			dynamic re_x = ereal.t(x);

			return besselpoly(re_nu, re_x, scaled);
		}
		
		public static Extended besseltheta(Extended nu, Extended x, bool scaled = false)
		{
			return aflint.ERealViaArbS2Bool1(aflint.besseltheta, nu, x, scaled);
		}
		
		public static Extended besseltheta(dynamic nu, dynamic x, bool scaled = false)
		{
			dynamic re_nu = ereal.t(nu);
			dynamic re_x = ereal.t(x);

			return besseltheta(re_nu, re_x, scaled);
		}
		
		
		
		public static Extended sph_bessel_jn_prime(Extended n, Extended x, bool scaled = false) 
		{
			// At x = 0 the order n = 1 gives 1/3 and any other n ≥ 0 gives zero. A negative odd
			// order such as n = -3 gives -inf, and a negative even order gives NaN.
			if (!ereal.isinteger(n))
				return ereal.nan;
			else if (ereal.isnan(x))
				return ereal.nan;
			else if (ereal.isinf(x))
				return ereal.zero;
			else if (ereal.isneginf(x))
				return ereal.zero;
			else if (x == 0.0)
				if (n == 1)
					return 1 / ereal.t(3);
				else if (n >= 0)
					return ereal.zero;
				else
					return (lrint(n) % 2 != 0) ? ereal.neginf : ereal.nan;
			else
				return eflintc.sph_bessel_jn_prime((object)n, (object)x, scaled).real;
		}
		public static Extended sph_bessel_jn_prime(dynamic n, dynamic x, bool scaled = false) 
		{
			dynamic re_n = ereal.t(n);
			dynamic re_x = ereal.t(x);

			return sph_bessel_jn_prime(re_n, re_x, scaled);
		}
		public static Extended sph_bessel_yn_prime(Extended n, Extended x, bool scaled = false) 
		{
			// At x = 0 the order n = -2 gives -1/3 and any other negative order gives zero.
			// Non-negative even orders give inf and odd ones give NaN.
			if (!ereal.isinteger(n))
				return ereal.nan;
			else if (ereal.isnan(x))
				return ereal.nan;
			else if (ereal.isinf(x))
				return ereal.zero;
			else if (ereal.isneginf(x))
				return ereal.zero;
			else if (x == 0.0)
				if (n == -2)
					return (-1) / ereal.t(3);
				else if (n < 0)
					return ereal.zero;
				else
					return (lrint(n) % 2 == 0) ? ereal.inf : ereal.nan;
			else
				return eflintc.sph_bessel_yn_prime((object)n, (object)x, scaled).real;
		}
	}

}
