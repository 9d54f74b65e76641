/*
 * Declares the managed entry points for a set of native routines exported by one DLL, grouped into
 * regions, so that code in the same assembly can call them as static methods of oflint. Each
 * declaration takes raw IntPtr operands and, in some cases, one 32-bit int, and in every
 * declaration the pointer named res comes first. The marshaler copies these values straight into
 * the native call with no conversion, pinning or transfer of ownership. The caller must therefore
 * allocate, initialize and keep alive whatever memory the pointers name for the whole call. Some
 * imports return an int from native code and the rest return void, which leaves no status to
 * inspect.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class oflint
    {
    #region Assignment and basic manipulation
    /// <summary>
    /// Every DllImport declaration binds by exact export name from ArbPrecNetGCCK8.dll. The
    /// runtime loads the library and resolves the name only on the first call, so a missing DLL or
    /// a renamed export fails then, with DllNotFoundException or EntryPointNotFoundException, not
    /// at startup.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Set_Arb(IntPtr res, IntPtr x);
    
    /// <summary>
    /// Lib_OReal_Set_Mpfr has the same shape as Lib_OReal_Set_Arb: two pointers in and nothing
    /// back. Neither import returns a value, so a failure inside the native routine cannot surface
    /// through a return, and the managed side has no status to check after the call.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Set_Mpfr(IntPtr res, IntPtr x);
    #endregion

    #region Basic arithmetic
    /// <summary>
    /// Every import in this region returns a C int that the marshaler hands back unchanged as a
    /// 32-bit signed value. Its meaning is defined by the native export, so a caller must read it
    /// by that export's rules rather than assume a convention.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Sqrt(IntPtr res, IntPtr x);
    
    /// <summary>
    /// The x pointer reaches native code as a bare address. The marshaler neither rejects
    /// IntPtr.Zero nor checks that the address points at an initialized object, so a zero or stale
    /// pointer is passed through as it is.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Rsqrt(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Cbrt(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Sqrt1pm1(IntPtr res, IntPtr x);
    
    /// <summary>
    /// The count n is a C# int, a 32-bit signed value passed by value. A negative argument such as
    /// -3 reaches native code as the bit pattern 0xFFFFFFFD, and how the export reads those bits
    /// depends on its own parameter type, so callers should keep n in the range the export accepts.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Root_ui(IntPtr res, IntPtr x, int n);
    #endregion

    #region Exponentials and logarithms
    /// <summary>
    /// Cdecl makes the caller remove the arguments from the stack after the call. In a 32-bit x86
    /// process this import pushes two 4-byte pointers, 8 bytes that the caller pops. On 64-bit
    /// platforms there is one native convention and the setting has no effect, so a convention that
    /// differs from the export's would unbalance the stack only in a 32-bit process.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Exp(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Exp10(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Exp2(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Expm1(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Exp10m1(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Exp2m1(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_ExpRel(IntPtr res, IntPtr x);
    
    /// <summary>
    /// The operands follow res in the order x, then b. P/Invoke matches arguments by position, not
    /// by name, so swapping x and b at a call site compiles, runs and produces a different result
    /// with no error.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Logbase(IntPtr res, IntPtr x, IntPtr b);
    
    /// <summary>
    /// Lib_OReal_Arb_Log and Lib_OReal_Arb_Log10 have exactly the managed signature of Exp and its
    /// relatives above, (IntPtr, IntPtr) returning int. The compiler cannot catch a call to the
    /// wrong one, and only the export name decides which native routine runs.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Log(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Log10(IntPtr res, IntPtr x);
    
    
    
    
    

    #endregion

    #region Powers
    
    
    /// <summary>
    /// From here on, the two-operand imports in this region share the shape (IntPtr, IntPtr,
    /// IntPtr) returning int. That is three pointers, 12 bytes of arguments in a 32-bit process and
    /// 24 in a 64-bit one.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypot(IntPtr res, IntPtr x, IntPtr y);
    
    /// <summary>
    /// The exponent is a 32-bit int even in a 64-bit process, where the IntPtr arguments are 8
    /// bytes. A long must be narrowed by the caller first, and an unchecked cast of 5000000000
    /// wraps to 705032704 before it ever reaches native code.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Pow_si(IntPtr res, IntPtr x, int n);
    
    /// <summary>
    /// The int sits third, after both pointers, as in Lib_OReal_Arb_Pow_si. The two imports have
    /// identical managed signatures, so only the export name separates them.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Compound_si(IntPtr res, IntPtr x, int n);
    
    /// <summary>
    /// x and y are passed by position. Reversing them at a call site gives no compile-time or
    /// runtime error, only a different value written through res.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Pow(IntPtr res, IntPtr x, IntPtr y);
    
    /// <summary>
    /// Lib_OReal_Arb_Powm1, Lib_OReal_Arb_Pow1p and Lib_OReal_Arb_Pow1pm1 share Lib_OReal_Arb_Pow's
    /// managed signature exactly. Each export name must match the DLL character for character, or
    /// the first call throws EntryPointNotFoundException.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Powm1(IntPtr res, IntPtr x, IntPtr y);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Pow1p(IntPtr res, IntPtr x, IntPtr y);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Pow1pm1(IntPtr res, IntPtr x, IntPtr y);
    #endregion

    #region Trigonometric and hyperbolic functions
    /// <summary>
    /// Every import from Lib_OReal_Arb_Sin through Lib_OReal_Arb_SincPi returns int, and each takes
    /// one operand pointer after res.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Sin(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Cos(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Tan(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Cot(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Sec(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Csc(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Sinc(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_SinPi(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_CosPi(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_TanPi(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_CotPi(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_SincPi(IntPtr res, IntPtr x);
    
    /// <summary>
    /// The six imports from Lib_OReal_Arb_Sinh through Lib_OReal_Arb_Coth return void, unlike the
    /// trigonometric imports above. Callers get no status value from native code for these.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Sinh(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Cosh(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Tanh(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Csch(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Sech(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Coth(IntPtr res, IntPtr x);
    #endregion

    #region Inverse trigonometric and hyperbolic functions
    /// <summary>
    /// Every import in this region returns int, in contrast to the void hyperbolic imports just
    /// above. All but Lib_OReal_Arb_Atan2 take a single operand pointer.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Asin(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Acos(IntPtr res, IntPtr x);
    
    /// <summary>
    /// Lib_OReal_Arb_Atan2 is the only two-operand import in this region. x and y are matched by
    /// position, so their order at the call site must follow the export's own parameter order.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Atan2(IntPtr res, IntPtr x, IntPtr y);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Atan(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Acsc(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Asec(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Acot(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Asinh(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Acosh(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Atanh(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Acsch(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Asech(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Acoth(IntPtr res, IntPtr x);
    #endregion

    #region Gamma function and factorials
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Gamma(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Rgamma(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Lgamma(IntPtr res, IntPtr x);
    
    /// <summary>
    /// The two operands x and y are positional, as with the other two-operand imports. Exchanging
    /// them is not detected anywhere on the managed side.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_RisingFactorial(IntPtr res, IntPtr x, IntPtr y);
    #endregion

    #region Beta function
    /// <summary>
    /// Lib_OReal_Arb_Beta has the same managed signature as Lib_OReal_Arb_RisingFactorial and
    /// Lib_OReal_Arb_Agm. A call aimed at one of them can be redirected to another by a wrong name
    /// without any compiler help.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Beta(IntPtr res, IntPtr x, IntPtr y);
    #endregion

    #region Lambert's W function
    
    #endregion

    #region Arithmetic-geometric mean
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Agm(IntPtr res, IntPtr x, IntPtr y);
    #endregion

    #region Legendre elliptic integrals
    /// <summary>
    /// All twelve imports in this region return void, so none gives the caller a status to check.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_MEllipticK(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_MEllipticE(IntPtr res, IntPtr x);
    
    /// <summary>
    /// In Lib_OReal_Arb_MEllipticPi the order is n, then m. The incomplete form
    /// Lib_OReal_Arb_MEllipticPiInc inserts phi between them, so m moves from the second operand to
    /// the third, and a call rewritten from one form to the other must shift it.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);
    
    /// <summary>
    /// The Elliptic imports from here on mirror the MElliptic ones above, with the last operand
    /// named k instead of m. The managed types are identical, so only the export name decides which
    /// native routine receives the pointers.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_EllipticK(IntPtr res, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_EllipticE(IntPtr res, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);
    
    /// <summary>
    /// Four pointers are passed here, res, n, phi and k: 16 bytes in a 32-bit process and 32 bytes
    /// in a 64-bit one.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);
    #endregion

    #region Carlson symmetric elliptic integrals
    /// <summary>
    /// Every Carlson import returns void. Lib_OReal_Arb_Elliptic_RC takes two operands, and the RF,
    /// RG and RD imports below take three.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
    
    /// <summary>
    /// Lib_OReal_Arb_Elliptic_RJ passes five pointers: res plus x, y, z and w. That is 20 bytes of
    /// arguments on x86, popped by the caller under Cdecl, and 40 bytes in a 64-bit process.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);
    #endregion

    #region Jacobi elliptic functions
    /// <summary>
    /// The four Theta imports return void and take x then q after res. Their managed signatures are
    /// identical, so a swapped name still compiles.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);
    
    /// <summary>
    /// The Jacobi imports from here to the end of the region all have the signature (res, x, k)
    /// returning void. Nothing on the managed side distinguishes one from another except the export
    /// name.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_JacobiCN(IntPtr res, IntPtr x, IntPtr k);
    
    
    
    
    
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OReal_Arb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);
    #endregion

    #region Hurwitz zeta function and the polygamma function
    /// <summary>
    /// Every import in this region returns int. Lib_OReal_Arb_LerchPhi takes three operands in the
    /// order s, z, a, all matched by position.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_LerchPhi(IntPtr res, IntPtr s, IntPtr z, IntPtr a);
    
    /// <summary>
    /// s comes before z, the same order Lib_OReal_Arb_Polylog uses below. Keeping that order
    /// consistent at call sites matters because the marshaler cannot detect a swap.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Polygamma(IntPtr res, IntPtr s, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Digamma(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Polylog(IntPtr res, IntPtr s, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Dilog(IntPtr res, IntPtr x);
    
    
    
    
    #endregion

    #region Barnes G-function
    
    #endregion

    #region Other special functions
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Zeta(IntPtr res, IntPtr x);
    
    /// <summary>
    /// Lib_OReal_Arb_Bell_ui and the two imports after it take no operand pointer, only res and a
    /// 32-bit int n. The input value itself crosses the boundary, not an address, so nothing has to
    /// be allocated for it.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Bell_ui(IntPtr res, int n);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Partitions_ui(IntPtr res, int n);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Primorial_ui(IntPtr res, int n);
    #endregion

    #region Hypergeometric functions and Airy functions
    /// <summary>
    /// Every import in this region returns int. Most take all of their operands as pointers; only
    /// the four Airy imports pass an int.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);
    
    /// <summary>
    /// The four Airy imports take n as a plain 32-bit int, like Lib_OReal_Arb_Bell_ui. A C# caller
    /// passing a negative value delivers its two's-complement bits to the export.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_AiryAiZero(IntPtr res, int n);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_AiryAiPrimeZero(IntPtr res, int n);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_AiryBiZero(IntPtr res, int n);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_AiryBiPrimeZero(IntPtr res, int n);
    
    /// <summary>
    /// Three operand pointers follow res here in the order a, b, x. The r variant below and
    /// Lib_OReal_Arb_HypgeomU share this exact signature.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
    
    /// <summary>
    /// Unlike Lib_OReal_Arb_Root_ui and the Airy imports, Lib_OReal_Arb_HermiteH takes n as an
    /// IntPtr. Its order argument must therefore already sit in native memory the caller has
    /// prepared, not be passed as a number.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_HermiteH(IntPtr res, IntPtr n, IntPtr x);
    
    /// <summary>
    /// Lib_OReal_Arb_LaguerreL passes n, m and x as three pointers after res.
    /// Lib_OReal_Arb_GegenbauerC below has the identical managed signature.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
    
    /// <summary>
    /// The four Gamma imports from Lib_OReal_Arb_GammaUpper through Lib_OReal_Arb_GammaP take s
    /// then z. Lib_OReal_Arb_GammaPPrime adds none, so all five are interchangeable to the
    /// compiler.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_GammaQ(IntPtr res, IntPtr s, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_GammaLower(IntPtr res, IntPtr s, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_GammaP(IntPtr res, IntPtr s, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);
    
    
    
    
    
    
    
    /// <summary>
    /// Lib_OReal_Arb_FresnelC and the single-operand imports after it return int and pass only res
    /// and x.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_FresnelC(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Ndens(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Ndis(IntPtr res, IntPtr x);
    
    /// <summary>
    /// Lib_OReal_Arb_ExpIntegralE is the one two-operand import in this run of integrals, taking s
    /// then z. The Ei, Si, Ci, Shi, Chi and log-integral imports around it each take only x.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_ExpIntegralEi(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_SinIntegral(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_CosIntegral(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_SinhIntegral(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_CoshIntegral(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_LogIntegral(IntPtr res, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_LogIntegralOffset(IntPtr res, IntPtr x);
    
    /// <summary>
    /// Lib_OReal_Arb_CoulombF and Lib_OReal_Arb_CoulombG both take l, eta and x in that order.
    /// Because they share one managed signature, the export name is the only thing selecting
    /// between them.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
    
    /// <summary>
    /// Five pointers are passed here: res, a, b, c and x. That is 20 bytes on x86 and 40 bytes in a
    /// 64-bit process, and Lib_OReal_Arb_Hypgeom2F1r below matches it exactly.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
    
    /// <summary>
    /// Lib_OReal_Arb_ChebyshevT and Lib_OReal_Arb_ChebyshevU pass n as a pointer, the same as
    /// Lib_OReal_Arb_HermiteH. The order argument must be placed in native memory before the call.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_GegenbauerC(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
    
    /// <summary>
    /// Lib_OReal_Arb_JacobiP takes four operand pointers, n, a, b and x, all positional. Reordering
    /// them at a call site is not caught by the compiler or the marshaler.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);
    
    
    
    
    
    /// <summary>
    /// The operands come in the order a1, b1, b2, x, and Lib_OReal_Arb_Hypgeom1F2r below shares
    /// this signature. As with every import here, the runtime first resolves the export when one of
    /// them is called.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
    
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OReal_Arb_Hypgeom1F2r(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
    #endregion
    }
}
