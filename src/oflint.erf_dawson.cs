/*
 * Computes error-function family values (erf, erfc, their inverses, erfi, Dawson, Fresnel S) on
 * Octuple numbers by calling native routines. Each Octuple overload allocates a new result, passes
 * its native pointer and the argument's pointer to the import, and returns the result. Each
 * dynamic overload converts its argument with oreal.t and forwards to the typed overload. dawson
 * alone goes through aflint.ORealViaArbS1 instead of a direct import.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet; // For Octuple, oreal

namespace ArbPrecNet
{
   public partial class oflint
   {
      /// <summary>
      /// Every import takes the destination pointer first and the source second, and the call sites
      /// pass res.mpPtr then x.mpPtr in that order.
      /// </summary>
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int
         Lib_OReal_Arb_Erf(IntPtr res, IntPtr x);
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int
         Lib_OReal_Arb_Erfc(IntPtr res, IntPtr x);
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int
         Lib_OReal_Arb_Erfinv(IntPtr res, IntPtr x);
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int
         Lib_OReal_Arb_Erfcinv(IntPtr res, IntPtr x);
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int
         Lib_OReal_Arb_Erfi(IntPtr res, IntPtr x);
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
      internal static extern int
         Lib_OReal_Arb_FresnelS(IntPtr res, IntPtr x);

      /// <summary>
      /// Both arguments are converted with oreal.t before forwarding to the gamma_p_prime overload
      /// that takes the converted types.
      /// </summary>
      public static Octuple gamma_p_prime(
         dynamic s, dynamic z)
      {
         return gamma_p_prime(oreal.t(s), oreal.t(z));
      }
      public static Octuple erf(Octuple x)
      {
         Octuple res = new Octuple();
         // The int returned by the native call is discarded, so res holds whatever the native
         // routine wrote into it.
         Lib_OReal_Arb_Erf(res.mpPtr, x.mpPtr);
         return res;
      }
      public static Octuple erf(dynamic x)
      {
         return erf(oreal.t(x));
      }
      public static Octuple erfc(Octuple x)
      {
         Octuple res = new Octuple();
         Lib_OReal_Arb_Erfc(res.mpPtr, x.mpPtr);
         return res;
      }
      public static Octuple erfc(dynamic x)
      {
         return erfc(oreal.t(x));
      }
      public static Octuple erf_inv(Octuple x)
      {
         Octuple res = new Octuple();
         Lib_OReal_Arb_Erfinv(res.mpPtr, x.mpPtr);
         return res;
      }
      public static Octuple erf_inv(dynamic x)
      {
         return erf_inv(oreal.t(x));
      }
      public static Octuple erfc_inv(Octuple x)
      {
         Octuple res = new Octuple();
         Lib_OReal_Arb_Erfcinv(res.mpPtr, x.mpPtr);
         return res;
      }
      public static Octuple erfc_inv(dynamic x)
      {
         return erfc_inv(oreal.t(x));
      }
      public static Octuple erfi(Octuple x)
      {
         Octuple res = new Octuple();
         Lib_OReal_Arb_Erfi(res.mpPtr, x.mpPtr);
         return res;
      }
      public static Octuple erfi(dynamic x)
      {
         return erfi(oreal.t(x));
      }
      public static Octuple dawson(Octuple x)
      {
         // aflint.dawson is wrapped in a cb1SArb1S delegate and handed to aflint.ORealViaArbS1,
         // which applies it to x.
         return aflint.ORealViaArbS1(
            new cb1SArb1S(aflint.dawson), x);
      }
      public static Octuple dawson(dynamic x)
      {
         return dawson(oreal.t(x));
      }
      public static Octuple fresnel_s(Octuple x)
      {
         // fresnel_s has only this Octuple overload, so callers with other types must convert with
         // oreal.t first.
         Octuple res = new Octuple();
         Lib_OReal_Arb_FresnelS(res.mpPtr, x.mpPtr);
         return res;
      }
   }
}
