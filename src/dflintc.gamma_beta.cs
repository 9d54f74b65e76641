/*
 * Computes complex inverse hyperbolic and gamma-family functions by forwarding each call to an
 * entry in a native library. Each Complex overload first calls ArbPrec.Init. It then wraps its
 * arguments and an empty result in fcplx_t objects and passes their mpPtr handles to the native
 * routine, which writes into the result. Finally it copies the result's real and imaginary parts
 * into a System.Numerics.Complex. The object overloads convert each argument with
 * FixedPrecNet.dcplx.t and hand off to the matching Complex overload, so all work takes one path.
 */
using System.Numerics;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// Cdecl entry points into the native library. Each takes the result handle first and then
        /// the argument handles, the order the wrappers below pass them in.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Acoth(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Gamma(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Rgamma(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Lgamma(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_RisingFactorial(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Beta(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        public static Complex asech(object z1)
        {
            // The dynamic cast makes the dcplx.t overload be chosen at run time from z1's actual
            // type. An argument type with no matching overload fails only when the call runs, with
            // a binder exception, not at compile time.
            return asech(FixedPrecNet.dcplx.t((dynamic)z1));
        }

        public static Complex acoth(Complex x)
        {
            // Init is called before any fcplx_t is created, in each Complex overload here; new
            // wrappers should keep that order.
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t ex = new fcplx_t(x);
            // res goes first and receives the output, while ex carries the converted x.
            Lib_FCplx_Acb_Acoth(res.mpPtr, ex.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex acoth(object z1)
        {
            return acoth(FixedPrecNet.dcplx.t((dynamic)z1));
        }

        public static Complex gamma(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t ex = new fcplx_t(x);
            Lib_FCplx_Acb_Gamma(res.mpPtr, ex.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex gamma(object x)
        {
            return gamma(FixedPrecNet.dcplx.t((dynamic)x));
        }

        public static Complex rgamma(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t ex = new fcplx_t(x);
            Lib_FCplx_Acb_Rgamma(res.mpPtr, ex.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex rgamma(object x)
        {
            return rgamma(FixedPrecNet.dcplx.t((dynamic)x));
        }

        public static Complex lgamma(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t ex = new fcplx_t(x);
            Lib_FCplx_Acb_Lgamma(res.mpPtr, ex.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex lgamma(object x)
        {
            return lgamma(FixedPrecNet.dcplx.t((dynamic)x));
        }

        public static Complex rising_factorial(Complex x, Complex y)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t ex = new fcplx_t(x);
            fcplx_t ey = new fcplx_t(y);
            // x and y are passed in that order as x1 and x2, so swapping the arguments changes
            // which operand the native routine sees in each role.
            Lib_FCplx_Acb_RisingFactorial(res.mpPtr, ex.mpPtr, ey.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex rising_factorial(object x, object y)
        {
            return rising_factorial(FixedPrecNet.dcplx.t((dynamic)x), FixedPrecNet.dcplx.t((dynamic)y));
        }

        public static Complex beta(Complex x, Complex y)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t ex = new fcplx_t(x);
            fcplx_t ey = new fcplx_t(y);
            Lib_FCplx_Acb_Beta(res.mpPtr, ex.mpPtr, ey.mpPtr);
            // The wrapped result is read back only after the native call has filled res, and it is
            // returned as a double-based Complex.
            return new Complex(res.real, res.imag);
        }
    }
}
