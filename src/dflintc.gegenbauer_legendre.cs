/*
 * Evaluates Chebyshev, Gegenbauer, Jacobi and Legendre functions on System.Numerics.Complex
 * arguments. Chebyshev and Legendre methods pass their arguments and an aflintc counterpart to
 * aflintc.DCplxViaArbCS2. gegenbauer_c and jacobi_p instead wrap each argument in an fcplx_t and
 * call the imported native functions directly. The object overloads convert each argument with
 * dcplx.t and then call the Complex overloads.
 */
using System;
using FixedPrecNet;
using Complex = System.Numerics.Complex;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// Each import takes pointers to native values the caller has already built, and writes the
        /// result through res.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_GegenbauerC(System.IntPtr res, System.IntPtr n, System.IntPtr m, System.IntPtr x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_JacobiP(System.IntPtr res, System.IntPtr n, System.IntPtr a, System.IntPtr b, System.IntPtr x);

        public static Complex chebyshev_v(int n, object y) { return chebyshev_v(dcplx.t(n), dcplx.t((dynamic)y)); }

        public static Complex chebyshev_w(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2(new cb1SArbC2S(aflintc.chebyshev_w), n, x);
        }

        public static Complex chebyshev_w(int n, object y) { return chebyshev_w(dcplx.t(n), dcplx.t((dynamic)y)); }

        public static Complex gegenbauer_c(Complex n, Complex m, Complex  x)
        {
            // Init runs before any fcplx_t is built or the native call is made; jacobi_p keeps the
            // same order.
            ArbPrec.Init();
            var res = new fcplx_t();
            var vn = new fcplx_t(n);
            var vm = new fcplx_t(m);
            var vx = new fcplx_t(x);
            Lib_FCplx_Acb_GegenbauerC(res.mpPtr, vn.mpPtr, vm.mpPtr, vx.mpPtr);
            // Only the real and imaginary parts of res come back, as a Complex.
            return new Complex(res.real, res.imag);
        }

        /// <summary>
        /// With dynamic, dcplx.t picks its overload by each argument's runtime type, and a type
        /// with no matching overload fails at run time.
        /// </summary>
        public static Complex gegenbauer_c(object n, object m, object x) { return gegenbauer_c(dcplx.t((dynamic)n), dcplx.t((dynamic)m), dcplx.t((dynamic)x)); }

        public static Complex jacobi_p(Complex n, Complex a, Complex b,
           Complex x)
        {
            ArbPrec.Init();
            var res = new fcplx_t();
            var vn = new fcplx_t(n);
            var va = new fcplx_t(a);
            var vb = new fcplx_t(b);
            var vx = new fcplx_t(x);
            Lib_FCplx_Acb_JacobiP(res.mpPtr, vn.mpPtr, va.mpPtr, vb.mpPtr, vx.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex jacobi_p(object n, object a, object b, object x) { return jacobi_p(dcplx.t((dynamic)n), dcplx.t((dynamic)a), dcplx.t((dynamic)b), dcplx.t((dynamic)x)); }

        public static Complex legendre_p(Complex n, Complex x)
        {
            return aflintc.DCplxViaArbCS2(new cb1SArbC2S(aflintc.legendre_p), n, x);
        }

        public static Complex legendre_p(object n, object x) { return legendre_p(dcplx.t((dynamic)n), dcplx.t((dynamic)x)); }

        public static Complex legendre_q(Complex n, Complex x)
        {
            return aflintc.DCplxViaArbCS2(new cb1SArbC2S(aflintc.legendre_q), n, x);
        }
    }
}
