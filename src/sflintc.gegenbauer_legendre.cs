using System;
using System.Linq;
using System.Runtime.InteropServices;

using SCplx = FixedPrecNet.SingleC;
using static FixedPrecNet.scplx;

namespace ArbPrecNet
{
  public partial class sflintc
  {
    // SCplx operations that return SCplx (i.e. also exist in Python mpmath)

    #region    gegenbauer

    /// <summary>
    /// gegenbauer_c() for arguments of any type castable to SCplx
    /// </summary>
    public static SCplx gegenbauer_c(dynamic n, dynamic m, dynamic x) => gegenbauer_c(t(n), t(m), t(x));

    #endregion

    #region Jacobi polys



    /// <summary>
    /// General STRICT interface to undrlying arb_C fcn.
    /// c# needs validated arguments, so we don't worry about error trapping here -- at the lower level!
    /// </summary>
    public static SCplx jacobi_p(SCplx n, SCplx a, SCplx b, SCplx x)
    {
      // The result is allocated here and handed to the native call as an output slot, so it must
      // exist before the call writes into it.
      SCplx myres = new SCplx();
      // The returned int status is ignored, so a native failure is not reported to the caller.
      Lib_SCplx_Acb_JacobiP(myres.mpPtr, n.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
      return myres;
    }

    /// <summary>
    /// Dynamic arguments are each converted with t() first, so overload resolution lands on the
    /// SCplx version rather than recursing here.
    /// </summary>
    public static SCplx jacobi_p(dynamic n, dynamic a, dynamic b, dynamic x) => jacobi_p(t(n), t(a), t(b), t(x));

    #endregion

    #region Legendre polys


    /// <summary>
    /// STRICT interface to underlying arb_C function:
    /// c# needs validated arguments. distributes SCplx over its 3 representations.
    /// </summary>
    public static SCplx legendre_p(SCplx n, SCplx x) => aflintc.SCplxViaArbCS2(aflintc.legendre_p, n, x);

    /// <summary>
    /// Same conversion pattern as jacobi_p: arguments of any numeric kind become SCplx before the
    /// strict overload runs.
    /// </summary>
    public static SCplx legendre_p(dynamic n, dynamic x) => legendre_p(t(n), t(x));



    /// <summary>
    /// STRICT interface to underlying arb_C function:
    /// c# needs validated arguments. distributes SCplx over its 3 representations.
    /// </summary>
    public static SCplx legendre_q(SCplx n, SCplx x) => aflintc.SCplxViaArbCS2(aflintc.legendre_q, n, x);

    //SCplx wrapper
    public static SCplx legendre_q(dynamic n, dynamic x) => legendre_q(t(n), t(x));



    /// <summary>
    /// legendre_plm() with optional trailing integer type parameter
    /// </summary>
    public static SCplx legendre_plm(SCplx n, SCplx m, SCplx x, int type=1) => aflintc.SCplxViaArbCS3Int1(aflintc.legendre_plm, n, m, x, type);

    #endregion
  }


}
