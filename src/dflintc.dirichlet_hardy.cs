/*
 * Exposes complex-valued special functions as static methods by handing System.Numerics.Complex
 * values to exports of a native library through P/Invoke. Each Complex overload calls
 * ArbPrec.Init, wraps every input in a new fcplx_t, and passes the wrappers' mpPtr pointers to the
 * export along with an empty fcplx_t as the output slot. It then copies that slot's real and imag
 * parts back into a Complex. The dynamic overloads only convert their arguments with
 * FixedPrecNet.dcplx.t and forward to the Complex versions, while dirichlet_eta goes through
 * fcplx_t.Eval instead.
 */
using System.Numerics;

namespace ArbPrecNet
{
public partial class dflintc {
  /// <summary>
  /// Every export takes the output pointer first and the inputs after it, matching the order the
  /// wrappers below pass; Cdecl means the caller cleans the stack, as the native side expects.
  /// </summary>
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_DirichletEtam1(System.IntPtr res, System.IntPtr x1);
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_DirichletBeta(System.IntPtr res, System.IntPtr x1);
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_DirichletLambda(System.IntPtr res, System.IntPtr x1);
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_HardyZ(System.IntPtr res, System.IntPtr x1);
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_HardyTheta(System.IntPtr res, System.IntPtr x1);
  /// <summary>
  /// The index crosses as a plain int rather than a pointer, so zeta_zero builds no input wrapper
  /// for it.
  /// </summary>
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_ZetaZero_ui(System.IntPtr res, int n);
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Hypgeom0F1(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Hypgeom0F1r(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
  [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_DirichletEta(System.IntPtr res, System.IntPtr tau);
  /// <summary>
  /// Here the pointers come from fcplx_t.Eval: r is the output slot and p[0] the pointer built for
  /// tau, the only element the lambda reads.
  /// </summary>
  public static System.Numerics.Complex dirichlet_eta(System.Numerics.Complex tau) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_DirichletEta(r, p[0]), tau);
  /// <summary>
  /// Converts the loosely typed argument to a Complex first, so the native call only ever sees
  /// Complex input.
  /// </summary>
  public static Complex dirichlet_eta(dynamic tau) {
    return dirichlet_eta(FixedPrecNet.dcplx.t(tau));
  }

  public static Complex dirichlet_etam1(Complex tau) {
    ArbPrec.Init();
    // cp1 starts empty and is the output slot whose parts are read after the call; cp2 holds tau
    // for the export to read.
    fcplx_t cp1 = new fcplx_t();
    fcplx_t cp2 = new fcplx_t(tau);
    Lib_FCplx_Acb_DirichletEtam1(cp1.mpPtr, cp2.mpPtr);
    // The parts of cp1 are read only after the export returns, so the Complex reflects what the
    // call left in that slot.
    return new Complex(cp1.real, cp1.imag);
  }

  /// <summary>
  /// The argument is first turned into a Complex by dcplx.t and then routed to the Complex
  /// overload; beta, lambda, hardy_z, hardy_theta and hyperg_0f1 repeat this pattern.
  /// </summary>
  public static Complex dirichlet_etam1(dynamic tau) {
    return dirichlet_etam1(FixedPrecNet.dcplx.t(tau));
  }

  /// <summary>
  /// Same sequence as dirichlet_etam1; among the single-argument wrappers here only the export that
  /// is called differs.
  /// </summary>
  public static Complex dirichlet_beta(Complex tau) {
    ArbPrec.Init();
    fcplx_t cp1 = new fcplx_t();
    fcplx_t cp2 = new fcplx_t(tau);
    Lib_FCplx_Acb_DirichletBeta(cp1.mpPtr, cp2.mpPtr);
    return new Complex(cp1.real, cp1.imag);
  }

  public static Complex dirichlet_beta(dynamic tau) {
    return dirichlet_beta(FixedPrecNet.dcplx.t(tau));
  }

  public static Complex dirichlet_lambda(Complex tau) {
    ArbPrec.Init();
    fcplx_t cp1 = new fcplx_t();
    fcplx_t cp2 = new fcplx_t(tau);
    Lib_FCplx_Acb_DirichletLambda(cp1.mpPtr, cp2.mpPtr);
    return new Complex(cp1.real, cp1.imag);
  }

  public static Complex dirichlet_lambda(dynamic tau) {
    return dirichlet_lambda(FixedPrecNet.dcplx.t(tau));
  }

  public static Complex hardy_z(Complex tau) {
    ArbPrec.Init();
    fcplx_t cp1 = new fcplx_t();
    fcplx_t cp2 = new fcplx_t(tau);
    Lib_FCplx_Acb_HardyZ(cp1.mpPtr, cp2.mpPtr);
    return new Complex(cp1.real, cp1.imag);
  }

  public static Complex hardy_z(dynamic tau) {
    return hardy_z(FixedPrecNet.dcplx.t(tau));
  }

  public static Complex hardy_theta(Complex tau) {
    ArbPrec.Init();
    fcplx_t cp1 = new fcplx_t();
    fcplx_t cp2 = new fcplx_t(tau);
    Lib_FCplx_Acb_HardyTheta(cp1.mpPtr, cp2.mpPtr);
    return new Complex(cp1.real, cp1.imag);
  }

  public static Complex hardy_theta(dynamic tau) {
    return hardy_theta(FixedPrecNet.dcplx.t(tau));
  }

  /// <summary>
  /// n reaches the export unchanged, and only an output wrapper is allocated because there is no
  /// complex input to copy.
  /// </summary>
  public static Complex zeta_zero(int n) {
    ArbPrec.Init();
    fcplx_t cp1 = new fcplx_t();
    Lib_FCplx_Acb_ZetaZero_ui(cp1.mpPtr, n);
    return new Complex(cp1.real, cp1.imag);
  }

  public static Complex hyperg_0f1(Complex a, Complex x) {
    ArbPrec.Init();
    fcplx_t cp1 = new fcplx_t();
    fcplx_t cp2 = new fcplx_t(a);
    // cp2 carries a and cp3 carries x, in the same order as the x1 and x2 parameters of the
    // export.
    fcplx_t cp3 = new fcplx_t(x);
    Lib_FCplx_Acb_Hypgeom0F1(cp1.mpPtr, cp2.mpPtr, cp3.mpPtr);
    return new Complex(cp1.real, cp1.imag);
  }

  public static Complex hyperg_0f1(dynamic a, dynamic x) {
    return hyperg_0f1(FixedPrecNet.dcplx.t(a), FixedPrecNet.dcplx.t(x));
  }

  /// <summary>
  /// Identical to hyperg_0f1 except for the export it calls, with a and x passed in the same order.
  /// </summary>
  public static Complex hyperg_0f1r(Complex a, Complex x) {
    ArbPrec.Init();
    fcplx_t cp1 = new fcplx_t();
    fcplx_t cp2 = new fcplx_t(a);
    fcplx_t cp3 = new fcplx_t(x);
    Lib_FCplx_Acb_Hypgeom0F1r(cp1.mpPtr, cp2.mpPtr, cp3.mpPtr);
    return new Complex(cp1.real, cp1.imag);
  }
}
}
