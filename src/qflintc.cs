/*
 * Declares native entry points of ArbPrecNetGCCK8.dll that work on QuadrupleC values through raw
 * pointers, and adds a few public wrappers on top of them. Every import takes the destination
 * pointer res first and its inputs after it. A wrapper therefore allocates a fresh QuadrupleC,
 * passes its mpPtr as the destination, lets the native call write into it and returns that object.
 * Overloads that take dynamic first convert each argument with qcplx.t and then reach the
 * QuadrupleC overload. The spherical Bessel wrappers use none of these imports and route through
 * aflintc.QCplxViaArbCS2Bool1 with a matching aflintc function.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class qflintc
    {

        /// <summary>
        /// Cdecl means the caller pops the arguments, so it must match how the native export was
        /// built: on 32-bit x86 a mismatch corrupts the stack, while on x64 the convention setting
        /// has no effect. The library is resolved on the first call into it, not when the class
        /// loads, so a missing DLL surfaces as DllNotFoundException at that first call. This import
        /// and the next one return nothing, so there is no status to check.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Set_Acb(IntPtr res, IntPtr x);

        /// <summary>
        /// Same destination-first shape as the import above, with res written and x passed as the
        /// source pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Set_MpfrC(IntPtr res, IntPtr x);

        /// <summary>
        /// From here most imports return an int, marshalled as a 32-bit signed integer; the
        /// wrappers in this class discard it. An export name that the DLL lacks raises
        /// EntryPointNotFoundException only when that specific declaration is first invoked, so a
        /// misspelled name compiles and fails late.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Sqrt(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Rsqrt(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Cbrt(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Sqrt1pm1(IntPtr res, IntPtr x);

        /// <summary>
        /// Takes no input pointer at all, only the destination and n. n is a C# int marshalled as a
        /// 32-bit signed value, so a negative value crosses the boundary unchanged and whatever the
        /// native side does with it decides the outcome.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_UnitRoot_ui(IntPtr res, int n);

        /// <summary>
        /// Argument order is destination, source pointer, then the integer n; swapping the last two
        /// would not compile, but swapping res and x would, silently writing into the input.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Root_ui(IntPtr res, IntPtr x, int n);

        /// <summary>
        /// The exponential imports from here share the same two-pointer shape: res receives the
        /// result and x is the argument, both as mpPtr handles of QuadrupleC objects.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Exp(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Expj(IntPtr res, IntPtr x);

        /// <summary>
        /// This is the import behind the public expjpi wrapper.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Expjpi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Exp10(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Exp2(IntPtr res, IntPtr x);

        /// <summary>
        /// The m1 variants here keep the same (res, x) shape as the plain ones, so they can be
        /// swapped in a wrapper without changing the call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Expm1(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Exp10m1(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Exp2m1(IntPtr res, IntPtr x);

        /// <summary>
        /// Last import of the exponential group; all of them return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_ExpRel(IntPtr res, IntPtr x);



















        /// <summary>
        /// The reciprocal and Pi-suffixed trigonometric imports that follow all use (res, x) and
        /// return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Cot(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Sec(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Csc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Sinc(IntPtr res, IntPtr x);

        /// <summary>
        /// The Pi-suffixed imports are separate native exports, not wrappers around the plain ones,
        /// so each needs its own matching symbol in the DLL.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_SinPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CosPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_TanPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CotPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CscPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_SecPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_SincPi(IntPtr res, IntPtr x);

        /// <summary>
        /// The hyperbolic imports are declared void, unlike the circular ones above that return
        /// int, so callers get no status value from them at all.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Cosh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Sinh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Tanh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Csch(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Sech(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Coth(IntPtr res, IntPtr x);

        /// <summary>
        /// Inverse circular and hyperbolic imports return int again and use (res, x).
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Asin(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Acos(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Atan(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Acsc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Asec(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Acot(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Asinh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Acosh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Atanh(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Acsch(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Asech(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Acoth(IntPtr res, IntPtr x);

        /// <summary>
        /// Gamma-family imports; Gamma, Rgamma and Lgamma take one input pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Gamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Rgamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Lgamma(IntPtr res, IntPtr x);

        /// <summary>
        /// Two input pointers, x then y, after the destination.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_RisingFactorial(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Beta(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// branch is a plain C# int passed by value; it is the import behind lambert_wk.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_LambertW_ui(IntPtr res, IntPtr x, int branch);

        /// <summary>
        /// Same (res, x, y) order as the two-input imports above.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Agm(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// The elliptic imports are void. Complete integrals take one input after res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_MEllipticK(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_MEllipticE(IntPtr res, IntPtr x);

        /// <summary>
        /// Two inputs, ordered n then m; passing them the other way round still compiles because
        /// both are IntPtr.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);

        /// <summary>
        /// Incomplete forms take phi before m; the Pi form below puts n first, then phi, then m,
        /// giving four pointers in all.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);












        /// <summary>
        /// Theta imports with a Q suffix take (x, q); the QTau ones take (z, tau). All are void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Theta1QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Theta2QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Theta3QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Theta4QTau(IntPtr res, IntPtr z, IntPtr tau);
        /// <summary>
        /// Single input k after the destination.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_QfromK(IntPtr res, IntPtr k);
        /// <summary>
        /// Inputs ordered u, then q.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_TfromUQ(IntPtr res, IntPtr u, IntPtr q);
        /// <summary>
        /// These three take t before q and return nothing.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_SnTQ(IntPtr res, IntPtr t, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_CnTQ(IntPtr res, IntPtr t, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_DnTQ(IntPtr res, IntPtr t, IntPtr q);
        /// <summary>
        /// The twelve Jacobi imports in this block all use the order (res, x, k) and are void, so
        /// none of them report a status.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiCN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiNC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiND(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);
















        /// <summary>
        /// Polygamma takes s before z, both as pointers; the same (res, s, z) order recurs in
        /// Polylog, the Clausen imports and several below.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Polygamma(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Trigamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Digamma(IntPtr res, IntPtr x);

        /// <summary>
        /// Same two-input order as the import above; Trilog and Dilog take only x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Polylog(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Trilog(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Dilog(IntPtr res, IntPtr x);

        /// <summary>
        /// Import behind clausen_sin; s is a full QuadrupleC pointer, not an integer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_ClausenSin(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// Import behind clausen_cos, same argument order as ClausenSin.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_ClausenCos(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Clausen2(IntPtr res, IntPtr x);

        /// <summary>
        /// Three imports with (res, s, z) order that return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_BoseEinstein(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_FermiDirac(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_LegendreChi(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// Single-input imports returning int; none of them is wrapped here.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_BarnesG(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_LogBarnesG(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Hyperfactorial(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Superfactorial(IntPtr res, IntPtr x);
        /// <summary>
        /// Both take one input pointer and return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Zeta(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Zetam1(IntPtr res, IntPtr x);
        /// <summary>
        /// Declared void and takes a single input, even though its parameter is named tau.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_DirichletXi(IntPtr res, IntPtr tau);

        /// <summary>
        /// Hypergeometric imports: the 0F1 form takes (a, x), while the 1F1 and U forms take (a, b,
        /// x).
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// Incomplete-gamma imports, all (res, s, z) with s first.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_GammaQ(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_GammaLower(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_GammaP(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// Single-input imports from here through the logarithmic integrals, all returning int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Erf(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Erfc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Erfi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_FresnelS(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_FresnelC(IntPtr res, IntPtr x);
        /// <summary>
        /// Same single-input shape as the neighbouring imports.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Ndens(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Ndis(IntPtr res, IntPtr x);
        /// <summary>
        /// Takes s before z; the integrals after it take one input.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_ExpIntegralEi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_SinIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CosIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_SinhIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CoshIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_LogIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_LogIntegralOffset(IntPtr res, IntPtr x);
        /// <summary>
        /// n is a pointer to a QuadrupleC here, not an int, unlike the _ui imports.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_HermiteH(IntPtr res, IntPtr n, IntPtr x);
        /// <summary>
        /// Three inputs in the order n, m, x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
        /// <summary>
        /// The four Coulomb imports share the order (res, l, eta, x).
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CoulombHpos(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_CoulombHneg(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        /// <summary>
        /// Five pointers: destination, then a, b, c and x; the r variant below has the identical
        /// shape.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        /// <summary>
        /// Order is n, a, b, then x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// Both take (a, b, x) after the destination.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// Order is a1, b1, b2, then x; the r variant below has the same shape.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
        /// <summary>
        /// Last import of the class; like the others it is only reachable from wrappers written
        /// inside this partial class or its other parts.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Hypgeom1F2r(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);

        // t(typeof(qcplx), x): x converted by qcplx.t
        public static QuadrupleC t(Type helper, object x) => qcplx.t(x);

        /// <summary>
        /// Because x is dynamic, the overload is picked at run time after qcplx.t converts it, so
        /// whenever the converted value is a QuadrupleC the typed expj overload runs instead of
        /// this one again.
        /// </summary>
        public static QuadrupleC expj(dynamic x) => expj(qcplx.t(x));
        /// <summary>
        /// A fresh QuadrupleC is created as the destination so the input is never overwritten; the
        /// native int result is dropped, so nothing here signals failure and z is returned whatever
        /// the call reported.
        /// </summary>
        public static QuadrupleC expjpi(QuadrupleC x) { QuadrupleC z = new QuadrupleC(); Lib_QCplx_Acb_Expjpi(z.mpPtr, x.mpPtr); return z; }
        /// <summary>
        /// Converts x with qcplx.t and lets run-time binding select the QuadrupleC overload above.
        /// </summary>
        public static QuadrupleC expjpi(dynamic x) => expjpi(qcplx.t(x));

        /// <summary>
        /// branch is handed to the native call unchanged with no range check here, so which branch
        /// values are accepted is decided by the native side; as in expjpi, the returned status is
        /// ignored and z is returned.
        /// </summary>
        public static QuadrupleC lambert_wk(QuadrupleC x, int branch) { QuadrupleC z = new QuadrupleC(); Lib_QCplx_Acb_LambertW_ui(z.mpPtr, x.mpPtr, branch); return z; }
        /// <summary>
        /// Only x goes through qcplx.t; branch is already an int and is passed through as is.
        /// </summary>
        public static QuadrupleC lambert_wk(dynamic x, int branch) => lambert_wk(qcplx.t(x), branch);

        /// <summary>
        /// res is allocated here and filled by the native call; s and z are read in that order, and
        /// the int status from the import is discarded.
        /// </summary>
        public static QuadrupleC clausen_sin(QuadrupleC s, QuadrupleC z) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_ClausenSin(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        /// <summary>
        /// Each argument is converted on its own, so mixed types such as an int s and a QuadrupleC
        /// z are fine as far as qcplx.t accepts each one.
        /// </summary>
        public static QuadrupleC clausen_sin(dynamic s, dynamic z) => clausen_sin(qcplx.t(s), qcplx.t(z));
        /// <summary>
        /// Same pattern as clausen_sin but calls the cosine import; argument order s then z is
        /// kept.
        /// </summary>
        public static QuadrupleC clausen_cos(QuadrupleC s, QuadrupleC z) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_ClausenCos(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        /// <summary>
        /// Converts s and z independently, then binds to the typed overload at run time.
        /// </summary>
        public static QuadrupleC clausen_cos(dynamic s, dynamic z) => clausen_cos(qcplx.t(s), qcplx.t(z));

        /// <summary>
        /// Does not call any import from this class: the aflintc.sph_bessel_jn method group is
        /// handed to aflintc.QCplxViaArbCS2Bool1 together with n, x and scaled, and that routine
        /// produces the QuadrupleC result. scaled defaults to false.
        /// </summary>
        public static QuadrupleC sph_bessel_jn(QuadrupleC n, QuadrupleC x, bool scaled = false) => aflintc.QCplxViaArbCS2Bool1(aflintc.sph_bessel_jn, n, x, scaled);
        /// <summary>
        /// Same routing as sph_bessel_jn but with the aflintc derivative function; scaled is
        /// forwarded unchanged.
        /// </summary>
        public static QuadrupleC sph_bessel_jn_prime(QuadrupleC n, QuadrupleC x, bool scaled = false) => aflintc.QCplxViaArbCS2Bool1(aflintc.sph_bessel_jn_prime, n, x, scaled);
        /// <summary>
        /// Both n and x are converted with qcplx.t; scaled is not converted and keeps its default
        /// of false unless given.
        /// </summary>
        public static QuadrupleC sph_bessel_jn_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_jn_prime(qcplx.t(n), qcplx.t(x), scaled);
        /// <summary>
        /// Routes through aflintc.QCplxViaArbCS2Bool1 with aflintc.sph_bessel_yn_prime.
        /// </summary>
        public static QuadrupleC sph_bessel_yn_prime(QuadrupleC n, QuadrupleC x, bool scaled = false) => aflintc.QCplxViaArbCS2Bool1(aflintc.sph_bessel_yn_prime, n, x, scaled);
        /// <summary>
        /// Dynamic overload: converts n and x, then binds to the typed sph_bessel_yn_prime at run
        /// time.
        /// </summary>
        public static QuadrupleC sph_bessel_yn_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_yn_prime(qcplx.t(n), qcplx.t(x), scaled);
        /// <summary>
        /// Routes through aflintc.QCplxViaArbCS2Bool1 with aflintc.sph_bessel_in_prime; scaled
        /// passes straight through.
        /// </summary>
        public static QuadrupleC sph_bessel_in_prime(QuadrupleC n, QuadrupleC x, bool scaled = false) => aflintc.QCplxViaArbCS2Bool1(aflintc.sph_bessel_in_prime, n, x, scaled);
        /// <summary>
        /// Converts both arguments with qcplx.t before calling the typed overload.
        /// </summary>
        public static QuadrupleC sph_bessel_in_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_in_prime(qcplx.t(n), qcplx.t(x), scaled);
        /// <summary>
        /// Routes through aflintc.QCplxViaArbCS2Bool1 with aflintc.sph_bessel_kn_prime, the last of
        /// the spherical Bessel wrappers.
        /// </summary>
        public static QuadrupleC sph_bessel_kn_prime(QuadrupleC n, QuadrupleC x, bool scaled = false) => aflintc.QCplxViaArbCS2Bool1(aflintc.sph_bessel_kn_prime, n, x, scaled);
        /// <summary>
        /// Converts n and x separately; because the call is dynamically bound, an argument that
        /// qcplx.t cannot convert fails at run time, not at compile time.
        /// </summary>
        public static QuadrupleC sph_bessel_kn_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_kn_prime(qcplx.t(n), qcplx.t(x), scaled);
    }
}
