/*
 * Exposes complex special functions from the native ArbPrecNetGCCK8.dll as static methods on
 * SingleC values. Each typed wrapper creates a new SingleC, passes its mpPtr to the native call as
 * the result slot with the inputs' mpPtr after it, and returns that new value. The dynamic
 * overloads first convert their arguments with scplx.t and then forward to the typed overloads.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
  public partial class sflintc {
    /// <summary>
    /// Each entry point takes the result pointer first and the input pointers after it, matching
    /// the order used in the wrappers below.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Ndens", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_SCplx_Acb_Ndens(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Ndis", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_SCplx_Acb_Ndis(IntPtr res, IntPtr x);

    /// <summary>
    /// The order s comes before the argument z, so passing them the other way round computes a
    /// different value.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_ExpIntegralE", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_SCplx_Acb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_ExpIntegralEi", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_SCplx_Acb_ExpIntegralEi(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_SinIntegral", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_SCplx_Acb_SinIntegral(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_CosIntegral", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_SCplx_Acb_CosIntegral(IntPtr res, IntPtr x);


    /// <summary>
    /// Converts x with scplx.t and forwards to the fresnel_c overload for the converted type.
    /// </summary>
    public static SingleC fresnel_c(dynamic x) { return fresnel_c(scplx.t(x)); }

    public static SingleC ndens(SingleC x) {
      // A new result object gives the native call its own output slot, so the result is not
      // written into x.
      SingleC y = new SingleC();
      Lib_SCplx_Acb_Ndens(y.mpPtr, x.mpPtr);
      return y;
    }
    public static SingleC ndens(dynamic x) { return ndens(scplx.t(x)); }

    public static SingleC ndis(SingleC x) {
      SingleC y = new SingleC();
      Lib_SCplx_Acb_Ndis(y.mpPtr, x.mpPtr);
      return y;
    }
    public static SingleC ndis(dynamic x) { return ndis(scplx.t(x)); }

    public static SingleC exp_integral_en(SingleC s, SingleC z) {
      SingleC e = new SingleC();
      Lib_SCplx_Acb_ExpIntegralE(e.mpPtr, s.mpPtr, z.mpPtr);
      return e;
    }

    public static SingleC exp_integral_en(dynamic s, dynamic z) { return exp_integral_en(scplx.t(s), scplx.t(z)); }

    /// <summary>
    /// E1 is En with order 1, so exp_integral_e1(z) becomes exp_integral_en(scplx.t(1), z).
    /// </summary>
    public static SingleC exp_integral_e1(SingleC z) { return exp_integral_en(scplx.t(1), z); }

    public static SingleC exp_integral_e1(dynamic z) { return exp_integral_e1(scplx.t(z)); }

    public static SingleC exp_integral_ei(SingleC x) {
      SingleC e = new SingleC();
      Lib_SCplx_Acb_ExpIntegralEi(e.mpPtr, x.mpPtr);
      return e;
    }

    public static SingleC exp_integral_ei(dynamic x) { return exp_integral_ei(scplx.t(x)); }

    public static SingleC sin_integral(SingleC x) {
      SingleC s = new SingleC();
      Lib_SCplx_Acb_SinIntegral(s.mpPtr, x.mpPtr);
      return s;
    }

    public static SingleC sin_integral(dynamic x) { return sin_integral(scplx.t(x)); }

    public static SingleC cos_integral(SingleC x) {
      // This follows the same pattern as sin_integral, with the result written into the new c
      // through its mpPtr.
      SingleC c = new SingleC();
      Lib_SCplx_Acb_CosIntegral(c.mpPtr, x.mpPtr);
      return c;
    }
  }
}
