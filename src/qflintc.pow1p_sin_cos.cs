/*
 * Exposes complex power and trigonometric functions on QuadrupleC values by forwarding each call
 * to a native routine in ArbPrecNetGCCK8.dll. Each QuadrupleC overload creates a new result
 * object, passes its mpPtr as the output pointer along with the inputs' pointers, and returns that
 * object. Each Object overload first converts its arguments with qcplx.t, then calls the
 * QuadrupleC overload of the same name. No state is shared between calls.
 */
using System;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet {
  public partial class qflintc {
    /// <summary>
    /// Every import takes the result pointer first, then the input pointers, and uses the Cdecl
    /// calling convention.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_Powm1", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_QCplx_Acb_Powm1(IntPtr res, IntPtr x, IntPtr y);
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_Pow1p", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_QCplx_Acb_Pow1p(IntPtr res, IntPtr x, IntPtr y);
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_Pow1pm1", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_QCplx_Acb_Pow1pm1(IntPtr res, IntPtr x, IntPtr y);
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_Sin", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_QCplx_Acb_Sin(IntPtr res, IntPtr x);
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_Cos", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_QCplx_Acb_Cos(IntPtr res, IntPtr x);
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_Tan", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_QCplx_Acb_Tan(IntPtr res, IntPtr x);

    /// <summary>
    /// Because the arguments are cast to dynamic, the qcplx.t overload is chosen at run time from
    /// each argument's actual type. An unsupported type fails at that point with a binder
    /// exception, not at compile time.
    /// </summary>
    public static QuadrupleC pow(Object x, Object y) { return pow(qcplx.t((dynamic)x), qcplx.t((dynamic)y)); }
    public static QuadrupleC powm1(QuadrupleC x, QuadrupleC y) {
      // A new result is made on every call, so the output pointer never refers to x or y.
      QuadrupleC res = new QuadrupleC();
      Lib_QCplx_Acb_Powm1(res.mpPtr, x.mpPtr, y.mpPtr);
      return res;
    }
    public static QuadrupleC powm1(Object x, Object y) { return powm1(qcplx.t((dynamic)x), qcplx.t((dynamic)y)); }
    public static QuadrupleC pow1p(QuadrupleC x, QuadrupleC y) {
      QuadrupleC res = new QuadrupleC();
      Lib_QCplx_Acb_Pow1p(res.mpPtr, x.mpPtr, y.mpPtr);
      return res;
    }
    public static QuadrupleC pow1p(Object x, Object y) { return pow1p(qcplx.t((dynamic)x), qcplx.t((dynamic)y)); }
    public static QuadrupleC pow1pm1(QuadrupleC x, QuadrupleC y) {
      QuadrupleC res = new QuadrupleC();
      Lib_QCplx_Acb_Pow1pm1(res.mpPtr, x.mpPtr, y.mpPtr);
      return res;
    }
    public static QuadrupleC pow1pm1(Object x, Object y) { return pow1pm1(qcplx.t((dynamic)x), qcplx.t((dynamic)y)); }
    /// <summary>
    /// The one-argument functions follow the same pattern: the result comes first and the input
    /// second.
    /// </summary>
    public static QuadrupleC sin(QuadrupleC x) {
      QuadrupleC res = new QuadrupleC();
      Lib_QCplx_Acb_Sin(res.mpPtr, x.mpPtr);
      return res;
    }
    public static QuadrupleC sin(Object x) { return sin(qcplx.t((dynamic)x)); }
    public static QuadrupleC cos(QuadrupleC x) {
      QuadrupleC res = new QuadrupleC();
      Lib_QCplx_Acb_Cos(res.mpPtr, x.mpPtr);
      return res;
    }
    public static QuadrupleC cos(Object x) { return cos(qcplx.t((dynamic)x)); }
    public static QuadrupleC tan(QuadrupleC x) {
      QuadrupleC res = new QuadrupleC();
      // The native call fills res in place.
      Lib_QCplx_Acb_Tan(res.mpPtr, x.mpPtr);
      return res;
    }
  }
}
