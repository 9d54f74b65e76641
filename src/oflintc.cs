/*
 * Declares the native entry points through which the partial class oflintc calls complex-valued
 * functions in ArbPrecNetGCCK8.dll: roots, exponentials, trigonometric and hyperbolic functions,
 * gamma, elliptic, theta, Jacobi and Weierstrass functions, zeta and polylog families, error and
 * exponential integrals, orthogonal polynomials, Coulomb and hypergeometric functions. Every entry
 * is static, so callers need no instance of oflintc. Every entry takes a pointer named res first,
 * then up to four pointer inputs, an Int32, or both. Control passes straight from the managed
 * caller into native code with no managed checks in between, so argument validity and the lifetime
 * of the native objects are the caller's job. Some entries return an Int32; the rest return void
 * and can hand back a result only through a pointer argument.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    /// <summary>
    /// Native entry points of the complex-number (Acb) layer. Each is an internal extern, so
    /// managed code outside this assembly cannot reach these calls directly.
    /// Each entry binds by name to ArbPrecNetGCCK8.dll, which is loaded on the first call. A
    /// missing DLL or a misspelled export surfaces then, as DllNotFoundException or
    /// EntryPointNotFoundException, not when the program compiles.
    /// </summary>
    public partial class oflintc
    {
        //
        // PRIMTIVE DLL CALLS ----
        //
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Set_Acb(IntPtr res, IntPtr x);
        /// <summary>
        /// Both setters take two IntPtr values, so the compiler cannot tell which kind of native
        /// object each pointer refers to. A pointer of the wrong kind compiles and reaches native
        /// code unchanged. IntPtr arguments are passed through without copying or pinning, so the
        /// caller must keep the objects behind res and x alive and valid until the call returns.
        /// Both setters return void, so the caller gets no status back.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Set_MpfrC(IntPtr res, IntPtr x);
        /// <summary>
        /// This is the first entry with an Int32 result. Int32 is blittable and 32 bits wide on
        /// every platform, so the value arrives without conversion. IntPtr matches the native
        /// pointer width on both 32-bit and 64-bit processes.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Sqrt(IntPtr res, IntPtr x);
        /// <summary>
        /// Same shape as Sqrt: an output pointer, then one input pointer. Keeping that order
        /// matters, because two swapped IntPtr arguments still compile and would hand the input
        /// object to native code as the output.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Rsqrt(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Cbrt(IntPtr res, IntPtr x);
        /// <summary>
        /// Like the other one-input root entries, this passes pointers only. Any special handling
        /// of inputs near zero happens entirely on the native side.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Sqrt1pm1(IntPtr res, IntPtr x);
        /// <summary>
        /// The only input is a 32-bit signed integer passed by value. Nothing here restricts n, so
        /// zero or a negative count reaches the native side exactly as the caller gave it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_UnitRoot_ui(IntPtr res, Int32 n);
        /// <summary>
        /// The integer comes after the pointer inputs. Because Cdecl passes arguments by position,
        /// a managed caller that reorders them would send x's address in n's place on the native
        /// side.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Root_ui(IntPtr res, IntPtr x, Int32 n);
        /// <summary>
        /// Cdecl means the caller removes the arguments from the stack after the call. On 32-bit
        /// x86, a native export built with a different convention would leave the stack unbalanced.
        /// On x64 the setting is ignored.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Exp(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Expj(IntPtr res, IntPtr x);
        /// <summary>
        /// Power entries take two input pointers in a fixed order, x then y. The two are the same
        /// managed type, so only the caller's argument order tells them apart.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Powm1(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Pow1p(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Pow1pm1(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// The circular trigonometric group from Sin through SincPi all returns Int32 and takes one
        /// input pointer after res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Sin(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Cos(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Tan(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Cot(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Sec(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Csc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Sinc(IntPtr res, IntPtr x);
        /// <summary>
        /// The Pi-suffixed variants have exactly the same signature as their plain counterparts.
        /// Calling the wrong one compiles without warning and passes the same argument to a
        /// different export.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_SinPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CosPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_TanPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CotPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CscPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_SecPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_SincPi(IntPtr res, IntPtr x);
        /// <summary>
        /// The forward hyperbolic trio Cosh, Sinh and Tanh returns void, unlike the neighbouring
        /// trigonometric and inverse-hyperbolic entries. Callers cannot get a status code from
        /// these three.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Cosh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Sinh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Tanh(IntPtr res, IntPtr x);
        /// <summary>
        /// The inverse functions from Asec through Acoth return Int32 again and take a single input
        /// pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Asec(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Acot(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Asinh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Acosh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Atanh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Acsch(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Asech(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Acoth(IntPtr res, IntPtr x);
        /// <summary>
        /// Gamma, Rgamma and Lgamma share one signature. The three-pointer entries that follow,
        /// RisingFactorial and Beta, take x before y.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Gamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Rgamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Lgamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_RisingFactorial(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Beta(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// The branch index is a by-value Int32 after the input pointer, not a pointer. Nothing in
        /// the declaration limits its range.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_LambertW_ui(IntPtr res, IntPtr x, Int32 branch);
        /// <summary>
        /// Agm takes two input pointers and returns Int32, but the elliptic entries that follow all
        /// return void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Agm(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// The complete-integral entries each take one input pointer. Both MEllipticK and
        /// MEllipticE are void, so any failure shows only in what native code writes through res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_MEllipticK(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_MEllipticE( IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_EllipticE(IntPtr res, IntPtr k);
        /// <summary>
        /// EllipticPi puts n before k. The incomplete forms below insert phi, giving EllipticF and
        /// EllipticEInc the order phi, k and EllipticPiInc the order n, phi, k.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);
        /// <summary>
        /// This has four pointers in the order res, n, phi, k. A caller adapting code written for
        /// EllipticF, which has no n, must shift its arguments one place.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);
        /// <summary>
        /// The symmetric-integral entries grow by arity: RC takes x and y, RF, RG and RD add z, and
        /// RJ adds w. All of them return void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        /// <summary>
        /// This is the widest of the symmetric entries, with five pointers. Every one of them must
        /// refer to a live native object for the whole call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);
        /// <summary>
        /// The four Q-suffixed theta entries take (x, q). The QTau entries below take (z, tau) with
        /// the identical IntPtr shape, so passing a q where a tau is expected is not caught at
        /// compile time.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);
        /// <summary>
        /// QTau variants mirror the Q variants one for one: same arity, same void result, and a
        /// differently named second argument.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Theta1QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Theta2QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Theta3QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Theta4QTau(IntPtr res, IntPtr z, IntPtr tau);
        /// <summary>
        /// QfromK takes a single input pointer, while TfromUQ and the SnTQ, CnTQ and DnTQ entries
        /// each take two inputs with q last.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_QfromK(IntPtr res, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_TfromUQ(IntPtr res, IntPtr u, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_SnTQ(IntPtr res, IntPtr t, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_CnTQ(IntPtr res, IntPtr t, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_DnTQ( IntPtr res,IntPtr t, IntPtr q);
        /// <summary>
        /// The Jacobi entries SN, CN, DN, NS and NC all take (x, k) and return void. Only these
        /// five ratios are declared here.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_JacobiCN( IntPtr res,IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_JacobiNC( IntPtr res,IntPtr x, IntPtr k);

        /// <summary>
        /// The five Weierstrass entries share the shape (res, z, tau) and the void result. Only the
        /// export name distinguishes P, PInv, PZeta, PSigma and PPrime.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_WeierstrassP( IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_WeierstrassPInv(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_WeierstrassPZeta(IntPtr res,IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_WeierstrassPSigma(IntPtr res,  IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_WeierstrassPPrime(IntPtr res, IntPtr z, IntPtr tau);




        /// <summary>
        /// Trigamma and Digamma return Int32 and take one input pointer, like the gamma group
        /// above.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Trigamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Digamma(IntPtr res, IntPtr x);

        /// <summary>
        /// The two-input entries in this block take s first, then z. Trilog, Dilog and Clausen2
        /// take a single x instead.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Polylog(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Trilog(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Dilog(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_ClausenSin(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_ClausenCos(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// Clausen2 has one input, unlike ClausenSin and ClausenCos above, which take (s, z).
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Clausen2(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_BoseEinstein(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_FermiDirac(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_LegendreChi(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_InverseTanIntegral(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// HurwitzZeta keeps the same s-then-z order as the polylog group.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_HurwitzZeta(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// The polynomial degree is a by-value Int32 after the x pointer, as in EulerPoly_ui below.
        /// Negative values are not filtered here.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_BernoulliPoly_ui(IntPtr res, IntPtr x, Int32 n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_EulerPoly_ui(IntPtr res, IntPtr x, Int32 n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Harmonic(IntPtr res, IntPtr x);
        /// <summary>
        /// Harmonic2 takes z then r, and Harmonic takes a single pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Harmonic2(IntPtr res, IntPtr z, IntPtr r);
        /// <summary>
        /// The Dirichlet and Hardy entries each take one pointer named tau and return void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_DirichletEta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_DirichletEtam1(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_DirichletBeta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_DirichletLambda(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_HardyZ(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_HardyTheta(IntPtr res, IntPtr tau);
        /// <summary>
        /// Like UnitRoot_ui, this has no pointer input at all. The by-value Int32 n is the only
        /// input, and res receives the result.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_ZetaZero_ui(IntPtr res, Int32 n);

        /// <summary>
        /// The 0F1 and 0F1r pair share one signature, as do 1F2 and 1F2r at the end of this list.
        /// An r-suffixed call and its plain twin can be swapped without a compile error.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);
        /// <summary>
        /// Hypgeom1F1 takes a, then b, then x. All three are pointers of the same managed type.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// The incomplete-gamma entries GammaLower, GammaP and GammaPPrime take s before z.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_GammaLower(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_GammaP(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// The one-input error, Fresnel and normal-distribution entries from Erf through Ndis all
        /// share the shape (res, x) with an Int32 result.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Erf(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Erfc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Erfi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_FresnelS(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_FresnelC(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Ndens(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Ndis(IntPtr res, IntPtr x);

        /// <summary>
        /// ExpIntegralE takes two inputs (s, z), while the integral entries below it from Ei onward
        /// take one.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_ExpIntegralEi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_SinIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CosIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_SinhIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CoshIntegral(IntPtr res, IntPtr x);
        /// <summary>
        /// LogIntegral and LogIntegralOffset share a signature, so only the export name separates
        /// them.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_LogIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_LogIntegralOffset(IntPtr res, IntPtr x);

        /// <summary>
        /// Here n is a pointer to a native number, not an Int32 as in the _ui entries. The caller
        /// must supply an allocated object even when the order is a whole number.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_HermiteH(IntPtr res, IntPtr n, IntPtr x);
        /// <summary>
        /// LaguerreL takes n, m, x, the same order as GegenbauerC below.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);

        /// <summary>
        /// The four Coulomb entries share (res, l, eta, x) and return Int32. F, G, Hpos and Hneg
        /// differ only by export name.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CoulombHpos(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_CoulombHneg(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_GegenbauerC(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
        /// <summary>
        /// JacobiP takes five pointers: n, a, b, then x. It shares the Jacobi name with the (x, k)
        /// entries above but has a different signature.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// SphericalY also takes five pointers, with the degree and order first and the two angles
        /// after them.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_SphericalY(IntPtr res, IntPtr n, IntPtr m, IntPtr theta, IntPtr phi);

        /// <summary>
        /// The beta-integral entries from BetaLower through IbetaPrime take a, b, then x, all as
        /// pointers, and return Int32.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_BetaLower(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Ibeta(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// Hypgeom1F2 takes one upper parameter a1, two lower parameters b1 and b2, then x, for
        /// five pointers including res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
        /// <summary>
        /// Hypgeom1F2r has the same argument list as Hypgeom1F2, so a call to one cannot be caught
        /// at compile time if the other was meant.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_OCplx_Acb_Hypgeom1F2r(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
    }
}
