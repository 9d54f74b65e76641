/*
 * Real-valued Kelvin-function calls. Each float overload wraps both arguments with scplx.t, calls
 * the same-named sflintc method and returns only the real part of its result. Each object overload
 * converts both arguments with sreal.t through dynamic and calls a sflint overload again, passing
 * scaled along unchanged.
 */
using FixedPrecNet;

namespace ArbPrecNet {
public partial class sflint {
	/// <summary>
	/// Because the converted arguments are dynamic, this outer call picks its sflint overload at
	/// run time from the types that sreal.t returns.
	/// </summary>
	public static float kelvin_bei(object v, object x, bool scaled = false) => sflint.kelvin_bei(FixedPrecNet.sreal.t((dynamic)(v)), FixedPrecNet.sreal.t((dynamic)(x)), (scaled));

	/// <summary>
	/// Any imaginary part of the sflintc result is dropped here.
	/// </summary>
	public static float kelvin_ker(float v, float x, bool scaled = false) => sflintc.kelvin_ker(FixedPrecNet.scplx.t((v)), FixedPrecNet.scplx.t((x)), (scaled)).real;

	public static float kelvin_ker(object v, object x, bool scaled = false) => sflint.kelvin_ker(FixedPrecNet.sreal.t((dynamic)(v)), FixedPrecNet.sreal.t((dynamic)(x)), (scaled));

	public static float kelvin_kei(float v, float x, bool scaled = false) => sflintc.kelvin_kei(FixedPrecNet.scplx.t((v)), FixedPrecNet.scplx.t((x)), (scaled)).real;
	
	public static float kelvin_kei(object v, object x, bool scaled = false) => sflint.kelvin_kei(FixedPrecNet.sreal.t((dynamic)(v)), FixedPrecNet.sreal.t((dynamic)(x)), (scaled));
	
	public static float kelvin_ber_prime(float v, float x, bool scaled = false) => sflintc.kelvin_ber_prime(FixedPrecNet.scplx.t((v)), FixedPrecNet.scplx.t((x)), (scaled)).real;
	
	public static float kelvin_ber_prime(object v, object x, bool scaled = false) => sflint.kelvin_ber_prime(FixedPrecNet.sreal.t((dynamic)(v)), FixedPrecNet.sreal.t((dynamic)(x)), (scaled));
	
	public static float kelvin_bei_prime(float v, float x, bool scaled = false) => sflintc.kelvin_bei_prime(FixedPrecNet.scplx.t((v)), FixedPrecNet.scplx.t((x)), (scaled)).real;
	
	public static float kelvin_bei_prime(object v, object x, bool scaled = false) => sflint.kelvin_bei_prime(FixedPrecNet.sreal.t((dynamic)(v)), FixedPrecNet.sreal.t((dynamic)(x)), (scaled));
	
	/// <summary>
	/// The scaled flag goes straight to sflintc, and this method does no scaling of its own.
	/// </summary>
	public static float kelvin_ker_prime(float v, float x, bool scaled = false) => sflintc.kelvin_ker_prime(FixedPrecNet.scplx.t((v)), FixedPrecNet.scplx.t((x)), (scaled)).real;
}
}
