/*
 * Computes complex trigonometric functions on ExtendedC values by calling a native library through
 * P/Invoke. Each typed method creates a new ExtendedC and passes its mpPtr as the output and the
 * argument's mpPtr as the input to a native routine, then returns the new value. The argument is
 * only read. The dynamic overloads pass other argument types through ecplx.t and hand the result
 * to the typed overload of the same name.
 */
using System;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet {
  public partial class eflintc {
    /// <summary>
    /// Each native entry here uses the Cdecl convention and takes the result pointer first and the
    /// argument pointer second. Swapping them would overwrite the caller's argument.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XCplx_Acb_Cot(IntPtr res, IntPtr x);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XCplx_Acb_Sec(IntPtr res, IntPtr x);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XCplx_Acb_Csc(IntPtr res, IntPtr x);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XCplx_Acb_Sinc(IntPtr res, IntPtr x);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XCplx_Acb_SinPi(IntPtr res, IntPtr x);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XCplx_Acb_CosPi(IntPtr res, IntPtr x);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XCplx_Acb_TanPi(IntPtr res, IntPtr x);
        /// <summary>
        /// The result object is created before the call so that the native routine has a target to
        /// write into.
        /// </summary>
        public static ExtendedC tan(ExtendedC x) { ExtendedC z = new ExtendedC(); Lib_XCplx_Acb_Tan(z.mpPtr, x.mpPtr); return z; }
    /// <summary>
    /// An ExtendedC argument binds to the typed overload above, so only other values reach this
    /// conversion step.
    /// </summary>
    public static ExtendedC tan(dynamic x) { return tan(ecplx.t(x)); }
    public static ExtendedC cot(ExtendedC x) {
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_Cot(res.mpPtr, x.mpPtr);
      return res;
    }
    public static ExtendedC cot(dynamic x) { return cot(ecplx.t(x)); }
    public static ExtendedC sec(ExtendedC x) {
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_Sec(res.mpPtr, x.mpPtr);
      return res;
    }
    public static ExtendedC sec(dynamic x) { return sec(ecplx.t(x)); }
    public static ExtendedC csc(ExtendedC x) {
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_Csc(res.mpPtr, x.mpPtr);
      return res;
    }
    public static ExtendedC csc(dynamic x) { return csc(ecplx.t(x)); }
    public static ExtendedC sinc(ExtendedC x) {
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_Sinc(res.mpPtr, x.mpPtr);
      return res;
    }
    public static ExtendedC sinc(dynamic x) { return sinc(ecplx.t(x)); }
    public static ExtendedC sinpi(ExtendedC x) {
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_SinPi(res.mpPtr, x.mpPtr);
      return res;
    }
    public static ExtendedC sinpi(dynamic x) { return sinpi(ecplx.t(x)); }
    public static ExtendedC cospi(ExtendedC x) {
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_CosPi(res.mpPtr, x.mpPtr);
      return res;
    }
    public static ExtendedC cospi(dynamic x) { return cospi(ecplx.t(x)); }
    public static ExtendedC tanpi(ExtendedC x) {
      ExtendedC res = new ExtendedC();
      Lib_XCplx_Acb_TanPi(res.mpPtr, x.mpPtr);
      return res;
    }
  }
}
