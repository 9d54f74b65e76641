/*
 * Computes single-precision special functions (the Jacobi elliptic cs and cd functions, the Lerch
 * phi function and polygamma) by calling into a native library. Each float overload calls
 * ArbPrec.Init, then passes its arguments and a zero-initialized result by reference so the native
 * routine can write the value into it. The dynamic overloads convert each argument with sreal.t
 * and forward to a float overload, while lerch_zeta hands its work to sflintc and returns a
 * SingleC.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;
using ArbPrecNet;


namespace ArbPrecNet
{
  public partial class sflint // Special Functions Library dotNetcompatible)
  {

     /// <summary>
     /// Every import uses the Cdecl convention and passes all values by reference, with the first
     /// parameter receiving the result.
     /// </summary>
     [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
     internal static extern void Lib_SReal_Arb_JacobiCS(ref float res, ref float x, ref float k);

     [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
     internal static extern void Lib_SReal_Arb_JacobiCD(ref float res, ref float x, ref float k);

     [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
     internal static extern int Lib_SReal_Arb_LerchPhi(ref float res,ref float s,ref float z,ref float a);

     [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
     internal static extern int Lib_SReal_Arb_Polygamma(ref float res,ref float s,ref float z);

     public static float jacobi_ds(dynamic x,dynamic k)
     {
        return sflint.jacobi_ds(FixedPrecNet.sreal.t(x),FixedPrecNet.sreal.t(k));
     }
     public static float jacobi_cs(float x,float k)
     {
        // Runs before each native call, so whichever function is called first, the library is
        // initialized before use.
        ArbPrecNet.ArbPrec.Init();

        float res = 0f;
        // The native routine fills res; if it writes nothing, the method returns 0.
        Lib_SReal_Arb_JacobiCS(ref res, ref x, ref k);
        return res;
     }
     public static float jacobi_cs(dynamic x,dynamic k)
     {
        // The arguments are converted to single precision first, so the float overload is chosen
        // rather than this dynamic one calling itself again.
        return sflint.jacobi_cs(FixedPrecNet.sreal.t(x),FixedPrecNet.sreal.t(k));
     }
     public static float jacobi_cd(float x,float k)
     {
        ArbPrecNet.ArbPrec.Init();

        float res = 0f;
        Lib_SReal_Arb_JacobiCD(ref res, ref x, ref k);
        return res;
     }
     public static float jacobi_cd(dynamic x,dynamic k)
     {
        return sflint.jacobi_cd(FixedPrecNet.sreal.t(x),FixedPrecNet.sreal.t(k));
     }
     public static float lerch_phi(float s,float z,float a)
     {
        ArbPrecNet.ArbPrec.Init();

        float res = 0f;
        // The int status from the native call is not read; only res is returned.
        Lib_SReal_Arb_LerchPhi(ref res, ref s, ref z, ref a);
        return res;
     }

     public static float lerch_phi(dynamic s,dynamic z,dynamic a)
     {
        return sflint.lerch_phi(FixedPrecNet.sreal.t(s),FixedPrecNet.sreal.t(z),FixedPrecNet.sreal.t(a));
     }
     public static SingleC lerch_zeta(float lambda1,float alpha,float s)
     {
        // Each float is boxed as object before being passed to sflintc.lerch_zeta.
        return sflintc.lerch_zeta((object)lambda1,(object)alpha,(object)s);
     }

     public static SingleC lerch_zeta(dynamic lambda1,dynamic alpha,dynamic s)
     {
        // Once converted, the arguments select the float overload above rather than this one.
        return sflint.lerch_zeta(FixedPrecNet.sreal.t(lambda1),FixedPrecNet.sreal.t(alpha),FixedPrecNet.sreal.t(s));
     }

     public static float polygamma(float s,float z)
     {
        ArbPrecNet.ArbPrec.Init();

        float res = 0f;
        Lib_SReal_Arb_Polygamma(ref res, ref s, ref z);
        return res;
     }

  }
}
