/*
 * Computes complex logarithms (natural, base 10, base 2, an arbitrary base, and the
 * log-of-one-plus-x forms) by calling native routines through P/Invoke. Each typed method creates
 * a fresh ExtendedC for the result and passes its mpPtr as the output pointer, ahead of the input
 * pointers. The native routine fills that result, and the method returns it. Overloads taking
 * dynamic first turn each argument into an ExtendedC with ecplx.t, then call the typed method.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class eflintc
	{
		//acb_complex.h

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_XCplx_Acb_Logbase(IntPtr res, IntPtr x, IntPtr b);
		/// <summary>
		/// Every native entry point takes the result pointer first and the input pointers after it.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_XCplx_Acb_Log(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_XCplx_Acb_Log10(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_XCplx_Acb_Log2(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_XCplx_Acb_Log1p(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_XCplx_Acb_Log10p1(IntPtr res, IntPtr x);
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_XCplx_Acb_Log2p1(IntPtr res, IntPtr x);

		
        //acb_complex_expx
        public static ExtendedC exprel(dynamic x) => exprel(ecplx.t(x));



		//acb_complex_logbase
		public static ExtendedC logbase(ExtendedC x, ExtendedC b)
		{
			ExtendedC a = new ExtendedC();
			// The order is result, value, then base, so swapping x and b would give the logarithm
			// of b in base x.
			Lib_XCplx_Acb_Logbase(a.mpPtr, x.mpPtr, b.mpPtr);
			return a;
		}
		/// <summary>
		/// Both arguments go through ecplx.t, so any value it accepts can be mixed with an
		/// ExtendedC.
		/// </summary>
		public static ExtendedC logbase(dynamic x, dynamic b) => logbase(ecplx.t(x), ecplx.t(b));

		//acb_complex_log
		public static ExtendedC log(ExtendedC x)
		{
			ExtendedC a = new ExtendedC();
			Lib_XCplx_Acb_Log(a.mpPtr, x.mpPtr);
			return a;
		}
		public static ExtendedC log(dynamic x) => log(ecplx.t(x));

		//acb_complex_log10
		public static ExtendedC log10(ExtendedC x)
		{
			ExtendedC a = new ExtendedC();
			Lib_XCplx_Acb_Log10(a.mpPtr, x.mpPtr);
			return a;
		}
		public static ExtendedC log10(dynamic x) => log10(ecplx.t(x));

		//acb_complex_log2
		public static ExtendedC log2(ExtendedC x)
		{
			ExtendedC a = new ExtendedC();
			Lib_XCplx_Acb_Log2(a.mpPtr, x.mpPtr);
			return a;
		}
		public static ExtendedC log2(dynamic x) => log2(ecplx.t(x));

		//acb_complex_log1p
		public static ExtendedC log1p(ExtendedC x)
		{
			ExtendedC a = new ExtendedC();
			// The native side gets x itself, not a rounded 1 + x, which matters for tiny x such as
			// 1e-30.
			Lib_XCplx_Acb_Log1p(a.mpPtr, x.mpPtr);
			return a;
		}
		public static ExtendedC log1p(dynamic x) => log1p(ecplx.t(x));

		//acb_complex_log10p1
		public static ExtendedC log10p1(ExtendedC x)
		{
			ExtendedC a = new ExtendedC();
			Lib_XCplx_Acb_Log10p1(a.mpPtr, x.mpPtr);
			return a;
		}
		public static ExtendedC log10p1(dynamic x) => log10p1(ecplx.t(x));

		//acb_complex_log2p1
		public static ExtendedC log2p1(ExtendedC x)
		{
			ExtendedC a = new ExtendedC();
			// This follows the log1p pattern, giving log base 2 of (1 + x).
			Lib_XCplx_Acb_Log2p1(a.mpPtr, x.mpPtr);
			return a;
		}

	}
}
