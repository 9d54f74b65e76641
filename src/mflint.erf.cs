using System;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    // Methods using Arb library 

    public partial class mflint
	{
		// - ERF 
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Erf", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_Erf(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Erfc", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_Erfc(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Erfinv", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_Erfinv(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Erfcinv", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_Erfcinv(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Erfi", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_Erfi(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_FresnelS", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_FresnelS(IntPtr res, IntPtr x);




		/// <summary>
		/// gamma_p_prime(n,z)=(d* gamma_p(n, z))/dz, i.e. the derivative of the gamma_p function.
		/// Converts both arguments and dispatches to the matching overload.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		public static Mpfr gamma_p_prime(dynamic  s, dynamic z)
		{
			// Both arguments are converted before the call so that the typed overload is chosen at
			// run time.
			return gamma_p_prime(t(s), t(z));
		}

		// Routines for error functions, following calls of aflint.

		/// <summary>
		/// erf routine call to Arb library,   https://arblib.org/acb_hypgeom.html#c.acb_hypgeom_erf
		/// </summary>
		/// <param name="x">Input Mpfr/Mtype</param>
		/// <returns></returns>
		public static  Mpfr erf(Mpfr x)
	{
		Mpfr res = new Mpfr();
		// The native routine writes into res, so res must be a fresh Mpfr allocated before the
		// call. Its int status is not read, so res alone carries the outcome.
		mflint.Lib_Mpfr_Arb_Erf(res.mpPtr,x.mpPtr); 
		return res;
	}
		public static Mpfr erf(dynamic x)
		{
			// t(x) must give an Mpfr so that runtime binding picks the Mpfr overload; any other
			// result type would bind back to this dynamic overload.
			return erf(t(x));
		}

		// Same as MPFR library except uses Arb erfc function
		/// <summary>
		/// erfc routine call to Arb library,   https://arblib.org/acb_hypgeom.html#c.acb_hypgeom_erf
		/// </summary>
		/// <param name="x">Input Mpfr/Mtype</param>
		/// <returns></returns>
		public static  Mpfr erfc(Mpfr x)
	{
		Mpfr res = new Mpfr();
		// Same contract as erf: res receives the result and x is only read.
		mflint.Lib_Mpfr_Arb_Erfc(res.mpPtr,x.mpPtr); 
		return res;
	}
		public static Mpfr erfc(dynamic x)
		{
			return erfc(t(x));
		}
		// Same as MPFR library except inverted and uses Arb inverseerf function
		/// <summary>
		/// Inverse erf routine call to Arb library,  Computes the inverse of the error function erf at x.  
		/// https://arblib.org/acb_hypgeom.html#c.acb_hypgeom_inv_erf
		/// </summary>
		/// <param name="x">Input Mpfr/Mtype</param>
		/// <returns></returns>
		public static  Mpfr erf_inv(Mpfr x)
	{
		Mpfr res = new Mpfr();
		// This is the Arb library call: see https://arblib.org/acb_hypgeom.html#c.acb_hypgeom_inv_erf 
		mflint.Lib_Mpfr_Arb_Erfinv(res.mpPtr,x.mpPtr); 
		return res;
	}
		public static Mpfr erf_inv(dynamic x)
		{
			return erf_inv(t(x));
		}

		// Same as MPFR library except inverted and uses Arb inverseerfc function
		/// <summary>
		/// Inverse erfc routine call to Arb library.    Computes the inverse of the complementary error function erfc at x.  
		/// https://arblib.org/acb_hypgeom.html#c.acb_hypgeom_inv_erfc
		/// </summary>
		/// <param name="x">Input Mpfr/Mtype</param>
		/// <returns></returns>
		public static  Mpfr erfc_inv(Mpfr x)
	{
		Mpfr res = new Mpfr();
		// This is the Arb library call: see https://arblib.org/acb_hypgeom.html#c.acb_hypgeom_inv_erfc 
		mflint.Lib_Mpfr_Arb_Erfcinv(res.mpPtr,x.mpPtr); 
		return res;
	}
		public static Mpfr erfc_inv(dynamic x)
		{
			return erfc_inv(t(x));
		}

		// erfi   : this uses the Arb erfi, 
		/// <summary>
		/// erfi routine call to Arb library.   https://arblib.org/acb_hypgeom.html#c.acb_hypgeom_erfi
		/// </summary>
		/// <param name="x">Input Mpfr/Mtype</param>
		/// <returns></returns>
		public static  Mpfr erfi(Mpfr x)
	{
		Mpfr res = new Mpfr();
		// Same contract as erf: res receives the result and x is only read.
		mflint.Lib_Mpfr_Arb_Erfi(res.mpPtr,x.mpPtr); 
		return res;
	}
		public static Mpfr erfi(dynamic x)
		{
			return erfi(t(x));
		}


		/* ---------------------------------------------------------------------- */
		// ------- dawson: Dawson function f(x) =e^(-x^2 )*\intgr_0^x e^{(y^2)}dy
		/// <summary>
		/// dawson: Dawson function f(x) =e^(-x^2 )*\intgr_0^x e^{(y^2)}dy
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static Mpfr dawson(Mpfr x)
	{
		// Dawson has no direct native entry here, so the Mpfr is passed to the aflint routine
		// through the cb1SArb1S delegate and the result comes back as an Mpfr.
		return aflint.MRealViaArbS1(new cb1SArb1S(aflint.dawson), x);
	}
		public static Mpfr dawson(dynamic x)
		{
			// This overload converts with mreal.t rather than t, so a change to t does not affect
			// dawson's input handling.
			return dawson(mreal.t(x));
		}

		// ------ Fresnel S function Routines -----  Returns a Mpfr from passing the value x to the Arb library. 
		/// <summary>
		/// Fresnel S function routine call to Arb library.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static  Mpfr fresnel_s(Mpfr x)
	{
		Mpfr res = new Mpfr();
		// Same contract as erf: res receives the result and x is only read.
		mflint.Lib_Mpfr_Arb_FresnelS(res.mpPtr, x.mpPtr); 
		return res;
	}
  }
}
