/*
 * Computes elliptic integrals through static methods that each create a new MpfrC result and pass
 * its mpPtr, along with the arguments' mpPtr values, to a native routine that fills it in.
 * Overloads taking dynamic convert each argument with t and forward to the method of the same
 * name.
 */
namespace ArbPrecNet
{
    public partial class mflintc
    {
        public static MpfrC m_elliptic_pi_inc(dynamic n, dynamic phi, dynamic m) {
            // Arguments are converted with t in the order n, phi, m and passed on in that same
            // order.
            return mflintc.m_elliptic_pi_inc(mflintc.t(n), mflintc.t(phi), mflintc.t(m));
        }

        public static MpfrC elliptic_k(MpfrC k) {
            // The result goes into a fresh object rather than into k, so each call returns its own
            // MpfrC.
            MpfrC z = new MpfrC();
            Lib_Mpfc_Acb_EllipticK(z.mpPtr, k.mpPtr);
            return z;
        }

        public static MpfrC elliptic_k(dynamic k) {
            return mflintc.elliptic_k(mflintc.t(k));
        }

        public static MpfrC elliptic_e(MpfrC k) {
            MpfrC z = new MpfrC();
            Lib_Mpfc_Acb_EllipticE(z.mpPtr, k.mpPtr);
            return z;
        }

        public static MpfrC elliptic_e(dynamic k) {
            return mflintc.elliptic_e(mflintc.t(k));
        }

        public static MpfrC elliptic_pi(MpfrC n, MpfrC k) {
            MpfrC z = new MpfrC();
            Lib_Mpfc_Acb_EllipticPi(z.mpPtr, n.mpPtr, k.mpPtr);
            return z;
        }

        public static MpfrC elliptic_pi(dynamic n, dynamic k) {
            return mflintc.elliptic_pi(mflintc.t(n), mflintc.t(k));
        }

        public static MpfrC elliptic_f(MpfrC phi, MpfrC k) {
            MpfrC z = new MpfrC();
            Lib_Mpfc_Acb_EllipticF(z.mpPtr, phi.mpPtr, k.mpPtr);
            return z;
        }

        public static MpfrC elliptic_f(dynamic phi, dynamic k) {
            return mflintc.elliptic_f(mflintc.t(phi), mflintc.t(k));
        }

        public static MpfrC elliptic_e_inc(MpfrC phi, MpfrC k)
        {
            MpfrC z = new MpfrC();
            Lib_Mpfc_Acb_EllipticEInc(z.mpPtr, phi.mpPtr, k.mpPtr);
            return z;
        }

        public static MpfrC elliptic_e_inc(dynamic phi, dynamic k)
        {
            return mflintc.elliptic_e_inc(mflintc.t(phi), mflintc.t(k));
        }

        public static MpfrC elliptic_pi_inc(MpfrC n, MpfrC phi, MpfrC k) {
            MpfrC z = new MpfrC();
            // All three inputs share one type, so swapping n, phi or k compiles without error but
            // passes them to the native routine in the wrong order.
            Lib_Mpfc_Acb_EllipticPiInc(z.mpPtr, n.mpPtr, phi.mpPtr, k.mpPtr);
            return z;
        }
    }
}
