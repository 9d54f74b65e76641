/*
 * Exposes special floating-point values (signed zeros, one, infinities, NaN), fused multiply-add,
 * max/min and sign and finiteness tests by P/Invoke into ArbPrecNetGCCK8.dll. Each value-producing
 * method allocates a new Mpfr, hands its mpPtr to a native routine as the output, and returns that
 * object. The dynamic overloads pass each argument through mflint.t and then call the typed Mpfr
 * overload. The tests turn the native int into a bool by checking for nonzero.
 */
using System;

using System.Runtime.InteropServices;

/////////////////////////////////////////////////////////////////////////////
// Various small things
/////////////////////////////////////////////////////////////////////////////

namespace ArbPrecNet
{
	public partial class mflint
	{
		#region mflint: Extra lowlevel bindings

		/// <summary>
		/// Native entry points use Cdecl, and the result handle comes first, followed by the
		/// inputs; every managed caller below passes the mpPtr of a freshly created Mpfr as res.
		/// </summary>
		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Fmax", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfr_Fmax(IntPtr res, IntPtr x, IntPtr y);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Fmin", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfr_Fmin(IntPtr res, IntPtr x, IntPtr y);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Zero", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfr_Zero(IntPtr res);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_NegZero", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfr_NegZero(IntPtr res);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_One", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfr_One(IntPtr res);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Inf", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfr_Inf(IntPtr res);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_NegInf", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfr_NegInf(IntPtr res);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Nan", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfr_Nan(IntPtr res);

		/// <summary>
		/// These queries return an int directly instead of writing through a result handle.
		/// </summary>
		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Signbit", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Signbit(IntPtr x);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Finite", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Finite(IntPtr x);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Isinf", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Isinf(IntPtr x);

		[DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Isposinf", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Isposinf(IntPtr x);

		#endregion

		#region Mpfr: High level procedures

		public static Mpfr fma(Mpfr x, Mpfr y, Mpfr z)
		{
			// The result is created first because the native call only writes into an existing
			// Mpfr; x, y and z are passed by pointer and are not touched on the managed side.
			Mpfr res = new Mpfr();
			Lib_Mpfr_Fma(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
			return res;
		}
		
		public static Mpfr fma(dynamic x, dynamic y, dynamic z)
		{
			// With dynamic arguments, the typed fma overload is chosen at run time from the types
			// that t returns.
			return mflint.fma(mflint.t(x), mflint.t(y), mflint.t(z));
		}

		public static Mpfr fmax(Mpfr x, Mpfr y)
		{
			Mpfr res = new Mpfr();

			Lib_Mpfr_Fmax(res.mpPtr, x.mpPtr, y.mpPtr);

			return res;
		}

		public static Mpfr fmax(dynamic x, dynamic y)
		{
			return mflint.fmax(mflint.t(x), mflint.t(y));
		}

		public static Mpfr fmin(Mpfr x, Mpfr y)
		{
			Mpfr res = new Mpfr();

			Lib_Mpfr_Fmin(res.mpPtr, x.mpPtr, y.mpPtr);

			return res;
		}

		public static Mpfr fmin(dynamic x, dynamic y)
		{
			return mflint.fmin(mflint.t(x), mflint.t(y));
		}

		/// <summary>
		/// Every read allocates a new Mpfr, so a caller may change the returned value without
		/// affecting what later reads of zero return.
		/// </summary>
		public static Mpfr zero
		{
			get
			{
				Mpfr res = new Mpfr();

				Lib_Mpfr_Zero(res.mpPtr);

				return res;
			}
		}

		public static Mpfr negzero
		{
			get
			{
				Mpfr res = new Mpfr();

				Lib_Mpfr_NegZero(res.mpPtr);

				return res;
			}
		}

		public static Mpfr one
		{
			get
			{
				Mpfr res = new Mpfr();

				Lib_Mpfr_One(res.mpPtr);

				return res;
			}
		}

		/// <summary>
		/// Unlike the other constants here, this one comes from mreal.onej instead of a native
		/// call.
		/// </summary>
		public static MpfrC onej { get { return mreal.onej; } }

		public static Mpfr inf
		{
			get
			{
				Mpfr res = new Mpfr();

				Lib_Mpfr_Inf(res.mpPtr);

				return res;
			}
		}

		public static Mpfr neginf
		{
			get
			{
				Mpfr res = new Mpfr();

				Lib_Mpfr_NegInf(res.mpPtr);

				return res;
			}
		}

		public static Mpfr nan
		{
			get
			{
				Mpfr res = new Mpfr();

				Lib_Mpfr_Nan(res.mpPtr);

				return res;
			}
		}

		public static int signbit(Mpfr x)
		{
			// The native int is returned unchanged, unlike isfinite and isinf below, which
			// collapse it to a bool.
			return Lib_Mpfr_Signbit(x.mpPtr);
		}

		public static int signbit(dynamic x)
		{
			return mflint.signbit(mflint.t(x));
		}

		public static bool isfinite(Mpfr x)
		{
			// Any nonzero native result counts as true, so a return of 1 and a return of -1 both
			// give true.
			return (Lib_Mpfr_Finite(x.mpPtr) != 0);
		}

		public static bool isfinite(dynamic x)
		{
			return mflint.isfinite(mflint.t(x));
		}

		public static bool isinf(Mpfr x)
		{
			return (Lib_Mpfr_Isinf(x.mpPtr) != 0);
		}

		public static bool isinf(dynamic x)
		{
			return mflint.isinf(mflint.t(x));
		}

		/// <summary>
		/// A dynamic argument binds to this overload only when its runtime type fits Mpfr.
		/// </summary>
		public static bool isposinf(Mpfr x)
		{
			// This uses the same nonzero-is-true mapping as isinf, and there is no dynamic
			// overload to go with it.
			return (Lib_Mpfr_Isposinf(x.mpPtr) != 0);
		}

		#endregion
	}
}
