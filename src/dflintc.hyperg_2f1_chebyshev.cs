/*
 * Wraps native routines for the Gauss hypergeometric 2F1 function and for Chebyshev functions so
 * they can be called with System.Numerics.Complex or dynamic arguments. Each Complex method wraps
 * its inputs in fcplx_t values, passes their pointers to a native entry point that writes into a
 * result fcplx_t, and reads that result back as a Complex. The dynamic overloads convert each
 * argument with dcplx.t before forwarding.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflintc
    {
#region Special functions

       [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FCplx_Acb_Hypgeom2F1r")]
        static extern internal Int32 Lib_FCplx_Acb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Hypgeom2F1(System.IntPtr res, System.IntPtr a, System.IntPtr b, System.IntPtr c, System.IntPtr z);
        /// <summary>
        /// The lambda receives the result pointer r and the argument pointers p in the order a, b,
        /// c, z, so p[0] through p[3] map directly onto the native parameters.
        /// </summary>
        public static System.Numerics.Complex hyperg_2f1(System.Numerics.Complex a, System.Numerics.Complex b, System.Numerics.Complex c, System.Numerics.Complex z) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_Hypgeom2F1(r, p[0], p[1], p[2], p[3]), a, b, c, z);
        public static Complex hyperg_2f1(dynamic a, dynamic b, dynamic c, dynamic z)
        {
            return hyperg_2f1(dcplx.t(a), dcplx.t(b), dcplx.t(c), dcplx.t(z));
        }

        // internal call
        public static Complex hyperg_2f1r(Complex a, Complex b, Complex c, Complex x) 
        {
            // Init is called before any fcplx_t is built or any native call is made.
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t la = new fcplx_t(a), lb = new fcplx_t(b), lc = new fcplx_t(c), lx = new fcplx_t(x);
            // The Int32 return value is not read; the result comes only from res, whose real and
            // imag parts make up the returned Complex.
            Lib_FCplx_Acb_Hypgeom2F1r(res.mpPtr, la.mpPtr, lb.mpPtr, lc.mpPtr, lx.mpPtr);
            return new Complex(res.real, res.imag);
        }
        // dynamic interface
        public static Complex hyperg_2f1r(dynamic a, dynamic b, dynamic c, dynamic z) => hyperg_2f1r(dcplx.t(a), dcplx.t(b), dcplx.t(c), dcplx.t(z));


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FCplx_Acb_ChebyshevT")]
        static extern internal Int32 Lib_FCplx_Acb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);

        public static Complex chebyshev_t(Complex n, Complex x) // internal call
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t ln = new fcplx_t(n), lx = new fcplx_t(x);
            // The native routine writes into res, which is then read back through its real and
            // imag parts.
            Lib_FCplx_Acb_ChebyshevT(res.mpPtr, ln.mpPtr, lx.mpPtr);
            return new Complex(res.real, res.imag);
        }
        // dynamic interface
        public static Complex chebyshev_t(dynamic n, dynamic x) => chebyshev_t(dcplx.t(n), dcplx.t(x));



        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_FCplx_Acb_ChebyshevU")]
        static extern internal Int32 Lib_FCplx_Acb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);
        public static Complex chebyshev_u(Complex n, Complex x) // internal call
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t ln = new fcplx_t(n), lx = new fcplx_t(x);
            Lib_FCplx_Acb_ChebyshevU(res.mpPtr, ln.mpPtr, lx.mpPtr);
            return new Complex(res.real, res.imag);
        }
        // dynamic interface
        public static Complex chebyshev_u(dynamic n, dynamic x) => chebyshev_u(dcplx.t(n), dcplx.t(x));



        public static Complex chebyshev_v(Complex n, Complex x, bool scaled = false)
        {
            // Wraps aflintc.chebyshev_v in a cb1SArbC2S delegate and lets aflintc.DCplxViaArbCS2
            // evaluate it at n and x.
            return aflintc.DCplxViaArbCS2(new cb1SArbC2S(aflintc.chebyshev_v), n, x);
        }



#endregion
     }
}
