using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflint
    {
        //*         Arbitrary Precision Floating-Point Trigonometric Functions         *
        //********************************************************************************

        // tan
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Tan(System.IntPtr res, System.IntPtr x);

        // cot
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Cot(System.IntPtr res, System.IntPtr x);

        // sec
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Sec(System.IntPtr res, System.IntPtr x);

        // csc
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Csc(System.IntPtr res, System.IntPtr x);

        // Arb sinc
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_Sinc(System.IntPtr res, System.IntPtr x);

        // sinpi
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_SinPi(System.IntPtr res, System.IntPtr x);

        // cospi
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_CosPi(System.IntPtr res, System.IntPtr x);

        // tanpi
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_TanPi(System.IntPtr res, System.IntPtr x);

        // Trigonometric Sine Function
        // param: x - the floating-point operand <val>
        // return: the result of the sin function as applied to x <mfloat>
        public static Mpfr sin(dynamic x)
        {
            // This is resolved at run time by the type t returns, as in the other dynamic
            // overloads.
            return mflint.sin(t(x));
        }

        // Trigonometric Tangent Function
        // param: x - the floating-point operand <val>
        // return: the result of the tan function as applied to x <mfloat>
        public static Mpfr tan(Mpfr x)
        {
            // The native call writes into memory it does not own, so the result object must exist
            // before the call; res.mpPtr is the destination.
            Mpfr res = new Mpfr();
            // The argument order is destination first, then operand; swapping them would overwrite
            // x.
            Lib_Mpfr_Tan(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr tan(dynamic x)
        {
            // Since x is dynamic, overload resolution happens at run time from the actual type t
            // returns. The typed Mpfr overload is chosen only when that type is Mpfr; otherwise
            // this dynamic overload is selected again.
            return mflint.tan(t(x));
        }

        // Trigonometric Cotangent Function
        // param: x - the floating-point operand <val>
        // return: the result of the cot function as applied to x <mfloat>
        public static Mpfr cot(Mpfr x)
        {
            // A fresh result is allocated on every call, so x is never modified and each caller
            // gets its own value.
            Mpfr res = new Mpfr();
            // The int returned by the native routine is not read; only the value written into res
            // reaches the caller.
            Lib_Mpfr_Cot(res.mpPtr, x.mpPtr);
            return res;
        }
        // Trigonometric Cotangent Function
        // param: x - the floating-point operand <val>
        // return: the result of the cot function as applied to x <mfloat>
        public static Mpfr cot(dynamic x)
        {
            return mflint.cot(t(x));
        }

        // Trigonometric Secant Function
        // param: x - the floating-point operand <val>
        // return: the result of the sec function as applied to x <mfloat>
        public static Mpfr sec(Mpfr x)
        {
            Mpfr res = new Mpfr();
            // Like the other wrappers, this passes raw pointers, so x and res must stay alive
            // until the native call returns.
            Lib_Mpfr_Sec(res.mpPtr, x.mpPtr);
            return res;
        }
        // Trigonometric Secant Function
        // param: x - the floating-point operand <val>
        // return: the result of the sec function as applied to x <mfloat>
        public static Mpfr sec(dynamic x)
        {
            return mflint.sec(t(x));
        }

        // Trigonometric Cosecant Function
        // param: x - the floating-point operand <val>
        // return: the result of the csc function as applied to x <mfloat>
        public static Mpfr csc(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Csc(res.mpPtr, x.mpPtr);
            return res;
        }
        // Trigonometric Cosecant Function
        // param: x - the floating-point operand <val>
        // return: the result of the csc function as applied to x <mfloat>
        public static Mpfr csc(dynamic x)
        {
            return mflint.csc(t(x));
        }

        // Arb Sinc Function
        // param: x - the floating-point operand <val>
        // return: the result of the Sinc function as applied to x <mfloat>
        public static Mpfr sinc(Mpfr x)
        {
            Mpfr res = new Mpfr();
            // The result is computed by the Arb-backed routine, not by one of the other native
            // trigonometric entry points.
            Lib_Mpfr_Arb_Sinc(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr sinc(dynamic x)
        {
            return mflint.sinc(t(x));
        }

        // Trigonometric Sine Function of pi*x
        // param: x - the floating-point operand <val>
        // return: the result of the sinpi function as applied to (pi*x) <mfloat>
        public static Mpfr sinpi(Mpfr x)
        {
            Mpfr res = new Mpfr();
            // The native routine receives x itself, not pi times x; scaling by pi is left to it.
            Lib_Mpfr_SinPi(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr sinpi(dynamic x)
        {
            return mflint.sinpi(t(x));
        }

        // Trigonometric Cosine Function of pi*x
        // param: x - the floating-point operand <val>
        // return: the result of the cospi function as applied to (pi*x) <mfloat>
        public static Mpfr cospi(Mpfr x)
        {
            Mpfr res = new Mpfr();
            // Passing x unscaled means cospi(1) is computed from the exact operand 1, with no
            // rounded product of pi and x formed here.
            Lib_Mpfr_CosPi(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr cospi(dynamic x)
        {
            return mflint.cospi(t(x));
        }

        // Trigonometric Tangent Function of pi*x
        // param: x - the floating-point operand <val>
        // return: the result of the tanpi function as applied to (pi*x) <mfloat>
        public static Mpfr tanpi(Mpfr x)
        {
            Mpfr res = new Mpfr();
            // Same pattern as sinpi and cospi: x goes to the native routine unscaled, and pi is
            // applied there.
            Lib_Mpfr_TanPi(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
