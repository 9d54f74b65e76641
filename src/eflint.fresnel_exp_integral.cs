/*
 * Provides special functions on Extended values: Fresnel integrals, normal density and
 * distribution, exponential integrals and the sine integral. Most Extended overloads create a new
 * Extended and pass its native pointer, along with the argument pointers, to a native routine that
 * writes the result. Each object overload converts its argument through ereal.t and then calls the
 * matching Extended overload.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Microsoft.CSharp.RuntimeBinder;
using FixedPrecNet;
namespace ArbPrecNet
{
	public partial class eflint
	{
		public static Extended fresnel_s(object x)
		{
			// The dynamic cast makes ereal.t's overload be chosen at run time from the argument's
			// actual type, not at compile time.
			return fresnel_s (ereal.t ((dynamic)x));
		}
		public static Extended fresnel_c(Extended x)
		{
			Extended w = new Extended ();
			Lib_XReal_Arb_FresnelC (w.mpPtr, x.mpPtr);
			return w;
		}
		public static Extended fresnel_c(object x)
		{
			return fresnel_c (ereal.t ((dynamic)x));
		}
		public static Extended ndens(Extended x)
		{
			Extended w = new Extended ();
			Lib_XReal_Arb_Ndens (w.mpPtr, x.mpPtr);
			return w;
		}
		public static Extended ndens(object x)
		{
			return ndens (ereal.t ((dynamic)x));
		}
		public static Extended ndis(Extended x)
		{
			Extended w = new Extended ();
			Lib_XReal_Arb_Ndis (w.mpPtr, x.mpPtr);
			return w;
		}
		public static Extended ndis(object x)
		{
			return ndis (ereal.t ((dynamic)x));
		}
		public static Extended exp_integral_en(Extended s, Extended z)
		{
			Extended w = new Extended ();
			Lib_XReal_Arb_ExpIntegralE (w.mpPtr, s.mpPtr, z.mpPtr);
			return w;
		}
		public static Extended exp_integral_en(object s, object z)
		{
			return exp_integral_en (ereal.t ((dynamic)s), ereal.t ((dynamic)z));
		}
		public static Extended exp_integral_e1(Extended z)
		{
			// A negative z is rewritten as -Ei(-z), so z = -2 returns -exp_integral_ei(2). Any
			// other z, zero included, goes to exp_integral_en with s = 1.
			if (z < 0)
				return -exp_integral_ei(-z);
			return exp_integral_en (ereal.t (1), z);
		}
		public static Extended exp_integral_e1(object z)
		{
			return exp_integral_e1 (ereal.t ((dynamic)z));
		}
		public static Extended exp_integral_ei(Extended x)
		{
			Extended w = new Extended ();
			Lib_XReal_Arb_ExpIntegralEi (w.mpPtr, x.mpPtr);
			return w;
		}
		public static Extended exp_integral_ei(object x)
		{
			return exp_integral_ei (ereal.t ((dynamic)x));
		}
		public static Extended sin_integral(Extended x)
		{
			Extended w = new Extended ();
			Lib_XReal_Arb_SinIntegral (w.mpPtr, x.mpPtr);
			return w;
		}
	}
}
