/*
 * Binds managed declarations to C functions exported by a native library, so other members of the
 * eflint class can evaluate real-valued special functions on numbers held in native memory. Every
 * native entry takes its output location as the first pointer, followed by its inputs as IntPtr
 * or, for counts and indices, Int32. These declarations allocate, copy and pin nothing, so callers
 * own the storage behind each pointer and must keep it valid until the call returns. The public
 * spherical Bessel members take another route: inputs are converted to FixedPrecNet.Extended,
 * passed to the complex routines in eflintc, and only the real part is returned.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class eflint
    {
        /// <summary>
        /// Every declaration in this class uses the Cdecl convention, where the caller removes the
        /// arguments from the stack. It must match how the native exports were compiled, because
        /// P/Invoke does not check it. On 32-bit processes a mismatch corrupts the stack instead of
        /// failing at bind time. The DLL is loaded on the first call to any of these entries, not
        /// when the class is first used.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_Arb(IntPtr res, IntPtr x);
        /// <summary>
        /// Two-pointer setters write into res from x. Both arguments are raw IntPtr, so passing
        /// them in the wrong order still compiles and overwrites the source instead.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Set_Mpfr(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Sqrt(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Rsqrt(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Cbrt(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Sqrt1pm1(IntPtr res, IntPtr x);
        /// <summary>
        /// The root order travels by value as a 32-bit signed integer. A value such as -3 reaches
        /// native code as -3, because nothing in this declaration rejects or converts it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Root_ui(IntPtr res, IntPtr x, Int32 n);

        /// <summary>
        /// The exponential and logarithm entries from here on all follow the same (res, x) shape,
        /// except Logbase.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Exp(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Exp10(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Exp2(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Expm1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Exp10m1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Exp2m1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_ExpRel(IntPtr res, IntPtr x);
        /// <summary>
        /// Logbase takes the value before the base: (res, x, b). All three are IntPtr, so swapping
        /// x and b compiles without complaint and returns a different result.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Logbase(IntPtr res, IntPtr x, IntPtr b);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Log(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Log10(IntPtr res, IntPtr x);


        /// <summary>
        /// SincPi is the only entry in its group. Like the other single-input entries, it writes
        /// into res and reads only x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_SincPi(IntPtr res, IntPtr x);

        /// <summary>
        /// Every hyperbolic entry here is declared void, unlike the neighbouring int-returning
        /// groups. Callers get no return value from these, and changing the declared type is only
        /// sound if the native export changes too.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Sinh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Cosh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Tanh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Csch(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Sech(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Coth(IntPtr res, IntPtr x);

        /// <summary>
        /// Rgamma and Lgamma take one input. The two entries after them take two inputs, in the
        /// order (res, x, y).
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Rgamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Lgamma(IntPtr res, IntPtr x);
        /// <summary>
        /// For RisingFactorial and Beta, the order of x and y is fixed by position alone. The
        /// marshaller ignores parameter names, so only the order written here reaches native code.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_RisingFactorial(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Beta(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// The two Lambert W branches are separate exports with identical signatures. Picking the
        /// wrong one compiles, so the branch is chosen only by which name is called.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_LambertW0(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_LambertWm1(IntPtr res, IntPtr x);

        /// <summary>
        /// Agm returns int, while every elliptic entry after it is declared void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Agm(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// The elliptic declarations are paired: one set names its final input m, the other k, with
        /// otherwise matching shapes. The marshaller passes only addresses, so the names carry no
        /// meaning across the boundary.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_MEllipticK(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_MEllipticE(IntPtr res, IntPtr x);
        /// <summary>
        /// The complete third-kind entries take the characteristic n before the final m or k input.
        /// The incomplete forms, further down, insert phi between them.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);
        /// <summary>
        /// MEllipticPiInc has three inputs in the order (n, phi, m). A caller porting code with a
        /// different argument order must reorder the pointers, because all three have the same
        /// IntPtr type.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);
        /// <summary>
        /// The k-named group repeats the signatures of the m-named group above, in the same order
        /// of entries.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_EllipticK(IntPtr res, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_EllipticE(IntPtr res, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);
        /// <summary>
        /// The symmetric elliptic integrals take two to four IntPtr inputs after res. RC takes x
        /// and y, RF, RG and RD add z, and RJ adds a fourth input w.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);

        /// <summary>
        /// Each theta entry takes x before q. All four are void and differ only in the exported
        /// name.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);

        /// <summary>
        /// The twelve Jacobi entries all share the shape (res, x, k) and are void. Which function a
        /// call computes is decided only by the entry name.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiCN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiNC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiND(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XReal_Arb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);

        /// <summary>
        /// LerchPhi takes three inputs in the order s, z, a. Polygamma and Polylog take s before z,
        /// while Digamma and Dilog take a single x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_LerchPhi(IntPtr res, IntPtr s, IntPtr z, IntPtr a);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Polygamma(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Digamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Polylog(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Dilog(IntPtr res, IntPtr x);

        /// <summary>
        /// The Airy zero entries take no pointer input, only res and a 32-bit index n. That index
        /// passes by value with no range check on this side.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_AiryAiZero(IntPtr res, Int32 n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_AiryAiPrimeZero(IntPtr res, Int32 n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_AiryBiZero(IntPtr res, Int32 n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_AiryBiPrimeZero(IntPtr res, Int32 n);
        /// <summary>
        /// The hypergeometric and orthogonal-polynomial entries take their parameters first and the
        /// evaluation point x last. For example, Hypgeom1F1 is (res, a, b, x), and LaguerreL is
        /// (res, n, m, x).
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// HermiteH receives the degree n as an IntPtr, like the value x. The degree lives in
        /// native storage the caller prepares, not in a managed integer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_HermiteH(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_GammaQ(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_GammaLower(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_GammaP(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// The error-function family and the normal-distribution entries, Ndens and Ndis, are
        /// single-input (res, x) calls returning int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Erf(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Erfc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Erfinv(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Erfcinv(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Erfi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_FresnelS(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_FresnelC(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Ndens(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Ndis(IntPtr res, IntPtr x);
        /// <summary>
        /// ExpIntegralE takes s before z. The remaining integral entries in this run take a single
        /// x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_ExpIntegralEi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_SinIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_CosIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_SinhIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_CoshIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_LogIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_LogIntegralOffset(IntPtr res, IntPtr x);
        /// <summary>
        /// Both Coulomb wave entries take l, eta and x, in that order, after res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        /// <summary>
        /// EntryPoint binds this managed name to the differently named native symbol
        /// Lib_XReal_Arb_Hyp2f1. Renaming the managed method is harmless, but editing the
        /// EntryPoint string breaks the lookup, which surfaces as an EntryPointNotFoundException on
        /// the first call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Hyp2f1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        /// <summary>
        /// The same aliasing applies here: the managed name Hypgeom2F1r resolves to the export
        /// Lib_XReal_Arb_Hyp2f1r. Its inputs are (a, b, c, x) after res, as in the entry above.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Hyp2f1r", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        /// <summary>
        /// The Chebyshev entries take the degree n before x. GegenbauerC and JacobiP insert their
        /// extra parameters between n and x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_GegenbauerC(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// The beta-function entries all take (res, a, b, x), so a caller can switch between these
        /// four exports without reordering arguments.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_BetaLower(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Ibeta(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        // the real part of the complex routine, as sph_bessel_kn does
        public static FixedPrecNet.Extended sph_bessel_jn(FixedPrecNet.Extended n, FixedPrecNet.Extended x, bool scaled = false) => eflintc.sph_bessel_jn((object)n, (object)x, scaled).real;
        /// <summary>
        /// This overload accepts any argument type and converts each one through
        /// FixedPrecNet.ereal.t. Because the arguments are dynamic, the inner call binds at run
        /// time and picks the Extended overload above when both converted values are Extended.
        /// </summary>
        public static FixedPrecNet.Extended sph_bessel_jn(dynamic n, dynamic x, bool scaled = false) => sph_bessel_jn(FixedPrecNet.ereal.t(n), FixedPrecNet.ereal.t(x), scaled);
        /// <summary>
        /// It works like sph_bessel_jn: eflintc.sph_bessel_yn produces a complex result, and only
        /// its real part is returned, with scaled passed through unchanged.
        /// </summary>
        public static FixedPrecNet.Extended sph_bessel_yn(FixedPrecNet.Extended n, FixedPrecNet.Extended x, bool scaled = false) => eflintc.sph_bessel_yn((object)n, (object)x, scaled).real;
        /// <summary>
        /// It converts both inputs through ereal.t, and run-time binding then selects the Extended
        /// overload of sph_bessel_yn when the converted values are Extended.
        /// </summary>
        public static FixedPrecNet.Extended sph_bessel_yn(dynamic n, dynamic x, bool scaled = false) => sph_bessel_yn(FixedPrecNet.ereal.t(n), FixedPrecNet.ereal.t(x), scaled);

    }
}
