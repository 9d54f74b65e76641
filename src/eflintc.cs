/*
 * Binds complex-valued special functions from one native library and exposes a few of them as
 * public static methods that work on ExtendedC values. Every extern takes a destination pointer
 * named res first, followed by input pointers or 32-bit integers. The native side receives these
 * as raw addresses and plain integers. The public wrappers convert loose arguments with
 * FixedPrecNet.ecplx.t, allocate a fresh ExtendedC, pass the mpPtr addresses to an extern and
 * return the new object. The spherical Bessel wrappers instead pass a delegate over an aflintc
 * method to aflintc.ECplxViaArbCS2Bool1.
 */
using System;
using System.Runtime.InteropServices;

/**< Barebone interface to native library*/
namespace ArbPrecNet
{

    public partial class eflintc
    { 
        #region Arb only (acb)
        /// <summary>
        /// The runtime resolves the native entry point by this method's name on the first call, not
        /// when the class loads. A missing library or export therefore surfaces as
        /// DllNotFoundException or EntryPointNotFoundException at that first call. Cdecl means the
        /// caller cleans the stack, and this must match how the export was built. IntPtr arguments
        /// cross unchanged as addresses: res is the destination and x is the source.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Set_Acb(IntPtr res, IntPtr x);

        /// <summary>
        /// Has the same shape as the entry above and differs only in the native symbol it binds. It
        /// is declared void, so the caller gets no status back from the copy.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Set_MpfrC(IntPtr res, IntPtr x);

        /// <summary>
        /// This is the first entry that returns an int. The native return value comes back as a
        /// 32-bit integer, and it is up to each caller whether to read it. The argument order is
        /// destination first, then the single input.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Sqrt(IntPtr res, IntPtr x);

        /// <summary>
        /// Same single-input shape as Sqrt. Because the types are identical, binding to the wrong
        /// one of these entry points still compiles, and only the symbol name tells them apart.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Rsqrt(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Cbrt(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Sqrt1pm1(IntPtr res, IntPtr x);

        /// <summary>
        /// Takes no input pointer, only the destination and an Int32 count. The integer is passed
        /// by value with no range check on this side, so a negative or zero n reaches the native
        /// code unchanged.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_UnitRoot_ui(IntPtr res, Int32 n);

        /// <summary>
        /// Argument order is destination, then the input pointer x, then the Int32 n last. The
        /// integer is not checked here before it crosses into native code.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Root_ui(IntPtr res, IntPtr x, Int32 n);

        /// <summary>
        /// Exp and Expj share the one-in, one-out pointer shape and both return an int status.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Exp(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Expj(IntPtr res, IntPtr x);















       




        /// <summary>
        /// This is the first two-input entry: res, then base x, then exponent y. Pow1p and Pow1pm1
        /// below use the same order, so swapping the operands at a call site would not be caught by
        /// the compiler.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Powm1(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// The pow1p wrapper further down binds to this entry. It passes the new result's pointer
        /// as res, the shifted base as x and the exponent as y.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Pow1p(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Pow1pm1(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// The forward trig functions Sin, Cos and Tan return an int. The reciprocal hyperbolic
        /// entries further down are declared void, so callers can read a status from these but not
        /// from those.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Sin(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Cos(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Tan(IntPtr res, IntPtr x);












        /// <summary>
        /// Declared void, so there is no native status to check after the call. Sech and Coth below
        /// have the same shape.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Csch(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Sech(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Coth(IntPtr res, IntPtr x);

        /// <summary>
        /// The inverse trig and inverse hyperbolic entries from here through Asech each take one
        /// input pointer and return an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Asin(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Acos(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Atan(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Acsc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Asec(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Acot(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Asinh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Acosh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Atanh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Acsch(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Asech(IntPtr res, IntPtr x);







        /// <summary>
        /// The Int32 branch goes last, after the input pointer. It is passed through as a signed
        /// 32-bit value with no check on this side.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_LambertW_ui(IntPtr res, IntPtr x, Int32 branch);

        /// <summary>
        /// Takes two input pointers, x and y, in that order, after the destination, and returns an
        /// int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Agm(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// This starts the void symmetric-form group. RC takes two inputs, RF, RG and RD take
        /// three, and RJ takes four. The pointers go to native code in declaration order, so the
        /// caller's argument order is the order the native code sees.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        /// <summary>
        /// With five pointers, this is the widest entry in the group: res, then x, y, z and w.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);

        /// <summary>
        /// The M-prefixed complete and incomplete forms take their last input under the name m, or
        /// x here. The unprefixed ones starting at EllipticK take k. Their pointer signatures
        /// match, so picking the wrong family compiles without complaint.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_MEllipticK(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_MEllipticE(IntPtr res, IntPtr x);

        /// <summary>
        /// Takes n first and m second after the destination.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);

        /// <summary>
        /// Takes phi first and m second. EllipticF further down keeps the same order but names its
        /// second input k.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);

        /// <summary>
        /// Takes three inputs in the order n, phi, m. Swapping any two of them is not caught,
        /// because all three are IntPtr.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);

        /// <summary>
        /// Unprefixed counterpart of MEllipticK that takes a single input named k.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticK(IntPtr res, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticE(IntPtr res, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);

        /// <summary>
        /// Takes phi then k, the same order as MEllipticF.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);

        /// <summary>
        /// Takes three inputs in the order n, phi, k, matching MEllipticPiInc apart from the last
        /// name.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);

        /// <summary>
        /// The Q forms take x and q. The QTau forms below take z and tau instead, with an identical
        /// pointer shape. All eight theta entries here are void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);

        /// <summary>
        /// Takes z and then tau. Because the signature equals Theta1Q's, passing a q value here
        /// compiles.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Theta1QTau(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Theta2QTau(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Theta3QTau(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_Theta4QTau(IntPtr res, IntPtr z, IntPtr tau);






        /// <summary>
        /// The twelve Jacobi entries from here through JacobiCD each take res, x and k in that
        /// order and return nothing.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiCN(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiNC(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiND(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);

        /// <summary>
        /// The five Weierstrass entries take z and then tau. They are void, so the result pointer
        /// is the only output.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_WeierstrassP(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_WeierstrassPInv(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_WeierstrassPZeta(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_WeierstrassPSigma(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_WeierstrassPPrime(IntPtr res, IntPtr z, IntPtr tau);

        /// <summary>
        /// Nine void entries from here through ModularDelta take only tau after the destination.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticInvariantG2(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticInvariantG3(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticRootE1(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticRootE2(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_EllipticRootE3(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_DedekindEta(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_KleinJ(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_ModularLambda(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_ModularDelta(IntPtr res, IntPtr tau);

        /// <summary>
        /// Takes three inputs in the order s, z, a, and returns an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_LerchPhi(IntPtr res, IntPtr s, IntPtr z, IntPtr a);

        /// <summary>
        /// The inputs are ordered lambda1, alpha, s, so s comes last here while it comes first in
        /// LerchPhi. Mixing up the two orders is not caught, because every argument is an IntPtr.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_LerchZeta(IntPtr res, IntPtr lambda1, IntPtr alpha, IntPtr s);

        /// <summary>
        /// Takes s and then z. Polylog, the Clausen, Bose-Einstein, Fermi-Dirac, LegendreChi,
        /// InverseTanIntegral and HurwitzZeta entries below use the same two-pointer order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Polygamma(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// Trigamma and Digamma each take one input pointer and return an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Trigamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Digamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Polylog(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Trilog(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Dilog(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_ClausenSin(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_ClausenCos(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Clausen2(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_BoseEinstein(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_FermiDirac(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_LegendreChi(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_InverseTanIntegral(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_HurwitzZeta(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// The pointer x comes before the Int32 n, the reverse of ZetaZero_ui, which has no input
        /// pointer at all.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Stieltjes_ui(IntPtr res, IntPtr x, Int32 n);

        /// <summary>
        /// BernoulliPoly_ui and EulerPoly_ui put x first and the Int32 n last. The integer crosses
        /// unchecked.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_BernoulliPoly_ui(IntPtr res, IntPtr x, Int32 n);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_EulerPoly_ui(IntPtr res, IntPtr x, Int32 n);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Harmonic(IntPtr res, IntPtr x);

        /// <summary>
        /// Takes two inputs, z then r, unlike the single-input Harmonic above.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Harmonic2(IntPtr res, IntPtr z, IntPtr r);

        /// <summary>
        /// BarnesG, LogBarnesG, Hyperfactorial and Superfactorial each take one input and return an
        /// int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_BarnesG(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_LogBarnesG(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hyperfactorial(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Superfactorial(IntPtr res, IntPtr x);

        /// <summary>
        /// Zeta and Zetam1 return an int status, while the Dirichlet and Hardy entries below are
        /// void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Zeta(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Zetam1(IntPtr res, IntPtr x);

        /// <summary>
        /// The seven void entries from here through HardyTheta name their single input tau.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_DirichletXi(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_DirichletEta(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_DirichletEtam1(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_DirichletBeta(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_DirichletLambda(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_HardyZ(IntPtr res, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_XCplx_Acb_HardyTheta(IntPtr res, IntPtr tau);

        /// <summary>
        /// Receives only the destination and the Int32 n. No ExtendedC input is involved, and n is
        /// not range-checked before the call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_ZetaZero_ui(IntPtr res, Int32 n);

        /// <summary>
        /// Takes a then x. The r-suffixed entry below has the same signature and differs only in
        /// the native symbol.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);


        /// <summary>
        /// Takes three inputs in the order a, b, x. HypgeomU below has the same shape.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// The five incomplete-gamma entries from here through GammaPPrime take s and then z, and
        /// each returns an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_GammaQ(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_GammaLower(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_GammaP(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// Erf, Erfc and Erfi each take one input pointer and return an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Erf(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Erfc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Erfi(IntPtr res, IntPtr x);






        /// <summary>
        /// The exponential, trigonometric, hyperbolic and logarithmic integral entries from here
        /// through LogIntegralOffset each take one input.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_ExpIntegralEi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_SinIntegral(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_CosIntegral(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_SinhIntegral(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_CoshIntegral(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_LogIntegral(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_LogIntegralOffset(IntPtr res, IntPtr x);

        /// <summary>
        /// The order n is an IntPtr here, not an Int32. It must be supplied as a pointer to a value
        /// like x, unlike the _ui entries.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_HermiteH(IntPtr res, IntPtr n, IntPtr x);

        /// <summary>
        /// Takes three inputs in the order n, m, x. GegenbauerC below uses the same order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);

        /// <summary>
        /// The four Coulomb entries take l, eta and x in that order and return an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_CoulombHpos(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_CoulombHneg(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

        /// <summary>
        /// Takes five pointers: res, then a, b, c and x. The r variant below has the same
        /// signature.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);

        /// <summary>
        /// ChebyshevT and ChebyshevU take n and x, with n passed as a pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_GegenbauerC(IntPtr res, IntPtr n, IntPtr m, IntPtr x);

        /// <summary>
        /// Takes four inputs in the order n, a, b, x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// Takes n, m, theta and phi, with both angles after the two indices.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_SphericalY(IntPtr res, IntPtr n, IntPtr m, IntPtr theta, IntPtr phi);

        /// <summary>
        /// The four beta entries from here through IbetaPrime take a, b and x in that order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_BetaLower(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Ibeta(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// Takes a1, b1, b2 and x. The r variant below has the same signature.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XCplx_Acb_Hypgeom1F2r(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
        #endregion 
        

        // t(typeof(ecplx), x): converts x with FixedPrecNet.ecplx.t; the helper type is not used
        public static FixedPrecNet.ExtendedC t(Type helper, object x) => FixedPrecNet.ecplx.t(x);

        /// <summary>
        /// Allocates z with the parameterless ExtendedC constructor. It then passes z.mpPtr as the
        /// destination and x.mpPtr as the input, and returns z. The native int status is not read,
        /// so the caller receives only z. Each call builds a new ExtendedC, so results from
        /// separate calls do not share storage.
        /// </summary>
        public static FixedPrecNet.ExtendedC trilog(FixedPrecNet.ExtendedC x) { FixedPrecNet.ExtendedC z = new FixedPrecNet.ExtendedC(); Lib_XCplx_Acb_Trilog(z.mpPtr, x.mpPtr); return z; }
        /// <summary>
        /// Because x is dynamic, both the converter call and the inner trilog call are bound at run
        /// time. When the converter yields an ExtendedC, run-time resolution picks the ExtendedC
        /// overload above rather than re-entering this one. A statically typed ExtendedC argument
        /// never reaches here, because that overload is the better compile-time match.
        /// </summary>
        public static FixedPrecNet.ExtendedC trilog(dynamic x) => trilog(FixedPrecNet.ecplx.t(x));

        /// <summary>
        /// Compute (1 + x)^y.
        /// </summary>
        public static FixedPrecNet.ExtendedC pow1p(FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y) { FixedPrecNet.ExtendedC z = new FixedPrecNet.ExtendedC(); Lib_XCplx_Acb_Pow1p(z.mpPtr, x.mpPtr, y.mpPtr); return z; }
        /// <summary>
        /// Converts x and then y with ecplx.t before calling the ExtendedC overload. C# evaluates
        /// arguments left to right, so if both conversions fail, the error from x surfaces first.
        /// Both calls are bound at run time because the arguments are dynamic.
        /// </summary>
        public static FixedPrecNet.ExtendedC pow1p(dynamic x, dynamic y) => pow1p(FixedPrecNet.ecplx.t(x), FixedPrecNet.ecplx.t(y));

        /// <summary>
        /// Wraps aflintc.sph_bessel_kn in a new cb1SArbC2SBool delegate, allocating one per call.
        /// It passes that delegate with n, x and scaled to aflintc.ECplxViaArbCS2Bool1, whose
        /// return value is the result. Omitting scaled passes false.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_kn(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false) => aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_kn), n, x, scaled);
        /// <summary>
        /// Converts n and then x with ecplx.t and forwards them to the ExtendedC overload, passing
        /// scaled through unchanged. Arguments already typed ExtendedC bind to that overload at
        /// compile time and skip this conversion.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_kn(object n, object x, bool scaled = false) => sph_bessel_kn(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x), scaled);
        /// <summary>
        /// Uses the same routing as sph_bessel_kn, but the delegate targets
        /// aflintc.sph_bessel_jn_prime. The scaled flag is forwarded as given.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_jn_prime(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false) => aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_jn_prime), n, x, scaled);
        /// <summary>
        /// Converts both arguments before forwarding, so a value ecplx.t cannot convert fails here,
        /// before any Bessel code runs.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_jn_prime(object n, object x, bool scaled = false) => sph_bessel_jn_prime(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x), scaled);
        /// <summary>
        /// Uses the same delegate route, with aflintc.sph_bessel_yn_prime as the target method.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_yn_prime(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false) => aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_yn_prime), n, x, scaled);
        public static FixedPrecNet.ExtendedC sph_bessel_yn_prime(object n, object x, bool scaled = false) => sph_bessel_yn_prime(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x), scaled);
        /// <summary>
        /// Uses the same delegate route, with aflintc.sph_bessel_in_prime as the target method.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_in_prime(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false) => aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_in_prime), n, x, scaled);
        public static FixedPrecNet.ExtendedC sph_bessel_in_prime(object n, object x, bool scaled = false) => sph_bessel_in_prime(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x), scaled);
        /// <summary>
        /// Uses the same delegate route, with aflintc.sph_bessel_kn_prime as the target method.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_kn_prime(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false) => aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_kn_prime), n, x, scaled);
        public static FixedPrecNet.ExtendedC sph_bessel_kn_prime(object n, object x, bool scaled = false) => sph_bessel_kn_prime(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x), scaled);
        /// <summary>
        /// Converts n and x and forwards to the sph_bessel_jn overload that takes ExtendedC values,
        /// passing scaled through.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_jn(object n, object x, bool scaled = false) => sph_bessel_jn(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x), scaled);
        /// <summary>
        /// Uses the same delegate route as the other spherical Bessel wrappers, with
        /// aflintc.sph_bessel_yn as the target method.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_yn(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false) => aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_yn), n, x, scaled);
        /// <summary>
        /// Converts n and then x with ecplx.t before calling the ExtendedC overload above. A failed
        /// conversion therefore stops the call before any delegate is created.
        /// </summary>
        public static FixedPrecNet.ExtendedC sph_bessel_yn(object n, object x, bool scaled = false) => sph_bessel_yn(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x), scaled);
    }//eflintc
}
