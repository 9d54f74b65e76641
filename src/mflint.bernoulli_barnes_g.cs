using System;
using System.Numerics;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflint
    {
        // .Net interface for ARB/FLINT library functions
        #region .NET to DLL interface to access ARB/FLINT library functions -- INTERNAL ONLY

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Bernoulli_ui", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_Bernoulli_ui(IntPtr res, int n);

        /// <summary>
        /// Results are written through res; the int return value is a status, not the answer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_BernoulliPoly_ui", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_BernoulliPoly_ui(IntPtr res, IntPtr x, int n);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Euler_ui", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_Euler_ui(IntPtr res, int n);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_BarnesG", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_BarnesG(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_LogBarnesG", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_LogBarnesG(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Zeta", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_Zeta(IntPtr res, IntPtr x);

        #endregion

        #region Arbitrary Precision harmonic

        public static Mpfr harmonic2(dynamic z, dynamic r)
        {
            // Both dynamic arguments are converted to Mpfr, so the call binds to a typed harmonic2
            // overload rather than back to this one.
            return mflint.harmonic2(mreal.t(z), mreal.t(r));
        }

        #endregion

        #region Arbitrary Precision Bernoulli Number and Bernoulli, Euler Polynomial Function's
        public static Mpfr bernoulli(int n)
        {
            Mpfr res = new Mpfr();

            // The native routine writes into the buffer behind res.mpPtr, so res must be created
            // before the call; the int status it returns is ignored.
            Lib_Mpfr_Arb_Bernoulli_ui(res.mpPtr, n);

            return res;
        }

        //	 2003-06-28 Wrapper for Bernoulli Polynomial,  Bernoulli_Polynomial = mflint.bernpoly(x, n)

        public static Mpfr bernpoly(Mpfr x, int n)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_BernoulliPoly_ui(res.mpPtr, x.mpPtr, n);

            return res;
        }

        // 2004-04-24 Wrapper for arbitrary precision Bernoulli Polynomial using 'dynamic' type variables -- included for backward compatibility

        public static Mpfr bernpoly(dynamic x, int n)
        {
            // Converting x first makes the call resolve to the Mpfr overload instead of recursing
            // into this dynamic one.
            return mflint.bernpoly(mreal.t(x), n);
        }


        //	 2003 Wrapper for Euler's number,  Euler_Number = mflint.eulernum(n)

        public static Mpfr eulernum(int n)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_Euler_ui(res.mpPtr, n);

            return res;
        }

        //	 2003-06-28 Wrapper for Euler Polynomial,  Euler_Polynomial = mflint.eulerpoly(x, n)
        //	 2005-03-21 Modified to call the "complex" euler polynomial with the imaginary part zero.
        //		Therefore the euler polynomial and the complex euler polynomial give similar results.

        public static Mpfr eulerpoly(Mpfr x, int n)
        {
            // The real-argument Euler polynomial is routed through the complex version, and only
            // the real part is returned, so both give matching results for real x.
            MpfrC z = mflintc.eulerpoly(x, n);     // 2005-03-21
            return (z.real);
        }

        public static Mpfr eulerpoly(dynamic x, int n)
        {
            return mflint.eulerpoly(mreal.t(x), n);
        }


        //	 2003-07-07 Wrapper for Barnes G function,  Barnes_G = mflint.barnes_g(x)

        public static Mpfr barnes_g(Mpfr x)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_BarnesG(res.mpPtr, x.mpPtr);

            return res;
        }

        public static Mpfr barnes_g(dynamic x)
        {
            // The dynamic argument is converted with mflint.t, not mreal.t as in the other dynamic
            // overloads.
            return mflint.barnes_g(mflint.t(x));
        }


        //  2003-08-05 Wrapper for log of Barnes G function,  Log_Barnes_G = mflint.logbarnes_g(x)

        public static Mpfr logbarnes_g(Mpfr x)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_LogBarnesG(res.mpPtr, x.mpPtr);

            return res;
        }

        public static Mpfr logbarnes_g(dynamic x)
        {
            return mflint.logbarnes_g(mflint.t(x));
        }

        //	 2014-02-02 Wrappers to arbitrary precision C function library hyperfactorial() and superfactorial() functions wrappers
        public static Mpfr hyperfactorial(Mpfr x)
        {
            // Hyperfactorial is computed by the complex routine and only its real part is
            // returned; any imaginary part is dropped.
            MpfrC z = mflintc.hyperfactorial(x);     // 2014-02-02
            return (z.real);
        }

        public static Mpfr hyperfactorial(dynamic x)
        {
            return mflint.hyperfactorial(mreal.t(x));
        }

        public static Mpfr superfactorial(Mpfr x)
        {
            // As with hyperfactorial, only the real part of the complex superfactorial result is
            // returned.
            MpfrC z = mflintc.superfactorial(x);     // 2014-02-02
            return (z.real);
        }

        public static Mpfr superfactorial(dynamic x)
        {
            return mflint.superfactorial(mreal.t(x));
        }

        //	 2016-01-03 Wrapper for Zeta Function,  Zeta_Function = mflint.zeta(x)

        public static Mpfr zeta(Mpfr x)
        {
            Mpfr res = new Mpfr();

            // As with the other native wrappers, the returned status is ignored and the caller
            // gets whatever the library stored in res.
            Lib_Mpfr_Arb_Zeta(res.mpPtr, x.mpPtr);

            return res;
        }

        #endregion	/ - - - - - - - - - - - - /  END Arbitrary Precision
    }
}
