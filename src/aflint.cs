/*
 * Turns .NET numbers into Arb balls and exposes Arb constants and special functions, each of which
 * allocates a new Arb and lets a native entry write into its handle. The special functions are
 * thin wrappers: Eval creates the result, and a lambda passes the argument handles, in order, to
 * the matching Lib_Arb_ entry. The ...ViaArb adapters let double, float, Extended, Quadruple,
 * Octuple and Mpfr callers use those wrappers. Each adapter reads every argument into an Arb
 * through t or ArbOf, calls the delegate, and rounds the Arb result back to the caller's type.
 * Per-type methods such as qflint.airy_gi pass a wrapper as a method group to one of these
 * adapters.
 */
using System;
using System.Globalization;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    // Functions of Arb that the adapters <T>ViaArbS<n> evaluate: n Arb arguments, then a
    // trailing bool or int where the name says so.
    public delegate Arb cb1SArb1S(Arb x);
    /// <summary>
    /// The delegates are distinct types: a method group such as aflint.struve_h converts to
    /// cb1SArb2S, but an existing Func&lt;Arb, Arb, Arb&gt; instance does not, so the adapters that
    /// take these types must be handed a method group or a delegate of the same type.
    /// </summary>
    public delegate Arb cb1SArb2S(Arb x, Arb y);
    public delegate Arb cb1SArb2SBool(Arb x, Arb y, bool flag);
    public delegate Arb cb1SArb3S(Arb x, Arb y, Arb z);
    /// <summary>
    /// The ArbC variants have the same shapes over complex balls; cb1SArbC1SBool pairs one complex
    /// argument with a flag, which none of the real delegates above does.
    /// </summary>
    public delegate ArbC cb1SArbC1S(ArbC x);
    public delegate ArbC cb1SArbC1SBool(ArbC x, bool flag);
    public delegate ArbC cb1SArbC2S(ArbC x, ArbC y);
    public delegate ArbC cb1SArbC2SBool(ArbC x, ArbC y, bool flag);
    public delegate ArbC cb1SArbC3S(ArbC x, ArbC y, ArbC z);
    public delegate ArbC cb1SArbC3SInt1(ArbC x, ArbC y, ArbC z, int n);

    /// <summary>
    /// Functions of Arb: conversion of any number to Arb (t), its tests and constants.
    /// </summary>
    public static partial class aflint
    {
        /// <summary>
        /// Every entry here is Cdecl and takes the destination handle res first, which the managed
        /// caller has already allocated.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set_D(IntPtr res, double x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set_Si(IntPtr res, long x);
        /// <summary>
        /// t sends user strings here unchanged, and turns ulong, decimal and BigInteger into
        /// invariant-culture text before calling it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_Set_Str(IntPtr res, string x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set_Mpfr(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_Is_Zero(IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Pos_Inf(IntPtr res);

        /// <summary>Any number, or its decimal text, as an Arb.</summary>
        public static Arb t(object x)
        {
            // An Arb is returned as the same instance, not a copy, so changing the result changes
            // the caller's object; every other case allocates a new Arb.
            if (x is Arb a) return a;
            var res = new Arb();
            // A null x matches no case and reaches default, where x.GetType() throws
            // NullReferenceException; unlisted types such as char, bool or Complex get the
            // ArgumentException.
            switch (x)
            {
                // Every listed integer type fits in long, so Convert.ToInt64 cannot overflow here;
                // ulong is handled below, where a value such as 18446744073709551615 goes through
                // text instead of Convert.ToInt64, which would throw for it.
                case int or long or short or sbyte or byte or ushort or uint:
                    Lib_Arb_Set_Si(res.mpPtr, Convert.ToInt64(x)); break;
                // A float widens to double without loss, so 0.1f arrives as the binary value
                // 0.100000001490116119384765625, not as decimal 0.1.
                case double or float:
                    Lib_Arb_Set_D(res.mpPtr, Convert.ToDouble(x)); break;
                case Mpfr m:
                    Lib_Arb_Set_Mpfr(res.mpPtr, m.mpPtr); break;
                // Strings go to the native parser as given, with no conversion by the current
                // culture.
                case string s:
                    Lib_Arb_Set_Str(res.mpPtr, s); break;
                // These three go through text so no digits are dropped: decimal 0.1m reaches the
                // parser as the text 0.1 rather than as a binary value. The invariant culture
                // keeps '.' as the separator even where the thread culture uses ','.
                case ulong or decimal or BigInteger:
                    Lib_Arb_Set_Str(res.mpPtr, Convert.ToString(x, CultureInfo.InvariantCulture)); break;
                default:
                    throw new ArgumentException("no conversion to Arb from " + x.GetType().Name);
            }
            return res;
        }

        /// <summary>
        /// Any nonzero int from the native test reads as true.
        /// </summary>
        public static bool iszero(Arb x) => Lib_Arb_Is_Zero(x.mpPtr) != 0;

        public static Arb inf
        {
            // Each read allocates a new Arb, so callers can modify the result without affecting
            // later reads.
            get { var res = new Arb(); Lib_Arb_Pos_Inf(res.mpPtr); return res; }
        }

        /// <summary>The scalar as a 1x1 matrix.</summary>
        public static ArbMat mat_t(Arb x)
        {
            // A new ArbMat is allocated on every call, and its handle is passed as the destination
            // with x's handle as the source.
            var res = new ArbMat();
            Interop.Lib_Eigen_FromScalar(1, res.mpPtr, x.mpPtr);
            return res;
        }

        // ==== special functions of Arb ====
        // Each Lib_Arb_<F> evaluates the complex version of F natively at the working precision
        // and keeps its real part; where F is not real at the real input, the result is NaN.

        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Const(IntPtr res, int which);

        /// <summary>
        /// Allocates a new Arb and passes which to the native side unchanged; the named properties
        /// below are the only callers here.
        /// </summary>
        static Arb Const(int which) { var res = new Arb(); Lib_Arb_Const(res.mpPtr, which); return res; }

        /// <summary>
        /// Each property fixes one index, 0 through 10, and evaluates on every read, so two reads
        /// of pi are separate objects; changing an index changes which constant a name returns.
        /// </summary>
        public static Arb pi => Const(0);
        public static Arb e => Const(1);
        public static Arb egamma => Const(2);
        public static Arb catalan => Const(3);
        public static Arb khinchin => Const(4);
        public static Arb glaisher => Const(5);
        public static Arb apery => Const(6);
        public static Arb phi => Const(7);
        public static Arb ln2 => Const(8);
        public static Arb ln10 => Const(9);
        public static Arb degree => Const(10);

        /// <summary>
        /// Allocates the result, runs f with its handle and returns it. The lambdas below capture
        /// their Arb arguments and read mpPtr only when f runs, which happens during this call.
        /// </summary>
        static Arb Eval(Action<IntPtr> f) { var res = new Arb(); f(res.mpPtr); return res; }

        /// <summary>
        /// By default a C# bool parameter is marshalled as a 4-byte Win32 BOOL, 1 for true and 0
        /// for false; this holds for every scaled flag in these entries.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AiryAi(IntPtr res, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AiryAiPrime(IntPtr res, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AiryBi(IntPtr res, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AiryBiPrime(IntPtr res, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AiryGi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AiryGiPrime(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AiryHi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AiryHiPrime(IntPtr res, IntPtr x);
        /// <summary>
        /// Orders and parameters come before x wherever x appears, matching the parameter order of
        /// the public wrappers below.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselJ(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselY(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselI(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselK(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselJPrime(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselYPrime(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselIPrime(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselKPrime(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselPoly(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_BesselTheta(IntPtr res, IntPtr nu, IntPtr x, bool scaled);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_StruveH(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_StruveL(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_StruveK(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_StruveM(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_AngerJ(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_WeberE(IntPtr res, IntPtr v, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_LommelS1(IntPtr res, IntPtr mu, IntPtr nu, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_LommelS2(IntPtr res, IntPtr mu, IntPtr nu, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_WhittakerM(IntPtr res, IntPtr k, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_WhittakerW(IntPtr res, IntPtr k, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_PcfD(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_PcfU(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_PcfV(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_PcfW(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_LegendreP(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_LegendreQ(IntPtr res, IntPtr n, IntPtr x);
        /// <summary>
        /// These two take a trailing int type; the public wrappers always pass 0.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_LegendrePlm(IntPtr res, IntPtr n, IntPtr m, IntPtr x, int type);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_LegendreQlm(IntPtr res, IntPtr n, IntPtr m, IntPtr x, int type);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_ToroidalPlm(IntPtr res, IntPtr l, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_ToroidalQlm(IntPtr res, IntPtr l, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_ChebyshevV(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_ChebyshevW(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_Dawson(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_Gamma1pm1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_Factorial(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_DoubleFactorial(IntPtr res, IntPtr x);
        /// <summary>
        /// FallingFactorial, GammaRatio, GammaDeltaRatio and Binomial take no x; their two handles
        /// are passed in the order named.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_FallingFactorial(IntPtr res, IntPtr a, IntPtr n);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_GammaRatio(IntPtr res, IntPtr a, IntPtr b);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_GammaDeltaRatio(IntPtr res, IntPtr a, IntPtr delta);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_Arb_Binomial(IntPtr res, IntPtr n, IntPtr k);

        /// <summary>Airy functions; scaled multiplies Ai, Ai' by exp(2/3 x^(3/2)) and Bi, Bi' by exp(-|Re 2/3 x^(3/2)|).</summary>
        public static Arb airy_ai(Arb x, bool scaled) => Eval(r => Lib_Arb_AiryAi(r, x.mpPtr, scaled));
        /// <summary>
        /// Only these four have the shape (Arb, bool), matching the Func&lt;Arb, bool, Arb&gt; of
        /// the S1Bool1 adapters; the flag is forwarded to the native entry unchanged.
        /// </summary>
        public static Arb airy_ai_prime(Arb x, bool scaled) => Eval(r => Lib_Arb_AiryAiPrime(r, x.mpPtr, scaled));
        public static Arb airy_bi(Arb x, bool scaled) => Eval(r => Lib_Arb_AiryBi(r, x.mpPtr, scaled));
        public static Arb airy_bi_prime(Arb x, bool scaled) => Eval(r => Lib_Arb_AiryBiPrime(r, x.mpPtr, scaled));
        /// <summary>Scorer functions Gi, Hi and their derivatives.</summary>
        public static Arb airy_gi(Arb x) => Eval(r => Lib_Arb_AiryGi(r, x.mpPtr));
        /// <summary>
        /// The Scorer wrappers take no flag and match cb1SArb1S; qflint.airy_gi and qflint.airy_hi
        /// hand airy_gi and airy_hi to QRealViaArbS1.
        /// </summary>
        public static Arb airy_gi_prime(Arb x) => Eval(r => Lib_Arb_AiryGiPrime(r, x.mpPtr));
        public static Arb airy_hi(Arb x) => Eval(r => Lib_Arb_AiryHi(r, x.mpPtr));
        public static Arb airy_hi_prime(Arb x) => Eval(r => Lib_Arb_AiryHiPrime(r, x.mpPtr));
        /// <summary>Bessel functions and derivatives; scaled multiplies J, Y by exp(-|Im x|), I by exp(-|Re x|), K by exp(x).</summary>
        public static Arb bessel_jv(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselJ(r, nu.mpPtr, x.mpPtr, scaled));
        /// <summary>
        /// All eight Bessel wrappers, besselpoly and besseltheta match cb1SArb2SBool, with nu
        /// before x and the flag last.
        /// </summary>
        public static Arb bessel_yv(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselY(r, nu.mpPtr, x.mpPtr, scaled));
        public static Arb bessel_iv(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselI(r, nu.mpPtr, x.mpPtr, scaled));
        public static Arb bessel_kv(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselK(r, nu.mpPtr, x.mpPtr, scaled));
        public static Arb bessel_jv_prime(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselJPrime(r, nu.mpPtr, x.mpPtr, scaled));
        public static Arb bessel_yv_prime(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselYPrime(r, nu.mpPtr, x.mpPtr, scaled));
        public static Arb bessel_iv_prime(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselIPrime(r, nu.mpPtr, x.mpPtr, scaled));
        public static Arb bessel_kv_prime(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselKPrime(r, nu.mpPtr, x.mpPtr, scaled));
        /// <summary>J_nu(x) (the function whose Schlömilch series the callers name), scaled like bessel_jv.</summary>
        public static Arb besselpoly(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselPoly(r, nu.mpPtr, x.mpPtr, scaled));
        /// <summary>Bessel phase theta_nu(x) = atan(Y_nu(x) / J_nu(x)); scaling cancels in the ratio.</summary>
        public static Arb besseltheta(Arb nu, Arb x, bool scaled) => Eval(r => Lib_Arb_BesselTheta(r, nu.mpPtr, x.mpPtr, scaled));
        /// <summary>Struve H, L, K = H - Y, M = L - I; Anger J and Weber E of order v at x.</summary>
        public static Arb struve_h(Arb v, Arb x) => Eval(r => Lib_Arb_StruveH(r, v.mpPtr, x.mpPtr));
        /// <summary>
        /// Struve, Anger and Weber take the order v first; each is a two-argument function matching
        /// cb1SArb2S.
        /// </summary>
        public static Arb struve_l(Arb v, Arb x) => Eval(r => Lib_Arb_StruveL(r, v.mpPtr, x.mpPtr));
        public static Arb struve_k(Arb v, Arb x) => Eval(r => Lib_Arb_StruveK(r, v.mpPtr, x.mpPtr));
        public static Arb struve_m(Arb v, Arb x) => Eval(r => Lib_Arb_StruveM(r, v.mpPtr, x.mpPtr));
        public static Arb anger_j(Arb v, Arb x) => Eval(r => Lib_Arb_AngerJ(r, v.mpPtr, x.mpPtr));
        public static Arb weber_e(Arb v, Arb x) => Eval(r => Lib_Arb_WeberE(r, v.mpPtr, x.mpPtr));
        /// <summary>Lommel functions s_{mu,nu}(x) and S_{mu,nu}(x).</summary>
        public static Arb lommel_s1(Arb mu, Arb nu, Arb x) => Eval(r => Lib_Arb_LommelS1(r, mu.mpPtr, nu.mpPtr, x.mpPtr));
        /// <summary>
        /// The three-argument wrappers here and below (Lommel, Whittaker, Legendre plm/qlm,
        /// toroidal) match cb1SArb3S, always with x last.
        /// </summary>
        public static Arb lommel_s2(Arb mu, Arb nu, Arb x) => Eval(r => Lib_Arb_LommelS2(r, mu.mpPtr, nu.mpPtr, x.mpPtr));
        /// <summary>Whittaker functions M_{k,m}(x), W_{k,m}(x).</summary>
        public static Arb whittaker_m(Arb k, Arb m, Arb x) => Eval(r => Lib_Arb_WhittakerM(r, k.mpPtr, m.mpPtr, x.mpPtr));
        public static Arb whittaker_w(Arb k, Arb m, Arb x) => Eval(r => Lib_Arb_WhittakerW(r, k.mpPtr, m.mpPtr, x.mpPtr));
        /// <summary>Parabolic cylinder functions D_n(x), U(a,x), V(a,x), W(a,x).</summary>
        public static Arb pcfd(Arb n, Arb x) => Eval(r => Lib_Arb_PcfD(r, n.mpPtr, x.mpPtr));
        /// <summary>
        /// The parabolic cylinder wrappers match cb1SArb2S, with the parameter first and x second.
        /// </summary>
        public static Arb pcfu(Arb a, Arb x) => Eval(r => Lib_Arb_PcfU(r, a.mpPtr, x.mpPtr));
        public static Arb pcfv(Arb a, Arb x) => Eval(r => Lib_Arb_PcfV(r, a.mpPtr, x.mpPtr));
        public static Arb pcfw(Arb a, Arb x) => Eval(r => Lib_Arb_PcfW(r, a.mpPtr, x.mpPtr));
        /// <summary>Legendre functions on the cut -1 &lt; x &lt; 1 (Ferrers, Arb's type 0).</summary>
        public static Arb legendre_p(Arb n, Arb x) => Eval(r => Lib_Arb_LegendreP(r, n.mpPtr, x.mpPtr));
        public static Arb legendre_q(Arb n, Arb x) => Eval(r => Lib_Arb_LegendreQ(r, n.mpPtr, x.mpPtr));
        /// <summary>
        /// The literal 0 is passed as the native type argument; none of these wrappers exposes
        /// another type.
        /// </summary>
        public static Arb legendre_plm(Arb n, Arb m, Arb x) => Eval(r => Lib_Arb_LegendrePlm(r, n.mpPtr, m.mpPtr, x.mpPtr, 0));
        public static Arb legendre_qlm(Arb n, Arb m, Arb x) => Eval(r => Lib_Arb_LegendreQlm(r, n.mpPtr, m.mpPtr, x.mpPtr, 0));
        /// <summary>Toroidal functions P^m_{l-1/2}(x), Q^m_{l-1/2}(x) for x &gt; 1.</summary>
        public static Arb toroidal_plm(Arb l, Arb m, Arb x) => Eval(r => Lib_Arb_ToroidalPlm(r, l.mpPtr, m.mpPtr, x.mpPtr));
        /// <summary>
        /// No range check is made on the managed side; an x outside the stated range is passed to
        /// the native entry as is.
        /// </summary>
        public static Arb toroidal_qlm(Arb l, Arb m, Arb x) => Eval(r => Lib_Arb_ToroidalQlm(r, l.mpPtr, m.mpPtr, x.mpPtr));
        /// <summary>Chebyshev polynomials of the third and fourth kind V_n(x), W_n(x).</summary>
        public static Arb chebyshev_v(Arb n, Arb x) => Eval(r => Lib_Arb_ChebyshevV(r, n.mpPtr, x.mpPtr));
        /// <summary>
        /// n is an Arb here, not an int, so the native side also receives a ball handle for the
        /// degree.
        /// </summary>
        public static Arb chebyshev_w(Arb n, Arb x) => Eval(r => Lib_Arb_ChebyshevW(r, n.mpPtr, x.mpPtr));
        /// <summary>Dawson's integral F(x).</summary>
        public static Arb dawson(Arb x) => Eval(r => Lib_Arb_Dawson(r, x.mpPtr));
        /// <summary>Gamma(1+x) - 1, x!, x!! and the falling factorial a (a-1) ... (a-n+1).</summary>
        public static Arb gamma1pm1(Arb x) => Eval(r => Lib_Arb_Gamma1pm1(r, x.mpPtr));
        /// <summary>
        /// factorial and doublefactorial take an Arb, so a non-integer x is passed through rather
        /// than rejected here.
        /// </summary>
        public static Arb factorial(Arb x) => Eval(r => Lib_Arb_Factorial(r, x.mpPtr));
        public static Arb doublefactorial(Arb x) => Eval(r => Lib_Arb_DoubleFactorial(r, x.mpPtr));
        public static Arb falling_factorial(Arb a, Arb n) => Eval(r => Lib_Arb_FallingFactorial(r, a.mpPtr, n.mpPtr));
        /// <summary>Gamma(a)/Gamma(b), Gamma(a)/Gamma(a+delta) and the binomial coefficient (n k).</summary>
        public static Arb gamma_ratio(Arb a, Arb b) => Eval(r => Lib_Arb_GammaRatio(r, a.mpPtr, b.mpPtr));
        public static Arb gamma_delta_ratio(Arb a, Arb delta) => Eval(r => Lib_Arb_GammaDeltaRatio(r, a.mpPtr, delta.mpPtr));
        /// <summary>
        /// binomial takes n, then k; like the other two-argument functions here it matches
        /// cb1SArb2S and can be handed to the S2 adapters.
        /// </summary>
        public static Arb binomial(Arb n, Arb k) => Eval(r => Lib_Arb_Binomial(r, n.mpPtr, k.mpPtr));

        // ==== adapters of double (DRealViaArb...) ====
        // f evaluated on the exact Arb values of the double arguments, rounded to double.
        public static double DRealViaArbS1(cb1SArb1S f, double x) => FixedPrecNet.dreal.t(f(t(x)));
        /// <summary>
        /// Unlike its neighbours, this adapter takes Func&lt;Arb, bool, Arb&gt;. A call such as
        /// DRealViaArbS1Bool1(airy_ai, 1.0, false) boxes 1.0, converts it through t's double case
        /// and rounds the result with FixedPrecNet.dreal.t.
        /// </summary>
        public static double DRealViaArbS1Bool1(Func<Arb, bool, Arb> f, double x, bool flag) => FixedPrecNet.dreal.t(f(t(x), flag));
        /// <summary>
        /// Each double becomes a new Arb through t, in argument order, before f runs; nothing is
        /// shared between calls.
        /// </summary>
        public static double DRealViaArbS2(cb1SArb2S f, double x, double y) => FixedPrecNet.dreal.t(f(t(x), t(y)));
        /// <summary>
        /// The flag is passed through unchanged; this adapter fits the Bessel wrappers, e.g.
        /// DRealViaArbS2Bool1(bessel_jv, 0.5, 2.0, false).
        /// </summary>
        public static double DRealViaArbS2Bool1(cb1SArb2SBool f, double x, double y, bool flag) => FixedPrecNet.dreal.t(f(t(x), t(y), flag));
        /// <summary>
        /// Three doubles feed the cb1SArb3S wrappers, such as whittaker_m, in the order given.
        /// </summary>
        public static double DRealViaArbS3(cb1SArb3S f, double x, double y, double z) => FixedPrecNet.dreal.t(f(t(x), t(y), t(z)));

        // ==== adapters of float (SRealViaArb...) ====
        // each float read exactly as an Arb, the result's midpoint rounded once to float
        public static float SRealViaArbS1(cb1SArb1S f, float x) => sflint.t(f(t(x)));
        public static float SRealViaArbS2(cb1SArb2S f, float x, float y) => sflint.t(f(t(x), t(y)));
        public static float SRealViaArbS2Bool1(cb1SArb2SBool f, float x, float y, bool flag) => sflint.t(f(t(x), t(y), flag));
        public static float SRealViaArbS3(cb1SArb3S f, float x, float y, float z) => sflint.t(f(t(x), t(y), t(z)));

        // ==== adapters of Extended (ERealViaArb...) ====
        // x read exactly as an Arb, for the adapters of every fixed-precision real
        internal static Arb ArbOf(FixedPrecNet.FixedNumber x)
        {
            // Uses the same Lib_Arb_Set_Mpfr as the Mpfr case of t: the fixed-precision number's
            // handle is passed as the source of that native entry.
            var res = new Arb();
            Lib_Arb_Set_Mpfr(res.mpPtr, x.mpPtr);
            return res;
        }
        // the midpoint of a rounded to T by the type's own entry set (Lib_<T>_Set_Arb)
        internal static T FixedViaArb<T>(Action<IntPtr, IntPtr> set, Arb a) where T : FixedPrecNet.FixedReal<T>, new()
            => FixedPrecNet.FixedReal<T>.From(p => set(p, a.mpPtr));
        /// <summary>
        /// ERealOf, QRealOf and ORealOf each pair one type with its own Set_Arb entry (Lib_XReal_,
        /// Lib_QReal_, Lib_OReal_); another fixed type would need the same pairing.
        /// </summary>
        static FixedPrecNet.Extended ERealOf(Arb a) => FixedViaArb<FixedPrecNet.Extended>(eflint.Lib_XReal_Set_Arb, a);
        /// <summary>
        /// Arguments go through ArbOf, not t, and the result goes through ERealOf. The five
        /// Extended adapters differ only in how many arguments they convert and whether a flag
        /// follows.
        /// </summary>
        public static FixedPrecNet.Extended ERealViaArbS1(cb1SArb1S f, FixedPrecNet.Extended x)
            => ERealOf(f(ArbOf(x)));
        public static FixedPrecNet.Extended ERealViaArbS1Bool1(Func<Arb, bool, Arb> f, FixedPrecNet.Extended x, bool flag)
            => ERealOf(f(ArbOf(x), flag));
        public static FixedPrecNet.Extended ERealViaArbS2(cb1SArb2S f, FixedPrecNet.Extended x, FixedPrecNet.Extended y)
            => ERealOf(f(ArbOf(x), ArbOf(y)));
        public static FixedPrecNet.Extended ERealViaArbS2Bool1(cb1SArb2SBool f, FixedPrecNet.Extended x, FixedPrecNet.Extended y, bool flag)
            => ERealOf(f(ArbOf(x), ArbOf(y), flag));
        public static FixedPrecNet.Extended ERealViaArbS3(cb1SArb3S f, FixedPrecNet.Extended x, FixedPrecNet.Extended y, FixedPrecNet.Extended z)
            => ERealOf(f(ArbOf(x), ArbOf(y), ArbOf(z)));

        // ==== adapters of Quadruple (QRealViaArb...) ====
        static FixedPrecNet.Quadruple QRealOf(Arb a) => FixedViaArb<FixedPrecNet.Quadruple>(qflint.Lib_QReal_Set_Arb, a);
        /// <summary>
        /// This follows the same pattern as the Extended adapters, using QRealOf. qflint.airy_gi
        /// and qflint.airy_hi call QRealViaArbS1, so their results are rounded by
        /// Lib_QReal_Set_Arb.
        /// </summary>
        public static FixedPrecNet.Quadruple QRealViaArbS1(cb1SArb1S f, FixedPrecNet.Quadruple x)
            => QRealOf(f(ArbOf(x)));
        public static FixedPrecNet.Quadruple QRealViaArbS1Bool1(Func<Arb, bool, Arb> f, FixedPrecNet.Quadruple x, bool flag)
            => QRealOf(f(ArbOf(x), flag));
        public static FixedPrecNet.Quadruple QRealViaArbS2(cb1SArb2S f, FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
            => QRealOf(f(ArbOf(x), ArbOf(y)));
        public static FixedPrecNet.Quadruple QRealViaArbS2Bool1(cb1SArb2SBool f, FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y, bool flag)
            => QRealOf(f(ArbOf(x), ArbOf(y), flag));
        public static FixedPrecNet.Quadruple QRealViaArbS3(cb1SArb3S f, FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y, FixedPrecNet.Quadruple z)
            => QRealOf(f(ArbOf(x), ArbOf(y), ArbOf(z)));

        // ==== adapters of Octuple (ORealViaArb...) ====
        static FixedPrecNet.Octuple ORealOf(Arb a) => FixedViaArb<FixedPrecNet.Octuple>(oflint.Lib_OReal_Set_Arb, a);
        /// <summary>
        /// This is the same pattern again with ORealOf, so an Octuple result is rounded once, by
        /// Lib_OReal_Set_Arb.
        /// </summary>
        public static FixedPrecNet.Octuple ORealViaArbS1(cb1SArb1S f, FixedPrecNet.Octuple x)
            => ORealOf(f(ArbOf(x)));
        public static FixedPrecNet.Octuple ORealViaArbS1Bool1(Func<Arb, bool, Arb> f, FixedPrecNet.Octuple x, bool flag)
            => ORealOf(f(ArbOf(x), flag));
        public static FixedPrecNet.Octuple ORealViaArbS2(cb1SArb2S f, FixedPrecNet.Octuple x, FixedPrecNet.Octuple y)
            => ORealOf(f(ArbOf(x), ArbOf(y)));
        public static FixedPrecNet.Octuple ORealViaArbS2Bool1(cb1SArb2SBool f, FixedPrecNet.Octuple x, FixedPrecNet.Octuple y, bool flag)
            => ORealOf(f(ArbOf(x), ArbOf(y), flag));
        public static FixedPrecNet.Octuple ORealViaArbS3(cb1SArb3S f, FixedPrecNet.Octuple x, FixedPrecNet.Octuple y, FixedPrecNet.Octuple z)
            => ORealOf(f(ArbOf(x), ArbOf(y), ArbOf(z)));

        // ==== adapters of Mpfr (MpfrViaArb..., MRealViaArb...) ====
        // f evaluated on the exact Arb values of the Mpfr arguments, rounded to Mpfr.
        public static Mpfr MRealViaArbS1(cb1SArb1S f, Mpfr x) => mreal.t(f(t(x)));
        /// <summary>
        /// Mpfr arguments take t's Mpfr case, which uses the same Lib_Arb_Set_Mpfr as ArbOf;
        /// mreal.t turns the Arb result back into an Mpfr.
        /// </summary>
        public static Mpfr MRealViaArbS2(cb1SArb2S f, Mpfr x, Mpfr y) => mreal.t(f(t(x), t(y)));
        public static Mpfr MRealViaArbS3(cb1SArb3S f, Mpfr x, Mpfr y, Mpfr z) => mreal.t(f(t(x), t(y), t(z)));
        /// <summary>
        /// This is the only Mpfr adapter with a flag; it suits the (Arb, Arb, bool) Bessel
        /// wrappers.
        /// </summary>
        public static Mpfr MpfrViaArbS2Bool1(cb1SArb2SBool f, Mpfr x, Mpfr y, bool flag) => mreal.t(f(t(x), t(y), flag));
    }
}
