/*
 * Wraps native complex routines from ArbPrecNetGCCK8.dll as static methods that take and return
 * System.Numerics.Complex. Each Complex method first calls ArbPrec.Init. It then builds a fresh
 * fcplx_t for the result and one from the argument, and passes both native pointers to the
 * library. Finally it copies the result's real and imaginary parts back into a Complex. Each
 * dynamic overload converts its argument with dcplx.t and forwards it to the Complex overload of
 * the same name.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
using System.Numerics;
using ArbPrecNet;


namespace ArbPrecNet {
public partial class dflintc {
  /// <summary>
  /// Each native entry point takes the output pointer first and the input pointer second. The four
  /// declared to return int report a status, while the hyperbolic ones return nothing.
  /// </summary>
  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  internal static extern int Lib_FCplx_Acb_CotPi(IntPtr res, IntPtr x);

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  internal static extern int Lib_FCplx_Acb_CscPi(IntPtr res, IntPtr x);

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  internal static extern int Lib_FCplx_Acb_SecPi(IntPtr res, IntPtr x);

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  internal static extern int Lib_FCplx_Acb_SincPi(IntPtr res, IntPtr x);


  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  internal static extern void Lib_FCplx_Acb_Cosh(IntPtr res, IntPtr x);

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  internal static extern void Lib_FCplx_Acb_Sinh(IntPtr res, IntPtr x);

  [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
  internal static extern void Lib_FCplx_Acb_Tanh(IntPtr res, IntPtr x);

  /// <summary>
  /// Forwards to the Complex overload after dcplx.t converts the argument.
  /// </summary>
  public static Complex tanpi(dynamic z1) { return tanpi(dcplx.t(z1)); }

  public static Complex cotpi(Complex x) {
    // Called before any fcplx_t is created, so library setup always precedes the native values
    // built below.
    ArbPrec.Init();
    var res = new fcplx_t();
    var xc = new fcplx_t(x);
    // The int status returned by the native call is discarded, so a failed evaluation still yields
    // whatever res holds, and no error is raised here.
    _ = Lib_FCplx_Acb_CotPi(res.mpPtr, xc.mpPtr);
    // res is read only after the native call has written it; the input wrapper xc is not read
    // back.
    return new Complex(res.real, res.imag);
  }
  public static Complex cotpi(dynamic z1) { return cotpi(dcplx.t(z1)); }

  public static Complex cscpi(Complex x) {
    ArbPrec.Init();
    var res = new fcplx_t();
    var xc = new fcplx_t(x);
    // As in cotpi, the status is discarded and res is returned as the native call left it.
    _ = Lib_FCplx_Acb_CscPi(res.mpPtr, xc.mpPtr);
    return new Complex(res.real, res.imag);
  }
  public static Complex cscpi(dynamic z1) { return cscpi(dcplx.t(z1)); }


  public static Complex secpi(Complex x) {
    ArbPrec.Init();
    var res = new fcplx_t();
    var xc = new fcplx_t(x);
    _ = Lib_FCplx_Acb_SecPi(res.mpPtr, xc.mpPtr);
    return new Complex(res.real, res.imag);
  }
  public static Complex secpi(dynamic z1) { return secpi(dcplx.t(z1)); }

  public static Complex sincpi(Complex x) {
    ArbPrec.Init();
    var res = new fcplx_t();
    var xc = new fcplx_t(x);
    _ = Lib_FCplx_Acb_SincPi(res.mpPtr, xc.mpPtr);
    return new Complex(res.real, res.imag);
  }
  public static Complex sincpi(dynamic z1) { return sincpi(dcplx.t(z1)); }




  public static Complex cosh(Complex x) {
    ArbPrec.Init();
    var res = new fcplx_t();
    var xc = new fcplx_t(x);
    // This native call is declared void, so there is no status to ignore and the result comes only
    // from res.
    Lib_FCplx_Acb_Cosh(res.mpPtr, xc.mpPtr);
    return new Complex(res.real, res.imag);
  }
  public static Complex cosh(dynamic z1) { return cosh(dcplx.t(z1)); }

  public static Complex sinh(Complex x) {
    ArbPrec.Init();
    var res = new fcplx_t();
    var xc = new fcplx_t(x);
    Lib_FCplx_Acb_Sinh(res.mpPtr, xc.mpPtr);
    return new Complex(res.real, res.imag);
  }
  public static Complex sinh(dynamic z1) { return sinh(dcplx.t(z1)); }

  public static Complex tanh(Complex x) {
    ArbPrec.Init();
    var res = new fcplx_t();
    var xc = new fcplx_t(x);
    Lib_FCplx_Acb_Tanh(res.mpPtr, xc.mpPtr);
    return new Complex(res.real, res.imag);
  }


}
}
