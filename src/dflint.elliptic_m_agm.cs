using System.Numerics;

namespace ArbPrecNet
{
    public partial class dflint
    {
        #region "Special functions"

        //
        // For the below functions: m and n are the arguments m and n 
        // on the Mathworld pages. "Inc" refers to the incomplete integrals.
        // For incomplete integrals, phi is the amplitude argument (denoted by capital phi in the Mathworld pages).
        //
        public static double m_elliptic_k(double m)
        {
            // Init runs before every native call so the Arb engine is ready even when this is the
            // first entry point used.
            ArbPrec.Init();
            double res = 0;

            // The native routine writes the result through res; m goes by ref only because the
            // native signature takes a pointer, and it is the caller's copy, so the caller's value
            // is not touched.
            Lib_FReal_Arb_MEllipticK(ref res, ref m);

            return res;
        }

        public static double m_elliptic_e(double m)
        {
            // Complete elliptic integral of the second kind
            ArbPrec.Init();
            double res = 0;

            Lib_FReal_Arb_MEllipticE(ref res, ref m);

            return res;
        }


        public static double m_elliptic_pi(double n, double m)
        {

            // Complete elliptic integral of the third kind
            ArbPrec.Init();
            double res = 0;

            // Argument order matters: n comes before m here, matching the native signature.
            Lib_FReal_Arb_MEllipticPi(ref res, ref n, ref m);

            return res;
        }


        public static double m_elliptic_f(double phi, double m)
        {

            // Incomplete elliptic integral of the first kind
            ArbPrec.Init();
            double res = 0;

            // phi precedes m; swapping them still compiles but computes a different integral.
            Lib_FReal_Arb_MEllipticF(ref res, ref phi, ref m);

            return res;
        }

        public static double m_elliptic_e_inc(double phi, double m)
        {
            // Incomplete elliptic integral of the second kind
            ArbPrec.Init();
            double res = 0;

            Lib_FReal_Arb_MEllipticEInc(ref res, ref phi, ref m);

            return res;
        }

        public static Complex lambert_wk(dynamic x, int k) { return lambert_wk(FixedPrecNet.dreal.t(x), k); }


        //
        // Arithmetic-geometric mean/Agm, useful in
        // a number of algorithms; see Arb manual for details.
        //
        public static double agm(double x, double y)
        {
            ArbPrec.Init();
            // new double() is simply 0, used as the output slot like res above.
            double res = new double();
            Lib_FReal_Arb_Agm(ref res, ref x, ref y);
            return res;
        }

        /// <summary>
        /// x and y are dynamic, so the call below is bound at run time, and the overload it picks
        /// depends on the type dreal.t returns.
        /// </summary>
        public static double agm(dynamic x, dynamic y) { return agm(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(y)); }
        public static double m_elliptic_k(dynamic x) { return m_elliptic_k(FixedPrecNet.dreal.t(x)); }
        public static double m_elliptic_e(dynamic x) { return m_elliptic_e(FixedPrecNet.dreal.t(x)); }
        public static double m_elliptic_pi(dynamic x, dynamic y) { return m_elliptic_pi(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(y)); }
        public static double m_elliptic_f(dynamic phi, dynamic m) { return m_elliptic_f(FixedPrecNet.dreal.t(phi), FixedPrecNet.dreal.t(m)); }

        #endregion
    }
}
