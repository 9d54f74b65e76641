using FixedPrecNet;

namespace ArbPrecNet {
    public partial class qflint {

        public static Quadruple riemann_xi(Quadruple x) => qflintc.riemann_xi(qcplx.t(x)).real;

        /// <summary>
        /// x is converted with qreal.t and passed to the Quadruple overload.
        /// </summary>
        public static Quadruple riemann_xi(dynamic x) {

            return qflint.riemann_xi(qreal.t(x));
        }

        /// <summary>
        /// The Dirichlet eta-function.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Quadruple dirichlet_eta(Quadruple x) {
            // The native routine returns a complex result; only the real part is returned, so any
            // imaginary part is dropped.
            return qflintc.dirichlet_eta(x).real;
        }

        /// <summary>
        /// The dynamic overloads convert with qreal.t first, so the call then binds to the
        /// Quadruple overload rather than recursing into this one.
        /// </summary>
        public static Quadruple dirichlet_eta(dynamic x) {

            return qflint.dirichlet_eta(qreal.t(x));
        }

        /// <summary>
        /// The Dirichlet eta-function in the form d_eta(x) = eta(x) - 1.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Quadruple dirichlet_etam1(Quadruple x) {
            // Only the real part of the complex result is kept, as in dirichlet_eta.
            return qflintc.dirichlet_etam1(x).real;
        }

        /// <summary>
        /// The Dirichlet eta-function in the form d_eta(x) = eta(x) - 1.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Quadruple dirichlet_etam1(dynamic x) {

            return qflint.dirichlet_etam1(qreal.t(x));
        }

        /// <summary>
        /// The Dirichlet beta-function.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Quadruple dirichlet_beta(Quadruple x) {
            return qflintc.dirichlet_beta(x).real;
        }

        public static Quadruple dirichlet_beta(dynamic x) {

            return qflint.dirichlet_beta(qreal.t(x));
        }

        /// <summary>
        /// The Dirichlet lambda-function.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Quadruple dirichlet_lambda(Quadruple x) {
            return qflintc.dirichlet_lambda(x).real;
        }

        public static Quadruple dirichlet_lambda(dynamic x) {

            return qflint.dirichlet_lambda(qreal.t(x));
        }

        /// <summary>
        /// Returns the Bell number B(n)
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static Quadruple bell(int n) {
            Quadruple res = new Quadruple();
            // The native call writes the result into res's storage through mpPtr, so res must be
            // allocated before the call.
            Lib_QReal_Arb_Bell_ui(res.mpPtr, n);
            return res;
        }

        /// <summary>
        /// The number of partitions of n
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static Quadruple partitions(int n) {
            Quadruple res = new Quadruple();
            // The result is written in place into the freshly allocated res, as in bell.
            Lib_QReal_Arb_Partitions_ui(res.mpPtr, n);
            return res;
        }

        /// <summary>
        /// Returns the primorial n# = product of all prime numbers p &lt;= n.
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static Quadruple primorial(int n) {
            Quadruple res = new Quadruple();
            // The result is written in place into res; n is passed through unchecked, so negative
            // values go straight to the native routine.
            Lib_QReal_Arb_Primorial_ui(res.mpPtr, n);
            return res;
        }

        /// <summary>
        /// The hypergeometric function 0F1
        /// </summary>
        /// <param name="a"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Quadruple hyperg_0f1(Quadruple a, Quadruple x) {
            Quadruple res = new Quadruple();
            // res is a new output value; a and x are only read by the native routine.
            Lib_QReal_Arb_Hypgeom0F1(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// The hypergeometric function 0F1
        /// </summary>
        /// <param name="a"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Quadruple hyperg_0f1(dynamic a, dynamic x) {
            // Both arguments are converted first so that overload resolution selects the Quadruple
            // version.
            return qflint.hyperg_0f1(qreal.t(a), qreal.t(x));
        }

        /// <summary>
        /// The hypergeometric function 0F1 (regularized)
        /// </summary>
        /// <param name="a"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Quadruple hyperg_0f1r(Quadruple a, Quadruple x) {
            Quadruple res = new Quadruple();
            // This is the same in-place pattern as hyperg_0f1, but it calls the regularized native
            // routine.
            Lib_QReal_Arb_Hypgeom0F1r(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }


    }

}
