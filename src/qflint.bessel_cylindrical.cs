using FixedPrecNet;
using static ArbPrecNet.aflint;
namespace ArbPrecNet
{
	public partial class qflint
	{
		//Arb functions that take two numbers and return a Quadruple
		/// <summary>
		/// hypergeometric 0f1 regularized [ ; a ; x ] where a and x are arbitrary numbers, calculated to the full precision required to get a Quadruple result
		/// </summary>
		public static Quadruple hyperg_0f1r(object a, object x)
		{
			// Casting to dynamic makes qreal.t pick its overload from the argument's run-time
			// type, and makes this call bind at run time to the overload matching what qreal.t
			// returns. A type with no qreal.t overload throws a RuntimeBinderException here. A
			// conversion that still binds to this object overload would recurse without end.
			return hyperg_0f1r(qreal.t((dynamic)a), qreal.t((dynamic)x));
		}
		/// <summary>
		/// Bessel function Jv for 128-bit reals nu and x.
		/// </summary>
		public static Quadruple bessel_jv(Quadruple nu, Quadruple x, bool scaled = false)
		{
			// The scaled flag is passed on unchanged.
			return QRealViaArbS2Bool1(aflint.bessel_jv, nu, x, scaled);
		}
		/// <summary>
		/// Bessel function Jv for arbitrary nu and x.
		/// </summary>
		public static Quadruple bessel_jv(object nu, object x, bool scaled = false)
		{
			// Same run-time dispatch as hyperg_0f1r; the scaled flag is passed through unchanged.
			return bessel_jv(qreal.t((dynamic)nu), qreal.t((dynamic)x), scaled);
		}
		/// <summary>
		/// Bessel function Yv for 128-bit reals nu and x.
		/// </summary>
		public static Quadruple bessel_yv(Quadruple nu, Quadruple x, bool scaled = false)
		{
			return QRealViaArbS2Bool1(aflint.bessel_yv, nu, x, scaled);
		}
		/// <summary>
		/// Bessel function Yv for arbitrary nu and x.
		/// </summary>
		public static Quadruple bessel_yv(object nu, object x, bool scaled = false)
		{
			return bessel_yv(qreal.t((dynamic)nu), qreal.t((dynamic)x), scaled);
		}
		/// <summary>
		/// Bessel function Iv for 128-bit reals nu and x.
		/// </summary>
		public static Quadruple bessel_iv(Quadruple nu, Quadruple x, bool scaled = false)
		{
			return QRealViaArbS2Bool1(aflint.bessel_iv, nu, x, scaled);
		}
		/// <summary>
		/// Bessel function Iv for arbitrary nu and x.
		/// </summary>
		public static Quadruple bessel_iv(object nu, object x, bool scaled = false)
		{
			return bessel_iv(qreal.t((dynamic)nu), qreal.t((dynamic)x), scaled);
		}
		/// <summary>
		/// Bessel function Kv for 128-bit reals nu and x.
		/// </summary>
		public static Quadruple bessel_kv(Quadruple nu, Quadruple x, bool scaled = false)
		{
			return QRealViaArbS2Bool1(aflint.bessel_kv, nu, x, scaled);
		}
		/// <summary>
		/// Bessel function Kv for arbitrary nu and x.
		/// </summary>
		public static Quadruple bessel_kv(object nu, object x, bool scaled = false)
		{
			return bessel_kv(qreal.t((dynamic)nu), qreal.t((dynamic)x), scaled);
		}
		/// <summary>
		/// Derivative of Bessel function Jv for 128-bit reals nu and x.
		/// </summary>
		public static Quadruple bessel_jv_prime(Quadruple nu, Quadruple x, bool scaled=false)
		{
			return QRealViaArbS2Bool1(aflint.bessel_jv_prime, nu, x, scaled);
		}
	}
}
