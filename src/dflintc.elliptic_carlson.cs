/*
 * Evaluates complex elliptic integrals in a native library: the incomplete integral of the third
 * kind and the Carlson symmetric forms RC, RF and RG. Each Complex overload calls ArbPrec.Init,
 * wraps the arguments and an empty result in fcplx_t, and passes their mpPtr handles to the native
 * routine. The routine writes into the result, and its real and imaginary parts are copied into a
 * Complex. The dynamic overloads convert each argument with FixedPrecNet.dcplx.t and forward to a
 * typed overload.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet
{
	public partial class dflintc
	{
		// Functions 
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern
		void Lib_FCplx_Acb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern
		void Lib_FCplx_Acb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern
		void Lib_FCplx_Acb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern
		void Lib_FCplx_Acb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);


		// .NET interface functions
		public static Complex elliptic_e_inc(dynamic phi, dynamic k)
		{
			// Both arguments are converted first, so the call binds to a typed elliptic_e_inc
			// overload.
			return elliptic_e_inc(FixedPrecNet.dcplx.t(phi), FixedPrecNet.dcplx.t(k));
		}
		
		public static Complex elliptic_pi_inc(Complex n, Complex phi, Complex k)
		{
			fcplx_t result, ncmpx, phicmpx, kcmpx;

			ArbPrec.Init();
			// Built without a value; the native routine fills it through its pointer.
			result = new fcplx_t();
			ncmpx = new fcplx_t(n);
			phicmpx = new fcplx_t(phi);
			kcmpx = new fcplx_t(k);

			// The result pointer comes first, followed by n, phi and k in the native signature's
			// order.
			Lib_FCplx_Acb_EllipticPiInc(result.mpPtr, ncmpx.mpPtr, phicmpx.mpPtr, kcmpx.mpPtr);
			// Complex holds two doubles, so the value comes back at double precision.
			return new Complex(result.real, result.imag);
		}

		public static Complex elliptic_pi_inc(dynamic n, dynamic phi, dynamic m)
		{
			// The parameter m is passed in the k position of the Complex overload.
			return elliptic_pi_inc(FixedPrecNet.dcplx.t(n), FixedPrecNet.dcplx.t(phi), FixedPrecNet.dcplx.t(m));
		}

		public static Complex elliptic_rc(Complex x, Complex y)
		{
			fcplx_t result, xcmpx, ycmpx;

			ArbPrec.Init();
			result = new fcplx_t();
			xcmpx = new fcplx_t(x);
			ycmpx = new fcplx_t(y);

			Lib_FCplx_Acb_Elliptic_RC(result.mpPtr, xcmpx.mpPtr, ycmpx.mpPtr);
			return new Complex(result.real, result.imag);
		}

		public static Complex elliptic_rc(dynamic x, dynamic y)
		{
			return elliptic_rc(FixedPrecNet.dcplx.t(x), FixedPrecNet.dcplx.t(y));
		}


		public static Complex elliptic_rf(Complex x, Complex y, Complex z)
		{
			fcplx_t result, xcmpx, ycmpx, zcmpx;

			ArbPrec.Init();
			result = new fcplx_t();
			xcmpx = new fcplx_t(x);
			ycmpx = new fcplx_t(y);
			zcmpx = new fcplx_t(z);

			Lib_FCplx_Acb_Elliptic_RF(result.mpPtr, xcmpx.mpPtr, ycmpx.mpPtr, zcmpx.mpPtr);
			return new Complex(result.real, result.imag);
		}

		public static Complex elliptic_rf(dynamic x, dynamic y, dynamic z)
		{
			return elliptic_rf(FixedPrecNet.dcplx.t(x), FixedPrecNet.dcplx.t(y), FixedPrecNet.dcplx.t(z));
		}


		public static Complex elliptic_rg(Complex x, Complex y, Complex z)
		{
			fcplx_t result, xcmpx, ycmpx, zcmpx;

			ArbPrec.Init();
			result = new fcplx_t();
			xcmpx = new fcplx_t(x);
			ycmpx = new fcplx_t(y);
			zcmpx = new fcplx_t(z);

			Lib_FCplx_Acb_Elliptic_RG(result.mpPtr, xcmpx.mpPtr, ycmpx.mpPtr, zcmpx.mpPtr);
			return new Complex(result.real, result.imag);
		}
	}
}
