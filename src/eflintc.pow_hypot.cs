/*
 * Wraps native complex routines for squaring, cubing, hypot and powers as static ExtendedC
 * methods. Each typed overload creates a new ExtendedC for the result, passes its mpPtr and the
 * inputs' mpPtr values to the native entry point, which writes into the result, and returns that
 * result without reading the int the call returns. Each dynamic overload first converts its
 * arguments with ecplx.t and then calls the typed overload.
 */
using ArbPrecNet;
using FixedPrecNet;
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        /// <summary>
        /// Every entry point takes the destination pointer first, followed by the operand pointers
        /// or an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XCplx_Acb_Square", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Square(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XCplx_Acb_Cube", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Cube(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XCplx_Acb_Hypot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hypot(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// The exponent is passed by value as an int, not through a pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XCplx_Acb_Pow_si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Pow_si(IntPtr res, IntPtr x, int n);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XCplx_Acb_Pow", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Pow(IntPtr res, IntPtr x, IntPtr y);


        /// <summary>
        ///  Calculate the logarithm in base 2 of 1 added to x ( log_2(1 + x) )
        /// </summary>
        /// <param name="x">The value magnitude</param>
        /// <returns>The logarithm in base 2 of 1 + x </returns>
        public static ExtendedC log2p1(dynamic x) => log2p1(ecplx.t(x));

        public static ExtendedC sqr(ExtendedC x) { ExtendedC z = new ExtendedC(); Lib_XCplx_Acb_Square(z.mpPtr, x.mpPtr); return z; }

        public static ExtendedC sqr(dynamic x) => sqr(ecplx.t(x));

        public static ExtendedC cube(ExtendedC x) { ExtendedC z = new ExtendedC(); Lib_XCplx_Acb_Cube(z.mpPtr, x.mpPtr); return z; }

        public static ExtendedC cube(dynamic x) => cube(ecplx.t(x));

        public static ExtendedC hypot(ExtendedC x, ExtendedC y) { ExtendedC z = new ExtendedC(); Lib_XCplx_Acb_Hypot(z.mpPtr, x.mpPtr, y.mpPtr); return z; }

        public static ExtendedC hypot(dynamic x, dynamic y) => hypot(ecplx.t(x), ecplx.t(y));

        /// <summary>
        /// Because n stays an int, pow_si(x, 3) hands 3 straight to the native routine.
        /// </summary>
        public static ExtendedC pow_si(ExtendedC x, int n) { ExtendedC z = new ExtendedC(); Lib_XCplx_Acb_Pow_si(z.mpPtr, x.mpPtr, n); return z; }

        public static ExtendedC pow_si(dynamic x, int n) => pow_si(ecplx.t(x), n);

        /// <summary>
        /// Unlike pow_si, this converts n with ecplx.t and delegates to pow1p, so the native Pow_si
        /// entry is not used.
        /// </summary>
        public static ExtendedC compound_si(ExtendedC x, int n) => pow1p(ecplx.t(x), ecplx.t(n));

        public static ExtendedC compound_si(dynamic x, int n) => pow1p(ecplx.t(x), ecplx.t(n));

        /// <summary>
        /// z is freshly allocated, so the result never shares storage with x or y.
        /// </summary>
        public static ExtendedC pow(ExtendedC x, ExtendedC y) { ExtendedC z = new ExtendedC(); Lib_XCplx_Acb_Pow(z.mpPtr, x.mpPtr, y.mpPtr); return z; }

    }
}
