/*
 * Provides Kelvin-function derivatives and the confluent hypergeometric 1F1 for ExtendedC complex
 * values. Each derivative overload that takes ExtendedC wraps the matching aflintc routine in a
 * cb1SArbC2SBool delegate. It then passes that delegate, v, x and the scaled flag to
 * aflintc.ECplxViaArbCS2Bool1. Each dynamic overload first converts its arguments with ecplx.t.
 * hyperg_1f1 instead calls the native library directly.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class eflintc
	{
		/// <summary>
		/// Cdecl matches the native export; all four arguments are pointers to native complex
		/// values, with res receiving the output.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_XCplx_Acb_Hypgeom1F1")]
		internal static extern int Lib_XCplx_Acb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

		/// <summary>
		/// ecplx.t turns each dynamic argument into an ExtendedC so the call resolves to the typed
		/// overload; scaled passes through unchanged.
		/// </summary>
		public static ExtendedC kelvin_kei(dynamic v, dynamic x, bool scaled = false)
			=> kelvin_kei(ecplx.t(v), ecplx.t(x), scaled);

		/// <summary>
		/// The shared helper ECplxViaArbCS2Bool1 makes the call through the delegate and returns
		/// the ExtendedC result; the bei, ker and kei variants below follow the same pattern.
		/// </summary>
		public static ExtendedC kelvin_ber_prime(ExtendedC v, ExtendedC x, bool scaled = false)
			=> aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ber_prime), v, x, scaled);

		public static ExtendedC kelvin_ber_prime(dynamic v, dynamic x, bool scaled = false)
			=> kelvin_ber_prime(ecplx.t(v), ecplx.t(x), scaled);

		public static ExtendedC kelvin_bei_prime(ExtendedC v, ExtendedC x, bool scaled = false)
			=> aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_bei_prime), v, x, scaled);

		public static ExtendedC kelvin_bei_prime(dynamic v, dynamic x, bool scaled = false)
			=> kelvin_bei_prime(ecplx.t(v), ecplx.t(x), scaled);

		public static ExtendedC kelvin_ker_prime(ExtendedC v, ExtendedC x, bool scaled = false)
			=> aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ker_prime), v, x, scaled);

		public static ExtendedC kelvin_ker_prime(dynamic v, dynamic x, bool scaled = false)
			=> kelvin_ker_prime(ecplx.t(v), ecplx.t(x), scaled);

		public static ExtendedC kelvin_kei_prime(ExtendedC v, ExtendedC x, bool scaled = false)
			=> aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_kei_prime), v, x, scaled);

		public static ExtendedC kelvin_kei_prime(dynamic v, dynamic x, bool scaled = false)
			=> kelvin_kei_prime(ecplx.t(v), ecplx.t(x), scaled);

		public static ExtendedC hyperg_1f1(ExtendedC a, ExtendedC b, ExtendedC x)
		{
			// A new ExtendedC supplies the native storage that the library fills in place.
			ExtendedC z = new ExtendedC();
			Lib_XCplx_Acb_Hypgeom1F1(z.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
			return z;
		}
	}
}
