using FixedPrecNet;
using System;
using System.Numerics;

namespace ArbPrecNet
{
    public unsafe partial class qflint
    {
        /// <summary>
        /// https://en.wikipedia.org/wiki/Kelvin_functions
        /// </summary>
        public static Quadruple kelvin_bei_prime(Quadruple v, Quadruple x, bool scaled = false) => qflintc.kelvin_bei_prime(qcplx.t(v), qcplx.t(x), scaled).real;
        public static Quadruple kelvin_bei_prime(dynamic v, dynamic x, bool scaled = false) => kelvin_bei_prime(qreal.t(v), qreal.t(x), scaled);

        /// <summary>
        /// https://en.wikipedia.org/wiki/Kelvin_functions
        /// </summary>
        public static Quadruple kelvin_ker_prime(Quadruple v, Quadruple x, bool scaled = false) => qflintc.kelvin_ker_prime(qcplx.t(v), qcplx.t(x), scaled).real;
        /// <summary>
        /// https://en.wikipedia.org/wiki/Kelvin_functions
        /// </summary>
        public static Quadruple kelvin_ker_prime(dynamic v, dynamic x, bool scaled = false) => kelvin_ker_prime(qreal.t(v), qreal.t(x), scaled);
        /// <summary>
        /// https://en.wikipedia.org/wiki/Kelvin_functions
        /// </summary>
        public static Quadruple kelvin_kei_prime(Quadruple v, Quadruple x, bool scaled = false) => qflintc.kelvin_kei_prime(qcplx.t(v), qcplx.t(x), scaled).real;
        /// <summary>
        /// https://en.wikipedia.org/wiki/Kelvin_functions
        /// </summary>
        public static Quadruple kelvin_kei_prime(dynamic v, dynamic x, bool scaled = false) => kelvin_kei_prime(qreal.t(v), qreal.t(x), scaled);
        /// <summary>
        /// Kummer's confluent hypergeometric function 1F1 evaluated by arb
        /// https://arblib.org/acb_hypgeom.html
        /// </summary>
        /// <returns>Quadruple version of Kummer's confluent hypergeometric function for real argument and parameters.</returns>
        public static Quadruple hyperg_1f1(Quadruple a, Quadruple b, Quadruple x)
        {
            // res starts as a default Quadruple and only holds the answer once the native routine
            // has filled it.
            var res = new Quadruple();
            // The native call writes the result into res through its pointer, so res must be
            // allocated before the call; a, b and x are only read.
            Lib_QReal_Arb_Hypgeom1F1(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// Kummer's confluent hypergeometric function 1F1 evaluated by arb
        /// https://arblib.org/acb_hypgeom.html
        /// </summary>
        /// <returns>Quadruple version of Kummer's confluent hypergeometric function for real argument and parameters.</returns>
        public static Quadruple hyperg_1f1(dynamic a, dynamic b, dynamic x) => hyperg_1f1(qreal.t(a), qreal.t(b), qreal.t(x));
        /// <summary>
        /// Regularized confluent hypergeometric function 1F1 evaluated by arb
        /// https://arblib.org/acb_hypgeom.html
        /// </summary>
        /// <returns>Quadruple version of the regularized confluent hypergeometric function for real argument and parameters.</returns>
        public static Quadruple hyperg_1f1r(Quadruple a, Quadruple b, Quadruple x)
        {
            // A fresh Quadruple is needed for each call because the native routine overwrites the
            // target in place; reusing an argument as res would alias input and output.
            var res = new Quadruple();
            // The regularized form divides 1F1 by Gamma(b), so nonpositive integer b, where plain
            // 1F1 has poles, still gives a finite value here.
            Lib_QReal_Arb_Hypgeom1F1r(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }
    }
}
