/*
 * Exposes six special functions on Complex values, each forwarding to the aflintc routine of the
 * same name through DCplxViaArbCS1 (one argument) or DCplxViaArbCS2 (two arguments). Every
 * function also has a dynamic overload that first passes each argument through
 * FixedPrecNet.dcplx.t and then calls the same-named method again with the results.
 */
using System.Numerics;
using static ArbPrecNet.aflintc;

namespace ArbPrecNet
{
    public partial class dflintc
    {

        /// <summary>
        /// Passes the aflintc method group directly, while the two-argument wrappers below wrap
        /// theirs in a cb1SArbC2S delegate.
        /// </summary>
        public static Complex airy_hi_prime(Complex x) => DCplxViaArbCS1(aflintc.airy_hi_prime, x);
        /// <summary>
        /// Because x is dynamic, this call binds at run time, so the overload taken depends on what
        /// dcplx.t actually returns.
        /// </summary>
        public static Complex airy_hi_prime(dynamic x) 
        {
            return airy_hi_prime(FixedPrecNet.dcplx.t(x));
        }

        public static Complex struve_h(Complex v, Complex x)
        {
            return DCplxViaArbCS2(
            new cb1SArbC2S(aflintc.struve_h),
                v,
                x
            );
        }

        /// <summary>
        /// Each argument is converted separately, so v and x may arrive as different run-time
        /// types.
        /// </summary>
        public static Complex struve_h(dynamic v, dynamic x) =>
           struve_h(FixedPrecNet.dcplx.t(v), FixedPrecNet.dcplx.t(x));
 
        public static Complex struve_l(Complex v, Complex x)
        {
            return DCplxViaArbCS2(
            new cb1SArbC2S(aflintc.struve_l),
                v,
                x
            );
        }

        public static Complex struve_l(dynamic v, dynamic x) =>
           struve_l(FixedPrecNet.dcplx.t(v), FixedPrecNet.dcplx.t(x));


        public static Complex struve_k(Complex v, Complex x)
        {
            return DCplxViaArbCS2(
            new cb1SArbC2S(aflintc.struve_k),
                v,
                x
            );
        }

        public static Complex struve_k(dynamic v, dynamic x) =>
           struve_k(FixedPrecNet.dcplx.t(v), FixedPrecNet.dcplx.t(x));

        public static Complex struve_m(Complex v, Complex x)
        {
            return DCplxViaArbCS2(
            new cb1SArbC2S(aflintc.struve_m),
                v,
                x
            );
        }

        public static Complex struve_m(dynamic v, dynamic x) =>
           struve_m(FixedPrecNet.dcplx.t(v), FixedPrecNet.dcplx.t(x));

        /// <summary>
        /// Anger J follows the same two-argument path as the four Struve wrappers above; only the
        /// aflintc target differs.
        /// </summary>
        public static Complex anger_j(Complex v, Complex x)
        {
            return DCplxViaArbCS2(
            new cb1SArbC2S(aflintc.anger_j),
                v,
                x
            );
        }

        public static Complex anger_j(dynamic v, dynamic x) =>
           anger_j(FixedPrecNet.dcplx.t(v), FixedPrecNet.dcplx.t(x));

    }
}
