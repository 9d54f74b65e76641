namespace ArbPrecNet
{
    public partial class sflintc
    {
        /// <summary>
        /// Allocates a new SingleC for the result and passes its mpPtr to the native routine as the
        /// first, output, argument, followed by the input pointers; phi and m are only read, and
        /// the caller owns the returned object.
        /// </summary>
        public static FixedPrecNet.SingleC m_elliptic_f(FixedPrecNet.SingleC phi, FixedPrecNet.SingleC m)
        {
            FixedPrecNet.SingleC tmp = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_MEllipticF(tmp.mpPtr, phi.mpPtr, m.mpPtr);
            return tmp;
        }
		
        /// <summary>
        /// Converts each argument with scplx.t; because those results are dynamic, the inner call
        /// is bound at run time and, when both values are SingleC, resolves to the typed overload
        /// above rather than back to this one.
        /// </summary>
        public static FixedPrecNet.SingleC m_elliptic_f(dynamic phi, dynamic m)
        {
            return m_elliptic_f(FixedPrecNet.scplx.t(phi), FixedPrecNet.scplx.t(m));
        }
        /// <summary>
        /// Follows the same pattern as m_elliptic_f: a fresh result object, the output pointer
        /// first, and the inputs passed unchanged.
        /// </summary>
        public static FixedPrecNet.SingleC m_elliptic_e_inc(FixedPrecNet.SingleC phi, FixedPrecNet.SingleC m)
        {
            FixedPrecNet.SingleC tmp = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_MEllipticEInc(tmp.mpPtr, phi.mpPtr, m.mpPtr);
            return tmp;
        }
		
        public static FixedPrecNet.SingleC m_elliptic_e_inc(dynamic phi, dynamic m)
        {
            return m_elliptic_e_inc(FixedPrecNet.scplx.t(phi), FixedPrecNet.scplx.t(m));
        }
        /// <summary>
        /// The inputs go in the order n, phi, m after the output pointer; swapping them would
        /// change the native call's meaning with no compile-time error, since all three share one
        /// type.
        /// </summary>
        public static FixedPrecNet.SingleC m_elliptic_pi_inc(FixedPrecNet.SingleC n, FixedPrecNet.SingleC phi, FixedPrecNet.SingleC m)
        {
            FixedPrecNet.SingleC tmp = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_MEllipticPiInc(tmp.mpPtr, n.mpPtr, phi.mpPtr, m.mpPtr);
            return tmp;
        }
		
        public static FixedPrecNet.SingleC m_elliptic_pi_inc(dynamic n, dynamic phi, dynamic m)
        {
            return m_elliptic_pi_inc(FixedPrecNet.scplx.t(n), FixedPrecNet.scplx.t(phi), FixedPrecNet.scplx.t(m));
        }
        /// <summary>
        /// Takes a single input k, and the dynamic overload below converts it with scplx.t as the
        /// other wrappers do.
        /// </summary>
        public static FixedPrecNet.SingleC elliptic_k(FixedPrecNet.SingleC k)
        {
            FixedPrecNet.SingleC tmp = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_EllipticK(tmp.mpPtr, k.mpPtr);
            return tmp;
        }
		
        public static FixedPrecNet.SingleC elliptic_k(dynamic k)
        {
            return elliptic_k(FixedPrecNet.scplx.t(k));
        }
        public static FixedPrecNet.SingleC elliptic_e(FixedPrecNet.SingleC k)
        {
            FixedPrecNet.SingleC tmp = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_EllipticE(tmp.mpPtr, k.mpPtr);
            return tmp;
        }
		
        public static FixedPrecNet.SingleC elliptic_e(dynamic k)
        {
            return elliptic_e(FixedPrecNet.scplx.t(k));
        }
        /// <summary>
        /// Passes n then k after the output pointer and has only this typed form, so callers must
        /// supply SingleC values.
        /// </summary>
        public static FixedPrecNet.SingleC elliptic_pi(FixedPrecNet.SingleC n, FixedPrecNet.SingleC k)
        {
            FixedPrecNet.SingleC tmp = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_EllipticPi(tmp.mpPtr, n.mpPtr, k.mpPtr);
            return tmp;
        }
    }
}
