/*
 * Evaluates the Lommel functions s1 and s2 for QuadrupleC arguments by wrapping the matching
 * aflintc routine and passing it, with mu, nu and x, to aflintc.QCplxViaArbCS3.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        public static QuadrupleC lommel_s1(QuadrupleC mu, QuadrupleC nu, QuadrupleC x) => aflintc.QCplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s1), mu, nu, x);

        /// <summary>
        /// Converts each argument with qcplx.t, then calls the QuadrupleC overload.
        /// </summary>
        public static QuadrupleC lommel_s1(dynamic mu, dynamic nu, dynamic x)
        {
            return qflintc.lommel_s1(qcplx.t(mu), qcplx.t(nu), qcplx.t(x));
        }

        public static QuadrupleC lommel_s2(QuadrupleC mu, QuadrupleC nu, QuadrupleC x)
        {
            return aflintc.QCplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s2), mu, nu, x);
        }

        /// <summary>
        /// Same conversion as lommel_s1, keeping mu, nu, x order.
        /// </summary>
        public static QuadrupleC lommel_s2(dynamic mu, dynamic nu, dynamic x)
        {
            return qflintc.lommel_s2(qcplx.t(mu), qcplx.t(nu), qcplx.t(x));
        }
    }
}
