/*
 * Exposes several two-argument functions on MpfrC values. Each one wraps the matching aflintc
 * routine in a cb1SArbC2SBool delegate and passes it to aflintc.MCplxViaArbCS2Bool1, together with
 * n, x and the scaled flag, and that call produces the result. The Object overloads first pass
 * each argument through mcplx.t and cast the returned value to MpfrC.
 */
using System;

using System.Numerics;


namespace ArbPrecNet
{
public partial class mflintc
{
	/// <summary>
	/// The (dynamic) casts make the choice of mcplx.t overload, and then of the inner call, happen
	/// at run time, based on each argument's actual type.
	/// </summary>
	public static MpfrC besselpoly(Object n, Object x, Boolean scaled = false) { return (MpfrC)besselpoly(mcplx.t((dynamic)n),mcplx.t((dynamic)x),scaled); }
	public static MpfrC besseltheta(MpfrC n, MpfrC x, Boolean scaled = false)
	{
		// n, x and scaled are forwarded unchanged, so every result and error comes from
		// MCplxViaArbCS2Bool1 and the wrapped routine.
		return aflintc.MCplxViaArbCS2Bool1( new cb1SArbC2SBool(aflintc.besseltheta), (n), (x), scaled);
	}
	public static MpfrC besseltheta(Object n, Object x, Boolean scaled = false) { return (MpfrC)besseltheta(mcplx.t((dynamic)n),mcplx.t((dynamic)x),scaled); }
	public static MpfrC sph_bessel_jn_prime(MpfrC n, MpfrC x, Boolean scaled = false)
	{
		return aflintc.MCplxViaArbCS2Bool1( new cb1SArbC2SBool(aflintc.sph_bessel_jn_prime), (n), (x), scaled);
	}
	public static MpfrC sph_bessel_jn_prime(Object n, Object x, Boolean scaled = false) { return (MpfrC)sph_bessel_jn_prime(mcplx.t((dynamic)n),mcplx.t((dynamic)x),scaled); }
	public static MpfrC sph_bessel_yn_prime(MpfrC n, MpfrC x, Boolean scaled = false)
	{
		return aflintc.MCplxViaArbCS2Bool1( new cb1SArbC2SBool(aflintc.sph_bessel_yn_prime), (n), (x), scaled);
	}
	public static MpfrC sph_bessel_yn_prime(Object n, Object x, Boolean scaled = false) { return (MpfrC)sph_bessel_yn_prime(mcplx.t((dynamic)n),mcplx.t((dynamic)x),scaled); }
	public static MpfrC sph_bessel_in_prime(MpfrC n, MpfrC x, Boolean scaled = false)
	{
		return aflintc.MCplxViaArbCS2Bool1( new cb1SArbC2SBool(aflintc.sph_bessel_in_prime), (n), (x), scaled);
	}
	public static MpfrC sph_bessel_in_prime(Object n, Object x, Boolean scaled = false) { return (MpfrC)sph_bessel_in_prime(mcplx.t((dynamic)n),mcplx.t((dynamic)x),scaled); }
	public static MpfrC sph_bessel_kn_prime(MpfrC n, MpfrC x, Boolean scaled = false)
	{
		// Follows the same pattern as the methods above, with aflintc.sph_bessel_kn_prime as the
		// wrapped routine.
		return aflintc.MCplxViaArbCS2Bool1( new cb1SArbC2SBool(aflintc.sph_bessel_kn_prime), (n), (x), scaled);
	}
}


}
