/*
 * Computes single-precision Jacobi functions of x and k through native Lib_SReal_Arb routines.
 * Each float overload calls ArbPrec.Init and then lets the native call write its result into a
 * local through ref. Each dynamic overload passes its arguments through sreal.t and forwards them
 * to the same name.
 */
using FixedPrecNet;


namespace ArbPrecNet
{
  public partial class sflint
  {

    public static float jacobi_theta4(dynamic x, dynamic q)
    {
      return jacobi_theta4(sreal.t(x), sreal.t(q));
    }

    public static float jacobi_sn(float x, float k)
    {
      ArbPrec.Init();
      float ret = 0f;
      // The native routine fills ret. x and k are local copies, so passing them by ref cannot
      // change the caller's values.
      Lib_SReal_Arb_JacobiSN(ref ret, ref x, ref k);
      return ret;
    }

    public static float jacobi_sn(dynamic x, dynamic k)
    {
      // Overload choice happens at run time, because values returned from a call with dynamic
      // arguments stay dynamic.
      return jacobi_sn(sreal.t(x), sreal.t(k));
    }

    public static float jacobi_cn(float x, float k)
    {
      ArbPrec.Init();
      float ret = 0f;
      Lib_SReal_Arb_JacobiCN(ref ret, ref x, ref k);
      return ret;
    }

    public static float jacobi_cn(dynamic x, dynamic k)
    {
      return jacobi_cn(sreal.t(x), sreal.t(k));
    }

    public static float jacobi_dn(float x, float k)
    {
      ArbPrec.Init();
      float ret = 0f;
      Lib_SReal_Arb_JacobiDN(ref ret, ref x, ref k);
      return ret;
    }

    public static float jacobi_dn(dynamic x, dynamic k)
    {
      return jacobi_dn(sreal.t(x), sreal.t(k));
    }

    public static float jacobi_ns(float x, float k)
    {
      ArbPrec.Init();
      float ret = 0f;
      Lib_SReal_Arb_JacobiNS(ref ret, ref x, ref k);
      return ret;
    }

    public static float jacobi_ns(dynamic x, dynamic k)
    {
      return jacobi_ns(sreal.t(x), sreal.t(k));
    }

    public static float jacobi_nc(float x, float k)
    {
      ArbPrec.Init();
      float ret = 0f;
      // As in the other float overloads, the result comes back only through ret.
      Lib_SReal_Arb_JacobiNC(ref ret, ref x, ref k);
      return ret;
    }
  }
}
