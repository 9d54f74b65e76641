using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;
using ArbPrecNet;
using sfloat = System.Single;


namespace ArbPrecNet
{
  public partial class sflint // Special Functions Library dotNetcompatible)
  {

     /// <summary>
     /// Every native entry point takes its result and arguments by reference, so each
     /// single-precision value is passed by address under the Cdecl convention.
     /// </summary>
     [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
     internal static extern void Lib_SReal_Arb_JacobiCS(ref sfloat res, ref sfloat x, ref sfloat k);

     [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
     internal static extern void Lib_SReal_Arb_JacobiCD(ref sfloat res, ref sfloat x, ref sfloat k);

     [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
     internal static extern int Lib_SReal_Arb_LerchPhi(ref sfloat res,ref sfloat s,ref sfloat z,ref sfloat a);

     [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
     internal static extern int Lib_SReal_Arb_Polygamma(ref sfloat res,ref sfloat s,ref sfloat z);

     public static sfloat jacobi_ds(dynamic x,dynamic k)
     {
        return sflint.jacobi_ds(FixedPrecNet.sreal.t(x),FixedPrecNet.sreal.t(k));
     }
     public static sfloat jacobi_cs(sfloat x,sfloat k)
     {
        // The native library is initialised before each call, so any overload may be the first one
        // used.
        ArbPrecNet.ArbPrec.Init();

        // A ref argument must be definitely assigned, so the result starts at zero before the
        // native routine overwrites it.
        sfloat res = 0f;
        Lib_SReal_Arb_JacobiCS(ref res, ref x, ref k);
        return res;
     }
     public static sfloat jacobi_cs(dynamic x,dynamic k)
     {
        // The arguments are converted to single precision first, so the sfloat overload is chosen
        // rather than this dynamic one calling itself again.
        return sflint.jacobi_cs(FixedPrecNet.sreal.t(x),FixedPrecNet.sreal.t(k));
     }
     public static sfloat jacobi_cd(sfloat x,sfloat k)
     {
        ArbPrecNet.ArbPrec.Init();

        sfloat res = 0f;
        Lib_SReal_Arb_JacobiCD(ref res, ref x, ref k);
        return res;
     }
     public static sfloat jacobi_cd(dynamic x,dynamic k)
     {
        return sflint.jacobi_cd(FixedPrecNet.sreal.t(x),FixedPrecNet.sreal.t(k));
     }
     public static sfloat lerch_phi(sfloat s,sfloat z,sfloat a)
     {
        ArbPrecNet.ArbPrec.Init();

        sfloat res = 0f;
        Lib_SReal_Arb_LerchPhi(ref res, ref s, ref z, ref a);
        return res;
     }

     public static sfloat lerch_phi(dynamic s,dynamic z,dynamic a)
     {
        return sflint.lerch_phi(FixedPrecNet.sreal.t(s),FixedPrecNet.sreal.t(z),FixedPrecNet.sreal.t(a));
     }
     public static SingleC lerch_zeta(sfloat lambda1,sfloat alpha,sfloat s)
     {
        // The arguments are boxed as object, so the sflintc overload is bound at run time and its
        // complex result is returned unchanged.
        return sflintc.lerch_zeta((object)lambda1,(object)alpha,(object)s);
     }

     public static SingleC lerch_zeta(dynamic lambda1,dynamic alpha,dynamic s)
     {
        return sflint.lerch_zeta(FixedPrecNet.sreal.t(lambda1),FixedPrecNet.sreal.t(alpha),FixedPrecNet.sreal.t(s));
     }

     public static sfloat polygamma(sfloat s,sfloat z)
     {
        ArbPrecNet.ArbPrec.Init();

        sfloat res = 0f;
        Lib_SReal_Arb_Polygamma(ref res, ref s, ref z);
        return res;
     }

  }
}
