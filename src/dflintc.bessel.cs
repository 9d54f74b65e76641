using System.Numerics;
using FixedPrecNet;

using FP=FixedPrecNet;

using SParC= FixedPrecNet.dcplx;

using cplx=System.Numerics.Complex;

namespace ArbPrecNet
	{
	public partial class dflintc
		{







public static cplx hyperg_0f1r(dynamic a, dynamic x)
{
return hyperg_0f1r(SParC.t(a),SParC.t(x));
}


/// <summary>
/// Each wrapper hands its arbitrary-precision routine to DCplxViaArbCS2Bool1, which evaluates at
/// higher precision and returns a double complex. The scaled flag is passed through unchanged.
/// </summary>
public static cplx bessel_jv(cplx nu,cplx x,bool scaled=false)
{
return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_jv,nu,x,scaled);
}
/// <summary>
/// The dynamic overload converts both arguments with SParC.t before delegating, so loosely typed
/// inputs reach the same evaluation path.
/// </summary>
public static cplx bessel_jv(dynamic nu, dynamic x, bool scaled=false) => bessel_jv(SParC.t(nu), SParC.t(x), scaled);


public static cplx bessel_yv(cplx nu,cplx x,bool scaled=false)
{
return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_yv,nu,x,scaled);
}
public static cplx bessel_yv(dynamic nu, dynamic x, bool scaled=false) =>bessel_yv(SParC.t(nu), SParC.t(x), scaled);


public static cplx bessel_iv(cplx nu,cplx x,bool scaled=false)
{
return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_iv,nu,x,scaled);
}
public static cplx bessel_iv(dynamic nu, dynamic x, bool scaled=false) => bessel_iv(SParC.t(nu), SParC.t(x), scaled);


public static cplx bessel_kv(cplx nu,cplx x,bool scaled=false)
{
return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_kv,nu,x,scaled);
}
public static cplx bessel_kv(dynamic nu, dynamic x, bool scaled=false) => bessel_kv(SParC.t(nu), SParC.t(x), scaled);



public static cplx bessel_jv_prime(cplx nu, cplx x, bool scaled = false)
{
	return aflintc.DCplxViaArbCS2Bool1(aflintc.bessel_jv_prime, nu, x, scaled);
}




		}
	}
