/*
 * Turns any real or complex input into ArbC and exposes native complex special functions over
 * ArbC. Each function allocates a fresh ArbC through Eval and lets the native entry write into it,
 * leaving the argument ArbC values unchanged. The adapter groups let callers holding Complex,
 * SingleC, ExtendedC, QuadrupleC, OctupleC or MpfrC values use these ArbC functions. Their
 * arguments are read into ArbC, the delegate is run, and the ArbC result is rounded back to the
 * caller's type by that type's own conversion.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    /// <summary>
    /// Functions of ArbC: conversion of any number to ArbC (t).
    /// </summary>
    public static partial class aflintc
    {
        /// <summary>
        /// Sets both parts of res from two Arb handles in a single native call; t(re, im) uses it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Set_Arb_Arb(IntPtr res, IntPtr re, IntPtr im);

        /// <summary>Any real or complex number as an ArbC.</summary>
        public static ArbC t(object x)
        {
            // Case order matters. An ArbC is matched first and returned as the same object, and
            // only inputs that match no complex case are treated as real.
            switch (x)
            {
                case ArbC z: return z;
                // A System.Numerics.Complex is split into its two doubles, each of which aflint.t
                // then converts.
                case Complex c: return t(c.Real, c.Imaginary);
                // An MpfrC is split the same way, and its real and imag parts go through aflint.t
                // separately.
                case MpfrC m: return t(m.real, m.imag);
                // Anything else is taken as a real with a zero imaginary part. For example, t(2.5)
                // becomes t(2.5, 0), giving 2.5 + 0i.
                default: return t(x, 0);
            }
        }

        /// <summary>The complex number re + i im.</summary>
        public static ArbC t(object re, object im)
        {
            // A new ArbC is always allocated, even when re and im are already Arb values.
            var res = new ArbC();
            // The temporary Arb values made by aflint.t are referenced only for this call; their
            // values are copied into res.
            Lib_Acb_Set_Arb_Arb(res.mpPtr, aflint.t(re).mpPtr, aflint.t(im).mpPtr);
            return res;
        }

        /// <summary>The scalar as a 1x1 matrix.</summary>
        public static ArbMatC mat_t(ArbC x)
        {
            // Code 0 is the ArbMatC kind in Interop's GMITypes list, so the result is a complex
            // 1x1 matrix holding x.
            var res = new ArbMatC();
            Interop.Lib_Eigen_FromScalar(0, res.mpPtr, x.mpPtr);
            return res;
        }

        // ==== special functions of ArbC ====
        // Each Lib_Acb_<F> is the native complex function shared with aflint's real version.

        static ArbC Eval(Action<IntPtr> f) { var res = new ArbC(); f(res.mpPtr); return res; }

        /// <summary>
        /// By default, bool parameters here are marshalled as 4-byte Win32 BOOL values. The scaled
        /// flag is passed through unchanged.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_AiryAi(IntPtr res, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_AiryAiPrime(IntPtr res, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_AiryBi(IntPtr res, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_AiryBiPrime(IntPtr res, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_AiryGi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_AiryHi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_AiryHiPrime(IntPtr res, IntPtr x);
        /// <summary>
        /// The Bessel-family entries take the order first and the argument second, each as an Acb
        /// handle.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselJ(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselY(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselI(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselK(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselJPrime(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselYPrime(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselIPrime(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselKPrime(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        /// <summary>
        /// besselpoly and besseltheta pass n as an ArbC handle, not as a machine integer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselPoly(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_BesselTheta(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_HankelH1(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_HankelH2(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphHankelH1(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphHankelH2(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphBesselJ(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphBesselY(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphBesselI(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphBesselK(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphBesselJPrime(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphBesselYPrime(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphBesselIPrime(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_SphBesselKPrime(IntPtr res, IntPtr n, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_KelvinBer(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_KelvinBei(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_KelvinKer(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_KelvinKei(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_KelvinBerPrime(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_KelvinBeiPrime(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_KelvinKerPrime(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_KelvinKeiPrime(IntPtr res, IntPtr v, IntPtr x, bool scaled);
        /// <summary>
        /// The Struve, Anger and Weber entries take no scaling flag, only the order and the
        /// argument.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_StruveH(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_StruveL(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_StruveK(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_StruveM(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_AngerJ(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_WeberE(IntPtr res, IntPtr v, IntPtr x);
        /// <summary>
        /// The Lommel and Whittaker entries take two parameters before the argument, so three
        /// handles follow res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_LommelS1(IntPtr res, IntPtr mu, IntPtr nu, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_LommelS2(IntPtr res, IntPtr mu, IntPtr nu, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_WhittakerM(IntPtr res, IntPtr k, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_PcfV(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_PcfW(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_LegendreP(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_LegendreQ(IntPtr res, IntPtr n, IntPtr x);
        /// <summary>
        /// type is forwarded unchanged. Its meaning for plm and qlm is the one in the summary on
        /// legendre_plm.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_LegendrePlm(IntPtr res, IntPtr n, IntPtr m, IntPtr x, int type);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_LegendreQlm(IntPtr res, IntPtr n, IntPtr m, IntPtr x, int type);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_ChebyshevV(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_ChebyshevW(IntPtr res, IntPtr n, IntPtr x);
        /// <summary>
        /// The remaining entries take one, two or three Acb handles and no flag.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_Dawson(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_Faddeeva(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_Gamma1pm1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_Factorial(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_DoubleFactorial(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_FallingFactorial(IntPtr res, IntPtr a, IntPtr n);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_GammaRatio(IntPtr res, IntPtr a, IntPtr b);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_GammaDeltaRatio(IntPtr res, IntPtr a, IntPtr delta);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_Binomial(IntPtr res, IntPtr n, IntPtr k);

        /// <summary>Airy functions, scaled as in aflint.airy_ai.</summary>
        public static ArbC airy_ai(ArbC x, bool scaled) => Eval(r => Lib_Acb_AiryAi(r, x.mpPtr, scaled));
        public static ArbC airy_ai_prime(ArbC x, bool scaled) => Eval(r => Lib_Acb_AiryAiPrime(r, x.mpPtr, scaled));
        public static ArbC airy_bi(ArbC x, bool scaled) => Eval(r => Lib_Acb_AiryBi(r, x.mpPtr, scaled));
        public static ArbC airy_bi_prime(ArbC x, bool scaled) => Eval(r => Lib_Acb_AiryBiPrime(r, x.mpPtr, scaled));
        /// <summary>Scorer functions Gi, Hi.</summary>
        public static ArbC airy_gi(ArbC x) => Eval(r => Lib_Acb_AiryGi(r, x.mpPtr));
        public static ArbC airy_hi(ArbC x) => Eval(r => Lib_Acb_AiryHi(r, x.mpPtr));
        public static ArbC airy_hi_prime(ArbC x) => Eval(r => Lib_Acb_AiryHiPrime(r, x.mpPtr));
        /// <summary>Bessel functions and derivatives, scaled as in aflint.bessel_jv.</summary>
        public static ArbC bessel_jv(ArbC nu, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselJ(r, nu.mpPtr, x.mpPtr, scaled));
        /// <summary>
        /// Each Bessel wrapper passes nu and x in the same order the native entry declares, so
        /// swapping them changes the result.
        /// </summary>
        public static ArbC bessel_yv(ArbC nu, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselY(r, nu.mpPtr, x.mpPtr, scaled));
        public static ArbC bessel_iv(ArbC nu, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselI(r, nu.mpPtr, x.mpPtr, scaled));
        public static ArbC bessel_kv(ArbC nu, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselK(r, nu.mpPtr, x.mpPtr, scaled));
        public static ArbC bessel_jv_prime(ArbC nu, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselJPrime(r, nu.mpPtr, x.mpPtr, scaled));
        public static ArbC bessel_yv_prime(ArbC nu, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselYPrime(r, nu.mpPtr, x.mpPtr, scaled));
        public static ArbC bessel_iv_prime(ArbC nu, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselIPrime(r, nu.mpPtr, x.mpPtr, scaled));
        public static ArbC bessel_kv_prime(ArbC nu, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselKPrime(r, nu.mpPtr, x.mpPtr, scaled));
        /// <summary>
        /// besselpoly and besseltheta follow the same pattern, forwarding n, x and scaled.
        /// </summary>
        public static ArbC besselpoly(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselPoly(r, n.mpPtr, x.mpPtr, scaled));
        public static ArbC besseltheta(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_BesselTheta(r, n.mpPtr, x.mpPtr, scaled));
        /// <summary>Hankel H1, H2 and spherical Hankel functions; scaled multiplies H1 by exp(-ix), H2 by exp(ix).</summary>
        public static ArbC hankel_h1(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_HankelH1(r, v.mpPtr, x.mpPtr, scaled));
        /// <summary>
        /// hankel_h2 differs from hankel_h1 only in the entry it calls; the scaling factor for each
        /// is the one given above.
        /// </summary>
        public static ArbC hankel_h2(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_HankelH2(r, v.mpPtr, x.mpPtr, scaled));
        public static ArbC sph_hankel_h1(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphHankelH1(r, n.mpPtr, x.mpPtr, scaled));
        public static ArbC sph_hankel_h2(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphHankelH2(r, n.mpPtr, x.mpPtr, scaled));
        /// <summary>Spherical Bessel functions and derivatives, scaled like their cylinder kin.</summary>
        public static ArbC sph_bessel_jn(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphBesselJ(r, n.mpPtr, x.mpPtr, scaled));
        /// <summary>
        /// The spherical wrappers pass n as an ArbC, like the cylinder ones pass nu.
        /// </summary>
        public static ArbC sph_bessel_yn(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphBesselY(r, n.mpPtr, x.mpPtr, scaled));
        public static ArbC sph_bessel_in(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphBesselI(r, n.mpPtr, x.mpPtr, scaled));
        public static ArbC sph_bessel_kn(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphBesselK(r, n.mpPtr, x.mpPtr, scaled));
        public static ArbC sph_bessel_jn_prime(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphBesselJPrime(r, n.mpPtr, x.mpPtr, scaled));
        public static ArbC sph_bessel_yn_prime(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphBesselYPrime(r, n.mpPtr, x.mpPtr, scaled));
        public static ArbC sph_bessel_in_prime(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphBesselIPrime(r, n.mpPtr, x.mpPtr, scaled));
        public static ArbC sph_bessel_kn_prime(ArbC n, ArbC x, bool scaled) => Eval(r => Lib_Acb_SphBesselKPrime(r, n.mpPtr, x.mpPtr, scaled));
        /// <summary>Kelvin functions of order v and derivatives; scaled multiplies ber, bei by exp(-x/sqrt2) and ker, kei by exp(x/sqrt2).</summary>
        public static ArbC kelvin_ber(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_KelvinBer(r, v.mpPtr, x.mpPtr, scaled));
        /// <summary>
        /// The Kelvin wrappers share one shape: order v, argument x and the scaled flag forwarded.
        /// </summary>
        public static ArbC kelvin_bei(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_KelvinBei(r, v.mpPtr, x.mpPtr, scaled));
        public static ArbC kelvin_ker(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_KelvinKer(r, v.mpPtr, x.mpPtr, scaled));
        public static ArbC kelvin_kei(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_KelvinKei(r, v.mpPtr, x.mpPtr, scaled));
        public static ArbC kelvin_ber_prime(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_KelvinBerPrime(r, v.mpPtr, x.mpPtr, scaled));
        public static ArbC kelvin_bei_prime(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_KelvinBeiPrime(r, v.mpPtr, x.mpPtr, scaled));
        public static ArbC kelvin_ker_prime(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_KelvinKerPrime(r, v.mpPtr, x.mpPtr, scaled));
        public static ArbC kelvin_kei_prime(ArbC v, ArbC x, bool scaled) => Eval(r => Lib_Acb_KelvinKeiPrime(r, v.mpPtr, x.mpPtr, scaled));
        /// <summary>Struve, Anger, Weber, Lommel, Whittaker and parabolic cylinder functions, as in aflint.</summary>
        public static ArbC struve_h(ArbC v, ArbC x) => Eval(r => Lib_Acb_StruveH(r, v.mpPtr, x.mpPtr));
        /// <summary>
        /// The Struve and later wrappers pass their ArbC arguments straight through, with no
        /// conversion.
        /// </summary>
        public static ArbC struve_l(ArbC v, ArbC x) => Eval(r => Lib_Acb_StruveL(r, v.mpPtr, x.mpPtr));
        public static ArbC struve_k(ArbC v, ArbC x) => Eval(r => Lib_Acb_StruveK(r, v.mpPtr, x.mpPtr));
        public static ArbC struve_m(ArbC v, ArbC x) => Eval(r => Lib_Acb_StruveM(r, v.mpPtr, x.mpPtr));
        public static ArbC anger_j(ArbC v, ArbC x) => Eval(r => Lib_Acb_AngerJ(r, v.mpPtr, x.mpPtr));
        public static ArbC weber_e(ArbC v, ArbC x) => Eval(r => Lib_Acb_WeberE(r, v.mpPtr, x.mpPtr));
        /// <summary>
        /// For lommel_s1 and lommel_s2, the argument order is mu, nu, then x.
        /// </summary>
        public static ArbC lommel_s1(ArbC mu, ArbC nu, ArbC x) => Eval(r => Lib_Acb_LommelS1(r, mu.mpPtr, nu.mpPtr, x.mpPtr));
        public static ArbC lommel_s2(ArbC mu, ArbC nu, ArbC x) => Eval(r => Lib_Acb_LommelS2(r, mu.mpPtr, nu.mpPtr, x.mpPtr));
        /// <summary>
        /// whittaker_m passes k, m and x in that order.
        /// </summary>
        public static ArbC whittaker_m(ArbC k, ArbC m, ArbC x) => Eval(r => Lib_Acb_WhittakerM(r, k.mpPtr, m.mpPtr, x.mpPtr));
        public static ArbC pcfv(ArbC a, ArbC x) => Eval(r => Lib_Acb_PcfV(r, a.mpPtr, x.mpPtr));
        public static ArbC pcfw(ArbC a, ArbC x) => Eval(r => Lib_Acb_PcfW(r, a.mpPtr, x.mpPtr));
        /// <summary>Legendre P, Q (Ferrers, type 0); plm/qlm take Arb's type: 0 Ferrers (cut outside [-1,1]), 1 cut on (-inf,1].</summary>
        public static ArbC legendre_p(ArbC n, ArbC x) => Eval(r => Lib_Acb_LegendreP(r, n.mpPtr, x.mpPtr));
        public static ArbC legendre_q(ArbC n, ArbC x) => Eval(r => Lib_Acb_LegendreQ(r, n.mpPtr, x.mpPtr));
        /// <summary>
        /// The int type is passed to the native entry without being checked.
        /// </summary>
        public static ArbC legendre_plm(ArbC n, ArbC m, ArbC x, int type) => Eval(r => Lib_Acb_LegendrePlm(r, n.mpPtr, m.mpPtr, x.mpPtr, type));
        public static ArbC legendre_qlm(ArbC n, ArbC m, ArbC x, int type) => Eval(r => Lib_Acb_LegendreQlm(r, n.mpPtr, m.mpPtr, x.mpPtr, type));
        /// <summary>Chebyshev V, W; Dawson F(x); Faddeeva w(x) = exp(-x^2) erfc(-ix).</summary>
        public static ArbC chebyshev_v(ArbC n, ArbC x) => Eval(r => Lib_Acb_ChebyshevV(r, n.mpPtr, x.mpPtr));
        /// <summary>
        /// chebyshev_w mirrors chebyshev_v with its own entry, taking n first and x second.
        /// </summary>
        public static ArbC chebyshev_w(ArbC n, ArbC x) => Eval(r => Lib_Acb_ChebyshevW(r, n.mpPtr, x.mpPtr));
        public static ArbC dawson(ArbC x) => Eval(r => Lib_Acb_Dawson(r, x.mpPtr));
        public static ArbC faddeeva(ArbC x) => Eval(r => Lib_Acb_Faddeeva(r, x.mpPtr));
        /// <summary>Factorials, gamma ratios and the binomial coefficient, as in aflint.</summary>
        public static ArbC gamma1pm1(ArbC x) => Eval(r => Lib_Acb_Gamma1pm1(r, x.mpPtr));
        /// <summary>
        /// The factorial wrappers take ArbC inputs, so non-integer and complex arguments reach the
        /// native code unchanged.
        /// </summary>
        public static ArbC factorial(ArbC x) => Eval(r => Lib_Acb_Factorial(r, x.mpPtr));
        public static ArbC doublefactorial(ArbC x) => Eval(r => Lib_Acb_DoubleFactorial(r, x.mpPtr));
        /// <summary>
        /// falling_factorial takes a first and n second, matching the native entry.
        /// </summary>
        public static ArbC falling_factorial(ArbC a, ArbC n) => Eval(r => Lib_Acb_FallingFactorial(r, a.mpPtr, n.mpPtr));
        public static ArbC gamma_ratio(ArbC a, ArbC b) => Eval(r => Lib_Acb_GammaRatio(r, a.mpPtr, b.mpPtr));
        public static ArbC gamma_delta_ratio(ArbC a, ArbC delta) => Eval(r => Lib_Acb_GammaDeltaRatio(r, a.mpPtr, delta.mpPtr));
        /// <summary>
        /// binomial forwards n and k in that order.
        /// </summary>
        public static ArbC binomial(ArbC n, ArbC k) => Eval(r => Lib_Acb_Binomial(r, n.mpPtr, k.mpPtr));

        // ==== adapters of Complex (DCplxViaArbCS...) ====
        // f evaluated on the exact ArbC values of the Complex arguments, rounded to Complex.
        public static Complex DCplxViaArbCS1(cb1SArbC1S f, Complex x) => FixedPrecNet.dcplx.t(f(t(x)));
        /// <summary>
        /// Arguments are converted left to right, x before y, before f is called.
        /// </summary>
        public static Complex DCplxViaArbCS2(cb1SArbC2S f, Complex x, Complex y) => FixedPrecNet.dcplx.t(f(t(x), t(y)));
        /// <summary>
        /// The flag goes to f unchanged; only the complex arguments are converted.
        /// </summary>
        public static Complex DCplxViaArbCS2Bool1(cb1SArbC2SBool f, Complex x, Complex y, bool flag) => FixedPrecNet.dcplx.t(f(t(x), t(y), flag));
        /// <summary>
        /// Three conversions happen first, then a single call of f and a single rounding.
        /// </summary>
        public static Complex DCplxViaArbCS3(cb1SArbC3S f, Complex x, Complex y, Complex z) => FixedPrecNet.dcplx.t(f(t(x), t(y), t(z)));

        // ==== adapters of SingleC (SCplxViaArbCS...) ====
        // each SingleC read exactly as an ArbC (ArbCOf), the result's midpoint rounded once to SingleC
        public static FixedPrecNet.SingleC SCplxViaArbCS1(cb1SArbC1S f, FixedPrecNet.SingleC x)
            => sflintc.t(f(ArbCOf(x)));
        /// <summary>
        /// The two-argument SingleC adapter reads each operand with ArbCOf, and sflintc.t produces
        /// the SingleC result.
        /// </summary>
        public static FixedPrecNet.SingleC SCplxViaArbCS2(cb1SArbC2S f, FixedPrecNet.SingleC x, FixedPrecNet.SingleC y)
            => sflintc.t(f(ArbCOf(x), ArbCOf(y)));
        /// <summary>
        /// The flag passes to f untouched.
        /// </summary>
        public static FixedPrecNet.SingleC SCplxViaArbCS2Bool1(cb1SArbC2SBool f, FixedPrecNet.SingleC x, FixedPrecNet.SingleC y, bool flag)
            => sflintc.t(f(ArbCOf(x), ArbCOf(y), flag));
        public static FixedPrecNet.SingleC SCplxViaArbCS3(cb1SArbC3S f, FixedPrecNet.SingleC x, FixedPrecNet.SingleC y, FixedPrecNet.SingleC z)
            => sflintc.t(f(ArbCOf(x), ArbCOf(y), ArbCOf(z)));
        /// <summary>
        /// n is passed to f as a plain int, with no conversion.
        /// </summary>
        public static FixedPrecNet.SingleC SCplxViaArbCS3Int1(cb1SArbC3SInt1 f, FixedPrecNet.SingleC x, FixedPrecNet.SingleC y, FixedPrecNet.SingleC z, int n)
            => sflintc.t(f(ArbCOf(x), ArbCOf(y), ArbCOf(z), n));

        // ==== adapters of ExtendedC (ECplxViaArbCS...) ====
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Set_Mpc(IntPtr res, IntPtr z);
        // z read exactly as an ArbC, for the adapters of every fixed-precision complex
        internal static ArbC ArbCOf(FixedPrecNet.FixedNumber z)
        {
            // A new ArbC is made for each argument, and the source z is only read.
            var res = new ArbC();
            // The native entry reads z's handle as an Mpc complex, so z must be one of the complex
            // fixed-precision types.
            Lib_Acb_Set_Mpc(res.mpPtr, z.mpPtr);
            return res;
        }
        // the midpoint of a rounded to T by the type's own entry set (Lib_<T>_Set_Acb)
        internal static T FixedViaArbC<T, R>(Action<IntPtr, IntPtr> set, ArbC a) where T : FixedPrecNet.FixedCplx<T, R>, new()
            => FixedPrecNet.FixedCplx<T, R>.From(p => set(p, a.mpPtr));
        /// <summary>
        /// ExtendedC uses eflintc's own Acb setter, with Extended as its part type.
        /// </summary>
        static FixedPrecNet.ExtendedC ECplxOf(ArbC a) => FixedViaArbC<FixedPrecNet.ExtendedC, FixedPrecNet.Extended>(eflintc.Lib_XCplx_Set_Acb, a);
        /// <summary>
        /// The ExtendedC adapters chain three steps: read with ArbCOf, run f, then round once with
        /// ECplxOf.
        /// </summary>
        public static FixedPrecNet.ExtendedC ECplxViaArbCS1(cb1SArbC1S f, FixedPrecNet.ExtendedC x)
            => ECplxOf(f(ArbCOf(x)));
        /// <summary>
        /// The flag is forwarded, and only x is converted.
        /// </summary>
        public static FixedPrecNet.ExtendedC ECplxViaArbCS1Bool1(cb1SArbC1SBool f, FixedPrecNet.ExtendedC x, bool flag)
            => ECplxOf(f(ArbCOf(x), flag));
        public static FixedPrecNet.ExtendedC ECplxViaArbCS2(cb1SArbC2S f, FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y)
            => ECplxOf(f(ArbCOf(x), ArbCOf(y)));
        public static FixedPrecNet.ExtendedC ECplxViaArbCS2Bool1(cb1SArbC2SBool f, FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y, bool flag)
            => ECplxOf(f(ArbCOf(x), ArbCOf(y), flag));
        /// <summary>
        /// All three ExtendedC operands are read before f runs.
        /// </summary>
        public static FixedPrecNet.ExtendedC ECplxViaArbCS3(cb1SArbC3S f, FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y, FixedPrecNet.ExtendedC z)
            => ECplxOf(f(ArbCOf(x), ArbCOf(y), ArbCOf(z)));

        // ==== adapters of QuadrupleC (QCplxViaArbCS...) ====
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Acb_PcfU(IntPtr res, IntPtr a, IntPtr x);
        /// <summary>Parabolic cylinder function U(a,x) (qflintc.pcfu).</summary>
        public static ArbC pcfu(ArbC a, ArbC x) => Eval(r => Lib_Acb_PcfU(r, a.mpPtr, x.mpPtr));
        /// <summary>
        /// QuadrupleC results are rounded with qflintc's Acb setter, with Quadruple as the part
        /// type.
        /// </summary>
        static FixedPrecNet.QuadrupleC QCplxOf(ArbC a) => FixedViaArbC<FixedPrecNet.QuadrupleC, FixedPrecNet.Quadruple>(qflintc.Lib_QCplx_Set_Acb, a);
        /// <summary>
        /// The QuadrupleC adapters read each operand exactly with ArbCOf and round the result once
        /// with QCplxOf.
        /// </summary>
        public static FixedPrecNet.QuadrupleC QCplxViaArbCS1(cb1SArbC1S f, FixedPrecNet.QuadrupleC x)
            => QCplxOf(f(ArbCOf(x)));
        public static FixedPrecNet.QuadrupleC QCplxViaArbCS1Bool1(cb1SArbC1SBool f, FixedPrecNet.QuadrupleC x, bool flag)
            => QCplxOf(f(ArbCOf(x), flag));
        public static FixedPrecNet.QuadrupleC QCplxViaArbCS2(cb1SArbC2S f, FixedPrecNet.QuadrupleC x, FixedPrecNet.QuadrupleC y)
            => QCplxOf(f(ArbCOf(x), ArbCOf(y)));
        public static FixedPrecNet.QuadrupleC QCplxViaArbCS2Bool1(cb1SArbC2SBool f, FixedPrecNet.QuadrupleC x, FixedPrecNet.QuadrupleC y, bool flag)
            => QCplxOf(f(ArbCOf(x), ArbCOf(y), flag));
        public static FixedPrecNet.QuadrupleC QCplxViaArbCS3(cb1SArbC3S f, FixedPrecNet.QuadrupleC x, FixedPrecNet.QuadrupleC y, FixedPrecNet.QuadrupleC z)
            => QCplxOf(f(ArbCOf(x), ArbCOf(y), ArbCOf(z)));
        /// <summary>
        /// n is forwarded to f as is, after the three operands are read.
        /// </summary>
        public static FixedPrecNet.QuadrupleC QCplxViaArbCS3Int1(cb1SArbC3SInt1 f, FixedPrecNet.QuadrupleC x, FixedPrecNet.QuadrupleC y, FixedPrecNet.QuadrupleC z, int n)
            => QCplxOf(f(ArbCOf(x), ArbCOf(y), ArbCOf(z), n));

        // ==== adapters of OctupleC (OCplxViaArbCS...) ====
        static FixedPrecNet.OctupleC OCplxOf(ArbC a) => FixedViaArbC<FixedPrecNet.OctupleC, FixedPrecNet.Octuple>(oflintc.Lib_OCplx_Set_Acb, a);
        /// <summary>
        /// The OctupleC adapters follow the same pattern: read with ArbCOf, call f, round with
        /// OCplxOf.
        /// </summary>
        public static FixedPrecNet.OctupleC OCplxViaArbCS1(cb1SArbC1S f, FixedPrecNet.OctupleC x)
            => OCplxOf(f(ArbCOf(x)));
        public static FixedPrecNet.OctupleC OCplxViaArbCS1Bool1(cb1SArbC1SBool f, FixedPrecNet.OctupleC x, bool flag)
            => OCplxOf(f(ArbCOf(x), flag));
        public static FixedPrecNet.OctupleC OCplxViaArbCS2(cb1SArbC2S f, FixedPrecNet.OctupleC x, FixedPrecNet.OctupleC y)
            => OCplxOf(f(ArbCOf(x), ArbCOf(y)));
        public static FixedPrecNet.OctupleC OCplxViaArbCS2Bool1(cb1SArbC2SBool f, FixedPrecNet.OctupleC x, FixedPrecNet.OctupleC y, bool flag)
            => OCplxOf(f(ArbCOf(x), ArbCOf(y), flag));
        /// <summary>
        /// Three operands are read, in order x, y, z, before f is called.
        /// </summary>
        public static FixedPrecNet.OctupleC OCplxViaArbCS3(cb1SArbC3S f, FixedPrecNet.OctupleC x, FixedPrecNet.OctupleC y, FixedPrecNet.OctupleC z)
            => OCplxOf(f(ArbCOf(x), ArbCOf(y), ArbCOf(z)));

        // ==== adapters of MpfrC (MCplxViaArbCS...) ====
        // f evaluated on the exact ArbC values of the MpfrC arguments, rounded to MpfrC.
        public static MpfrC MCplxViaArbCS1(cb1SArbC1S f, MpfrC x) => mcplx.t(f(t(x)));
        /// <summary>
        /// Each MpfrC goes through t, which splits it into real and imag parts, and mcplx.t rounds
        /// the result back to MpfrC.
        /// </summary>
        public static MpfrC MCplxViaArbCS1Bool1(cb1SArbC1SBool f, MpfrC x, bool flag) => mcplx.t(f(t(x), flag));
        public static MpfrC MCplxViaArbCS2(cb1SArbC2S f, MpfrC x, MpfrC y) => mcplx.t(f(t(x), t(y)));
        public static MpfrC MCplxViaArbCS2Bool1(cb1SArbC2SBool f, MpfrC x, MpfrC y, bool flag) => mcplx.t(f(t(x), t(y), flag));
        public static MpfrC MCplxViaArbCS3(cb1SArbC3S f, MpfrC x, MpfrC y, MpfrC z) => mcplx.t(f(t(x), t(y), t(z)));
        /// <summary>
        /// n goes to f unchanged; only the three MpfrC arguments are converted.
        /// </summary>
        public static MpfrC MCplxViaArbCS3Int1(cb1SArbC3SInt1 f, MpfrC x, MpfrC y, MpfrC z, int n) => mcplx.t(f(t(x), t(y), t(z), n));
    }
}
