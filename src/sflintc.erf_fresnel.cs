/*
 * Computes the complex error functions (erf, erfc, erfi), the Fresnel integrals, Dawson's function
 * and the Faddeeva function on SingleC values. The erf, erfi, erfc and Fresnel overloads call the
 * native library through P/Invoke, which writes the result into a newly allocated SingleC. The
 * dawson and faddeeva overloads hand the work to aflintc.SCplxViaArbCS1 instead. Each dynamic
 * overload first converts its argument with scplx.t.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
public partial class sflintc {

  #region The "Lib_SCplx_Acb_Erf" family of functions.

  /// <summary>
  /// Converts both arguments with scplx.t and forwards them to the gamma_p_prime overload that
  /// matches the converted values.
  /// </summary>
  public static SingleC gamma_p_prime(dynamic s, dynamic z) {
    return gamma_p_prime(scplx.t(s), scplx.t(z));
  } // End of SingleC gamma_p_prime(...).

  /// <summary>
  /// The native entry takes the output pointer first and the input second, using the Cdecl calling
  /// convention.
  /// </summary>
  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  static internal extern int Lib_SCplx_Acb_Erf(IntPtr res, IntPtr x);
  /// <summary>
  /// Allocates the result before the call so the native code has a target behind res.mpPtr; the int
  /// returned by the native call is discarded.
  /// </summary>
  public static SingleC erf(SingleC x) {
    SingleC res = new SingleC();
    Lib_SCplx_Acb_Erf(res.mpPtr, x.mpPtr);
    return res;
  } // End of static SingleC erf(...).

  /// <summary>
  /// Accepts any value scplx.t can convert.
  /// </summary>
  public static SingleC erf(dynamic x) { return erf(scplx.t(x)); }

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  static internal extern int Lib_SCplx_Acb_Erfc(IntPtr res, IntPtr x);
  public static SingleC erfc(SingleC x) {
    SingleC res = new SingleC();
    Lib_SCplx_Acb_Erfc(res.mpPtr, x.mpPtr);
    return res;
  } // End of static SingleC erfc(...).

  public static SingleC erfc(dynamic x) { return erfc(scplx.t(x)); }

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  static internal extern int Lib_SCplx_Acb_Erfi(IntPtr res, IntPtr x);
  public static SingleC erfi(SingleC x) {
    SingleC res = new SingleC();
    Lib_SCplx_Acb_Erfi(res.mpPtr, x.mpPtr);
    return res;
  } // End of static SingleC erfi(...).

  public static SingleC erfi(dynamic x) { return erfi(scplx.t(x)); }

  #endregion The "Lib_SCplx_Acb_Erf" family of functions.

  #region The "Lib_SCplx_Acb_FresnelC" family of functions.

  /// <summary>
  /// Casts aflintc.dawson to cb1SArbC1S so that SCplxViaArbCS1 gets a delegate of the type it
  /// expects.
  /// </summary>
  public static SingleC dawson(SingleC x) {
    return aflintc.SCplxViaArbCS1((cb1SArbC1S)aflintc.dawson,x);
  }

  public static SingleC dawson(dynamic x) { return dawson(scplx.t(x)); }

  public static SingleC faddeeva(SingleC x) { 
    return aflintc.SCplxViaArbCS1((cb1SArbC1S)aflintc.faddeeva, x);
  }

  public static SingleC faddeeva(dynamic x) { return faddeeva(scplx.t(x)); }

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  static internal extern int Lib_SCplx_Acb_FresnelS(IntPtr res, IntPtr x);
  public static SingleC fresnel_s(SingleC x) {
    SingleC res = new SingleC();
    Lib_SCplx_Acb_FresnelS(res.mpPtr, x.mpPtr);
    return res;
  } // End of static SingleC fresnel_s(...).

  public static SingleC fresnel_s(dynamic x) { return fresnel_s(scplx.t(x)); }

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  static internal extern int Lib_SCplx_Acb_FresnelC(IntPtr res, IntPtr x);
  /// <summary>
  /// Same pattern as fresnel_s, but it calls the cosine-integral entry point.
  /// </summary>
  public static SingleC fresnel_c(SingleC x) {
    SingleC res = new SingleC();
    Lib_SCplx_Acb_FresnelC(res.mpPtr, x.mpPtr);
    return res;
  } // End of static SingleC fresnel_c(...).

  #endregion The "Lib_SCplx_Acb_FresnelC" family of functions.

} // End of partial class sflintc.

} // End of namespace.
