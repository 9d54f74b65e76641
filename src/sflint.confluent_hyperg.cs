/*
 * Exposes single-precision Kelvin-function derivatives and confluent hypergeometric functions on
 * sflint. Overloads with dynamic parameters pass each argument through sreal.t and call the
 * matching typed overload. The hypergeometric functions call ArbPrec.Init and then a native Arb
 * routine, which writes its result through the first ref argument.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        //Kelvin functions, derivative
        //https://dlmf.nist.gov/10.75
        public static float kelvin_ker_prime(dynamic v, dynamic x, bool scaled = false)
        {
            return sflint.kelvin_ker_prime(sreal.t(v), sreal.t(x), scaled);
        }

        //Kelvin functions, derivative
        //https://dlmf.nist.gov/10.75
        public static float kelvin_kei_prime(float v, float x, bool scaled = false)
        {
            // Computes through the complex version in sflintc, with v and x passed through
            // scplx.t, and returns only the real part of its result.
            return sflintc.kelvin_kei_prime(scplx.t(v), scplx.t(x), scaled).real;
        }

        public static float kelvin_kei_prime(dynamic v, dynamic x, bool scaled = false)
        {
            return sflint.kelvin_kei_prime(sreal.t(v), sreal.t(x), scaled);
        }

        // Via Arb
        // Eq:http://fungrim.org/entry/a46ef0/
        public static float hyperg_1f1(float a, float b, float x)
        {
            // Init runs before the native call on every invocation.
            ArbPrec.Init();
            float res = 0;
            // a, b and x are by-value parameters, so passing them by ref exposes only this
            // method's copies, not the caller's variables.
            Lib_SReal_Arb_Hypgeom1F1(ref res, ref a, ref b, ref x);
            return res;
        }

        // Via Arb, wrapper on float version
        public static float hyperg_1f1(dynamic a, dynamic b, dynamic x)
        {
            return hyperg_1f1(sreal.t(a), sreal.t(b), sreal.t(x));
        }

        // Via Arb
        // Eq: http://fungrim.org/entry/b05637/
        public static float hyperg_1f1r(float a, float b, float x)
        {
            ArbPrec.Init();
            float res = 0;
            // Same order as hyperg_1f1, but calls the native routine for the regularized form.
            Lib_SReal_Arb_Hypgeom1F1r(ref res, ref a, ref b, ref x);
            return res;
        }

        // Via Arb, wrapper on float version
        public static float hyperg_1f1r(dynamic a, dynamic b, dynamic x)
        {
            return hyperg_1f1r(sreal.t(a), sreal.t(b), sreal.t(x));
        }

        // Via Arb
        // Eq:http://fungrim.org/entry/88558b/
        public static float hyperg_u(float a, float b, float x)
        {
            ArbPrec.Init();
            float res = 0;
            // Same Init-then-call order, using the native routine for the confluent U function.
            Lib_SReal_Arb_HypgeomU(ref res, ref a, ref b, ref x);
            return res;
        }
    }
}
