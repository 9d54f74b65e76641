/*
 * Computes Lambert W values and complete elliptic integrals on SingleC numbers, each through a
 * native library call that writes into a newly created result. Overloads taking dynamic arguments
 * convert them with scplx.t and forward to the SingleC versions.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        public static SingleC binomial(dynamic n, dynamic k) 
            => binomial(scplx.t(n), scplx.t(k));

        /// <summary>
        /// The native routine fills the new SingleC through its pointer; branch selects which
        /// branch of W is computed, and lambert_w0 and lambert_wm1 pass 0 and -1 here.
        /// </summary>
        public static SingleC lambert_wk(SingleC x, int branch)
        {
            SingleC res = new();
            Lib_SCplx_Acb_LambertW_ui(res.mpPtr, x.mpPtr, branch);
            return res;
        }

        public static SingleC lambert_wk(dynamic x, int branch) =>
            lambert_wk(scplx.t(x), branch);

        public static SingleC lambert_w0(SingleC x) =>
            lambert_wk(scplx.t(x), 0);

        public static SingleC lambert_w0(dynamic x) =>
            lambert_w0(scplx.t(x));

        public static SingleC lambert_wm1(SingleC x) =>
            lambert_wk(scplx.t(x), -1);

        public static SingleC lambert_wm1(dynamic x) =>
            lambert_wm1(scplx.t(x));

        public static SingleC m_elliptic_k(SingleC m)
        {
            SingleC res = new();
            Lib_SCplx_Acb_MEllipticK(res.mpPtr, m.mpPtr);
            return res;
        }

        public static SingleC m_elliptic_k(dynamic x) =>
            m_elliptic_k(scplx.t(x));


        public static SingleC m_elliptic_e(SingleC m)
        {
            SingleC res = new();
            Lib_SCplx_Acb_MEllipticE(res.mpPtr, m.mpPtr);
            return res;
        }

        public static SingleC m_elliptic_e(dynamic x) =>
            m_elliptic_e(scplx.t(x));


        /// <summary>
        /// n and m reach the native routine in this order, and the dynamic overload maps x to n and
        /// y to m.
        /// </summary>
        public static SingleC m_elliptic_pi(SingleC n, SingleC m)
        {
            SingleC res = new();
            Lib_SCplx_Acb_MEllipticPi(res.mpPtr, n.mpPtr, m.mpPtr);
            return res;
        }

        public static SingleC m_elliptic_pi(dynamic x, dynamic y) =>
            m_elliptic_pi(scplx.t(x), scplx.t(y));


    }
}
