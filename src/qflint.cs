/*
 * Declares the native entry points that qflint uses for its real-valued operations. Each static
 * extern method binds by exact export name to a function in the ArbPrecNetGCCK8 library, uses the
 * cdecl convention and has no managed body. Every binding takes the destination pointer res first
 * and its inputs after it as IntPtr, and a few also take a 32-bit size count. Nothing is copied or
 * checked on the managed side, so callers must pass pointers to live native objects of the kind
 * each export expects. The setters, Sech, Coth, the elliptic integrals and the Jacobi functions
 * return nothing, and every other binding hands back the native int result unchanged.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;

using size = System.Int32;

namespace ArbPrecNet
{
    public partial class qflint
    {
        #region QReal : Initialization, SetX
        /// <summary>
        /// The library name is resolved lazily, on the first call to any binding, and the runtime
        /// adds the platform's usual file prefix or extension. If the library can't be located, a
        /// DllNotFoundException is raised at that call rather than when qflint is loaded.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Set_Arb", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Set_Arb(IntPtr res, IntPtr x);

        /// <summary>
        /// Has the same shape as Lib_QReal_Set_Arb and differs only in the export it binds. Both
        /// return void, so a caller gets no status back and res is the only output.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Set_Mpfr", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Set_Mpfr(IntPtr res, IntPtr x);

        #endregion
        #region QReal : Power and Root function
        /// <summary>
        /// The explicit EntryPoint repeats the method name, so the exported symbol stays pinned
        /// even if the C# method is renamed. If this symbol is absent from the loaded library, an
        /// EntryPointNotFoundException is raised on the first call to this method only, and the
        /// other bindings keep working.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Sqrt", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Sqrt(IntPtr res, IntPtr x);

        /// <summary>
        /// Cdecl makes the caller pop the arguments. On 32-bit x86, a mismatch with how the native
        /// function was built would corrupt the stack; on x64 the runtime uses the single platform
        /// convention regardless.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Rsqrt", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Rsqrt(IntPtr res, IntPtr x);

        /// <summary>
        /// The int result is returned as is, and this declaration attaches no meaning to it.
        /// Whatever wraps the call decides how a value such as zero or nonzero is handled.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Cbrt", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Cbrt(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Sqrt1pm1", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Sqrt1pm1(IntPtr res, IntPtr x);

        /// <summary>
        /// n travels as the size alias, a signed 32-bit Int32, so counts above 2147483647 can't be
        /// expressed. A negative n is passed through unchanged, because no range check happens
        /// here.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Root_ui", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Root_ui(IntPtr res, IntPtr x, size n);
        /// <summary>
        /// An IntPtr is marshalled as a plain pointer-sized value, so only the address crosses the
        /// boundary. The native object behind x must stay allocated for the whole call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Exp", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Exp(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Exp10", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Exp10(IntPtr res, IntPtr x);





















        /// <summary>
        /// Takes two inputs after res, passed strictly by position. Swapping x and y at a call site
        /// changes the computation without any compile-time or runtime error, since both are
        /// IntPtr.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Pow1p", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Pow1p(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Pow1pm1", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Pow1pm1(IntPtr res, IntPtr x, IntPtr y);

        #endregion
        #region QReal : Trigonometric functions
        /// <summary>
        /// Sin, Cos, Tan and Cot return int, unlike Sech and Coth further down, which return void.
        /// Code calling through this group must not assume one result convention for all of it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Sin", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Sin(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Cos", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Cos(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Tan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Tan(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Cot", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Cot(IntPtr res, IntPtr x);













        /// <summary>
        /// Declared void, so no status comes back to the caller from this call and res is the only
        /// output. Coth below has the same signature, so choosing the wrong one of the two still
        /// compiles.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Sech", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Sech(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Coth", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Coth(IntPtr res, IntPtr x);
        #endregion
        #region QReal : Inverse trigonometric function
        /// <summary>
        /// Each single-input binding in this region uses the (res, x) order. The managed signature
        /// cannot express whether x lies in a valid domain, and no check on x happens here.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Asin", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Asin(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Acos", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Acos(IntPtr res, IntPtr x);

        /// <summary>
        /// Unlike the other inverse functions here, this one takes two inputs. The names x and y
        /// only label positions, and the native side receives them in exactly this order after res.
        /// Callers must follow the export's own argument order rather than the y-before-x order of
        /// Math.Atan2.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Atan2", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Atan2(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Atan", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Atan(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Acsc", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Acsc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Asec", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Asec(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Acot", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Acot(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Asinh", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Asinh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Acosh", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Acosh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Atanh", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Atanh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Acsch", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Acsch(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Asech", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Asech(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Acoth", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Acoth(IntPtr res, IntPtr x);

        #endregion
        #region QReal : Gamma function and Beta function
        /// <summary>
        /// Gamma, Rgamma and Lgamma share one (res, x) signature, so calling the wrong one still
        /// compiles. The bound export name is the only thing that distinguishes them.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Gamma", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Gamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Rgamma", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Rgamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Lgamma", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Lgamma(IntPtr res, IntPtr x);

        /// <summary>
        /// Both x and y are pointers to native values, not a C# integer count. Even an integral
        /// second argument must already exist as a native object before this call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_RisingFactorial", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_RisingFactorial(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Beta", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Beta(IntPtr res, IntPtr x, IntPtr y);

        #endregion
        #region QReal : Lambert-W function and AGM



        #endregion
        #region QReal : Elliptic functions and integrals


        /// <summary>
        /// The M-prefixed bindings name their last parameter m, while the plain Elliptic bindings
        /// below name it k. Marshalling is identical for both, so only the chosen export decides
        /// how that last value is interpreted.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_MEllipticPi", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_MEllipticF", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_MEllipticEInc", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);

        /// <summary>
        /// Takes three inputs in the order n, phi, m. With four IntPtr parameters in a row, a
        /// misordered call compiles and runs, so this order must match the native export exactly.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_MEllipticPiInc", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);

        /// <summary>
        /// Every binding in the elliptic region returns void, so none of them reports a status and
        /// the result is available only through res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_EllipticK", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_EllipticK(IntPtr res, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_EllipticE", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_EllipticE(IntPtr res, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_EllipticPi", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_EllipticF", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_EllipticEInc", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_EllipticPiInc", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);

        /// <summary>
        /// The R-family bindings take two to four inputs: RC takes two, RF, RG and RD take three,
        /// and RJ takes four. The number and order of IntPtr arguments must match the export's
        /// parameter list, or the native side reads the wrong values.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Elliptic_RC", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Elliptic_RF", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Elliptic_RG", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Elliptic_RD", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        /// <summary>
        /// With x, y, z and w, this is the widest binding in the region, at five pointers counting
        /// res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Elliptic_RJ", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);

        #endregion
        #region QReal : Theta functions




        #endregion
        #region QReal : Jacobi elliptic functions

        /// <summary>
        /// Every Jacobi binding has the (res, x, k) shape and returns void. The eleven exports
        /// differ only by name, so picking the wrong one compiles silently.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiCN", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiCN(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiDN", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiNS", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiNC", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiNC(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiND", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiND(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiSC", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiSD", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiDC", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiDS", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiCS", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiCD", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);

        #endregion
        #region QReal : Zeta function
        /// <summary>
        /// Takes s, z and a as three pointer inputs after res. Like the rest of the zeta group, it
        /// returns its int result untouched.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_LerchPhi", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_LerchPhi(IntPtr res, IntPtr s, IntPtr z, IntPtr a);

        /// <summary>
        /// Here s is a pointer to a native value rather than a C# integer, unlike the Bernoulli and
        /// Euler bindings below, which take their index as a size count.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Polygamma", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Polygamma(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Digamma", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Digamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Polylog", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Polylog(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Dilog", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Dilog(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_HurwitzZeta", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_HurwitzZeta(IntPtr res, IntPtr s, IntPtr a);

        /// <summary>
        /// Takes no pointer input: the 32-bit count n is the only input, and res receives the
        /// value. On this side n is limited by Int32 to 2147483647.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Bernoulli_ui", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Bernoulli_ui(IntPtr res, size n);

        /// <summary>
        /// Mixes both kinds of argument, with x a native pointer and n a 32-bit count. The order
        /// res, x, n must match the export, because the marshaller places each argument by
        /// position.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_BernoulliPoly_ui", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_BernoulliPoly_ui(IntPtr res, IntPtr x, size n);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Euler_ui", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Euler_ui(IntPtr res, size n);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_BarnesG", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_BarnesG(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_LogBarnesG", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_LogBarnesG(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Zeta", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Zeta(IntPtr res, IntPtr x);

        #endregion
        #region QReal : Miscellaneous mathematical functions

        /// <summary>
        /// Bell_ui, Partitions_ui and Primorial_ui have the same (res, n) signature as
        /// Bernoulli_ui. Each depends only on its export name to select behaviour and on n being
        /// passed as a 32-bit size.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Bell_ui", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Bell_ui(IntPtr res, size n);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Partitions_ui", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Partitions_ui(IntPtr res, size n);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Primorial_ui", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Primorial_ui(IntPtr res, size n);

        /// <summary>
        /// Each hypergeometric binding has a twin export with an r suffix and an identical
        /// signature. The declaration gives no way to tell the two apart except the symbol bound.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Hypgeom0F1", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Hypgeom0F1r", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);

        /// <summary>
        /// The four Airy zero bindings take only res and a 32-bit index n. A zero or negative n is
        /// passed through unchecked.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_AiryAiZero", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_AiryAiZero(IntPtr res, size n);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_AiryAiPrimeZero", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_AiryAiPrimeZero(IntPtr res, size n);
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_AiryBiZero", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_AiryBiZero(IntPtr res, size n);
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_AiryBiPrimeZero", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_AiryBiPrimeZero(IntPtr res, size n);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Hypgeom1F1", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Hypgeom1F1r", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_HypgeomU", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// Here n is an IntPtr, not the size alias, so the degree must be supplied as a pointer to
        /// a native object like any other argument.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_HermiteH", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_HermiteH(IntPtr res, IntPtr n, IntPtr x);

        /// <summary>
        /// Takes three inputs, n, m and x, after res. GegenbauerC further down repeats the same
        /// (res, n, m, x) shape.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_LaguerreL", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);

        /// <summary>
        /// GammaUpper, GammaQ, GammaLower, GammaP and GammaPPrime share the (res, s, z) shape and
        /// all return int. Switching between them at a call site needs only the method name to
        /// change, and the compiler cannot catch a wrong choice.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_GammaUpper", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_GammaQ", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_GammaQ(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_GammaLower", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_GammaLower(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_GammaP", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_GammaP(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_GammaPPrime", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// The bindings from Erf through FresnelS are single-input (res, x) calls that return int,
        /// each selected solely by its export name.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Erf", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Erf(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Erfc", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Erfc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Erfinv", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Erfinv(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Erfcinv", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Erfcinv(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Erfi", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Erfi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_FresnelS", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_FresnelS(IntPtr res, IntPtr x);




        /// <summary>
        /// The integral bindings from CosIntegral to LogIntegralOffset repeat the single-input,
        /// int-returning shape. A call that returns normally does not by itself show that res holds
        /// a meaningful value; only the int result reports anything.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_CosIntegral", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_CosIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_SinhIntegral", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_SinhIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_CoshIntegral", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_CoshIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_LogIntegral", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_LogIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_LogIntegralOffset", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_LogIntegralOffset(IntPtr res, IntPtr x);

        /// <summary>
        /// l, eta and x are all native pointers passed in this order. CoulombG below has exactly
        /// the same signature, so only the export separates them.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_CoulombF", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_CoulombG", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

        /// <summary>
        /// Takes five pointer arguments counting res, in the order a, b, c, x. The r-suffixed twin
        /// below has the same list.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Hypgeom2F1", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Hypgeom2F1r", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_ChebyshevT", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_ChebyshevU", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_GegenbauerC", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_GegenbauerC(IntPtr res, IntPtr n, IntPtr m, IntPtr x);

        /// <summary>
        /// Takes n, a, b and x, giving five pointers counting res, the same count as Hypgeom2F1.
        /// Unlike the Jacobi elliptic bindings above, it returns int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_JacobiP", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// BetaLower, Ibeta, Ibetac and IbetaPrime all take (res, a, b, x) and return int. Because
        /// they share one shape, only the bound export separates them.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_BetaLower", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_BetaLower(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Ibeta", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Ibeta(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_Ibetac", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// As with every binding here, res must point to native storage that is ready for the
        /// export to write into before the call. Nothing on this side allocates or frees that
        /// storage.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_QReal_Arb_IbetaPrime", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);



        #endregion
    }
}
