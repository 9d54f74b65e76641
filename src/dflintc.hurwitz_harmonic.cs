/*
 * Evaluates several special functions on System.Numerics.Complex values by calling native routines
 * through P/Invoke. Each Complex-typed method except inverse_tan_integral first calls
 * ArbPrec.Init. It then wraps each input in an fcplx_t and passes the mpPtr of a fresh result
 * object and of the inputs to the matching extern. Finally it copies the result's real and imag
 * parts into a new Complex. inverse_tan_integral instead hands its arguments and a forwarding
 * lambda to fcplx_t.Eval. The dynamic overloads convert each argument with FixedPrecNet.dcplx.t
 * and delegate to the Complex overload.
 */
using System;
using System.Numerics;

namespace ArbPrecNet
{
    /// <summary>
    /// This software library uses flint functions that provide 
    /// special functions.
    /// </summary>
    public partial class dflintc
    {
        /// <summary>
        /// Each native entry point takes the output pointer first and the inputs after it, in the
        /// same order as the managed parameters, and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_HurwitzZeta(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_BernoulliPoly_ui(System.IntPtr res, System.IntPtr x1, int n);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_EulerPoly_ui(System.IntPtr res, System.IntPtr x1, int n);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Harmonic(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Harmonic2(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_BarnesG(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_InverseTanIntegral(System.IntPtr res, System.IntPtr s, System.IntPtr z);
        /// <summary>
        /// The lambda receives the result pointer r and the argument pointers p in the order s, z,
        /// which matches the extern's s and z parameters.
        /// </summary>
        public static System.Numerics.Complex inverse_tan_integral(System.Numerics.Complex s, System.Numerics.Complex z) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_InverseTanIntegral(r, p[0], p[1]), s, z);
        /// <summary>
        /// Converts both dynamic arguments to Complex so the call binds to the Complex overload.
        /// </summary>
        public static Complex inverse_tan_integral(dynamic s, dynamic z)
        {
            return inverse_tan_integral(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z));
        }

        public static Complex hurwitz_zeta(Complex s, Complex a)
        {
            ArbPrec.Init();
            // result starts without a value and serves only as the buffer that the native call
            // writes through its mpPtr before real and imag are read back.
            fcplx_t result = new fcplx_t();
            fcplx_t sArg = new fcplx_t(s);
            fcplx_t aArg = new fcplx_t(a);
            // With a = 1 the Hurwitz zeta reduces to the Riemann zeta, so s = 2 gives about
            // 1.6449.
            Lib_FCplx_Acb_HurwitzZeta(result.mpPtr, sArg.mpPtr, aArg.mpPtr); //Hurwitz zeta function
            return new Complex(result.real, result.imag);
        }

        public static Complex hurwitz_zeta(dynamic s, dynamic a)
        {
            return hurwitz_zeta(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(a));
        }

        /// <summary>
        /// n is the polynomial degree and is passed through unchanged; for n = 1 the Bernoulli
        /// polynomial is x - 1/2, so x = 0 gives -0.5.
        /// </summary>
        public static Complex bernpoly(Complex x, int n)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();
            fcplx_t xArg = new fcplx_t(x);
            Lib_FCplx_Acb_BernoulliPoly_ui(result.mpPtr, xArg.mpPtr, n);
            return new Complex(result.real, result.imag);
        }

        public static Complex bernpoly(dynamic x, int n)
        {
            return bernpoly(FixedPrecNet.dcplx.t(x), n);
        }

        /// <summary>
        /// Same steps as bernpoly; the Euler polynomial of degree 2 is x² - x, so x = 2 gives 2.
        /// </summary>
        public static Complex eulerpoly(Complex x, int n)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();
            fcplx_t xArg = new fcplx_t(x);
            Lib_FCplx_Acb_EulerPoly_ui(result.mpPtr, xArg.mpPtr, n);
            return new Complex(result.real, result.imag);
        }

        public static Complex eulerpoly(dynamic x, int n)
        {
            return eulerpoly(FixedPrecNet.dcplx.t(x), n);
        }

        /// <summary>
        /// For a positive integer such as 3, the result is the harmonic number 1 + 1/2 + 1/3 =
        /// 11/6, about 1.8333.
        /// </summary>
        public static Complex harmonic(Complex x)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();
            fcplx_t xArg = new fcplx_t(x);
            Lib_FCplx_Acb_Harmonic(result.mpPtr, xArg.mpPtr); //Computes the 'harmonic' function derived by Euler (the analytic continuation of the Harmonic Numbers).
            return new Complex(result.real, result.imag);
        }

        public static Complex harmonic(dynamic x)
        {
            return harmonic(FixedPrecNet.dcplx.t(x));
        }

        public static Complex harmonic2(Complex z, Complex r)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();
            fcplx_t zArg = new fcplx_t(z);
            fcplx_t rArg = new fcplx_t(r);
            // z and r map to the extern's x1 and x2 respectively, so swapping the arguments
            // changes the result.
            Lib_FCplx_Acb_Harmonic2(result.mpPtr, zArg.mpPtr, rArg.mpPtr);
            return new Complex(result.real, result.imag);
        }

        public static Complex harmonic2(dynamic z, dynamic r)
        {
            return harmonic2(FixedPrecNet.dcplx.t(z), FixedPrecNet.dcplx.t(r));
        }

        /// <summary>
        /// The Barnes G-function gives G(1) = G(2) = G(3) = 1 and G(4) = 2 at small positive
        /// integers, which makes these inputs useful checks.
        /// </summary>
        public static Complex barnes_g(Complex x)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();
            fcplx_t xArg = new fcplx_t(x);
            Lib_FCplx_Acb_BarnesG(result.mpPtr, xArg.mpPtr);
            return new Complex(result.real, result.imag);
        }
    }
}
