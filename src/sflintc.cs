/*
 * Binds complex-valued routines from a native library and exposes them as static methods that take
 * and return SingleC values. The direct wrappers hand a lambda to SingleC.From. That lambda
 * receives a pointer p and passes it as the first, result argument of the native call, with each
 * input's mpPtr after it. Each dynamic overload first turns its arguments into SingleC with
 * scplx.t and then calls the overload of the same name, so calls with mixed argument types end in
 * the same typed wrapper. The spherical Bessel, Kelvin and Lommel wrappers call none of this
 * file's imports: they wrap an aflintc method in a delegate and pass it, with the SingleC
 * arguments, to an aflintc helper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Runtime.InteropServices.ComTypes;
using System.Numerics;
using static System.Net.Mime.MediaTypeNames;
using FixedPrecNet;


namespace ArbPrecNet
{
    public partial class sflintc
    {

        /// <summary>
        /// Every import binds by exported name in ArbPrecNetGCCK8.dll with the Cdecl convention,
        /// where the caller pops the arguments. The native functions must be built to match, or a
        /// 32-bit process is left with an unbalanced stack after each call. The library is located
        /// on the first call, so a missing file or export shows up then as DllNotFoundException or
        /// EntryPointNotFoundException, not when the class loads. In every import the first IntPtr
        /// is the result destination and the inputs follow it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Set_Acb(IntPtr res, IntPtr x);
        /// <summary>
        /// Like the line above, this entry point is declared void, so its return value cannot
        /// report a native failure to the caller.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Set_MpfrC(IntPtr res, IntPtr x);
        /// <summary>
        /// From here on most entry points return an int. This file never inspects that value;
        /// whatever use is made of it happens inside SingleC.From or on the native side.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Sqrt(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Rsqrt(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Cbrt(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Sqrt1pm1(IntPtr res, IntPtr x);
        /// <summary>
        /// Takes no input pointer. The only input is the managed int n, passed by value as a 32-bit
        /// signed integer, so any range rule on n is left to the native code.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_UnitRoot_ui(IntPtr res, int n);
        /// <summary>
        /// The argument order is res, x, n, with the int last.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Root_ui(IntPtr res, IntPtr x, int n);
        /// <summary>
        /// The exponential and logarithm imports from here through Log2p1 all have the one-in,
        /// one-out shape (res, x) and return int, apart from Logbase, which takes a second input.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Exp(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Expj(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Expjpi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Exp10(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Exp2(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Expm1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Exp10m1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Exp2m1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_ExpRel(IntPtr res, IntPtr x);
        /// <summary>
        /// Logbase takes x before b. Both are IntPtr, so swapping them at a call site still
        /// compiles and silently changes the result.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Logbase(IntPtr res, IntPtr x, IntPtr b);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Log(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Log10(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Log2(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Log1p(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Log10p1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Log2p1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_CotPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_CscPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_SecPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_SincPi(IntPtr res, IntPtr x);
        /// <summary>
        /// The six hyperbolic imports from here to Coth are declared void, unlike the groups around
        /// them, so a wrapper over them has no status value to hand back.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Cosh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Sinh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Tanh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Csch(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Sech(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Coth(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Asin(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Acos(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Atan(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Acsc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Acoth(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Gamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Rgamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Lgamma(IntPtr res, IntPtr x);
        /// <summary>
        /// RisingFactorial and Beta take x then y. The native side sees only positions, so a
        /// wrapper must pass them in exactly this order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_RisingFactorial(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Beta(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// The branch index crosses the boundary as a plain 32-bit int after the input pointer, not
        /// as a SingleC.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_LambertW_ui(IntPtr res, IntPtr x, int branch);
        /// <summary>
        /// The elliptic integral imports come in two sets of six, one with a parameter named m and
        /// one with k, and all twelve are void. The complete forms take one input. The incomplete
        /// ones take phi before the parameter, and the Pi forms put n first, as in
        /// MEllipticPiInc(res, n, phi, m).
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_MEllipticK(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_MEllipticE(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);
        /// <summary>
        /// This set mirrors the M-prefixed set position for position, with k in place of m. A call
        /// bound to the wrong set still compiles because every argument is IntPtr.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticK(IntPtr res, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticE(IntPtr res, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);
        /// <summary>
        /// Agm returns int, while Elliptic_RC on the next line is void, though both take two
        /// inputs. The elliptic_rc wrapper near the end of this file uses the void one.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Agm(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// The four theta imports take x then q and are void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);
        /// <summary>
        /// Each of the ten Jacobi imports takes x then k and is void. The jacobi_cd wrapper at the
        /// end of this file follows that order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiNC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiND(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);
        /// <summary>
        /// The five Weierstrass imports take z then tau. The invariant, root, eta, KleinJ,
        /// ModularLambda and ModularDelta imports after them take tau alone. Everything from here
        /// through ModularDelta is void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_WeierstrassP(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_WeierstrassPInv(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_WeierstrassPZeta(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_WeierstrassPSigma(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_WeierstrassPPrime(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticInvariantG2(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticInvariantG3(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticRootE1(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticRootE2(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_EllipticRootE3(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_DedekindEta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_KleinJ(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_ModularLambda(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_ModularDelta(IntPtr res, IntPtr tau);
        /// <summary>
        /// LerchPhi takes three inputs in the order s, z, a and returns int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_LerchPhi(IntPtr res, IntPtr s, IntPtr z, IntPtr a);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Trilog(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Dilog(IntPtr res, IntPtr x);
        /// <summary>
        /// Apart from Clausen2, each import from here to InverseTanIntegral takes s before z and
        /// returns int. The fermi_dirac, legendre_chi and inverse_tan_integral wrappers pass
        /// s.mpPtr and z.mpPtr in that same order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_ClausenSin(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_ClausenCos(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Clausen2(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_BoseEinstein(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_FermiDirac(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_LegendreChi(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_InverseTanIntegral(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// HurwitzZeta takes s then a.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_HurwitzZeta(IntPtr res, IntPtr s, IntPtr a);
        /// <summary>
        /// The degree is a trailing managed int. The bernpoly wrapper forwards its int n to it
        /// unchanged.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_BernoulliPoly_ui(IntPtr res, IntPtr x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Zeta(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Zetam1(IntPtr res, IntPtr x);
        /// <summary>
        /// The Dirichlet and Hardy imports through HardyTheta each take one input and are void. The
        /// input parameter is named tau, but only its position matters to the call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_DirichletXi(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_DirichletEta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_DirichletEtam1(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_DirichletBeta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_DirichletLambda(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_HardyZ(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_SCplx_Acb_HardyTheta(IntPtr res, IntPtr tau);
        /// <summary>
        /// Like UnitRoot, this takes only an int index and no input pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_ZetaZero_ui(IntPtr res, int n);
        /// <summary>
        /// Each hypergeometric import puts its parameters first and the argument x last: 0F1 takes
        /// a, x; 1F1 and U take a, b, x; 2F1 takes a, b, c, x; 1F2 takes a1, b1, b2, x. Each
        /// r-suffixed form has the same shape as its plain partner.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// The four incomplete gamma imports and GammaPPrime all take s then z. The gamma_p_prime
        /// wrapper uses GammaPPrime in that order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_GammaQ(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_GammaLower(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_GammaP(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// LaguerreL takes n, m, x. The four Coulomb imports that follow take l, eta, x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_CoulombHpos(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_CoulombHneg(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        /// <summary>
        /// ChebyshevT and ChebyshevU take n then x. GegenbauerC takes n, m, x, and JacobiP takes n,
        /// a, b, x, each with the point last.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_GegenbauerC(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// SphericalY takes four inputs: n, m, theta, phi.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_SphericalY(IntPtr res, IntPtr n, IntPtr m, IntPtr theta, IntPtr phi);
        /// <summary>
        /// BetaLower and the three Ibeta imports share the order a, b, x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_BetaLower(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Ibeta(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_SCplx_Acb_Hypgeom1F2r(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);

        // t(x) and t(typeof(scplx), x): convert any number to SingleC via scplx.t
        public static SingleC t(object x) => scplx.t(x);
        public static SingleC t(Type helper, object x) => scplx.t(x);

        /// <summary>
        /// Each argument goes through scplx.t before forwarding, so any value scplx.t accepts
        /// reaches the same call.
        /// </summary>
        public static SingleC bose_einstein(dynamic s, dynamic z) => bose_einstein(scplx.t(s), scplx.t(z));
        /// <summary>
        /// The pointer p from SingleC.From is the result argument, and the inputs' mpPtr values
        /// follow it. These pointers are read only when the lambda is invoked, not when fermi_dirac
        /// is entered. For example, fermi_dirac(s, z) runs Lib_SCplx_Acb_FermiDirac(p, s.mpPtr,
        /// z.mpPtr).
        /// </summary>
        public static SingleC fermi_dirac(SingleC s, SingleC z) => SingleC.From(p => Lib_SCplx_Acb_FermiDirac(p, s.mpPtr, z.mpPtr));
        /// <summary>
        /// With dynamic arguments the inner call is bound at run time. When scplx.t yields SingleC
        /// values, the SingleC overload above is a better match than this object-typed one, so the
        /// call lands there instead of recursing. Arguments whose static type is already SingleC
        /// pick the typed overload at compile time and skip scplx.t.
        /// </summary>
        public static SingleC fermi_dirac(dynamic s, dynamic z) => fermi_dirac(scplx.t(s), scplx.t(z));
        /// <summary>
        /// This follows the fermi_dirac pattern, with s and z forwarded in the order the
        /// LegendreChi import declares.
        /// </summary>
        public static SingleC legendre_chi(SingleC s, SingleC z) => SingleC.From(p => Lib_SCplx_Acb_LegendreChi(p, s.mpPtr, z.mpPtr));
        /// <summary>
        /// A call such as legendre_chi(2, 0.5) reaches the typed overload above with two converted
        /// values.
        /// </summary>
        public static SingleC legendre_chi(dynamic s, dynamic z) => legendre_chi(scplx.t(s), scplx.t(z));
        /// <summary>
        /// The pointer order s, z matches the InverseTanIntegral import. Swapping the arguments
        /// would still compile, since both are IntPtr.
        /// </summary>
        public static SingleC inverse_tan_integral(SingleC s, SingleC z) => SingleC.From(p => Lib_SCplx_Acb_InverseTanIntegral(p, s.mpPtr, z.mpPtr));
        public static SingleC inverse_tan_integral(dynamic s, dynamic z) => inverse_tan_integral(scplx.t(s), scplx.t(z));
        /// <summary>
        /// Calls no native import of this class. aflintc.sph_bessel_jn is wrapped in a
        /// cb1SArbC2SBool delegate and handed, with n, x and scaled, to
        /// aflintc.SCplxViaArbCS2Bool1, which produces the SingleC result. scaled defaults to false
        /// and is passed through unchanged.
        /// </summary>
        public static SingleC sph_bessel_jn(SingleC n, SingleC x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_jn), n, x, scaled);
        /// <summary>
        /// Only n and x go through scplx.t; the bool flag is forwarded as it is.
        /// </summary>
        public static SingleC sph_bessel_jn(dynamic n, dynamic x, bool scaled = false) => sph_bessel_jn(scplx.t(n), scplx.t(x), scaled);
        /// <summary>
        /// Same delegate route as sph_bessel_jn, with only the aflintc target changed. Every
        /// spherical Bessel and Kelvin wrapper in this file goes through this one aflintc helper.
        /// </summary>
        public static SingleC sph_bessel_yn(SingleC n, SingleC x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_yn), n, x, scaled);
        public static SingleC sph_bessel_yn(dynamic n, dynamic x, bool scaled = false) => sph_bessel_yn(scplx.t(n), scplx.t(x), scaled);
        public static SingleC sph_bessel_in(SingleC n, SingleC x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_in), n, x, scaled);
        public static SingleC sph_bessel_in(dynamic n, dynamic x, bool scaled = false) => sph_bessel_in(scplx.t(n), scplx.t(x), scaled);
        /// <summary>
        /// The derivative variant uses the same helper and delegate type as the plain ones, so its
        /// aflintc target must match the cb1SArbC2SBool signature.
        /// </summary>
        public static SingleC sph_bessel_kn_prime(SingleC n, SingleC x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_kn_prime), n, x, scaled);
        public static SingleC sph_bessel_kn_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_kn_prime(scplx.t(n), scplx.t(x), scaled);
        /// <summary>
        /// The Kelvin wrappers call their first argument v, but it sits in the same position as n
        /// in the spherical Bessel wrappers.
        /// </summary>
        public static SingleC kelvin_kei_prime(SingleC v, SingleC x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_kei_prime), v, x, scaled);
        public static SingleC kelvin_kei_prime(dynamic v, dynamic x, bool scaled = false) => kelvin_kei_prime(scplx.t(v), scplx.t(x), scaled);
        /// <summary>
        /// Makes one native call with four input pointers in the order n, m, theta, phi. Every
        /// argument must already be a SingleC.
        /// </summary>
        public static SingleC spherical_y(SingleC n, SingleC m, SingleC theta, SingleC phi)
            => SingleC.From(p => Lib_SCplx_Acb_SphericalY(p, n.mpPtr, m.mpPtr, theta.mpPtr, phi.mpPtr));
        /// <summary>
        /// n and x go through scplx.t, and scaled is forwarded as it is, so the call resolves to
        /// the sph_bessel_in_prime overload that takes SingleC values.
        /// </summary>
        public static SingleC sph_bessel_in_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_in_prime(scplx.t(n), scplx.t(x), scaled);
        /// <summary>
        /// Same helper route as sph_bessel_jn, with aflintc.sph_bessel_kn as the target.
        /// </summary>
        public static SingleC sph_bessel_kn(SingleC n, SingleC x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_kn), n, x, scaled);
        /// <summary>
        /// Same route as kelvin_kei_prime, with aflintc.kelvin_bei as the target.
        /// </summary>
        public static SingleC kelvin_bei(SingleC v, SingleC x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_bei), v, x, scaled);
        /// <summary>
        /// Takes three SingleC inputs and no flag, so it needs a different helper, SCplxViaArbCS3,
        /// and delegate type, cb1SArbC3S. mu, nu and x are passed in that order.
        /// </summary>
        public static SingleC lommel_s1(SingleC mu, SingleC nu, SingleC x)
            => aflintc.SCplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s1), mu, nu, x);
        /// <summary>
        /// n is a managed int and reaches the native call unchanged; only x is passed as a pointer.
        /// For example, bernpoly(x, 3) runs Lib_SCplx_Acb_BernoulliPoly_ui(p, x.mpPtr, 3).
        /// </summary>
        public static SingleC bernpoly(SingleC x, int n) => SingleC.From(p => Lib_SCplx_Acb_BernoulliPoly_ui(p, x.mpPtr, n));
        /// <summary>
        /// Wraps a void import, so the lambda body returns nothing. SingleC.From accepts a lambda
        /// of this shape as well.
        /// </summary>
        public static SingleC elliptic_rc(SingleC x, SingleC y) => SingleC.From(p => Lib_SCplx_Acb_Elliptic_RC(p, x.mpPtr, y.mpPtr));
        /// <summary>
        /// s and z are passed in the order the GammaPPrime import declares.
        /// </summary>
        public static SingleC gamma_p_prime(SingleC s, SingleC z) => SingleC.From(p => Lib_SCplx_Acb_GammaPPrime(p, s.mpPtr, z.mpPtr));
        /// <summary>
        /// n, m and x go through in the import's order, and all three must already be SingleC
        /// values.
        /// </summary>
        public static SingleC gegenbauer_c(SingleC n, SingleC m, SingleC x) => SingleC.From(p => Lib_SCplx_Acb_GegenbauerC(p, n.mpPtr, m.mpPtr, x.mpPtr));
        /// <summary>
        /// x comes before k, matching the JacobiCD import. Swapping them would still compile, since
        /// both are IntPtr.
        /// </summary>
        public static SingleC jacobi_cd(SingleC x, SingleC k) => SingleC.From(p => Lib_SCplx_Acb_JacobiCD(p, x.mpPtr, k.mpPtr));
    }
}
