/*
 * Computes real-valued special functions (digamma, polygamma, polylogarithms, harmonic and
 * Clausen) on doubles. Some overloads call native library entry points directly, others widen to
 * Complex, call dflintc and keep the real part. The dynamic overloads pass their arguments through
 * dreal.t and cast the result back to double.
 */
using System.Runtime.InteropServices;
using System.Numerics;

using FixedPrecNet;

namespace ArbPrecNet {
//This is the trascendental numbers surface of Arbitrary Precision Numbers

public partial class dflint {

#region SHIM Layer

    /// <summary>
    /// Each native function writes its result through the first ref parameter; the wrappers here
    /// ignore the int it returns.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint="Lib_FReal_Arb_Digamma", CallingConvention=CallingConvention.Cdecl)]
    internal static extern int Lib_FReal_Arb_Digamma(ref double res, ref double x);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint="Lib_FReal_Arb_Polylog", CallingConvention=CallingConvention.Cdecl)]
    internal static extern int Lib_FReal_Arb_Polylog(ref double res, ref double s, ref double z);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint="Lib_FReal_Arb_Dilog", CallingConvention=CallingConvention.Cdecl)]
    internal static extern int Lib_FReal_Arb_Dilog(ref double res, ref double x);

#endregion

#region Special Functions

public static double polygamma(dynamic s, dynamic z) => (double)dflint.polygamma(dreal.t(s), dreal.t(z));

/// <summary>
/// Trigamma is polygamma of order one, hence the fixed 1d for s.
/// </summary>
public static double trigamma(double x) => dflint.polygamma(1d, x);
public static double trigamma(dynamic x) => (double)dflint.trigamma(dreal.t(x));

/// <summary>
/// ArbPrec.Init runs before every native call; res starts at 0.0 and is overwritten by reference.
/// </summary>
public static double digamma(double x) {ArbPrec.Init(); double res = 0.0; Lib_FReal_Arb_Digamma(ref res, ref x); return res;}
public static double digamma(dynamic x) => (double)dflint.digamma(dreal.t(x));

/// <summary>
/// The Complex cast gives a zero imaginary part, and any imaginary part of the result is discarded.
/// </summary>
public static double harmonic(double x) => dflintc.harmonic((Complex)x).Real;
public static double harmonic(dynamic x) => (double)dflint.harmonic(dreal.t(x));

public static double polylog(double s, double z) {ArbPrec.Init(); double res = 0.0; Lib_FReal_Arb_Polylog(ref res, ref s, ref z); return res;}
public static double polylog(dynamic s, dynamic z) => (double)dflint.polylog(dreal.t(s), dreal.t(z));

public static double trilog(double x) => dflintc.trilog((Complex)x).Real;
public static double trilog(dynamic x) => (double)dflint.trilog(dreal.t(x));

public static double dilog(double x) {ArbPrec.Init(); double res = 0.0; Lib_FReal_Arb_Dilog(ref res, ref x); return res;}
public static double dilog(dynamic x) => (double)dflint.dilog(dreal.t(x));

/// <summary>
/// Both arguments become Complex with zero imaginary part, and only the real part of the result is
/// kept.
/// </summary>
public static double clausen_sin(double s, double z) => dflintc.clausen_sin((Complex)s, (Complex)z).Real;
#endregion

}
}
