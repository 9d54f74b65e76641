/*
 * Offers factorial, double factorial, falling factorial, gamma ratio and binomial functions on
 * Quadruple values. Each Quadruple overload passes the matching aflint function and its arguments
 * to an aflint QRealViaArbS helper. Each dynamic overload first converts its arguments with
 * qreal.t.
 */
using System;
using FixedPrecNet;
using static System.Math;

namespace ArbPrecNet
{
    public partial class qflint
    {
        /* tgamma(1+x)-1 */
        public static Quadruple gamma1pm1(dynamic x) => gamma1pm1(qreal.t(x));

        /// <summary>
        /// One-argument functions go through QRealViaArbS1, which receives aflint.factorial as a
        /// delegate together with x.
        /// </summary>
        public static Quadruple factorial(Quadruple x) => aflint.QRealViaArbS1(aflint.factorial, x);
        /// <summary>
        /// Dynamic input is converted by qreal.t before the call.
        /// </summary>
        public static Quadruple factorial(dynamic x) => factorial(qreal.t(x));

        public static Quadruple doublefactorial(Quadruple x) => aflint.QRealViaArbS1(aflint.doublefactorial, x);
        public static Quadruple doublefactorial(dynamic x) => doublefactorial(qreal.t(x));

        /// <summary>
        /// Two-argument functions use QRealViaArbS2, which keeps the argument order a, then n.
        /// </summary>
        public static Quadruple falling_factorial(Quadruple a, Quadruple n) => aflint.QRealViaArbS2(aflint.falling_factorial, a, n);
        public static Quadruple falling_factorial(dynamic a, dynamic n) => falling_factorial(qreal.t(a), qreal.t(n));
        public static Quadruple gamma_ratio(Quadruple a, Quadruple b) => aflint.QRealViaArbS2(aflint.gamma_ratio, a, b);
        public static Quadruple gamma_ratio(dynamic a, dynamic b) => gamma_ratio(qreal.t(a), qreal.t(b));
        public static Quadruple gamma_delta_ratio(Quadruple a, Quadruple delta) => aflint.QRealViaArbS2(aflint.gamma_delta_ratio, a, delta);
        public static Quadruple gamma_delta_ratio(dynamic a, dynamic delta) => gamma_delta_ratio(qreal.t(a), qreal.t(delta));
        /// <summary>
        /// Unlike the other functions here, binomial takes only Quadruple arguments.
        /// </summary>
        public static Quadruple binomial(Quadruple n, Quadruple k) => aflint.QRealViaArbS2(aflint.binomial, n, k);
    }
}
