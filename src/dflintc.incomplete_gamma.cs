/*
 * Exposes native complex special functions as static methods taking and returning
 * System.Numerics.Complex, in the same pattern each time. Every wrapper calls ArbPrec.Init, wraps
 * its inputs as fcplx_t values, passes their mpPtr handles to a cdecl native entry point that
 * writes into a result fcplx_t, and copies that result's real and imag parts into a new Complex.
 * hyperg_1f1r routes the same steps through fcplx_t.Eval instead of spelling them out. Each
 * dynamic overload converts its arguments with FixedPrecNet.dcplx.t and forwards them to the
 * method of the same name.
 */
using System;
using System.Collections.Concurrent;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace ArbPrecNet
{
    public partial class dflintc
    {
    /// <summary>
    /// Each native entry point takes the result pointer first and then the input pointers in the
    /// order of the C# parameters.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_HypgeomU(System.IntPtr res, System.IntPtr x1, System.IntPtr x2, System.IntPtr x3);
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_GammaUpper(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_GammaQ(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_GammaLower(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Hypgeom1F1r(System.IntPtr res, System.IntPtr a, System.IntPtr b, System.IntPtr x);
        /// <summary>
        /// The lambda passes r as the result pointer and p[0], p[1] and p[2] as a, b and x, so the
        /// order of Eval's trailing arguments must match the native parameter order.
        /// </summary>
        public static System.Numerics.Complex hyperg_1f1r(System.Numerics.Complex a, System.Numerics.Complex b, System.Numerics.Complex x) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_Hypgeom1F1r(r, p[0], p[1], p[2]), a, b, x);
        /// <summary>
        /// Each argument goes through FixedPrecNet.dcplx.t before the call is made.
        /// </summary>
        public static Complex hyperg_1f1r(dynamic a, dynamic b, dynamic x)
        {
            return hyperg_1f1r(FixedPrecNet.dcplx.t(a), FixedPrecNet.dcplx.t(b), FixedPrecNet.dcplx.t(x));
        }

		public static Complex hyperg_u(Complex a, Complex b, Complex x)
		{
			// Init runs before any fcplx_t is created or any native call is made.
			ArbPrec.Init();
			// resc is created with no value; it is filled only by the native call and then read
			// for the returned Complex.
			fcplx_t resc = new fcplx_t();
			fcplx_t ac = new fcplx_t(a);
			fcplx_t bc = new fcplx_t(b);
			fcplx_t xc = new fcplx_t(x);
			// The int returned by the native call is not used; the answer is taken from resc
			// alone.
			Lib_FCplx_Acb_HypgeomU(resc.mpPtr, ac.mpPtr, bc.mpPtr, xc.mpPtr);
			return new Complex(resc.real, resc.imag);
		}
        public static Complex hyperg_u(dynamic a, dynamic b, dynamic x)
		{
			return hyperg_u(FixedPrecNet.dcplx.t(a), FixedPrecNet.dcplx.t(b), FixedPrecNet.dcplx.t(x));
		}

        public static Complex gamma_upper(Complex s, Complex z)
        {
            ArbPrec.Init();
            fcplx_t resc = new fcplx_t();
            fcplx_t sc = new fcplx_t(s);
            fcplx_t zc = new fcplx_t(z);
            // For gamma_upper(s, z), s reaches the native x1 through sc and z reaches x2 through
            // zc.
            Lib_FCplx_Acb_GammaUpper(resc.mpPtr, sc.mpPtr, zc.mpPtr);
            return new Complex(resc.real, resc.imag);
        }
        public static Complex gamma_upper(dynamic s, dynamic z)
        {
            return gamma_upper(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z));
        }

        public static Complex gamma_q(Complex s, Complex z)
        {
            ArbPrec.Init();
            fcplx_t resc = new fcplx_t();
            fcplx_t sc = new fcplx_t(s);
            fcplx_t zc = new fcplx_t(z);
            // Same argument order as gamma_upper: sc is passed before zc.
            Lib_FCplx_Acb_GammaQ(resc.mpPtr, sc.mpPtr, zc.mpPtr);
            return new Complex(resc.real, resc.imag);
        }
        public static Complex gamma_q(dynamic s, dynamic z)
        {
            return gamma_q(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z));
        }

        public static Complex gamma_lower(Complex s, Complex z)
        {
            ArbPrec.Init();
            fcplx_t resc = new fcplx_t();
            fcplx_t sc = new fcplx_t(s);
            fcplx_t zc = new fcplx_t(z);
            // Same order again; swapping sc and zc would swap s and z in the native call.
            Lib_FCplx_Acb_GammaLower(resc.mpPtr, sc.mpPtr, zc.mpPtr);
            return new Complex(resc.real, resc.imag);
        }
        public static Complex gamma_lower(dynamic s, dynamic z)
        {
            return gamma_lower(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z));
        }

    }
}
