using System;
using FixedPrecNet;
using System.Numerics;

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
        public static SingleC bessel_yv(object nu, object x, bool scaled = false)
        {
            var nuC = t((dynamic)nu);
            var xC = t((dynamic)x);
            // Because nuC and xC are dynamic, this call's overload is also chosen at run time,
            // from the types t returned.
            return bessel_yv(nuC, xC, scaled);
        }

        /// <summary>
        /// Passes nu, x and scaled unchanged to the aflintc function of the same name through
        /// SCplxViaArbCS2Bool1. The other SingleC overloads here follow the same pattern.
        /// </summary>
        public static SingleC bessel_iv(SingleC nu, SingleC x, bool scaled = false) 
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_iv, nu, x, scaled);

        public static SingleC bessel_iv(object nu, object x, bool scaled = false)
        {
            var nuC = t((dynamic)nu);
            var xC = t((dynamic)x);
            return bessel_iv(nuC, xC, scaled);
        }

        public static SingleC bessel_kv(SingleC nu, SingleC x, bool scaled = false) 
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_kv, nu, x, scaled);

        public static SingleC bessel_kv(object nu, object x, bool scaled = false)
        {
            var nuC = t((dynamic)nu);
            var xC = t((dynamic)x);
            return bessel_kv(nuC, xC, scaled);
        }

        public static SingleC bessel_jv_prime(SingleC nu, SingleC x, bool scaled = false) 
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_jv_prime, nu, x, scaled);

        public static SingleC bessel_jv_prime(object nu, object x, bool scaled = false)
        {
            var nuC = t((dynamic)nu);
            var xC = t((dynamic)x);
            return bessel_jv_prime(nuC, xC, scaled);
        }

        public static SingleC bessel_yv_prime(object nu, object x, bool scaled = false)
        {
            var nuC = t((dynamic)nu);
            var xC = t((dynamic)x);
            return bessel_yv_prime(nuC, xC, scaled);
        }

        public static SingleC bessel_yv_prime(SingleC nu, SingleC x, bool scaled = false) 
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_yv_prime, nu, x, scaled);

        public static SingleC bessel_iv_prime(SingleC nu, SingleC x, bool scaled = false)
            => aflintc.SCplxViaArbCS2Bool1(aflintc.bessel_iv_prime, nu, x, scaled);
    }
}
