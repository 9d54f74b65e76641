/*
 * Wraps native complex exponential routines for MpfrC values: each MpfrC overload creates a new
 * result object, passes its native pointer and the argument's pointer to a Lib_Mpfc_Acb call that
 * writes into the result, and returns it. The dynamic overloads first convert their argument with
 * t and hand it on to the same-named method.
 */
using System.Numerics;

namespace ArbPrecNet
{
  public partial class mflintc
  {

    // ========== Exponential ==========

    public static MpfrC exp(dynamic x)
    {
      return exp(t(x));
    }

    // exp(j*x)
    public static MpfrC expj(MpfrC x)
    {
      MpfrC r = new MpfrC();
      // r has to be created first because the native routine writes its answer through r.mpPtr
      // instead of returning it.
      Lib_Mpfc_Acb_Expj(r.mpPtr, x.mpPtr);
      return r;
    }

    /// <summary>
    /// The argument is bound at run time, so its type is only checked when called; t(x) converts it
    /// before the call goes on.
    /// </summary>
    public static MpfrC expj(dynamic x)
    {
      return expj(t(x));
    }

    // exp(pi*j*x)
    public static MpfrC expjpi(MpfrC x)
    {
      MpfrC r = new MpfrC();
      Lib_Mpfc_Acb_Expjpi(r.mpPtr, x.mpPtr);
      return r;
    }

    public static MpfrC expjpi(dynamic x)
    {
      return expjpi(t(x));
    }

    // 2^x
    public static MpfrC exp2(MpfrC x)
    {
      MpfrC r = new MpfrC();
      Lib_Mpfc_Acb_Exp2(r.mpPtr, x.mpPtr);
      return r;
    }

    public static MpfrC exp2(dynamic x)
    {
      return exp2(t(x));
    }

    // 10^x
    public static MpfrC exp10(MpfrC x)
    {
      MpfrC r = new MpfrC();
      Lib_Mpfc_Acb_Exp10(r.mpPtr, x.mpPtr);
      return r;
    }

    public static MpfrC exp10(dynamic x)
    {
      return exp10(t(x));
    }

    // exp(x)-1
    public static MpfrC expm1(MpfrC x)
    {
      MpfrC r = new MpfrC();
      Lib_Mpfc_Acb_Expm1(r.mpPtr, x.mpPtr);
      return r;
    }

    public static MpfrC expm1(dynamic x)
    {
      return expm1(t(x));
    }

    // 10^x-1
    public static MpfrC exp10m1(MpfrC x)
    {
      MpfrC r = new MpfrC();
      Lib_Mpfc_Acb_Exp10m1(r.mpPtr, x.mpPtr);
      return r;
    }

    public static MpfrC exp10m1(dynamic x)
    {
      return exp10m1(t(x));
    }

    // 2^x-1
    public static MpfrC exp2m1(MpfrC x)
    {
      MpfrC r = new MpfrC();
      Lib_Mpfc_Acb_Exp2m1(r.mpPtr, x.mpPtr);
      return r;
    }

    public static MpfrC exp2m1(dynamic x)
    {
      return exp2m1(t(x));
    }

    // (exp(x)-1)/x
    public static MpfrC exprel(MpfrC x)
    {
      MpfrC r = new MpfrC();
      Lib_Mpfc_Acb_ExpRel(r.mpPtr, x.mpPtr);
      return r;
    }
  }
}
