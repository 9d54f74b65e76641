/*
 * Computes complex logarithms (natural, base 10, base 2, any base, and the plus-one forms) and
 * exprel on QuadrupleC values by calling a native library. Each typed method creates a new
 * QuadrupleC, passes its mpPtr to the native routine as the destination along with the inputs'
 * pointers, and returns that object. The dynamic overloads convert their arguments with qcplx.t
 * and then forward to the typed version, so conversion happens in one place.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;


namespace ArbPrecNet
{
            public partial class qflintc
            {
              /// <summary>
              /// Every native routine writes its result through the first pointer and takes its
              /// inputs from the rest; Cdecl must match how the library exports them.
              /// </summary>
              [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
              internal static extern int Lib_QCplx_Acb_Logbase(IntPtr res, IntPtr x, IntPtr b);
              [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
              internal static extern int Lib_QCplx_Acb_Log(IntPtr res, IntPtr x);
              [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
              internal static extern int Lib_QCplx_Acb_Log10(IntPtr res, IntPtr x);
              [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
              internal static extern int Lib_QCplx_Acb_Log2(IntPtr res, IntPtr x);
              [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
              internal static extern int Lib_QCplx_Acb_Log1p(IntPtr res, IntPtr x);
              [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
              internal static extern int Lib_QCplx_Acb_Log10p1(IntPtr res, IntPtr x);
              [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
              internal static extern int Lib_QCplx_Acb_Log2p1(IntPtr res, IntPtr x);
  
              /// <param name="x">Quadruple complex</param>
              public static QuadrupleC exprel(QuadrupleC x) { QuadrupleC result = new QuadrupleC(); Lib_QCplx_Acb_ExpRel(result.mpPtr, x.mpPtr); return result; }
              public static QuadrupleC exprel(dynamic x) { return qflintc.exprel(qcplx.t(x)); } 
              /// <summary>
              /// The int returned by the native call is not read, so the new object is returned
              /// whatever the library reports; x and b go to the native routine in that order.
              /// </summary>
              public static QuadrupleC logbase(QuadrupleC x, QuadrupleC b) { QuadrupleC result = new QuadrupleC(); Lib_QCplx_Acb_Logbase(result.mpPtr, x.mpPtr, b.mpPtr); return result; }
              /// <summary>
              /// Each argument is converted by qcplx.t on its own before forwarding.
              /// </summary>
              public static QuadrupleC logbase(dynamic x, dynamic b) { return qflintc.logbase(qcplx.t(x), qcplx.t(b)); }
              /// <summary>
              /// The wrapper adds no handling of its own for zero or negative input, so the result
              /// in those cases depends only on the native routine.
              /// </summary>
              public static QuadrupleC log(QuadrupleC x) { QuadrupleC result = new QuadrupleC(); Lib_QCplx_Acb_Log(result.mpPtr, x.mpPtr); return result; }
              public static QuadrupleC log(dynamic x) { return qflintc.log(qcplx.t(x)); }
              public static QuadrupleC log10(QuadrupleC x) { QuadrupleC result = new QuadrupleC(); Lib_QCplx_Acb_Log10(result.mpPtr, x.mpPtr); return result; }
              public static QuadrupleC log10(dynamic x) { return qflintc.log10(qcplx.t(x)); }
              public static QuadrupleC log2(QuadrupleC x) { QuadrupleC result = new QuadrupleC(); Lib_QCplx_Acb_Log2(result.mpPtr, x.mpPtr); return result; }
              public static QuadrupleC log2(dynamic x) { return qflintc.log2(qcplx.t(x)); }
              /// <summary>
              /// Passes x itself to the native routine rather than forming 1 + x here.
              /// </summary>
              public static QuadrupleC log1p(QuadrupleC x) { QuadrupleC result = new QuadrupleC(); Lib_QCplx_Acb_Log1p(result.mpPtr, x.mpPtr); return result; }
              public static QuadrupleC log1p(dynamic x) { return qflintc.log1p(qcplx.t(x)); }
              public static QuadrupleC log10p1(QuadrupleC x) { QuadrupleC result = new QuadrupleC(); Lib_QCplx_Acb_Log10p1(result.mpPtr, x.mpPtr); return result; }
              public static QuadrupleC log10p1(dynamic x) { return qflintc.log10p1(qcplx.t(x)); }
              public static QuadrupleC log2p1(QuadrupleC x) { QuadrupleC result = new QuadrupleC(); Lib_QCplx_Acb_Log2p1(result.mpPtr, x.mpPtr); return result; }
                        }
}
