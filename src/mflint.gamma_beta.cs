/*
 * Exposes gamma-family functions on Mpfr values as static wrappers over native exports. Gamma,
 * rgamma, lgamma, rising_factorial and beta each allocate a new Mpfr, pass its pointer with the
 * operand pointers to the matching native entry point, and return it. gamma1pm1 and factorial
 * instead go through aflint.MRealViaArbS1 with an aflint callback. Most have a dynamic overload
 * that passes each argument through t before delegating.
 */
using System;
using System.Numerics;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
	public partial class mflint
	{ // just a wrapper for arb functions

	/// <summary>
	/// Every import takes the result pointer first, then the operand pointers, using the Cdecl
	/// convention.
	/// </summary>
	[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Gamma",
		CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_Mpfr_Arb_Gamma(IntPtr res, IntPtr x);

	[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Rgamma",
		CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_Mpfr_Arb_Rgamma(IntPtr res, IntPtr x);

	[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Lgamma",
		CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_Mpfr_Arb_Lgamma(IntPtr res, IntPtr x);

	[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_RisingFactorial",
		CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_Mpfr_Arb_RisingFactorial(IntPtr res, IntPtr x, IntPtr y);

	[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Beta",
		CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_Mpfr_Arb_Beta(IntPtr res, IntPtr x, IntPtr y);

		/// <summary>
		/// Passes the argument through t, then calls the acoth(Mpfr) overload.
		/// </summary>
		public static Mpfr acoth(dynamic x) { return acoth(t(x)); }

		public static Mpfr gamma(Mpfr x)
		{
			// A fresh Mpfr receives the result, so x is passed only as an input pointer.
			Mpfr r = new Mpfr(); Lib_Mpfr_Arb_Gamma(r.mpPtr, x.mpPtr); return r;
		}
		public static Mpfr gamma(dynamic x) { return gamma(t(x)); }

		public static Mpfr rgamma(Mpfr x)
		{
			Mpfr r = new Mpfr(); Lib_Mpfr_Arb_Rgamma(r.mpPtr, x.mpPtr); return r;
		}
		public static Mpfr rgamma(dynamic x) { return rgamma(t(x)); }

		public static Mpfr lgamma(Mpfr x)
		{
			Mpfr r = new Mpfr(); Lib_Mpfr_Arb_Lgamma(r.mpPtr, x.mpPtr); return r;
		}
		public static Mpfr lgamma(dynamic x) { return lgamma(t(x)); }

		// Ascending factorial
		public static Mpfr rising_factorial(Mpfr x, Mpfr y)
		{
			// With x = 3 and y = 2 the rising factorial is 3·4 = 12.
			Mpfr r = new Mpfr(); Lib_Mpfr_Arb_RisingFactorial(r.mpPtr, x.mpPtr, y.mpPtr); return r;
		}
		public static Mpfr rising_factorial(dynamic x, dynamic y) { return rising_factorial(t(x), t(y)); }

		public static Mpfr beta(Mpfr x, Mpfr y)
		{ // Euler beta function B(x,y) = Gamma[x]Gamma[y]/Gamma[x+y].
			Mpfr r = new Mpfr(); Lib_Mpfr_Arb_Beta(r.mpPtr, x.mpPtr, y.mpPtr); return r;
		}
		public static Mpfr beta(dynamic x, dynamic y) { return beta(t(x), t(y)); }

		public static Mpfr gamma1pm1(Mpfr x)
		{ // Gamma(x+1) - 1 for small x
			// Wraps aflint.gamma1pm1 in a cb1SArb1S delegate and hands it to aflint.MRealViaArbS1
			// rather than calling a native export.
			return aflint.MRealViaArbS1(new cb1SArb1S(aflint.gamma1pm1), x);
		}
		/// <summary>
		/// This overload uses mreal.t, not t.
		/// </summary>
		public static Mpfr gamma1pm1(dynamic x) { return gamma1pm1(mreal.t(x)); }
		public static Mpfr factorial(Mpfr x)
		{ // Gamma(x+1); The factorial of a number n → n! is the product of all positive integers less than or equal to n.
			// Follows the same delegate route as gamma1pm1 and has no dynamic overload.
			return aflint.MRealViaArbS1(new cb1SArb1S(aflint.factorial), x);
		}
	}
}
