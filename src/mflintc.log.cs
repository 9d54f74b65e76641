/*
 * Wraps routines from a native library as static methods that return MpfrC values. Each typed
 * method makes a new MpfrC, passes its mpPtr as the output pointer together with the inputs'
 * pointers, and returns it. Each object overload routes its argument through t via dynamic, then
 * calls the typed method.
 */
namespace ArbPrecNet
{
   using System;
   using System.Runtime.InteropServices;

   public partial class mflintc
   {
      /// <summary>
      /// Cdecl must match how the native library exports these functions. In every binding the
      /// first pointer receives the result and the rest are inputs.
      /// </summary>
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern void Lib_Mpfc_Log(IntPtr res, IntPtr x);

      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfc_Acb_Log1p(IntPtr res, IntPtr x);

      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfc_Acb_Log2(IntPtr res, IntPtr x);

      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern void Lib_Mpfc_Log10(IntPtr res, IntPtr x);

      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfc_Acb_Logbase(IntPtr res, IntPtr x, IntPtr b);

      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfc_Acb_Log10p1(IntPtr res, IntPtr x);

      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfc_Acb_Log2p1(IntPtr res, IntPtr x);

      public static MpfrC exprel(object x)
      {
         // Casting to dynamic defers overload choice to runtime. The overload of t is picked by
         // the argument's actual type, and t's result type then picks the exprel overload.
         return exprel(t((dynamic)x));
      }

      public static MpfrC log(MpfrC x)
      {
         // The native call writes into this freshly constructed MpfrC, so each call returns its
         // own object.
         MpfrC tmp = new MpfrC();
         Lib_Mpfc_Log(tmp.mpPtr, x.mpPtr);
         return tmp;
      }

      public static MpfrC log(object x)
      {
         return log(t((dynamic)x));
      }

      public static MpfrC log1p(MpfrC x)
      {
         MpfrC tmp = new MpfrC();
         // The int returned by the native call is discarded. The caller sees only what was written
         // into tmp.
         Lib_Mpfc_Acb_Log1p(tmp.mpPtr, x.mpPtr);
         return tmp;
      }

      public static MpfrC log1p(object x)
      {
         return log1p(t((dynamic)x));
      }

      public static MpfrC log2(MpfrC x)
      {
         MpfrC tmp = new MpfrC();
         Lib_Mpfc_Acb_Log2(tmp.mpPtr, x.mpPtr);
         return tmp;
      }

      public static MpfrC log2(object x)
      {
         return log2(t((dynamic)x));
      }

      public static MpfrC log10(MpfrC x)
      {
         MpfrC tmp = new MpfrC();
         Lib_Mpfc_Log10(tmp.mpPtr, x.mpPtr);
         return tmp;
      }

      public static MpfrC log10(object x)
      {
         return log10(t((dynamic)x));
      }

      public static MpfrC logbase(MpfrC x, MpfrC b)
      {
         MpfrC tmp = new MpfrC();
         // The argument order x, then b, follows the native signature. Swapping them would take
         // the logarithm of b in base x.
         Lib_Mpfc_Acb_Logbase(tmp.mpPtr, x.mpPtr, b.mpPtr);
         return tmp;
      }

      public static MpfrC logbase(object x, object b)
      {
         // Each argument goes through t on its own, so x and b may be of different types.
         return logbase(t((dynamic)x), t((dynamic)b));
      }

      public static MpfrC log10p1(MpfrC x)
      {
         MpfrC tmp = new MpfrC();
         Lib_Mpfc_Acb_Log10p1(tmp.mpPtr, x.mpPtr);
         return tmp;
      }

      public static MpfrC log10p1(object x)
      {
         return log10p1(t((dynamic)x));
      }

      public static MpfrC log2p1(MpfrC x)
      {
         MpfrC tmp = new MpfrC();
         Lib_Mpfc_Acb_Log2p1(tmp.mpPtr, x.mpPtr);
         return tmp;
      }
   }
}
