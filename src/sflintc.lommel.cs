/*
 * Dynamic overloads pass each argument through scplx.t and re-call lommel_s1 or lommel_s2; the
 * SingleC lommel_s2 delegates to aflintc.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        public static SingleC lommel_s1(dynamic mu, dynamic nu, dynamic x)
        {
            return sflintc.lommel_s1(scplx.t(mu), scplx.t(nu), scplx.t(x));
        }
        public static SingleC lommel_s2(SingleC mu, SingleC nu, SingleC x)
        {
            // aflintc.lommel_s2 is wrapped as a cb1SArbC3S delegate for aflintc.SCplxViaArbCS3.
            return aflintc.SCplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s2), mu, nu, x);
        }
        public static SingleC lommel_s2(dynamic mu, dynamic nu, dynamic x)
        {
            return sflintc.lommel_s2(scplx.t(mu), scplx.t(nu), scplx.t(x));
        }
    }
}
