/*
 * Evaluates a set of complex special functions through a native library and returns each result as
 * a System.Numerics.Complex. Each Complex overload runs ArbPrec.Init, copies every argument into
 * an fcplx_t, passes the objects' mpPtr handles to a Cdecl native entry point that writes into a
 * fresh result fcplx_t, and then builds a Complex from that result's real and imag parts. Each
 * dynamic overload converts its arguments with dcplx.t and calls the Complex overload, so both
 * forms share one path.
 */
using System;
using System.CodeDom;
using System.Runtime.InteropServices;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflintc
    {



        /// <summary>
        /// Every native entry in this file takes the result pointer first, followed by the argument
        /// pointers.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_ModularDelta(IntPtr res, IntPtr tau);

        public static Complex modular_delta(Complex tau)
        {
            // Init runs on every call, before any fcplx_t is created or handed to native code.
            ArbPrec.Init();

            // res is created empty and serves only as the destination the native call fills.
            var res = new fcplx_t();
            var a_tau = new fcplx_t(tau);

            Lib_FCplx_Acb_ModularDelta(res.mpPtr, a_tau.mpPtr);

            return new Complex(res.real, res.imag);
        }
        /// <summary>
        /// Accepts any value dcplx.t can turn into a Complex, then defers to the Complex overload.
        /// </summary>
        public static Complex modular_delta(dynamic tau)
        {
            return modular_delta(dcplx.t(tau));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_KleinJ(IntPtr res, IntPtr tau);

        public static Complex klein_j(Complex tau)
        {
            ArbPrec.Init();

            var res = new fcplx_t();
            var a_tau = new fcplx_t(tau);

            Lib_FCplx_Acb_KleinJ(res.mpPtr, a_tau.mpPtr);

            return new Complex(res.real, res.imag);
        }
        public static Complex klein_j(dynamic tau)
        {
            return klein_j(dcplx.t(tau));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_LerchPhi(IntPtr res, IntPtr s, IntPtr z, IntPtr a);

        public static Complex lerch_phi(Complex z, Complex s, Complex a)
        {
            ArbPrec.Init();

            var res = new fcplx_t();
            var a_z = new fcplx_t(z);
            var a_s = new fcplx_t(s);
            var a_a = new fcplx_t(a);

            // The public parameter order is (z, s, a), but the native entry takes (s, z, a), so s
            // and z are swapped here; keep this in step if either signature changes.
            Lib_FCplx_Acb_LerchPhi(res.mpPtr, a_s.mpPtr, a_z.mpPtr, a_a.mpPtr);

            return new Complex(res.real, res.imag);
        }
        public static Complex lerch_phi(dynamic z, dynamic s, dynamic a)
        {
            return lerch_phi(dcplx.t(z), dcplx.t(s), dcplx.t(a));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_LerchZeta(IntPtr res, IntPtr lambda1, IntPtr alpha, IntPtr s);

        public static Complex lerch_zeta(Complex lambda1, Complex alpha, Complex s)
        {
            ArbPrec.Init();

            var res = new fcplx_t();
            var a_lambda1 = new fcplx_t(lambda1);
            var a_alpha = new fcplx_t(alpha);
            var a_s = new fcplx_t(s);

            // Arguments are passed in the same order as the public parameters: lambda1, alpha, s.
            Lib_FCplx_Acb_LerchZeta(res.mpPtr, a_lambda1.mpPtr, a_alpha.mpPtr, a_s.mpPtr);

            return new Complex(res.real, res.imag);
        }
        public static Complex lerch_zeta(dynamic lambda1, dynamic s, dynamic a)
        {
            // Arguments are forwarded by position, so the second argument becomes alpha and the
            // third becomes s.
            return lerch_zeta(dcplx.t(lambda1), dcplx.t(s), dcplx.t(a));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Polygamma(IntPtr res, IntPtr s, IntPtr z);

        public static Complex polygamma(Complex s, Complex z)
        {
            ArbPrec.Init();

            var res = new fcplx_t();
            var a_s = new fcplx_t(s);
            var a_z = new fcplx_t(z);

            // s and z are passed in the same order as the public parameters.
            Lib_FCplx_Acb_Polygamma(res.mpPtr, a_s.mpPtr, a_z.mpPtr);

            return new Complex(res.real, res.imag);
        }
        public static Complex polygamma(dynamic s, dynamic z)
        {
            return polygamma(dcplx.t(s), dcplx.t(z));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Trigamma(IntPtr res, IntPtr x);

        /// <summary>
        /// Takes only a Complex; no dynamic overload is declared for it.
        /// </summary>
        public static Complex trigamma(Complex x)
        {
            ArbPrec.Init();

            var res = new fcplx_t();
            var a_x = new fcplx_t(x);

            Lib_FCplx_Acb_Trigamma(res.mpPtr, a_x.mpPtr);

            return new Complex(res.real, res.imag);
        }
    }
}
