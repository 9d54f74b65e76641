using System;
using static ArbPrecNet.aflintc;

namespace ArbPrecNet
{
  public partial class mflintc
  {
    // INDIVIDUAL HYPERGEOMETRIC FUNCTIONS, return MpfrC

    /// <summary>
    /// Incomplete Beta Function, arguments converted before evaluation
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public static MpfrC ibeta_prime(dynamic a, dynamic b, dynamic x)
    {
      // The dynamic overload converts each argument with t before calling the typed overload, so
      // overload resolution picks the typed version at run time; a and b are converted first,
      // then x.
      return ibeta_prime(t(a), t(b), t(x));
    }

    /// <summary>
    /// Hypergeometric function 1F2(a1; b1, b2; x)
    /// </summary>
    /// <param name="a1"></param>
    /// <param name="b1"></param>
    /// <param name="b2"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public static MpfrC hyperg_1f2(MpfrC a1, MpfrC b1, MpfrC b2, MpfrC x)
    {
      MpfrC result = new MpfrC();
      // The native call writes into result in place; the inputs are read through their pointers,
      // so the MpfrC wrappers must stay alive until the call returns.
      Lib_Mpfc_Acb_Hypgeom1F2(result.mpPtr, a1.mpPtr, b1.mpPtr, b2.mpPtr, x.mpPtr);
      return result;
    }

    /// <summary>
    /// Converts every argument with t so values of any convertible type reach the typed 1F2
    /// overload; conversion runs in order a1, b1, b2, x.
    /// </summary>
    public static MpfrC hyperg_1f2(dynamic a1, dynamic b1, dynamic b2, dynamic x)
    {
      return hyperg_1f2(t(a1), t(b1), t(b2), t(x));
    }


    /// <summary>
    /// Regularized hypergeometric function 1F2(a1; b1, b2; x)
    /// </summary>
    /// <param name="a1"></param>
    /// <param name="b1"></param>
    /// <param name="b2"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public static MpfrC hyperg_1f2r(MpfrC a1, MpfrC b1, MpfrC b2, MpfrC x)
    {
      MpfrC result = new MpfrC();
      // Same pointer contract as the unregularized form: result is filled by the native routine
      // and returned as a new object.
      Lib_Mpfc_Acb_Hypgeom1F2r(result.mpPtr, a1.mpPtr, b1.mpPtr, b2.mpPtr, x.mpPtr);
      return result;
    }

    public static MpfrC hyperg_1f2r(dynamic a1, dynamic b1, dynamic b2, dynamic x)
    {
      return hyperg_1f2r(t(a1), t(b1), t(b2), t(x));
    }

    // Airy Functions

    /// <summary>
    /// Scorer function Gi(x)
    /// </summary>
    /// <param name="x"></param>
    /// <returns></returns>
    public static MpfrC airy_gi(MpfrC x)
    {
      cb1SArbC1S airygi = aflintc.airy_gi;
      // Evaluation goes through the Arb helper with a callback, rather than a direct native entry
      // point as in the 1F2 functions.
      return MCplxViaArbCS1(airygi, x);

    }

    public static MpfrC airy_gi(dynamic x)
    {
      // Conversion uses mcplx.t, not the t used by the hypergeometric overloads.
      return airy_gi(mcplx.t(x));
    }


    /// <summary>
    /// Scorer function Hi(x)
    /// </summary>
    /// <param name="x"></param>
    /// <returns></returns>
    public static MpfrC airy_hi(MpfrC x)
    {
      cb1SArbC1S airyhi = aflintc.airy_hi;
      return MCplxViaArbCS1(airyhi, x);

    }

    public static MpfrC airy_hi(dynamic x)
    {
      return airy_hi(mcplx.t(x));
    }
  }
}
