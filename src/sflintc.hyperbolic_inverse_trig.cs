/*
 * Computes complex hyperbolic and inverse trigonometric functions for SingleC values by delegating
 * to native routines. Each SingleC overload allocates an empty result, passes the result's and
 * input's native pointers to the matching Lib_SCplx_Acb_* call, which writes into the result, and
 * returns that result. Each dynamic overload first converts its argument with scplx.t, then
 * forwards to the typed overload.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet
{
     public partial class sflintc
     {
          // ************ Member functions ************

          public static FixedPrecNet.SingleC tanh(dynamic x) { return sflintc.tanh(FixedPrecNet.scplx.t(x)); }
     

          public static FixedPrecNet.SingleC csch(FixedPrecNet.SingleC x)
          {
               // A new result is allocated on every call, so the caller's input is never used as
               // the output buffer.
               FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
               // The output pointer comes first and the input second. A null x throws
               // NullReferenceException on x.mpPtr before any native call.
               sflintc.Lib_SCplx_Acb_Csch(res.mpPtr, x.mpPtr);
               return res;
          }

          /// <summary>
          /// Accepts any value scplx.t can convert, with overload resolution picking the conversion
          /// at run time.
          /// </summary>
          public static FixedPrecNet.SingleC csch(dynamic x) { return sflintc.csch(FixedPrecNet.scplx.t(x)); }

          public static FixedPrecNet.SingleC sech(FixedPrecNet.SingleC x)
          {
               FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
               sflintc.Lib_SCplx_Acb_Sech(res.mpPtr, x.mpPtr);
               return res;
          }

          public static FixedPrecNet.SingleC sech(dynamic x) { return sflintc.sech(FixedPrecNet.scplx.t(x)); }

          public static FixedPrecNet.SingleC coth(FixedPrecNet.SingleC x)
          {
               FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
               sflintc.Lib_SCplx_Acb_Coth(res.mpPtr, x.mpPtr);
               return res;
          }

          public static FixedPrecNet.SingleC coth(dynamic x) { return sflintc.coth(FixedPrecNet.scplx.t(x)); }

          public static FixedPrecNet.SingleC asin(FixedPrecNet.SingleC x)
          {
               FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
               // Same pattern as csch: fresh result, native call with output first, return.
               sflintc.Lib_SCplx_Acb_Asin(res.mpPtr, x.mpPtr);
               return res;
          }

          public static FixedPrecNet.SingleC asin(dynamic x) { return sflintc.asin(FixedPrecNet.scplx.t(x)); }

          public static FixedPrecNet.SingleC acos(FixedPrecNet.SingleC x)
          {
               FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
               sflintc.Lib_SCplx_Acb_Acos(res.mpPtr, x.mpPtr);
               return res;
          }

          public static FixedPrecNet.SingleC acos(dynamic x) { return sflintc.acos(FixedPrecNet.scplx.t(x)); }

          public static FixedPrecNet.SingleC atan(FixedPrecNet.SingleC x)
          {
               FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
               sflintc.Lib_SCplx_Acb_Atan(res.mpPtr, x.mpPtr);
               return res;
          }

          public static FixedPrecNet.SingleC atan(dynamic x) { return sflintc.atan(FixedPrecNet.scplx.t(x)); }

          public static FixedPrecNet.SingleC acsc(FixedPrecNet.SingleC x)
          {
               FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
               // Returns the freshly written result; x is only read through its pointer.
               sflintc.Lib_SCplx_Acb_Acsc(res.mpPtr, x.mpPtr);
               return res;
          }

     }
}
