/*
 * Exposes single-precision math functions on sflint. The object overloads convert each argument
 * with sreal.t, let dynamic binding pick the matching overload at run time, and cast the result to
 * float. The float overloads either keep the real part of a complex sflintc result or call
 * ArbPrec.Init and then a native routine that writes the value into a local through a ref
 * argument.
 */
using FixedPrecNet;

namespace ArbPrecNet
{

    public partial class sflint
    {
        public static float hyperg_0f1(object a, object x)
        {
            // Because the arguments are dynamic, overload resolution happens at run time on
            // whatever types sreal.t returns.
            return (float)sflint.hyperg_0f1(sreal.t((dynamic)a), sreal.t((dynamic)x));
        }

        public static float hyperg_0f1r(object a, object x)
        {
            return (float)sflint.hyperg_0f1r(sreal.t((dynamic)a), sreal.t((dynamic)x));
        }

        public static float dirichlet_eta(object x)
        {
            return (float)sflint.dirichlet_eta(sreal.t((dynamic)x));
        }

        public static float dirichlet_etam1(object x)
        {
            return (float)sflint.dirichlet_etam1(sreal.t((dynamic)x));
        }


        public static float dirichlet_beta(object x)
        {
            return (float)sflint.dirichlet_beta(sreal.t((dynamic)x));
        }

        public static float dirichlet_lambda(object x)
        {
            return (float)sflint.dirichlet_lambda(sreal.t((dynamic)x));
        }

        //# Region Real

        public static float dirichlet_etam1(float x)
        {
            // Evaluates through the complex-valued sflintc path and keeps only the real part; any
            // imaginary component is discarded.
            return sflintc.dirichlet_etam1((object)x).real;
        }

        public static float dirichlet_beta(float x)
        {
            // As with dirichlet_etam1, only the real part of the complex result is returned.
            return sflintc.dirichlet_beta((object)x).real;
        }

        public static float dirichlet_lambda(float x)
        {
            return sflintc.dirichlet_lambda((object)x).real;
        }
    }

    public partial class sflint
    {
        public static float bell(int n)
        {
            // Init runs before the native call, and res starts at zero and is then written through
            // the ref argument.
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Bell_ui(ref res, n);
            return res;
        }

        public static float partitions(int n)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Partitions_ui(ref res, n);
            return res;
        }

        public static float primorial(int n)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Primorial_ui(ref res, n);
            return res;
        }

        public static float hyperg_0f1(float a, float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            // a and x are value parameters, so passing them by ref hands over local copies and the
            // caller's values cannot change.
            Lib_SReal_Arb_Hypgeom0F1(ref res, ref a, ref x);
            return res;
        }

        public static float hyperg_0f1r(float a, float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Hypgeom0F1r(ref res, ref a, ref x);
            return res;
        }

        public static float bessel_jv(float nu, float x, bool scaled = false)
        {
            // The scaled flag is passed on unchanged, together with nu and x, to aflint.bessel_jv
            // through the SRealViaArbS2Bool1 helper.
            return aflint.SRealViaArbS2Bool1(aflint.bessel_jv, nu, x, scaled);
        }
    }
}
