/*
 * Provides a family of functions that each create a fresh ExtendedC, pass its mpPtr to a matching
 * eflintc native routine as the output slot together with the inputs' pointers, and return that
 * object. Overloads taking dynamic arguments first pass each argument through ecplx.t and then
 * call the ExtendedC overload of the same name, so the numeric work happens only in the native
 * calls.
 */
namespace ArbPrecNet
{
    public partial class eflintc
    {
        public static FixedPrecNet.ExtendedC m_elliptic_e_inc(dynamic phi, dynamic m)
        {
            // Each argument is converted on its own, phi before m, and the converted pair picks
            // the ExtendedC overload.
            return m_elliptic_e_inc(FixedPrecNet.ecplx.t(phi), FixedPrecNet.ecplx.t(m));
        }
        public static FixedPrecNet.ExtendedC m_elliptic_pi_inc(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC phi, FixedPrecNet.ExtendedC m)
        {
            // The native routine fills this new object through its pointer, so each call returns
            // its own value.
            var result = new FixedPrecNet.ExtendedC();
            // The output pointer comes first, then n, phi and m; reordering them changes which
            // value the routine reads for each parameter.
            eflintc.Lib_XCplx_Acb_MEllipticPiInc(result.mpPtr, n.mpPtr, phi.mpPtr, m.mpPtr);
            return result;
        }
        public static FixedPrecNet.ExtendedC m_elliptic_pi_inc(dynamic n, dynamic phi, dynamic m)
        {
            return m_elliptic_pi_inc(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(phi), FixedPrecNet.ecplx.t(m));
        }
        public static FixedPrecNet.ExtendedC elliptic_k(FixedPrecNet.ExtendedC k)
        {
            var result = new FixedPrecNet.ExtendedC();
            eflintc.Lib_XCplx_Acb_EllipticK(result.mpPtr, k.mpPtr);
            return result;
        }
        public static FixedPrecNet.ExtendedC elliptic_k(dynamic k)
        {
            return elliptic_k(FixedPrecNet.ecplx.t(k));
        }
        public static FixedPrecNet.ExtendedC elliptic_e(FixedPrecNet.ExtendedC k)
        {
            var result = new FixedPrecNet.ExtendedC();
            eflintc.Lib_XCplx_Acb_EllipticE(result.mpPtr, k.mpPtr);
            return result;
        }
        public static FixedPrecNet.ExtendedC elliptic_e(dynamic k)
        {
            return elliptic_e(FixedPrecNet.ecplx.t(k));
        }
        public static FixedPrecNet.ExtendedC elliptic_pi(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC k)
        {
            var result = new FixedPrecNet.ExtendedC();
            eflintc.Lib_XCplx_Acb_EllipticPi(result.mpPtr, n.mpPtr, k.mpPtr);
            return result;
        }
        public static FixedPrecNet.ExtendedC elliptic_pi(dynamic n, dynamic k)
        {
            return elliptic_pi(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(k));
        }
        public static FixedPrecNet.ExtendedC elliptic_f(FixedPrecNet.ExtendedC phi, FixedPrecNet.ExtendedC k)
        {
            var result = new FixedPrecNet.ExtendedC();
            // Same pattern: phi precedes k after the output pointer.
            eflintc.Lib_XCplx_Acb_EllipticF(result.mpPtr, phi.mpPtr, k.mpPtr);
            return result;
        }
    }
}
