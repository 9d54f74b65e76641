/*
 * Declares the native entry points behind the dflint class's double-precision real functions, plus
 * two helpers that turn other values into doubles. Every import has the same calling shape. The
 * first ref double receives the result, the later ref double or int parameters carry the inputs,
 * and all use the Cdecl convention against one native library that loads on the first call. Some
 * imports return an int and others return void, so only the int-returning ones give back anything
 * besides the value written into res. The t overloads pass their work to FixedPrecNet.dreal.t,
 * which is how values from elsewhere in the program become plain doubles for these imports.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class dflint
    {
        /// <summary>
        /// Writes into res a double taken from the native object at address x. The nint goes across
        /// as a raw pointer-sized value and the garbage collector does not track it, so the caller
        /// must keep the memory behind x alive and valid until the call returns.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Set_Arb(ref double res, nint x);
        /// <summary>
        /// Has the same shape as Lib_FReal_Set_Arb but is bound to a separate export. The two
        /// cannot be swapped: the pointer handed in must belong to the kind of native object this
        /// export expects.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Set_Mpfr(ref double res, nint x);
        /// <summary>
        /// Is the first int-returning import. The result goes into res through the ref pointer, and
        /// the int comes back as the function value, a plain 32-bit C int. Because x is ref, a
        /// caller must pass an assignable variable, not a literal or a property. For example,
        /// double v = 2; Lib_FReal_Arb_Sqrt(ref r, ref v) compiles, while ref 2.0 does not.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Sqrt(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Rsqrt(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Cbrt(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Sqrt1pm1(ref double res, ref double x);
        /// <summary>
        /// n is passed by value as a 32-bit int, unlike x, so it can be a literal. For example,
        /// Lib_FReal_Arb_Root_ui(ref r, ref v, 3) sends 3 directly, with no variable needed.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Root_ui(ref double res, ref double x, int n);
        /// <summary>
        /// Exp, Exp10 and Exp2 share one signature, so only the imported name chooses the base. A
        /// misspelled name still compiles, but the first call throws EntryPointNotFoundException.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Exp(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Exp10(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Exp2(ref double res, ref double x);
        /// <summary>
        /// Is a separate export from Exp, so a managed exp(x) - 1 is not a substitute. For x =
        /// 1e-20, the correctly rounded exp(x) is exactly 1.0 in double, so subtracting 1 gives 0
        /// and every digit of the answer is lost.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Expm1(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Exp10m1(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Exp2m1(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_ExpRel(ref double res, ref double x);
        /// <summary>
        /// Takes res, then x, then b, all by reference. Both inputs are doubles, so swapping them
        /// at a call site compiles without warning and silently computes a different logarithm.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Logbase(ref double res, ref double x, ref double b);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Log(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Log10(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Log2(ref double res, ref double x);
        /// <summary>
        /// A managed log(1 + x) cannot replace this call for tiny x. With x = 1e-20, 1 + x already
        /// rounds to 1.0 in double, so the log would be 0.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Log1p(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Log10p1(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Log2p1(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Log1mexp(ref double res, ref double x);
        /// <summary>
        /// Square and Cube go through native code rather than a managed x * x, so each call pays
        /// the cost of a P/Invoke transition.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Square(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Cube(ref double res, ref double x);
        /// <summary>
        /// Takes x then y, in that order, as separate ref doubles. The result goes only into res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Hypot(ref double res, ref double x, ref double y);
        /// <summary>
        /// n is a signed C# int, so a negative exponent such as -2 reaches the native side as a
        /// negative 32-bit value. x still travels by reference.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Pow_si(ref double res, ref double x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Compound_si(ref double res, ref double x, int n);
        /// <summary>
        /// Has both base and exponent as ref doubles, unlike Lib_FReal_Arb_Pow_si. Callers
        /// therefore need two assignable variables even when the exponent is a whole number.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Pow(ref double res, ref double x, ref double y);

        /// <summary>
        /// Returns an int like the power and log imports above, and writes its value through res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_SincPi(ref double res, ref double x);

        /// <summary>
        /// Sinh through Coth return void, unlike the neighbouring int-returning imports. A caller
        /// gets no status value and can only read res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Sinh(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Cosh(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Tanh(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Csch(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Sech(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Coth(ref double res, ref double x);
        /// <summary>
        /// The inverse trigonometric imports return an int again, so callers that check the
        /// returned int must treat this group differently from the hyperbolic group just above.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Asin(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Acos(ref double res, ref double x);
        /// <summary>
        /// The parameters are named x then y, and on the C# side those names are all that fixes the
        /// order. The native export decides which argument plays which role, so call sites must
        /// pass them in exactly the native order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Atan2(ref double res, ref double x, ref double y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Atan(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Acsc(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Asec(ref double res, ref double x);

        /// <summary>
        /// Returns an int and writes the value through res, like the other single-argument imports
        /// in this block.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Lgamma(ref double res, ref double x);
        /// <summary>
        /// Takes two ref double inputs, x then y. Exchanging them compiles silently because their
        /// types match.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_RisingFactorial(ref double res, ref double x, ref double y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Beta(ref double res, ref double x, ref double y);
        /// <summary>
        /// Takes x then y by reference. Like the other two-input imports it returns an int, while
        /// the elliptic block that follows returns void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Agm(ref double res, ref double x, ref double y);
        /// <summary>
        /// The elliptic, theta and Jacobi entries through JacobiCD are all void. The "M" variants
        /// take the parameter m, and the unprefixed ones take the modulus k.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_MEllipticK(ref double res, ref double x);
        /// <summary>
        /// The input here is named m, while Lib_FReal_Arb_MEllipticK names it x. Both are one ref
        /// double, so the different names have no effect on marshaling or on how callers pass the
        /// value.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_MEllipticE(ref double res, ref double m);
        /// <summary>
        /// Takes n before m. Both are ref doubles, so the compiler cannot catch a reversed pair.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_MEllipticPi(ref double res, ref double n, ref double m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_MEllipticF(ref double res, ref double phi, ref double m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_MEllipticEInc(ref double res, ref double phi, ref double m);
        /// <summary>
        /// Takes three inputs in the order n, phi, m, all by reference. Every call site must follow
        /// this order because any permutation still type-checks.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_MEllipticPiInc(ref double res, ref double n, ref double phi, ref double m);
        /// <summary>
        /// Is the modulus counterpart of Lib_FReal_Arb_MEllipticK, with the same single-input void
        /// shape. Choosing the wrong one of the pair compiles, so the caller must know which form
        /// of its value it holds.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_EllipticK(ref double res, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_EllipticE(ref double res, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_EllipticPi(ref double res, ref double n, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_EllipticF(ref double res, ref double phi, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_EllipticEInc(ref double res, ref double phi, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_EllipticPiInc(ref double res, ref double n, ref double phi, ref double k);
        /// <summary>
        /// RC takes two inputs (x, y), and the RF, RG and RD imports below take three (x, y, z).
        /// All are void ref doubles, so the result is read from res alone.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Elliptic_RC(ref double res, ref double x, ref double y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Elliptic_RF(ref double res, ref double x, ref double y, ref double z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Elliptic_RG(ref double res, ref double x, ref double y, ref double z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Elliptic_RD(ref double res, ref double x, ref double y, ref double z);
        /// <summary>
        /// The Jacobi imports all take x then k by reference and return void. They differ only in
        /// the export name bound to each.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiSN(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiCN(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiDN(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiNS(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiNC(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiND(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiSC(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiSD(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiDC(ref double res, ref double x, ref double k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_JacobiDS(ref double res, ref double x, ref double k);
        /// <summary>
        /// Int returns resume here after the void elliptic and Jacobi group. The inputs are s then
        /// a, both by reference.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_HurwitzZeta(ref double res, ref double s, ref double a);
        /// <summary>
        /// Has no input besides the by-value int n, so a caller needs only a result variable. For
        /// example, Lib_FReal_Arb_Bernoulli_ui(ref r, 4) fills r.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Bernoulli_ui(ref double res, int n);
        /// <summary>
        /// Mixes the two input styles: x travels by reference and n by value, in that order after
        /// res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_BernoulliPoly_ui(ref double res, ref double x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Euler_ui(ref double res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_BarnesG(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_LogBarnesG(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Zeta(ref double res, ref double x);
        /// <summary>
        /// Bell, Partitions and Primorial share the shape of Lib_FReal_Arb_Bernoulli_ui: a result
        /// variable plus one by-value int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Bell_ui(ref double res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Partitions_ui(ref double res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Primorial_ui(ref double res, int n);
        /// <summary>
        /// Hypgeom0F1 and Hypgeom0F1r are distinct exports with identical signatures. Only the name
        /// separates them, and both take a then x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Hypgeom0F1(ref double res, ref double a, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Hypgeom0F1r(ref double res, ref double a, ref double x);
        /// <summary>
        /// n is the int index of the zero, counted from one, not zero.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_AiryAiZero(ref double res, int n);
        /// <summary>
        /// Has the same int-index signature as Lib_FReal_Arb_AiryAiZero. The four Airy zero imports
        /// differ only in which export they bind.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_AiryAiPrimeZero(ref double res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_AiryBiZero(ref double res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_AiryBiPrimeZero(ref double res, int n);
        /// <summary>
        /// GammaLower, GammaP and GammaPPrime all take s then z by reference and return an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_GammaLower(ref double res, ref double s, ref double z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_GammaP(ref double res, ref double s, ref double z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_GammaPPrime(ref double res, ref double s, ref double z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Erf(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Erfc(ref double res, ref double x);
        /// <summary>
        /// Takes one ref double and returns an int, the same shape as Erf and Erfc, so the import
        /// name alone picks the inverse.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Erfinv(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_ExpIntegralEi(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_SinIntegral(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_CosIntegral(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_SinhIntegral(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_CoshIntegral(ref double res, ref double x);
        /// <summary>
        /// LogIntegral and LogIntegralOffset are separate exports with one ref double each. Neither
        /// is derived from the other on the managed side.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_LogIntegral(ref double res, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_LogIntegralOffset(ref double res, ref double x);
        /// <summary>
        /// Takes three inputs in the order l, eta, x, followed by CoulombG with the same order. All
        /// are by reference, so a swap still compiles.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_CoulombF(ref double res, ref double l, ref double eta, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_CoulombG(ref double res, ref double l, ref double eta, ref double x);
        /// <summary>
        /// EntryPoint maps this C# name to the export Lib_FReal_Arb_Hyp2f1. The C# method can be
        /// renamed freely, but the string must match the native export exactly. Without it the
        /// runtime would look up Lib_FReal_Arb_Hypgeom2F1 and throw EntryPointNotFoundException on
        /// the first call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Hyp2f1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Hypgeom2F1(ref double res, ref double a, ref double b, ref double c, ref double x);
        /// <summary>
        /// Uses the same renaming as the line above: callers use Lib_FReal_Arb_Hypgeom2F1r while
        /// the runtime binds Lib_FReal_Arb_Hyp2f1r. The four inputs a, b, c, x are all passed by
        /// reference.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Hyp2f1r", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Hypgeom2F1r(ref double res, ref double a, ref double b, ref double c, ref double x);
        /// <summary>
        /// Here n is a ref double, not an int as in the _ui imports, so a caller must hold the
        /// degree in a double variable.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_ChebyshevT(ref double res, ref double n, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_ChebyshevU(ref double res, ref double n, ref double x);
        /// <summary>
        /// BetaLower, Ibeta and Ibetac take a, b, x in that order, all by reference, and return an
        /// int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_BetaLower(ref double res, ref double a, ref double b, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Ibeta(ref double res, ref double a, ref double b, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Ibetac(ref double res, ref double a, ref double b, ref double x);
    
        // conversions: t(x) and t(typeof(dreal), x) turn any number into a double
        public static double t(object x) { return FixedPrecNet.dreal.t(x); }
        /// <summary>
        /// Ignores its type argument and forwards x to the same FixedPrecNet.dreal.t call as the
        /// one-argument overload. So t(typeof(dreal), x) and t(x) return the same double for any x.
        /// </summary>
        public static double t(Type type, object x) { return FixedPrecNet.dreal.t(x); }
    }
}
