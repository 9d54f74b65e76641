/*
 * Each theta method allocates an empty SingleC, has a native routine fill it from the operands'
 * mpPtr handles, and returns it; the four differ only in which routine, Theta1Q to Theta4Q, they
 * call. Each also has a dynamic overload that converts its arguments with FixedPrecNet.scplx.t
 * before forwarding, and elliptic_rj gets that kind of overload here too.
 */
using System.Numerics;

namespace ArbPrecNet
{


    public partial class sflintc
    {
        /// <summary>
        /// Converts all four arguments with scplx.t, in the order x, y, z, w, and forwards them to
        /// elliptic_rj.
        /// </summary>
        public static FixedPrecNet.SingleC elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic w)
        { return elliptic_rj(FixedPrecNet.scplx.t(x), FixedPrecNet.scplx.t(y), FixedPrecNet.scplx.t(z), FixedPrecNet.scplx.t(w)); }

        public static FixedPrecNet.SingleC jacobi_theta1(FixedPrecNet.SingleC x, FixedPrecNet.SingleC q)
        {
            FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
            // The native routine writes through res.mpPtr, so res must be constructed before the
            // call.
            Lib_SCplx_Acb_Theta1Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        /// <summary>
        /// Lets callers pass any value scplx.t accepts.
        /// </summary>
        public static FixedPrecNet.SingleC jacobi_theta1(dynamic x, dynamic q)
        { return jacobi_theta1(FixedPrecNet.scplx.t(x), FixedPrecNet.scplx.t(q)); }

        public static FixedPrecNet.SingleC jacobi_theta2(FixedPrecNet.SingleC x, FixedPrecNet.SingleC q)
        {
            FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_Theta2Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static FixedPrecNet.SingleC jacobi_theta2(dynamic x, dynamic q)
        { return jacobi_theta2(FixedPrecNet.scplx.t(x), FixedPrecNet.scplx.t(q)); }

        public static FixedPrecNet.SingleC jacobi_theta3(FixedPrecNet.SingleC x, FixedPrecNet.SingleC q)
        {
            FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_Theta3Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static FixedPrecNet.SingleC jacobi_theta3(dynamic x, dynamic q)
        { return jacobi_theta3(FixedPrecNet.scplx.t(x), FixedPrecNet.scplx.t(q)); }

        public static FixedPrecNet.SingleC jacobi_theta4(FixedPrecNet.SingleC x, FixedPrecNet.SingleC q)
        {
            FixedPrecNet.SingleC res = new FixedPrecNet.SingleC();
            Lib_SCplx_Acb_Theta4Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static FixedPrecNet.SingleC jacobi_theta4(dynamic x, dynamic q)
        { return jacobi_theta4(FixedPrecNet.scplx.t(x), FixedPrecNet.scplx.t(q)); }
    }
}
