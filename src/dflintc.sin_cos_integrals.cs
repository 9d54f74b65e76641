/*
 * Exposes special functions of a complex argument (sine, cosine, hyperbolic sine and cosine
 * integrals, log integrals, Hermite H) by calling into the native library ArbPrecNetGCCK8.dll.
 * Each Complex overload calls Init, wraps its arguments and an empty result in fcplx_t objects,
 * passes their mpPtr handles to the native routine, then copies the result's real and imaginary
 * parts into a System.Numerics.Complex. The dynamic overloads pass their argument through dcplx.t
 * and forward it to the same-named method.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using static ArbPrecNet.ArbPrec;
using FixedPrecNet;

namespace ArbPrecNet
{
  public partial class dflintc
  {
    #region C Library linkage functions

    /// <summary>
    /// Every native entry point takes the output handle first and the input handles after it, all
    /// as raw pointers, and returns an int that the wrappers below do not read.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_FCplx_Acb_SinIntegral(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_FCplx_Acb_CosIntegral(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_FCplx_Acb_SinhIntegral(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_FCplx_Acb_CoshIntegral(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_FCplx_Acb_LogIntegral(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_FCplx_Acb_LogIntegralOffset(IntPtr res, IntPtr x);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_FCplx_Acb_HermiteH(IntPtr res, IntPtr n, IntPtr x);
    #endregion

    #region Dynamic type wrappers over native C library

    /// <summary>
    /// Runtime binding of the dcplx.t result selects the matching exp_integral_ei overload, so the
    /// conversion happens once here and the result is not converted again.
    /// </summary>
    public static System.Numerics.Complex exp_integral_ei(dynamic x)
    {
      return (exp_integral_ei(dcplx.t(x)));
    }

    public static System.Numerics.Complex sin_integral(System.Numerics.Complex x)
    {
      // Init comes before any fcplx_t is built, so whatever it prepares is in place before the
      // native objects exist.
      Init();
      // The result object is created empty because the native routine writes its answer through
      // res.mpPtr rather than returning it.
      fcplx_t res = new fcplx_t();
      fcplx_t xx = new fcplx_t(x);
          
      // The native call fills res in place, and the same order holds in every wrapper: result
      // handle, then argument handle.
      Lib_FCplx_Acb_SinIntegral(res.mpPtr, xx.mpPtr);
          
      // Only the real and imag values of res are copied back, so the caller gets an ordinary
      // Complex and never sees the native object.
      return new System.Numerics.Complex(res.real, res.imag);
    }

    /// <summary>
    /// A call such as sin_integral(2) binds here, and dcplx.t(2) is then dispatched to the Complex
    /// overload above.
    /// </summary>
    public static System.Numerics.Complex sin_integral(dynamic x)
    {
      return (sin_integral(dcplx.t(x)));
    }

    public static System.Numerics.Complex cos_integral(System.Numerics.Complex x)
    {
      Init();
      fcplx_t res = new fcplx_t();
      fcplx_t xx = new fcplx_t(x);
          
      Lib_FCplx_Acb_CosIntegral(res.mpPtr, xx.mpPtr);
          
      return new System.Numerics.Complex(res.real, res.imag);
    }

    public static System.Numerics.Complex cos_integral(dynamic x)
    {
      return (cos_integral(dcplx.t(x)));
    }

    public static System.Numerics.Complex sinh_integral(System.Numerics.Complex x)
    {
      Init();
      fcplx_t res = new fcplx_t();
      fcplx_t xx = new fcplx_t(x);
          
      Lib_FCplx_Acb_SinhIntegral(res.mpPtr, xx.mpPtr);
          
      return new System.Numerics.Complex(res.real, res.imag);
    }

    public static System.Numerics.Complex sinh_integral(dynamic x)
    {
      return (sinh_integral(dcplx.t(x)));
    }

    public static System.Numerics.Complex cosh_integral(System.Numerics.Complex x)
    {
      Init();
      fcplx_t res = new fcplx_t();
      fcplx_t xx = new fcplx_t(x);
          
      Lib_FCplx_Acb_CoshIntegral(res.mpPtr, xx.mpPtr);
          
      return new System.Numerics.Complex(res.real, res.imag);
    }

    public static System.Numerics.Complex cosh_integral(dynamic x)
    {
      return (cosh_integral(dcplx.t(x)));
    }

    public static System.Numerics.Complex log_integral(System.Numerics.Complex x)
    {
      Init();
      fcplx_t res = new fcplx_t();
      fcplx_t xx = new fcplx_t(x);
          
      Lib_FCplx_Acb_LogIntegral(res.mpPtr, xx.mpPtr);
          
      return new System.Numerics.Complex(res.real, res.imag);
    }

    public static System.Numerics.Complex log_integral(dynamic x)
    {
      return (log_integral(dcplx.t(x)));
    }

    public static System.Numerics.Complex log_integral_offset(System.Numerics.Complex x)
    {
      Init();
      fcplx_t res = new fcplx_t();
      fcplx_t xx = new fcplx_t(x);
          
      Lib_FCplx_Acb_LogIntegralOffset(res.mpPtr, xx.mpPtr);
          
      return new System.Numerics.Complex(res.real, res.imag);
    }

    public static System.Numerics.Complex log_integral_offset(dynamic x)
    {
      return (log_integral_offset(dcplx.t(x)));
    }

    public static System.Numerics.Complex hermite_h(System.Numerics.Complex n, System.Numerics.Complex x)
    {
      Init();
      fcplx_t res = new fcplx_t();
      fcplx_t nn = new fcplx_t(n);
      fcplx_t xx = new fcplx_t(x);
          
      // Both the order n and the point x are passed as complex handles, with the result handle
      // still first.
      Lib_FCplx_Acb_HermiteH(res.mpPtr, nn.mpPtr, xx.mpPtr);
          
      return new System.Numerics.Complex(res.real, res.imag);
    }
    #endregion
  }
}
