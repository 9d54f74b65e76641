/*
 * Evaluates Weierstrass and modular functions of the lattice parameter tau by calling native
 * library routines. Each overload typed on ExtendedC creates a new ExtendedC, passes its mpPtr to
 * the native routine as the output with the input pointers after it, and returns that object. The
 * dynamic overloads pass each argument through ecplx.t and then call the typed overload of the
 * same name.
 */
namespace ArbPrecNet;
using FixedPrecNet;

/*********************
    * Elliptic Functions
    ****/
public partial class eflintc
{
    /*********************
        * Derivative of the Weierstrass P function
        ****/
    public static ExtendedC weierstrass_pprime_t(ExtendedC z, ExtendedC tau) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_WeierstrassPPrime(res.mpPtr, z.mpPtr, tau.mpPtr); return res; }
    /// <summary>
    /// C# overload resolution sends calls whose arguments are both ExtendedC to the typed overload
    /// above, so only other argument types reach this one.
    /// </summary>
    public static ExtendedC weierstrass_pprime_t(dynamic z, dynamic tau)
    {
        // z and tau each go through ecplx.t before the ExtendedC overload is called.
        return eflintc.weierstrass_pprime_t(ecplx.t(z), ecplx.t(tau));
    }

    /*********************
        * Elliptic Invariants based on tau
        ****/
    public static ExtendedC EllipticInvariantG2(ExtendedC tau)
    {
        // The native routine writes into this new object, so the caller's tau is only read.
        ExtendedC res = new ExtendedC();
        // The output pointer comes first, before the input pointer.
        Lib_XCplx_Acb_EllipticInvariantG2(res.mpPtr, tau.mpPtr);
        return res;
    }

    /// <summary>
    /// The argument is named k here, but it is passed on as tau.
    /// </summary>
    public static ExtendedC EllipticInvariantG2(dynamic k)
    {
        return eflintc.EllipticInvariantG2(ecplx.t(k));
    }
    public static ExtendedC EllipticInvariantG3(ExtendedC tau)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_EllipticInvariantG3(res.mpPtr, tau.mpPtr);
        return res;
    }

    public static ExtendedC EllipticInvariantG3(dynamic k)
    {
        return eflintc.EllipticInvariantG3(ecplx.t(k));
    }
    /*********************
        * RootE Functions
        ****/
    public static ExtendedC EllipticRootE1(ExtendedC tau)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_EllipticRootE1(res.mpPtr, tau.mpPtr);
        return res;
    }

    public static ExtendedC EllipticRootE1(dynamic k)
    {
        return eflintc.EllipticRootE1(ecplx.t(k));
    }
    public static ExtendedC EllipticRootE2(ExtendedC tau)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_EllipticRootE2(res.mpPtr, tau.mpPtr);
        return res;
    }

    public static ExtendedC EllipticRootE2(dynamic k)
    {
        return eflintc.EllipticRootE2(ecplx.t(k));
    }
    public static ExtendedC EllipticRootE3(ExtendedC tau)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_EllipticRootE3(res.mpPtr, tau.mpPtr);
        return res;
    }

    public static ExtendedC EllipticRootE3(dynamic k)
    {
        return eflintc.EllipticRootE3(ecplx.t(k));
    }
    public static ExtendedC dedekind_eta(ExtendedC tau)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_DedekindEta(res.mpPtr, tau.mpPtr);
        return res;
    }

    public static ExtendedC dedekind_eta(dynamic k)
    {
        return eflintc.dedekind_eta(ecplx.t(k));
    }

    public static ExtendedC klein_j(ExtendedC tau)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_KleinJ(res.mpPtr, tau.mpPtr);
        return res;
    }
}
