using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
namespace ArbPrecNet
{
	/// <summary>
	/// Internal class that provides complex number support through library imports.
	/// It's not for casual consumption, you should use <see cref="ocplx"/>
	/// </summary>
	/// <example> ocplx z = expj(pi); // Keep your fingers off the library imports!</example> 
	public partial class oflintc
	{
		#region Library imports for complex functions
		/// <summary>
		/// All imports must use Cdecl to match the native exports; a wrong convention corrupts the
		/// stack on return. Each call writes into res through its pointer and reads x, and the
		/// Int32 status is not examined by the wrappers below.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 Lib_OCplx_Acb_Expjpi(IntPtr res, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 Lib_OCplx_Acb_Exp10(IntPtr res, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 Lib_OCplx_Acb_Exp2(IntPtr res, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 Lib_OCplx_Acb_Expm1(IntPtr res, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 Lib_OCplx_Acb_Exp10m1(IntPtr res, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 Lib_OCplx_Acb_Exp2m1(IntPtr res, IntPtr x);


		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 Lib_OCplx_Acb_ExpRel(IntPtr res, IntPtr x);

		#endregion
		/// <summary>
		/// Complex exponential function.
		/// </summary>
		public static OctupleC expj(dynamic x)
		{
			// Because the argument is dynamic, the binder picks the overload at run time from the
			// converted value's type, not at compile time.
			return oflintc.expj(ocplx.t(x));
		}
		/// <summary>
		/// Complex exponential function. Computes exp(pi*i*x).
		/// </summary>
		public static OctupleC expjpi(OctupleC x)
		{
			// The result is constructed before the call so that its native storage exists for the
			// library to write into; x is only read.
			OctupleC z = new OctupleC();
			Lib_OCplx_Acb_Expjpi(z.mpPtr, x.mpPtr);
			return z;
		}

		/// <summary>
		/// Complex exponential function. Computes exp(pi*i*x). On dynamic input.
		/// </summary>
		public static OctupleC expjpi(dynamic x)
		{
			// Conversion happens first so that the call binds to the OctupleC overload rather than
			// recursing into this dynamic one.
			return oflintc.expjpi(ocplx.t(x));
		}

		/// <summary>
		/// Complex base-10 exponential function.
		/// </summary>
		public static OctupleC exp10(OctupleC x)
		{
			// For example, exp10 of 2 gives 100.
			OctupleC e = new OctupleC();
			Lib_OCplx_Acb_Exp10(e.mpPtr, x.mpPtr);
			return e;
		}

		/// <summary>
		/// Complex base-10 exponential function. On dynamic input.
		/// </summary>
		public static OctupleC exp10(dynamic x)
		{
			return oflintc.exp10(ocplx.t(x));
		}

		/// <summary>
		/// Complex base-2 exponential function.
		/// </summary>
		public static OctupleC exp2(OctupleC x)
		{
			OctupleC e = new OctupleC();
			Lib_OCplx_Acb_Exp2(e.mpPtr, x.mpPtr);
			return e;
		}

		/// <summary>
		/// Complex base-2 exponential function. On dynamic input.
		/// </summary>
		public static OctupleC exp2(dynamic x)
		{
			return oflintc.exp2(ocplx.t(x));
		}
		/// <summary>
		/// Complex exponential function, minus one: exp(x)-1.
		/// </summary>
		public static OctupleC expm1(OctupleC x)
		{
			// For small x this stays accurate where exp(x) and then subtracting 1 would lose the
			// low digits.
			OctupleC e = new OctupleC();
			Lib_OCplx_Acb_Expm1(e.mpPtr, x.mpPtr);
			return e;
		}

		/// <summary>
		/// Complex exponential function, minus one: exp(x)-1.  On dynamic input.
		/// </summary>
		public static OctupleC expm1(dynamic x)
		{
			return oflintc.expm1(ocplx.t(x));
		}

		/// <summary>
		/// Complex base-10 exponential function, minus one: 10 ^ x-1.
		/// </summary>
		public static OctupleC exp10m1(OctupleC x)
		{
			// This computes (10^x) - 1, not 10^(x-1): x = 1 gives 9, and x = 0 gives 0.
			OctupleC z = new OctupleC();
			Lib_OCplx_Acb_Exp10m1(z.mpPtr, x.mpPtr);
			return z;
		}

		/// <summary>
		/// Complex base-10 exponential function, minus one: 10 ^ x-1. On dynamic input.
		/// </summary>
		public static OctupleC exp10m1(dynamic x)
		{
			return oflintc.exp10m1(ocplx.t(x));
		}

		/// <summary>
		/// Complex base-2 exponential function, minus one: 2 ^ x-1.
		/// </summary>
		public static OctupleC exp2m1(OctupleC x)
		{
			// This computes (2^x) - 1: x = 3 gives 7.
			OctupleC z = new OctupleC();
			Lib_OCplx_Acb_Exp2m1(z.mpPtr, x.mpPtr);
			return z;
		}

		/// <summary>
		/// Complex base-2 exponential function, minus one: 2 ^ x-1. On dynamic input.
		/// </summary>
		public static OctupleC exp2m1(dynamic x)
		{
			return oflintc.exp2m1(ocplx.t(x));
		}

		/// <summary>
		/// Complex "exponential relative",(exp(x) - 1) / x, with 1.0 substituted for (exp(0) - 1) / 0
		/// </summary>
		public static OctupleC exprel(OctupleC x)
		{
			// At x = 0 the native routine returns 1 rather than dividing by zero; for example,
			// exprel of 1 is e - 1.
			OctupleC z = new OctupleC();
			Lib_OCplx_Acb_ExpRel(z.mpPtr, x.mpPtr);
			return z;
		}




	}
}
