using FixedPrecNet;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet {
    // FLINT Functions with two-argument are more complicated when the two arguments 
    // are of different types because overloaded operators can be selected incorrectly 
    // by hand-written code such as the functions in the sflintc class.
    //
    // The overloads taking object arguments convert each argument at run time and
    // then call the .NET Method that calls the native function with arguments of
    // the correct types.


    public partial class sflintc
    {
        // varargs are omitted.

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Square(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Cube(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Hypot(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Pow_si(IntPtr res, IntPtr x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Pow(IntPtr res, IntPtr x, IntPtr y);

        /****************************************************************************
            Arbb.h (acb.h)
        *****************************************************************************/

        /// assumes that x is an object containing a scplx
        public static SingleC log2p1(object x)
        {
            // The cast to dynamic makes scplx.t pick its overload from the run-time type of x. If
            // no overload fits, the binder throws at run time instead of failing at compile time.
            return log2p1(scplx.t((dynamic)x));
        }

        //// squares {\tt x}
        //void acb_sqr(acb_t z, const acb_t x, slong prec)
        public static SingleC sqr(SingleC x)
        {
            // A new z is allocated for each call, so the result never shares storage with x and
            // the caller's value is left unchanged.
            SingleC z = new();
            // The native routine writes the square into the memory behind z.mpPtr, so z must exist
            // before this call.
            Lib_SCplx_Acb_Square(z.mpPtr, x.mpPtr);
            return z;
        }

        /// assumes that x is an object containing a scplx
        public static SingleC sqr(object x) { return sqr(scplx.t((dynamic)x)); }


        //// cubes {\tt x}
        //void acb_cube(acb_t z, const acb_t x, slong prec)
        public static SingleC cube(SingleC x)
        {
            // A fresh z keeps the cube separate from x, as in sqr.
            SingleC z = new();
            Lib_SCplx_Acb_Cube(z.mpPtr, x.mpPtr);
            return z;
        }

        /// assumes that x is an object containing a scplx
        public static SingleC cube(object x) { return cube(scplx.t((dynamic)x)); }


        //// sets \ac{z} to the hypotenuse of \ac{x} and \ac{y}, computed as 
        //// $\sqrt{x^2+y^2}$
        //void acb_hypot(acb_t z, const acb_t x, const acb_t y, slong prec)
        public static SingleC hypot(SingleC x, SingleC y)
        {
            // The result gets its own value, so x and y are left as they were.
            SingleC z = new();
            // The order of arguments is result, then x, then y.
            Lib_SCplx_Acb_Hypot(z.mpPtr, x.mpPtr, y.mpPtr);
            return z;
        }

        /// assumes that x and y are objects containing a scplx
        public static SingleC hypot(object x, object y) { return hypot(scplx.t((dynamic)x), scplx.t((dynamic)y)); }


        //// sets \ac{z} to \ac{x} to the power $n$.
        //void acb_pow_ui(acb_t y, const acb_t x, ulong n, slong prec)
        public static SingleC pow_si(SingleC x, int n)
        {
            // The power goes into a new value, so the base x is left unchanged.
            SingleC z = new();
            // n is passed through to the native call exactly as given.
            Lib_SCplx_Acb_Pow_si(z.mpPtr, x.mpPtr, n);
            return z;
        }

        /// assumes that x is an object containing a scplx
        public static SingleC pow_si(object x, int n) { return pow_si(scplx.t((dynamic)x), n); }


        //// sets \ac{z} to $(1+x)$ to the power $n$.
        public static SingleC compound_si(SingleC x, int n) { return pow1p(scplx.t(x), scplx.t(n)); }

        /// assumes that x is an object containing a scplx
        public static SingleC compound_si(object x, int n) { return pow1p(scplx.t((dynamic)x), scplx.t(n)); }


        //// sets \ac{z} to \ac{x} to the power $y$.
        //void acb_pow(acb_t z, const acb_t x, const acb_t y, slong prec)
        public static SingleC pow(SingleC x, SingleC y)
        {
            // A new z holds x to the power y, so neither input is overwritten.
            SingleC z = new();
            // The native call fills z through its pointer, so z must be created before this call.
            Lib_SCplx_Acb_Pow(z.mpPtr, x.mpPtr, y.mpPtr);
            return z;
        }
    }
}
