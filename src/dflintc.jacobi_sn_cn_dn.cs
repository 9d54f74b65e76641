/*
 * Wraps six native two-argument complex routines as static methods that take and return
 * System.Numerics.Complex. Each Complex wrapper follows the same steps. It calls ArbPrec.Init,
 * creates an empty fcplx_t for the result and copies both arguments into fcplx_t values. It then
 * passes their mpPtr handles to the native entry point, result first, and builds a new Complex
 * from the result's real and imag. The Object overloads convert both arguments through dcplx.t and
 * then call the Complex overload of the same name.
 */
#pragma warning disable CS1591

using System;
using System.Numerics;
using FixedPrecNet;


namespace ArbPrecNet
{
	public partial class dflintc
	{
		/// <summary>
		/// Each import takes three pointers in the order result, first argument, second argument,
		/// and every call site below passes them in that order.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_DnTQ(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
		[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_JacobiSN(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
		[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_JacobiCN(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
		[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_JacobiDN(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
		[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_JacobiNS(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
		[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_JacobiNC(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
		// FCplx_Acb_DnTQ
		// res = t, q

		public static Complex DnTQ(Complex t, Complex q)
		{
		    // Runs before any fcplx_t is built or any native routine is called, so each wrapper
		    // works even as the first call into the library.
		    ArbPrec.Init();
		    
		    // Default-constructed holder whose native storage the entry point writes into, so its
		    // real and imag are read only after the call returns.
		    fcplx_t res = new fcplx_t();

		    fcplx_t t_fcplx = new fcplx_t(t);
		    fcplx_t q_fcplx = new fcplx_t(q);
			
			// The native side gets pointers, not values, so all three fcplx_t locals must stay in
			// scope until this call returns.
			Lib_FCplx_Acb_DnTQ(res.mpPtr, t_fcplx.mpPtr, q_fcplx.mpPtr);
		    
		    return new Complex(res.real, res.imag);
		}
		public static Complex DnTQ(Object t, Object q)
		{
		    // The dynamic casts make the choice of dcplx.t overload happen at run time from each
		    // argument's actual type, so an argument type with no matching overload fails at run
		    // time, not at compile time.
		    return dflintc.DnTQ(dcplx.t((dynamic)t), dcplx.t((dynamic)q));
		}

		// FCplx_Acb_JacobiSN
		// res, x, k

		public static Complex jacobi_sn(Complex x, Complex k)
		{
		    ArbPrec.Init();
		    
		    fcplx_t res = new fcplx_t();

		    fcplx_t x_fcplx = new fcplx_t(x);
		    fcplx_t k_fcplx = new fcplx_t(k);
			
			// Same call shape as DnTQ, with x in the position of t and k in the position of q.
			Lib_FCplx_Acb_JacobiSN(res.mpPtr, x_fcplx.mpPtr, k_fcplx.mpPtr);
		    
		    return new Complex(res.real, res.imag);
		}
		public static Complex jacobi_sn(Object x, Object k)
		{
		    return dflintc.jacobi_sn(dcplx.t((dynamic)x), dcplx.t((dynamic)k));
		}

		// FCplx_Acb_JacobiCN
		// res, x, k

		public static Complex jacobi_cn(Complex x, Complex k)
		{
		    ArbPrec.Init();
		    
		    fcplx_t res = new fcplx_t();

		    fcplx_t x_fcplx = new fcplx_t(x);
		    fcplx_t k_fcplx = new fcplx_t(k);
			
			Lib_FCplx_Acb_JacobiCN(res.mpPtr, x_fcplx.mpPtr, k_fcplx.mpPtr);
		    
		    return new Complex(res.real, res.imag);
		}
		public static Complex jacobi_cn(Object x, Object k)
		{
		    return dflintc.jacobi_cn(dcplx.t((dynamic)x), dcplx.t((dynamic)k));
		}

		// FCplx_Acb_JacobiDN
		// res, x, k

		public static Complex jacobi_dn(Complex x, Complex k)
		{
		    ArbPrec.Init();
		    
		    fcplx_t res = new fcplx_t();

		    fcplx_t x_fcplx = new fcplx_t(x);
		    fcplx_t k_fcplx = new fcplx_t(k);
			
			Lib_FCplx_Acb_JacobiDN(res.mpPtr, x_fcplx.mpPtr, k_fcplx.mpPtr);
		    
		    return new Complex(res.real, res.imag);
		}
		public static Complex jacobi_dn(Object x, Object k)
		{
		    return dflintc.jacobi_dn(dcplx.t((dynamic)x), dcplx.t((dynamic)k));
		}

		// FCplx_Acb_JacobiNS
		// res, x, k

		public static Complex jacobi_ns(Complex x, Complex k)
		{
		    ArbPrec.Init();
		    
		    fcplx_t res = new fcplx_t();

		    fcplx_t x_fcplx = new fcplx_t(x);
		    fcplx_t k_fcplx = new fcplx_t(k);
			
			Lib_FCplx_Acb_JacobiNS(res.mpPtr, x_fcplx.mpPtr, k_fcplx.mpPtr);
		    
		    return new Complex(res.real, res.imag);
		}
		public static Complex jacobi_ns(Object x, Object k)
		{
		    return dflintc.jacobi_ns(dcplx.t((dynamic)x), dcplx.t((dynamic)k));
		}

		// FCplx_Acb_JacobiNC
		// res, x, k

		public static Complex jacobi_nc(Complex x, Complex k)
		{
		    // Same steps as jacobi_sn, but passing result, x and k to the NC entry point.
		    ArbPrec.Init();
		    
		    fcplx_t res = new fcplx_t();

		    fcplx_t x_fcplx = new fcplx_t(x);
		    fcplx_t k_fcplx = new fcplx_t(k);
			
			Lib_FCplx_Acb_JacobiNC(res.mpPtr, x_fcplx.mpPtr, k_fcplx.mpPtr);
		    
		    return new Complex(res.real, res.imag);
		}


	}

}
