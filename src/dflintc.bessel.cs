/*
 * Exposes Bessel functions of complex order and argument as Complex results by passing the order,
 * the argument and the scaled flag to aflintc.DCplxViaArbCS2Bool1 together with the matching
 * aflintc routine. The dynamic overloads first convert their arguments with dcplx.t, so loosely
 * typed inputs reach the same evaluation path.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
	{
	public partial class dflintc
		{







/// <summary>
/// Converts both arguments with dcplx.t, then calls hyperg_0f1r again with the converted values.
/// </summary>
public static Complex hyperg_0f1r(dynamic a, dynamic x)
{
return hyperg_0f1r(dcplx.t(a),dcplx.t(x));
}


/// <summary>
/// The scaled flag is passed through unchanged; its effect is decided by aflintc.bessel_jv.
/// </summary>
public static Complex bessel_jv(Complex nu,Complex x,bool scaled=false)
{
return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_jv,nu,x,scaled);
}
/// <summary>
/// The dynamic overload converts both arguments with dcplx.t before delegating, so loosely typed
/// inputs reach the same evaluation path.
/// </summary>
public static Complex bessel_jv(dynamic nu, dynamic x, bool scaled=false) => bessel_jv(dcplx.t(nu), dcplx.t(x), scaled);


public static Complex bessel_yv(Complex nu,Complex x,bool scaled=false)
{
return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_yv,nu,x,scaled);
}
public static Complex bessel_yv(dynamic nu, dynamic x, bool scaled=false) =>bessel_yv(dcplx.t(nu), dcplx.t(x), scaled);


public static Complex bessel_iv(Complex nu,Complex x,bool scaled=false)
{
return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_iv,nu,x,scaled);
}
public static Complex bessel_iv(dynamic nu, dynamic x, bool scaled=false) => bessel_iv(dcplx.t(nu), dcplx.t(x), scaled);


public static Complex bessel_kv(Complex nu,Complex x,bool scaled=false)
{
return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_kv,nu,x,scaled);
}
public static Complex bessel_kv(dynamic nu, dynamic x, bool scaled=false) => bessel_kv(dcplx.t(nu), dcplx.t(x), scaled);



public static Complex bessel_jv_prime(Complex nu, Complex x, bool scaled = false)
{
	return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_jv_prime, nu, x, scaled);
}




		}
	}
