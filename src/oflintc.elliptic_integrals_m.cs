/*
 * Computes complex elliptic integrals on FixedPrecNet.OctupleC values by forwarding them to native
 * routines in ArbPrecNetGCCK8.dll through P/Invoke. Each OctupleC wrapper creates a new result
 * object, passes its mpPtr to the native function ahead of the inputs' mpPtr values, and returns
 * that object. The dynamic overloads convert each argument with ocplx.t and then call the matching
 * OctupleC overload.
 */
using System.Runtime.InteropServices;
namespace ArbPrecNet
{
public partial class oflintc
{
    /// <summary>
    /// All five declarations use Cdecl and raw pointers; the result pointer comes first, then the
    /// inputs in the same order as the managed parameters.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OCplx_Acb_MEllipticPi(System.IntPtr res, System.IntPtr n, System.IntPtr m);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OCplx_Acb_MEllipticF(System.IntPtr res, System.IntPtr phi, System.IntPtr m);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OCplx_Acb_MEllipticEInc(System.IntPtr res, System.IntPtr phi, System.IntPtr m);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OCplx_Acb_MEllipticPiInc(System.IntPtr res, System.IntPtr n, System.IntPtr phi, System.IntPtr m);
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OCplx_Acb_EllipticK(System.IntPtr res, System.IntPtr k);

    /// <summary>
    /// The native call receives rv's pointer as its output, so the returned value is whatever the
    /// library wrote into that new object.
    /// </summary>
    public static FixedPrecNet.OctupleC m_elliptic_e(FixedPrecNet.OctupleC x) { FixedPrecNet.OctupleC rv = new FixedPrecNet.OctupleC(); Lib_OCplx_Acb_MEllipticE(rv.mpPtr, x.mpPtr); return rv; }
    /// <summary>
    /// The dynamic overload converts x with ocplx.t and resolves to the OctupleC overload of
    /// m_elliptic_e.
    /// </summary>
    public static FixedPrecNet.OctupleC m_elliptic_e(dynamic x) { return m_elliptic_e(FixedPrecNet.ocplx.t(x)); }
    public static FixedPrecNet.OctupleC m_elliptic_pi(FixedPrecNet.OctupleC n, FixedPrecNet.OctupleC m)
    {
        // A new OctupleC takes the result, so the output goes to its own object rather than to n
        // or m.
        FixedPrecNet.OctupleC rv = new FixedPrecNet.OctupleC();
        Lib_OCplx_Acb_MEllipticPi(rv.mpPtr,n.mpPtr,m.mpPtr);
        return rv;
    }
    /// <summary>
    /// x becomes n and y becomes m, in that order.
    /// </summary>
    public static FixedPrecNet.OctupleC m_elliptic_pi(dynamic x, dynamic y) { return m_elliptic_pi(FixedPrecNet.ocplx.t(x), FixedPrecNet.ocplx.t(y)); }
    public static FixedPrecNet.OctupleC m_elliptic_f(FixedPrecNet.OctupleC phi, FixedPrecNet.OctupleC m)
    {
        FixedPrecNet.OctupleC rv = new FixedPrecNet.OctupleC();
        Lib_OCplx_Acb_MEllipticF(rv.mpPtr, phi.mpPtr, m.mpPtr);
        return rv;
    }
    /// <summary>
    /// Both dynamic arguments are converted before the call, so phi and m reach the native routine
    /// as OctupleC pointers whatever type the caller passed.
    /// </summary>
    public static FixedPrecNet.OctupleC m_elliptic_f(dynamic phi, dynamic m) { return m_elliptic_f(FixedPrecNet.ocplx.t(phi), FixedPrecNet.ocplx.t(m)); }
    public static FixedPrecNet.OctupleC m_elliptic_e_inc(FixedPrecNet.OctupleC phi, FixedPrecNet.OctupleC m)
    {
        FixedPrecNet.OctupleC rv = new FixedPrecNet.OctupleC();
        Lib_OCplx_Acb_MEllipticEInc(rv.mpPtr, phi.mpPtr, m.mpPtr);
        return rv;
    }
    public static FixedPrecNet.OctupleC m_elliptic_e_inc(dynamic phi, dynamic m) { return m_elliptic_e_inc(FixedPrecNet.ocplx.t(phi), FixedPrecNet.ocplx.t(m)); }
    /// <summary>
    /// Here phi sits between n and m, which is the order the native call expects, so the dynamic
    /// overload below keeps n, phi, m.
    /// </summary>
    public static FixedPrecNet.OctupleC m_elliptic_pi_inc(FixedPrecNet.OctupleC n, FixedPrecNet.OctupleC phi, FixedPrecNet.OctupleC m)
    {
        FixedPrecNet.OctupleC rv = new FixedPrecNet.OctupleC();
        Lib_OCplx_Acb_MEllipticPiInc(rv.mpPtr, n.mpPtr, phi.mpPtr, m.mpPtr);
        return rv;
    }
    public static FixedPrecNet.OctupleC m_elliptic_pi_inc(dynamic n, dynamic phi, dynamic m) { return m_elliptic_pi_inc(FixedPrecNet.ocplx.t(n), FixedPrecNet.ocplx.t(phi), FixedPrecNet.ocplx.t(m)); }
    /// <summary>
    /// Unlike the m_ functions, this one takes k rather than m.
    /// </summary>
    public static FixedPrecNet.OctupleC elliptic_k(FixedPrecNet.OctupleC k)
    {
        // elliptic_k takes only an OctupleC, so callers holding other types convert with ocplx.t
        // first.
        FixedPrecNet.OctupleC rv = new FixedPrecNet.OctupleC();
        Lib_OCplx_Acb_EllipticK(rv.mpPtr, k.mpPtr);
        return rv;
    }
}//END class
}
