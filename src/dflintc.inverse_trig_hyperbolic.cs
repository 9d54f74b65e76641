/*
 * Computes complex inverse circular and inverse hyperbolic functions of System.Numerics.Complex
 * values by passing them to a native library through P/Invoke. The wrappers other than acsc call
 * ArbPrec.Init, copy the argument into a fcplx_t, pass the native routine the pointers of a fresh
 * result fcplx_t and of that copy, then read the real and imaginary parts back into a Complex.
 * acsc instead goes through fcplx_t.Eval, which gives a lambda the result pointer and an array of
 * argument pointers. The dynamic overloads convert their argument with dcplx.t and then call the
 * Complex overload of the same name.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// The native routines take the result object's pointer first and the argument's pointer
        /// second. Callers read the answer from the result object after the call and do not inspect
        /// the returned int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Asec(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Acot(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Asinh(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Acosh(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Atanh(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Acsch(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Asech(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Acsc(System.IntPtr res, System.IntPtr x);
        /// <summary>
        /// Inside the lambda, r is the result pointer and p[0] is the pointer for x, the only
        /// argument, so the call order matches the other entry points.
        /// </summary>
        public static System.Numerics.Complex acsc(System.Numerics.Complex x) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_Acsc(r, p[0]), x);
        /// <summary>
        /// The dynamic overloads run dcplx.t before any native work, so the typed overload always
        /// receives a Complex.
        /// </summary>
        public static Complex acsc(dynamic z1) { return dflintc.acsc(dcplx.t(z1)); }

        public static Complex asec(Complex x)
        {
            // Init comes before either fcplx_t is constructed, so its setup is already in place
            // when the values are created and passed to native code.
            ArbPrec.Init();
            // res is created without a value, and the native call fills it through res.mpPtr.
            fcplx_t res = new fcplx_t();
            // Copying x into a native-backed value gives it a pointer that can be passed as the
            // argument.
            fcplx_t tempX = new fcplx_t(x);
            Lib_FCplx_Acb_Asec(res.mpPtr, tempX.mpPtr);
            // Only res.real and res.imag are read back, so the result is limited to the double
            // precision of Complex, whatever precision the native computation used.
            return new Complex(res.real, res.imag);
        }
        public static Complex asec(dynamic z1) { return dflintc.asec(dcplx.t(z1)); }

        public static Complex acot(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tempX = new fcplx_t(x);
            Lib_FCplx_Acb_Acot(res.mpPtr, tempX.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex acot(dynamic z1) { return dflintc.acot(dcplx.t(z1)); }

        public static Complex asinh(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tempX = new fcplx_t(x);
            Lib_FCplx_Acb_Asinh(res.mpPtr, tempX.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex asinh(dynamic z1) { return dflintc.asinh(dcplx.t(z1)); }

        public static Complex acosh(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tempX = new fcplx_t(x);
            Lib_FCplx_Acb_Acosh(res.mpPtr, tempX.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex acosh(dynamic z1) { return dflintc.acosh(dcplx.t(z1)); }

        public static Complex atanh(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tempX = new fcplx_t(x);
            Lib_FCplx_Acb_Atanh(res.mpPtr, tempX.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex atanh(dynamic z1) { return dflintc.atanh(dcplx.t(z1)); }

        public static Complex acsch(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tempX = new fcplx_t(x);
            Lib_FCplx_Acb_Acsch(res.mpPtr, tempX.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex acsch(dynamic z1) { return dflintc.acsch(dcplx.t(z1)); }

        public static Complex asech(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tempX = new fcplx_t(x);
            Lib_FCplx_Acb_Asech(res.mpPtr, tempX.mpPtr);
            return new Complex(res.real, res.imag);
        }
    }
}
