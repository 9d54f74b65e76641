using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
using ArbPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        /// <summary>
        /// Each import takes a result pointer first and an input pointer second, with cdecl
        /// calling, and returns an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Expjpi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Exp10(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Exp2(IntPtr res, IntPtr x);

        /// <summary>
        /// The minus-one forms keep precision near zero, where subtracting 1 from a value close to
        /// 1 would lose digits. For example, expm1 of 1e-20 is about 1e-20, not 0.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Expm1(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Exp10m1(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Exp2m1(IntPtr res, IntPtr x);

        /// <summary>
        /// The relative exponential of x is (exp(x) - 1) / x. For example, 0.5 gives about 1.2974.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_ExpRel(IntPtr res, IntPtr x);


        /// <summary>
        /// Overloaded complex exponential function for base e.
        /// </summary>
        public static ExtendedC expj(dynamic x)
        {
            // The argument is converted by ecplx.t first. Because x is dynamic, the call is bound
            // at run time to an overload that matches the converted value's actual type.
            return expj(FixedPrecNet.ecplx.t(x));
        }

        /// <summary>
        /// Overloaded complex exponential function for base e.
        /// </summary>
        public static ExtendedC expjpi(ExtendedC x)
        {
            // A fresh result object is made on every call, so the caller's x is passed only as the
            // input pointer and keeps its value.
            ExtendedC res = new ExtendedC();
            // The native routine writes its result into the memory behind res.mpPtr, so res must
            // be constructed before the call and not shared with the input.
            Lib_XCplx_Acb_Expjpi(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Overloaded complex exponential function for base e.
        /// </summary>
        public static ExtendedC expjpi(dynamic x)
        {
            // As with the other dynamic overloads, any numeric input is converted to a complex
            // value first, so this method has no logic of its own.
            return expjpi(FixedPrecNet.ecplx.t(x));
        }

        /// <summary>
        /// Returns the complex exponential function for base 10.
        /// </summary>
        public static ExtendedC exp10(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Exp10(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Overloaded complex exponential function for base 10.
        /// </summary>
        public static ExtendedC exp10(dynamic x)
        {
            return exp10(FixedPrecNet.ecplx.t(x));
        }

        /// <summary>
        /// Returns the complex exponential function for base 2.
        /// </summary>
        public static ExtendedC exp2(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Exp2(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Overloaded complex exponential function for base 2.
        /// </summary>
        public static ExtendedC exp2(dynamic x)
        {
            return exp2(FixedPrecNet.ecplx.t(x));
        }

        /// <summary>
        /// Returns the complex exponential function minus 1.
        /// </summary>
        public static ExtendedC expm1(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Expm1(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Overloaded complex exponential function minus 1.
        /// </summary>
        public static ExtendedC expm1(dynamic x)
        {
            return expm1(FixedPrecNet.ecplx.t(x));
        }

        /// <summary>
        /// Returns the complex exponential function for base 10 minus 1.
        /// </summary>
        public static ExtendedC exp10m1(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Exp10m1(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Overloaded complex exponential function for base 10 minus 1.
        /// </summary>
        public static ExtendedC exp10m1(dynamic x)
        {
            return exp10m1(FixedPrecNet.ecplx.t(x));
        }

        /// <summary>
        /// Returns the complex exponential function for base 2 minus 1.
        /// </summary>
        public static ExtendedC exp2m1(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Exp2m1(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Overloaded complex exponential function for base 2 minus 1.
        /// </summary>
        public static ExtendedC exp2m1(dynamic x)
        {
            return exp2m1(FixedPrecNet.ecplx.t(x));
        }

        /// <summary>
        /// Returns the relative exponential function.
        /// </summary>
        public static ExtendedC exprel(ExtendedC x)
        {
            // The result follows the same pattern as the other wrappers: a new object is filled by
            // the native call.
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_ExpRel(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
