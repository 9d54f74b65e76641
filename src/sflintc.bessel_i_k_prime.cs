using System;
using FixedPrecNet;
using System.Numerics;

using scplx = FixedPrecNet.SingleC;
using prec_t = System.Int64;
using static FixedPrecNet.scplx;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        /// <summary>
        /// Each argument goes through t with dynamic dispatch, so the t overload is picked by the
        /// argument's actual runtime type. An argument with no matching t throws a
        /// RuntimeBinderException at run time instead of failing to compile.
        /// </summary>
        public static scplx bessel_yv(object nu, object x, bool scaled = false)
        {
            var t10 = t((dynamic)nu);
            var t11 = t((dynamic)x);
            // Because t10 and t11 are dynamic, this call's overload is also chosen at run time,
            // from the types t returned.
            return bessel_yv(t10, t11, scaled);
        }

        /// <summary>
        /// Passes nu, x and scaled unchanged to the aflintc function of the same name through
        /// SCplxViaArbCS2Bool1. The other scplx overloads here follow the same pattern.
        /// </summary>
        public static scplx bessel_iv(scplx nu, scplx x, bool scaled = false) 
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_iv, nu, x, scaled);

        public static scplx bessel_iv(object nu, object x, bool scaled = false)
        {
            var t18 = t((dynamic)nu);
            var t19 = t((dynamic)x);
            return bessel_iv(t18, t19, scaled);
        }

        public static scplx bessel_kv(scplx nu, scplx x, bool scaled = false) 
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_kv, nu, x, scaled);

        public static scplx bessel_kv(object nu, object x, bool scaled = false)
        {
            var t23 = t((dynamic)nu);
            var t24 = t((dynamic)x);
            return bessel_kv(t23, t24, scaled);
        }

        public static scplx bessel_jv_prime(scplx nu, scplx x, bool scaled = false) 
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_jv_prime, nu, x, scaled);

        public static scplx bessel_jv_prime(object nu, object x, bool scaled = false)
        {
            var t28 = t((dynamic)nu);
            var t29 = t((dynamic)x);
            return bessel_jv_prime(t28, t29, scaled);
        }

        public static scplx bessel_yv_prime(object nu, object x, bool scaled = false)
        {
            var t32 = t((dynamic)nu);
            var t33 = t((dynamic)x);
            return bessel_yv_prime(t32, t33, scaled);
        }

        public static scplx bessel_yv_prime(scplx nu, scplx x, bool scaled = false) 
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_yv_prime, nu, x, scaled);

        public static scplx bessel_iv_prime(scplx nu, scplx x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_iv_prime, nu, x, scaled);
    }
}
