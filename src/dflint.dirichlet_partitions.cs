/*
 * Gives double-valued special functions. Each object overload converts its arguments with dreal.t
 * through dynamic dispatch, then calls the overload that takes the converted value. The Dirichlet
 * functions evaluate the complex versions in dflintc and keep only the real part. The integer and
 * hypergeometric functions call ArbPrec.Init and then a native Arb routine that writes its answer
 * through a ref argument.
 */
using FixedPrecNet;
namespace ArbPrecNet
{
    public partial class dflint
    {

        public static double dirichlet_eta(object x)
        { return dirichlet_eta(dreal.t((dynamic)x)); }

        /// <summary>
        /// x is widened to the complex number x+0i, and any imaginary part of the result is
        /// dropped.
        /// </summary>
        public static double dirichlet_etam1(double x)
        { return dflintc.dirichlet_etam1((System.Numerics.Complex)x).Real; }

        public static double dirichlet_etam1(object x)
        { return dirichlet_etam1(dreal.t((dynamic)x)); }

        public static double dirichlet_beta(double x)
        { return dflintc.dirichlet_beta((System.Numerics.Complex)x).Real; }

        public static double dirichlet_beta(object x)
        { return dirichlet_beta(dreal.t((dynamic)x)); }

        public static double dirichlet_lambda(double x)
        { return dflintc.dirichlet_lambda((System.Numerics.Complex)x).Real; }

        public static double dirichlet_lambda(object x)
        { return dirichlet_lambda(dreal.t((dynamic)x)); }

        public static double bell(int n)
        {
            // Init runs before every native call. res starts at 0.0 and is passed by ref so the
            // native routine can fill it in.
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Bell_ui(ref res, n);
            return res;
        }

        public static double partitions(int n)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Partitions_ui(ref res, n);
            return res;
        }

        public static double primorial(int n)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Primorial_ui(ref res, n);
            return res;
        }

        public static double hyperg_0f1(double a, double x)
        {
            ArbPrec.Init();
            double res = 0.0;
            // a and x are value parameters, so passing them by ref exposes only local copies and
            // never the caller's variables.
            Lib_FReal_Arb_Hypgeom0F1(ref res, ref a, ref x);
            return res;
        }
        public static double hyperg_0f1(object a, object x)
        { return hyperg_0f1(dreal.t((dynamic)a), dreal.t((dynamic)x)); }

        public static double hyperg_0f1r(double a, double x)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Hypgeom0F1r(ref res, ref a, ref x);
            return res;
        }

        public static double hyperg_0f1r(object a, object x)
        { return hyperg_0f1r(dreal.t((dynamic)a), dreal.t((dynamic)x)); }


        public static double bessel_jv(double nu, double x, bool scaled = false)
        {
            // scaled defaults to false. Wrapping aflint.bessel_jv in a cb1SArb2SBool delegate lets
            // the shared helper handle the double conversion.
            return aflint.DRealViaArbS2Bool1(new cb1SArb2SBool(aflint.bessel_jv), nu, x, scaled);
        }
    }
}
