using System;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        /*
        * binary functions
        *
        * (Avanced) elementary functions calling C/C++ functions.
        *
        * Set it follow the common C/C++ function call convention (cdecl in MSVC/GCC), a standared interface between
        * program and compiler that specifies how a subroutine receives parameters from the caller and how it returns
        * a result.
        *
        * Microsoft doc:
        * [https://learn.microsoft.com/en-us/cpp/cpp/null-pointers?view=msvc-170]
        *
        * Mixed C and C# call notes:
        * https://stackoverflow.com/questions/7333669/why-does-dllimport-fail-when-calling-a-c-dll-from-c-sharp/7334727
        *
        * mutliple overloads same name (uniqueness??)
        * https://llvm.org/doxygen/DemangleTest_8cpp_source.html
        * https://web.archive.org/web/20110627182717/http://www.codeproject.com/KB/mcpp/Mcpp.aspx
        * PInvoke: https://github.com/dotnet/pinvoke/tree/main/src/Windows.Win32.Interop/Windows
        * https://developers.redhat.com/blog/2020/06/25/using-net-5-in-hybrid-mixed-assemblies-part-3
        */

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static int Lib_XCplx_Acb_Acoth(IntPtr res, IntPtr x);
        /// <summary>
        /// Every entry point takes the result pointer first and the inputs after it, matching the
        /// Cdecl native signatures; swapping the order would overwrite an input instead of the
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static int Lib_XCplx_Acb_Gamma(IntPtr res, IntPtr x);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static int Lib_XCplx_Acb_Rgamma(IntPtr res, IntPtr x);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static int Lib_XCplx_Acb_Lgamma(IntPtr res, IntPtr x);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static int Lib_XCplx_Acb_RisingFactorial(IntPtr res, IntPtr x, IntPtr y);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static int Lib_XCplx_Acb_Beta(IntPtr res, IntPtr x, IntPtr y);

        /**
        * @brief asech
        *
        * @parm ExtendedC x
        *
        * @return result
        */
        public static FixedPrecNet.ExtendedC asech(dynamic x)
        {
            // This overload converts x before calling the typed asech overload, in the same way as
            // the other dynamic overloads.
            return asech(t(typeof(FixedPrecNet.ecplx), x));
        }
        public static FixedPrecNet.ExtendedC acoth(FixedPrecNet.ExtendedC x)
        {
            FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
            // The native call writes into res through its pointer, so res must be created first;
            // the int status it returns is discarded, so a native failure is not reported to the
            // caller.
            Lib_XCplx_Acb_Acoth(res.mpPtr, x.mpPtr);
            return res;
        }
        public static FixedPrecNet.ExtendedC acoth(dynamic x)
        {
            // The dynamic overloads convert the argument with t to the ecplx type, then
            // re-dispatch to the typed overload; the dynamic call picks the ExtendedC overload at
            // run time, so the input must be convertible or the call fails at run time.
            return acoth(t(typeof(FixedPrecNet.ecplx), x));
        }
        public static FixedPrecNet.ExtendedC gamma(FixedPrecNet.ExtendedC x)
        {
            FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
            Lib_XCplx_Acb_Gamma(res.mpPtr, x.mpPtr);
            return res;
        }
        public static FixedPrecNet.ExtendedC gamma(dynamic x)
        {
            return gamma(t(typeof(FixedPrecNet.ecplx), x));
        }
        public static FixedPrecNet.ExtendedC rgamma(FixedPrecNet.ExtendedC x)
        {
            FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
            Lib_XCplx_Acb_Rgamma(res.mpPtr, x.mpPtr);
            return res;
        }
        public static FixedPrecNet.ExtendedC rgamma(dynamic x)
        {
            return rgamma(t(typeof(FixedPrecNet.ecplx), x));
        }
        public static FixedPrecNet.ExtendedC lgamma(FixedPrecNet.ExtendedC x)
        {
            FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
            Lib_XCplx_Acb_Lgamma(res.mpPtr, x.mpPtr);
            return res;
        }
        public static FixedPrecNet.ExtendedC lgamma(dynamic x)
        {
            return lgamma(t(typeof(FixedPrecNet.ecplx), x));
        }


        /**
        * @brief rising factorial
        *
        * @parm ExtendedC x
        * @parm ExtendedC y
        *
        * @return result
        */
        public static FixedPrecNet.ExtendedC rising_factorial(FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y)
        {
            // A fresh result object is used on every call, so the inputs are never overwritten,
            // even when the same value is passed as x and y.
            FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
            // The argument order is passed through unchanged, x then y; the rising factorial is
            // not symmetric, so swapping them changes the result.
            Lib_XCplx_Acb_RisingFactorial(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static FixedPrecNet.ExtendedC rising_factorial(dynamic x, dynamic y)
        {
            // Each argument is converted separately, so a mix such as a double and an ExtendedC is
            // accepted.
            return rising_factorial(t(typeof(FixedPrecNet.ecplx), x), t(typeof(FixedPrecNet.ecplx), y));
        }
        public static FixedPrecNet.ExtendedC beta(FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y)
        {
            FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
            // Beta is called with x then y, in the same order as the arguments it was given.
            Lib_XCplx_Acb_Beta(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
    }
}
