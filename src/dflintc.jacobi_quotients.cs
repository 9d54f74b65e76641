/*
 * Computes Jacobi elliptic function quotients of a complex argument x and parameter k through
 * native routines. Each Complex overload first initialises the library and wraps x and k as
 * fcplx_t values. It then passes their mpPtr handles, along with an empty result, to the native
 * call and copies the result's real and imaginary parts into a Complex. The object overloads pass
 * each argument through t with typeof(dcplx) before calling the Complex overload of the same name.
 */
using FixedPrecNet;
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// Each native entry point takes the result pointer first, then x, then k, using Cdecl, so
        /// these declarations must match the exported functions exactly.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_JacobiND(IntPtr res, IntPtr x, IntPtr k);

        public static Complex jacobi_nc(object x, object k) =>
            jacobi_nc(t(typeof(dcplx), x), t(typeof(dcplx), k));

        public static Complex jacobi_nd(Complex x, Complex k)
        {
            // ArbPrec.Init runs on every call, before any fcplx_t is built.
            ArbPrec.Init();
            // Starts empty; the native routine writes its value through res.mpPtr, and that value
            // is read back after the call.
            fcplx_t res = new fcplx_t();
            fcplx_t x1 = new fcplx_t(x);
            fcplx_t k1 = new fcplx_t(k);
            // Argument order matters: swapping x1 and k1 still returns a value, but for the wrong
            // point, with no error raised.
            Lib_FCplx_Acb_JacobiND(res.mpPtr, x1.mpPtr, k1.mpPtr);
            return new Complex(res.real, res.imag);
        }

        /// <summary>
        /// Both arguments are converted before the Complex overload runs, so a conversion failure
        /// happens before ArbPrec.Init is reached.
        /// </summary>
        public static Complex jacobi_nd(object x, object k) =>
            jacobi_nd(t(typeof(dcplx), x), t(typeof(dcplx), k));


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);

        /// <summary>
        /// Same sequence as jacobi_nd, with only the native routine changed.
        /// </summary>
        public static Complex jacobi_sc(Complex x, Complex k)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t x1 = new fcplx_t(x);
            fcplx_t k1 = new fcplx_t(k);
            Lib_FCplx_Acb_JacobiSC(res.mpPtr, x1.mpPtr, k1.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex jacobi_sc(object x, object k) =>
            jacobi_sc(t(typeof(dcplx), x), t(typeof(dcplx), k));

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);

        public static Complex jacobi_sd(Complex x, Complex k)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t x1 = new fcplx_t(x);
            fcplx_t k1 = new fcplx_t(k);
            Lib_FCplx_Acb_JacobiSD(res.mpPtr, x1.mpPtr, k1.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex jacobi_sd(object x, object k) =>
            jacobi_sd(t(typeof(dcplx), x), t(typeof(dcplx), k));

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);

        public static Complex jacobi_dc(Complex x, Complex k)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t x1 = new fcplx_t(x);
            fcplx_t k1 = new fcplx_t(k);
            Lib_FCplx_Acb_JacobiDC(res.mpPtr, x1.mpPtr, k1.mpPtr);
            return new Complex(res.real, res.imag);
        }

        public static Complex jacobi_dc(object x, object k) =>
            jacobi_dc(t(typeof(dcplx), x), t(typeof(dcplx), k));

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);

        public static Complex jacobi_ds(Complex x, Complex k)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t x1 = new fcplx_t(x);
            fcplx_t k1 = new fcplx_t(k);
            // The result is copied out only after the native call has returned.
            Lib_FCplx_Acb_JacobiDS(res.mpPtr, x1.mpPtr, k1.mpPtr);
            return new Complex(res.real, res.imag);
        }
    }
}
