/*
 * Exposes native Laguerre and incomplete-gamma routines to .NET as static Mpfr functions. Each
 * typed wrapper allocates a new Mpfr, passes it and the inputs to the native entry point by their
 * mpPtr handles, and returns it. The dynamic overloads run each argument through mflint.t and then
 * forward to the typed wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
public partial class mflint{

      /// <summary>
      /// The native side writes its result through the first pointer. Its int return value is never
      /// read here.
      /// </summary>
      [DllImport(@"ArbPrecNetGCCK8.dll",  CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfr_Arb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
      /// <summary>
      /// The status from the call is dropped, so y comes back whatever that status was.
      /// </summary>
      public static Mpfr laguerre_l(Mpfr n, Mpfr m, Mpfr x){
       Mpfr y = new Mpfr();
       Lib_Mpfr_Arb_LaguerreL(y.mpPtr,n.mpPtr,m.mpPtr, x.mpPtr);
       return y;
      }
      /// <summary>
      /// With arguments statically typed Mpfr, overload resolution picks the exact-match typed
      /// overload above instead of this one.
      /// </summary>
      public static Mpfr laguerre_l(dynamic n, dynamic m, dynamic x){
       return mflint.laguerre_l(mflint.t(n), mflint.t(m), mflint.t(x));
      }

      [DllImport(@"ArbPrecNetGCCK8.dll",  CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfr_Arb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);
      /// <summary>
      /// Arguments are passed in order s, then z, matching the native signature.
      /// </summary>
      public static Mpfr gamma_upper(Mpfr s, Mpfr z){
       Mpfr y = new Mpfr();
       Lib_Mpfr_Arb_GammaUpper(y.mpPtr,s.mpPtr, z.mpPtr);
       return y;
      }

      public static Mpfr gamma_upper(dynamic s, dynamic z){
       return mflint.gamma_upper(mflint.t(s), mflint.t(z));
      }

      [DllImport(@"ArbPrecNetGCCK8.dll",  CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfr_Arb_GammaQ(IntPtr res, IntPtr s, IntPtr z);
      /// <summary>
      /// Uses the same allocate, call and return pattern as gamma_upper.
      /// </summary>
      public static Mpfr gamma_q(Mpfr s, Mpfr z){
       Mpfr y = new Mpfr();
       Lib_Mpfr_Arb_GammaQ(y.mpPtr,s.mpPtr, z.mpPtr);
       return y;
      }

      public static Mpfr gamma_q(dynamic s, dynamic z){
       return mflint.gamma_q(mflint.t(s), mflint.t(z));
      }

      [DllImport(@"ArbPrecNetGCCK8.dll",  CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfr_Arb_GammaLower(IntPtr res, IntPtr s, IntPtr z);
      /// <summary>
      /// The native status is ignored here as well.
      /// </summary>
      public static Mpfr gamma_lower(Mpfr s, Mpfr z){
       Mpfr y = new Mpfr();
       Lib_Mpfr_Arb_GammaLower(y.mpPtr,s.mpPtr, z.mpPtr);
       return y;
      }

      public static Mpfr gamma_lower(dynamic s, dynamic z){
       return mflint.gamma_lower(mflint.t(s), mflint.t(z));
      }

      [DllImport(@"ArbPrecNetGCCK8.dll",  CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfr_Arb_GammaP(IntPtr res, IntPtr s, IntPtr z);
      /// <summary>
      /// Same pattern; y is always a new object, never one of the inputs.
      /// </summary>
      public static Mpfr gamma_p(Mpfr s, Mpfr z){
       Mpfr y = new Mpfr();
       Lib_Mpfr_Arb_GammaP(y.mpPtr,s.mpPtr, z.mpPtr);
       return y;
      }

            public static Mpfr gamma_p(dynamic s, dynamic z){
       return mflint.gamma_p(mflint.t(s), mflint.t(z));
      }

      [DllImport(@"ArbPrecNetGCCK8.dll",  CallingConvention = CallingConvention.Cdecl)]
      internal static extern int Lib_Mpfr_Arb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);
      /// <summary>
      /// Only an Mpfr overload exists here, so callers must convert other argument types first.
      /// </summary>
      public static Mpfr gamma_p_prime(Mpfr s, Mpfr z){
       Mpfr y = new Mpfr();
       Lib_Mpfr_Arb_GammaPPrime(y.mpPtr,s.mpPtr, z.mpPtr);
       return y;
      }
}}
