using System.Collections.Concurrent;
using System.Numerics;

namespace ArbPrecNet
{
  public partial class mflintc
  { 
    /// <summary>
    /// Calculates Coulomb F function
    /// </summary>
    /// <param name="l">in: The angular momentum of the Coulomb wave function</param>
    /// <param name="eta">in: The Sommerfeld parameter in the Coulomb wave equation</param>
    /// <param name="x">in: The independent variable in the Coulomb wave equation</param>
    public static MpfrC coulomb_f(object l,object eta,object x) {
      // The object overload converts each argument with t first, so callers can pass library
      // numbers or plain values; the work is done by the MpfrC overload it resolves to.
      return coulomb_f(t(l),t(eta),t(x));
    }
    public static MpfrC coulomb_g(MpfrC l,MpfrC eta,MpfrC x) {
      // The result is allocated here and passed to the native call, which writes into it through
      // res.mpPtr.
      MpfrC res=new MpfrC();
      // The int status returned by the native routine is discarded, so res is returned whatever
      // that code is.
      Lib_Mpfc_Acb_CoulombG(res.mpPtr,l.mpPtr,eta.mpPtr,x.mpPtr);
      return(res);
    }
    public static MpfrC coulomb_g(object l,object eta,object x) {
      return coulomb_g(t(l),t(eta),t(x));
    }
    public static MpfrC coulomb_hpos(MpfrC l,MpfrC eta,MpfrC x) {
      MpfrC res=new MpfrC();
      Lib_Mpfc_Acb_CoulombHpos(res.mpPtr,l.mpPtr,eta.mpPtr,x.mpPtr);
      return(res);
    }
    public static MpfrC coulomb_hpos(object l,object eta,object x) {
      return coulomb_hpos(t(l),t(eta),t(x));
    }
    public static MpfrC coulomb_hneg(MpfrC l,MpfrC eta,MpfrC x) {
      MpfrC res=new MpfrC();
      Lib_Mpfc_Acb_CoulombHneg(res.mpPtr,l.mpPtr,eta.mpPtr,x.mpPtr);
      return(res);
    }
    public static MpfrC coulomb_hneg(object l,object eta,object x) {
      return coulomb_hneg(t(l),t(eta),t(x));
    }
    /// <summary>
    /// Calculates Whittaker M function
    /// </summary>
    /// <param name="k">in: </param>
    /// <param name="m">in: </param>
    /// <param name="x">in: </param>
    public static MpfrC whittaker_m(MpfrC k,MpfrC m,MpfrC x) {
      // Delegates to aflintc.whittaker_m through MCplxViaArbCS3, which is handed the three MpfrC
      // arguments.
      return(aflintc.MCplxViaArbCS3(
        new cb1SArbC3S(aflintc.whittaker_m),k,m,x));
    }
  } // partial class mflintc
}
