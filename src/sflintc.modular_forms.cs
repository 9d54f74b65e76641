/*
 * Exposes native complex-valued routines of a parameter tau (and one three-argument routine) as
 * static methods returning FixedPrecNet.SingleC. Each typed method allocates an empty result,
 * passes its mpPtr as the first, output argument to the native call together with the inputs'
 * pointers, and returns that result. Each dynamic overload converts its argument with
 * FixedPrecNet.scplx.t and forwards to the typed method of the same name.
 */
using System.Numerics;

namespace ArbPrecNet
{
public partial class sflintc
{
    /// <summary>
    /// Because k is dynamic, the call below binds at run time, so the converted value picks the
    /// SingleC overload by its actual type rather than this method again.
    /// </summary>
    public static FixedPrecNet.SingleC EllipticRootE1(dynamic k)
    {
        return EllipticRootE1(FixedPrecNet.scplx.t(k));
    }

    public static FixedPrecNet.SingleC EllipticRootE2(FixedPrecNet.SingleC tau)
    {
        // The native routine fills this object in place through its pointer, so it must exist
        // before the call.
        FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
        Lib_SCplx_Acb_EllipticRootE2(res.mpPtr, tau.mpPtr);
        return res;
    }
    public static FixedPrecNet.SingleC EllipticRootE2(dynamic k)
    {
        return EllipticRootE2(FixedPrecNet.scplx.t(k));
    }

    public static FixedPrecNet.SingleC EllipticRootE3(FixedPrecNet.SingleC tau)
    {
        FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
        Lib_SCplx_Acb_EllipticRootE3(res.mpPtr, tau.mpPtr);
        return res;
    }
    public static FixedPrecNet.SingleC EllipticRootE3(dynamic k)
    {
        return EllipticRootE3(FixedPrecNet.scplx.t(k));
    }

    public static FixedPrecNet.SingleC dedekind_eta(FixedPrecNet.SingleC tau)
    {
        FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
        Lib_SCplx_Acb_DedekindEta(res.mpPtr, tau.mpPtr);
        return res;
    }
    public static FixedPrecNet.SingleC dedekind_eta(dynamic k)
    {
        return dedekind_eta(FixedPrecNet.scplx.t(k));
    }

    public static FixedPrecNet.SingleC klein_j(FixedPrecNet.SingleC tau)
    {
        FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
        Lib_SCplx_Acb_KleinJ(res.mpPtr, tau.mpPtr);
        return res;
    }
    public static FixedPrecNet.SingleC klein_j(dynamic k)
    {
        return klein_j(FixedPrecNet.scplx.t(k));
    }

    public static FixedPrecNet.SingleC modular_lambda(FixedPrecNet.SingleC tau)
    {
        FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
        Lib_SCplx_Acb_ModularLambda(res.mpPtr, tau.mpPtr);
        return res;
    }
    public static FixedPrecNet.SingleC modular_lambda(dynamic k)
    {
        return modular_lambda(FixedPrecNet.scplx.t(k));
    }

    public static FixedPrecNet.SingleC modular_delta(FixedPrecNet.SingleC tau)
    {
        FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
        Lib_SCplx_Acb_ModularDelta(res.mpPtr, tau.mpPtr);
        return res;
    }
    public static FixedPrecNet.SingleC modular_delta(dynamic k)
    {
        return modular_delta(FixedPrecNet.scplx.t(k));
    }

    public static FixedPrecNet.SingleC lerch_phi(FixedPrecNet.SingleC s, FixedPrecNet.SingleC z, FixedPrecNet.SingleC a)
    {
        FixedPrecNet.SingleC result = new FixedPrecNet.SingleC();
        // The output pointer comes first, then s, z and a in parameter order; no dynamic overload
        // converts these arguments.
        Lib_SCplx_Acb_LerchPhi(result.mpPtr, s.mpPtr, z.mpPtr, a.mpPtr);
        return result;
    }
}
}
