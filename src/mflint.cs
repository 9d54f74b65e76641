/*
 * Declares a conversion shortcut and a long table of native entry points into ArbPrecNetGCCK8.dll,
 * as one part of a partial class. Both t overloads hand their argument to mreal.t and return an
 * Mpfr, so values of any kind that mreal.t accepts end up in one representation before they reach
 * the natives. Every extern passes native values as IntPtr handles and uses the Cdecl convention.
 * Most externs take a handle named res first, followed by input handles or an int. A few take only
 * inputs and return an int or long. This class allocates and frees nothing, so the handles belong
 * to the callers, and each must point at a live native value for the whole call.
 */
using System;
using System.Numerics;

namespace ArbPrecNet;

public partial class mflint
{
    // t() converts any number to this context; t(typeof(mreal), x) likewise
    public static Mpfr t(object x) => mreal.t(x);
    /// <summary>
    /// The Type argument is accepted but never read, so t(typeof(anything), x) returns exactly what
    /// t(x) returns. Passing a different type does not change the conversion.
    /// </summary>
    public static Mpfr t(Type type, object x) => mreal.t(x);

    /// <summary>
    /// Each declaration binds a static method to the export named in EntryPoint. The runtime finds
    /// the DLL and resolves the export on the first call, not when this class loads. If either is
    /// absent, the failure appears at that first call as DllNotFoundException or
    /// EntryPointNotFoundException.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Add", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Add(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// The IntPtr arguments are copied by value, so the export receives the addresses themselves
    /// and stores into whatever memory res points at. The managed side never holds a copy of the
    /// result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Sub", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Sub(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// IntPtr, int and long are blittable types, so the marshaler forwards these arguments
    /// unchanged and builds no per-call conversion buffers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Mul", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Mul(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// No managed check guards the handles. Passing IntPtr.Zero hands a null pointer straight to
    /// the native export, and nothing in this class intercepts what happens next.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Div", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Div(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// This entry reads three input handles, x, y and z, after res. A call site must therefore
    /// supply four live handles in exactly this order.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Fma", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Fma(IntPtr res, IntPtr x, IntPtr y, IntPtr z);





















    /// <summary>
    /// Returns a C int and takes no output handle; what a zero or nonzero value denotes is fixed by
    /// the export. On 32-bit x86, Cdecl makes the caller pop the arguments, while on x64 the
    /// attribute has no effect because only one convention applies there.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Isunordered", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Isunordered(IntPtr x, IntPtr y);

    /// <summary>
    /// The return is declared as int with no MarshalAs attribute. Any conversion of the int to bool
    /// is therefore left to the call site.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_FitsInt32", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_FitsInt32(IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_FitsInt64", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_FitsInt64(IntPtr x);

    /// <summary>
    /// res and x are separate parameters, and the declaration does not check whether a caller
    /// passes the same handle for both.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Nearbyint", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Nearbyint(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Rint", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Rint(IntPtr res, IntPtr x);

    /// <summary>
    /// The value comes back directly as a 32-bit int rather than through a handle. A result outside
    /// the int range cannot be carried by this return type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Lrint", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Lrint(IntPtr x);

    /// <summary>
    /// C# long is 64 bits on every .NET platform, whereas C long varies by platform. The value
    /// arrives intact only if the export returns a 64-bit integer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Llrint", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern long Lib_Mpfr_Llrint(IntPtr x);










    /// <summary>
    /// Writes its result into res, while the entry declared next returns an int directly. A caller
    /// picks between them by whether it needs a handle-based value or a plain int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Logb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Logb(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Ilogb", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Ilogb(IntPtr x);

    /// <summary>
    /// The exponent travels by value as a 32-bit int after the two handles. A larger C# value must
    /// be narrowed before the call because the parameter cannot hold it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Ldexp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Ldexp(IntPtr res, IntPtr x, int e);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Scalbn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Scalbn(IntPtr res, IntPtr x, int e);

    /// <summary>
    /// The int exponent matches the two entries before it, so all three accept identical argument
    /// lists. Only the export each one binds tells them apart.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Scalbln", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Scalbln(IntPtr res, IntPtr x, int e);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Fdim", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Fdim(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// The first handle is named frac, and a second handle, iptr, comes after the input x. Both
    /// must point at live native values because the export receives two pointers it may write
    /// through.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Modf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Modf(IntPtr frac, IntPtr x, IntPtr iptr);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Fmod", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Fmod(IntPtr res, IntPtr x, IntPtr y);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Remainder", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Remainder(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// The ref int is marshaled as a pointer to the caller's variable, so the export can store into
    /// it. C# requires that variable to be definitely assigned before the call, and afterwards it
    /// holds whatever the native side left there.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Remquo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Remquo(IntPtr res, IntPtr x, IntPtr y, ref int e);

    /// <summary>
    /// This and the next three entries take only an output handle and no input. Whatever decides
    /// the value written comes from the native side alone.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Epsilon", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Epsilon(IntPtr res);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Ulp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Ulp(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Max", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Max(IntPtr res);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Lowest", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Lowest(IntPtr res);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Min", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Min(IntPtr res);

    /// <summary>
    /// Both x and y are full handles rather than scalars, so y needs a live native value just as x
    /// does.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Nexttoward", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Nexttoward(IntPtr res, IntPtr x, IntPtr y);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Nextabove", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Nextabove(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Nextbelow", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Nextbelow(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Fabs", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Fabs(IntPtr res, IntPtr x);

    /// <summary>
    /// The result is written into a handle rather than returned. A caller that wants it as a C#
    /// number must read it out of res afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Sign", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Sign(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Sqrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Sqrt(IntPtr res, IntPtr x);

    /// <summary>
    /// Returns an int, while the neighbouring single-input entries here return void. A call site
    /// that ignores the int simply discards it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Sqrt1pm1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Sqrt1pm1(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Rsqrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Rsqrt(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Cbrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Cbrt(IntPtr res, IntPtr x);

    /// <summary>
    /// The index n is a plain 32-bit int passed by value, not a handle, and it follows the two
    /// handles.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Root_Si", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Root_Si(IntPtr res, IntPtr x, int n);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Exp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Exp(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Exp2", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Exp2(IntPtr res, IntPtr x);

    /// <summary>
    /// P/Invoke never validates a signature against the export. If this int return, or a void
    /// return elsewhere, disagreed with the native function, the binding would still succeed and
    /// the call would misbehave rather than throw.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Exp10", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Exp10(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Expm1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Expm1(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Exp10m1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Exp10m1(IntPtr res, IntPtr x);
















    /// <summary>
    /// The EntryPoint string and this parameter list are the entire contract. The runtime matches
    /// exports by name only and cannot detect a wrong argument count or type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Hypot", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Hypot(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// This entry and the next two share the (res, x, y) signature returning int. A call that names
    /// the wrong one still compiles and runs, and only the EntryPoint text separates them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Powm1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Powm1(IntPtr res, IntPtr x, IntPtr y);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Pow1p", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Pow1p(IntPtr res, IntPtr x, IntPtr y);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Pow1pm1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Pow1pm1(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// The runtime looks up the EntryPoint value in the DLL, not the C# method name. Renaming the
    /// method alone keeps the same export, but editing the string changes which native function
    /// runs.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Cos", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Cos(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Sin", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Sin(IntPtr res, IntPtr x);









    /// <summary>
    /// The Arb-prefixed entries from here on keep the same layout, with res first and the input
    /// handles after it. This one returns int and reads one input.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_CotPi", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_CotPi(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_CscPi", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_CscPi(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_SecPi", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_SecPi(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_SincPi", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_SincPi(IntPtr res, IntPtr x);

    /// <summary>
    /// These hyperbolic-named entries return void and report nothing back except what they write
    /// into res.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Sinh", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Sinh(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Cosh", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Cosh(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Tanh", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Tanh(IntPtr res, IntPtr x);

    /// <summary>
    /// Returns void like the three entries before it, unlike the int-returning Arb-prefixed entries
    /// that follow.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Csch", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Csch(IntPtr res, IntPtr x);








    /// <summary>
    /// Returns an int alongside writing res. This int has the same shape as the other Arb entries'
    /// returns, and callers may read it or discard it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Asec", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Asec(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Acot", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Acot(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Asinh", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Asinh(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Acosh", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Acosh(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Atanh", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Atanh(IntPtr res, IntPtr x);

    /// <summary>
    /// The three Arb entries here share the (res, x) int signature, so a call through the wrong one
    /// passes every type check.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Acsch", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Acsch(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Asech", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Asech(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Acoth", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Acoth(IntPtr res, IntPtr x);






    /// <summary>
    /// This entry and the next have identical signatures and differ only in the suffix of their
    /// export names. Which one a wrapper reaches depends solely on the method it calls.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_LambertW0", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_LambertW0(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_LambertWm1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_LambertWm1(IntPtr res, IntPtr x);

    /// <summary>
    /// Takes two input handles, x and y, after res and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Agm", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Agm(IntPtr res, IntPtr x, IntPtr y);

    /// <summary>
    /// The elliptic, theta and Jacobi entries from here through the four-letter Jacobi group return
    /// void. In this run, results pass only through res, with no status value for the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_MEllipticK", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_MEllipticK(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_MEllipticE", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_MEllipticE(IntPtr res, IntPtr x);

    /// <summary>
    /// The inputs here are named n and m, while a later group names its last input k. Keep the two
    /// groups apart, because nothing in the IntPtr type distinguishes an m handle from a k handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_MEllipticPi", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_MEllipticF", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_MEllipticEInc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);

    /// <summary>
    /// Three handles follow res, in the order n, phi, m. A call with them out of order still
    /// compiles because every argument is an IntPtr.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_MEllipticPiInc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);

    /// <summary>
    /// Reads a single handle named k, unlike the m-named single-input entries above. Callers must
    /// pass the quantity this export expects, since both kinds are just pointers here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_EllipticK", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_EllipticK(IntPtr res, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_EllipticE", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_EllipticE(IntPtr res, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_EllipticPi", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_EllipticF", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_EllipticEInc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);

    /// <summary>
    /// Keeps the n, phi order of its m-named counterpart above, but the final handle is named k.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_EllipticPiInc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);

    /// <summary>
    /// Takes two input handles. The R entries that follow take three each, and the last takes four,
    /// so each call site must match its own export's count exactly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Elliptic_RC", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Elliptic_RF", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Elliptic_RG", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Elliptic_RD", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

    /// <summary>
    /// The widest of the R entries: x, y, z and w follow res, for five pointers in all.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Elliptic_RJ", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);

    /// <summary>
    /// Each theta entry reads x and then q. q is passed as a handle, not a double, so it reaches
    /// the export as a native value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Theta1Q", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Theta2Q", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Theta3Q", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Theta4Q", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);

    /// <summary>
    /// The Jacobi entries take x and then k and write through res. As in the theta group, every
    /// input is a handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_JacobiSN", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_JacobiCN", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_JacobiCN(IntPtr res, IntPtr x, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_JacobiDN", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);






    /// <summary>
    /// These four share the (res, x, k) void signature with the three Jacobi entries above. Only
    /// the two-letter suffix in the export name selects the function.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_JacobiDC", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_JacobiDS", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_JacobiCS", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_JacobiCD", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern void Lib_Mpfr_Arb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);

    /// <summary>
    /// Returns an int and reads three handles named s, z and a, in that order, after res.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_LerchPhi", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_LerchPhi(IntPtr res, IntPtr s, IntPtr z, IntPtr a);

    /// <summary>
    /// Both s and z arrive as handles, so neither is converted or range-checked on the managed side
    /// before the export sees it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Polygamma", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Polygamma(IntPtr res, IntPtr s, IntPtr z);

    /// <summary>
    /// A single input handle and an int return, the same shape as the other one-input Arb entries.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Digamma", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Digamma(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Polylog", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Polylog(IntPtr res, IntPtr s, IntPtr z);









    /// <summary>
    /// The count n is a 32-bit int passed by value, and there is no input handle. The declaration
    /// performs no range check, so any int value, negative or not, reaches the export unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Bell_ui", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Bell_ui(IntPtr res, int n);

    /// <summary>
    /// Same (res, int n) signature as the entry above and the one below. The three differ only in
    /// the export they bind.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Partitions_ui", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Partitions_ui(IntPtr res, int n);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Primorial_ui", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Primorial_ui(IntPtr res, int n);

    /// <summary>
    /// The parameter named a comes before x. Swapping them at a call site still compiles because
    /// both are IntPtr.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Hypgeom0F1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);

    /// <summary>
    /// Shares the exact signature of the entry just above and differs only by the trailing r in the
    /// export name. That text alone selects which function runs.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Hypgeom0F1r", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);





    /// <summary>
    /// Three input handles, a, b and x, follow res, and the return is an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Hypgeom1F1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
















    /// <summary>
    /// From here, each one-input Arb entry returns an int and writes res, the same pattern as
    /// earlier.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_FresnelC", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_FresnelC(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Ndens", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Ndens(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Ndis", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Ndis(IntPtr res, IntPtr x);

    /// <summary>
    /// The two inputs are named s and z, with s first, as in the two-input Arb entries above.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_ExpIntegralE", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_ExpIntegralEi", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_ExpIntegralEi(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_SinIntegral", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_SinIntegral(IntPtr res, IntPtr x);











    /// <summary>
    /// Here n is an IntPtr handle, unlike the int n of the combinatorial entries above, so it must
    /// point at a live native value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_ChebyshevU", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);

    /// <summary>
    /// Reads n, m and x, in that order, after res.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_GegenbauerC", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_GegenbauerC(IntPtr res, IntPtr n, IntPtr m, IntPtr x);

    /// <summary>
    /// Five handles in total: res, then n, a, b and x. Any reordering goes unnoticed by the
    /// compiler.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_JacobiP", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);

    /// <summary>
    /// This entry and the next three share the (res, a, b, x) int signature. The EntryPoint string
    /// is the only difference between them at a call site.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_BetaLower", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_BetaLower(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Ibeta", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Ibeta(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Ibetac", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_IbetaPrime", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

    /// <summary>
    /// Three parameter handles, a1, b1 and b2, come before the argument x.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Hypgeom1F2", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);

    /// <summary>
    /// Identical signature to the previous entry. The export name ending in r is all that separates
    /// the two.
    /// </summary>
    [System.Runtime.InteropServices.DllImport(dllName: "ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Hypgeom1F2r", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_Mpfr_Arb_Hypgeom1F2r(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
}
