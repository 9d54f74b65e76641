/*
 * Computes complex special functions on ExtendedC values. erfi, Fresnel S and C, ndens, ndis and
 * the exponential integral E call native routines directly, while dawson and faddeeva go through
 * their aflintc versions via aflintc.ECplxViaArbCS1. Each direct routine allocates a fresh
 * ExtendedC, passes its mpPtr as the output pointer along with the inputs' mpPtr values, and
 * returns it without checking the native status. Each dynamic overload converts its argument to
 * ecplx with eflintc.t and re-dispatches to the typed overload of the same name.
 */
using System;

using FixedPrecNet;

namespace ArbPrecNet
{
  public partial class eflintc
  {
    /// <summary>
    /// The native entry points take the output pointer first and the inputs after, and write into
    /// memory the caller already owns, so res must exist before the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal extern static int Lib_XCplx_Acb_FresnelS(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal extern static int Lib_XCplx_Acb_FresnelC(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal extern static int Lib_XCplx_Acb_Ndens(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal extern static int Lib_XCplx_Acb_Ndis(IntPtr res, IntPtr x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal extern static int Lib_XCplx_Acb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);

    public static ExtendedC erfi (ExtendedC x) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_Erfi(res.mpPtr, x.mpPtr); return res; }
    public static ExtendedC erfi (dynamic x)
    {
      // The dynamic overload only converts to ecplx and calls again; the typed erfi overload is the
      // one above, and resolution must pick it over this one or the call
      // recurses.
      return eflintc.erfi(eflintc.t(typeof(ecplx), x));
    }

    public static ExtendedC dawson(ExtendedC x)
    {
      // The lambda and x are handed to aflintc.ECplxViaArbCS1, which yields the ExtendedC result,
      // so this overload makes no native call of its own.
      cb1SArbC1S f = y => { return aflintc.dawson(y); };
      return aflintc.ECplxViaArbCS1(f, x);
    }

    public static ExtendedC dawson(dynamic x)
    {
      return eflintc.dawson(eflintc.t(typeof(ecplx), x));
    }

    public static ExtendedC faddeeva(ExtendedC x)
    {
      cb1SArbC1S f = y => { return aflintc.faddeeva(y); };
      return aflintc.ECplxViaArbCS1(f, x);
    }

    public static ExtendedC faddeeva(dynamic x)
    {
      return eflintc.faddeeva(eflintc.t(typeof(ecplx), x));
    }

    public static ExtendedC fresnel_s(ExtendedC x)
    {
      ExtendedC res = new ExtendedC();
      // The native status code is ignored; the result is whatever the library wrote into res.
      Lib_XCplx_Acb_FresnelS(res.mpPtr,x.mpPtr);
      return res;
    }

    public static ExtendedC fresnel_s(dynamic x)
    {
      return eflintc.fresnel_s(eflintc.t(typeof(ecplx), x));
    }

    public static ExtendedC fresnel_c(ExtendedC x)
    {
      ExtendedC res = new ExtendedC();
      // As in fresnel_s, the returned status is discarded.
      Lib_XCplx_Acb_FresnelC(res.mpPtr, x.mpPtr);
      return res;
    }

    public static ExtendedC fresnel_c(dynamic x)
    {
      return eflintc.fresnel_c(eflintc.t(typeof(ecplx), x));
    }

    public static ExtendedC ndens(ExtendedC x)
    {
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_Ndens(res.mpPtr, x.mpPtr);
      return res;
    }

    public static ExtendedC ndens(dynamic x)
    {
      return eflintc.ndens(eflintc.t(typeof(ecplx), x));
    }

    public static ExtendedC ndis(ExtendedC x)
    {
      ExtendedC res = new ExtendedC();
      // ndis follows the same allocate-call-return pattern as ndens, and only the native entry
      // point differs.
      Lib_XCplx_Acb_Ndis(res.mpPtr, x.mpPtr);
      return res;
    }

    public static ExtendedC ndis(dynamic x)
    {
      return eflintc.ndis(eflintc.t(typeof(ecplx), x));
    }

    /// <summary>
    /// The order (res, s, z) must match the native signature; swapping s and z gives E_z(s) instead
    /// of E_s(z).
    /// </summary>
    public static ExtendedC exp_integral_en(ExtendedC s, ExtendedC z)
    {
      // res is created before the call because the native routine fills it rather than returning a
      // new value.
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_ExpIntegralE(res.mpPtr, s.mpPtr, z.mpPtr);
      return res;
    }
  }
}
