/*
 * Provides complex squaring, cubing, hypot and integer or complex powers on QuadrupleC values by
 * calling native routines through P/Invoke. Each typed wrapper creates a new QuadrupleC, passes
 * its mpPtr as the output pointer along with the inputs' pointers, and returns it. The dynamic
 * overloads first convert their arguments with qcplx.t and then dispatch to a typed overload.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        // Acb_Square
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Square(IntPtr res, IntPtr x);


        // Acb_Cube
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Cube(IntPtr res, IntPtr x);


        // Acb_Hypot
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Hypot(IntPtr res, IntPtr x, IntPtr y);


        // Acb_Pow_si
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Pow_si(IntPtr res, IntPtr x, Int32 n);


        // Acb_Pow
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Pow(IntPtr res, IntPtr x, IntPtr y);


        /// <summary>
        /// The argument is converted with qcplx.t so that the call resolves to a QuadrupleC
        /// overload of log2p1.
        /// </summary>
        public static unsafe QuadrupleC log2p1(dynamic x) { return log2p1(qcplx.t(x)); }

        // Sqr
        public static unsafe QuadrupleC sqr(QuadrupleC x)
        {
            // The native routine writes into this new object, not into x.
            QuadrupleC res = new QuadrupleC();
            // The int status returned by the native call is ignored, so a native failure does not
            // raise an exception here.
            Lib_QCplx_Acb_Square(res.mpPtr, x.mpPtr);
            return res;
        }

        public static QuadrupleC sqr(dynamic x) { return sqr(qcplx.t(x)); }

        // Cube
        public static unsafe QuadrupleC cube(QuadrupleC x) {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_Cube(res.mpPtr, x.mpPtr);
            return res;
        }

        public static unsafe QuadrupleC cube(dynamic x) { return cube(qcplx.t(x)); }

        // Hypot
        public static unsafe QuadrupleC hypot(QuadrupleC x, QuadrupleC y)
        { QuadrupleC res = new QuadrupleC();
            // The native routine reads both input pointers, so both arguments must already be
            // QuadrupleC values.
            Lib_QCplx_Acb_Hypot(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static unsafe QuadrupleC hypot(dynamic x, dynamic y) { return hypot(qcplx.t(x), qcplx.t(y)); }

        // Pow_si
        public static unsafe QuadrupleC pow_si(QuadrupleC x, int n)
        {
            QuadrupleC res = new QuadrupleC();
            // n is passed as a 32-bit signed value, so negative exponents reach the native routine
            // unchanged.
            Lib_QCplx_Acb_Pow_si(res.mpPtr, x.mpPtr, n);
            return res;
        }

        public static unsafe QuadrupleC pow_si(dynamic x, int n) { return pow_si(qcplx.t(x), n); }

        /// <summary>
        /// The int exponent is turned into a complex value with qcplx.t and the work goes to pow1p,
        /// not to the native integer-power routine.
        /// </summary>
        public static unsafe QuadrupleC compound_si(QuadrupleC x, int n) { return pow1p(qcplx.t(x), qcplx.t(n)); }
        public static unsafe QuadrupleC compound_si(dynamic x, int n) { return pow1p(qcplx.t(x), qcplx.t(n)); }

        // Pow
        public static unsafe QuadrupleC pow(QuadrupleC x, QuadrupleC y)
        { QuadrupleC res = new QuadrupleC();
            // Unlike pow_si, the exponent here is a complex value passed by pointer.
            Lib_QCplx_Acb_Pow(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
    }
}
