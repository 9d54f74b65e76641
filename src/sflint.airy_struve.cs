/*
 * Computes the Airy-derivative, Struve and Anger functions for float arguments by passing each
 * aflint function, with its arguments, to SRealViaArbS1 for one-argument functions or to
 * SRealViaArbS2 for two-argument ones. The overloads that take dynamic arguments run each argument
 * through sreal.t and then call the overload of the same name, so both entry points end in the
 * same aflint call.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        public static float airy_gi_prime(dynamic x)
        {
            return airy_gi_prime(sreal.t(x));
        }

        public static float airy_hi_prime(float x)
        {
            // aflint.airy_hi_prime is passed as a method group rather than called here, and
            // SRealViaArbS1 receives both it and x.
            return aflint.SRealViaArbS1(aflint.airy_hi_prime, x);
        }

        public static float airy_hi_prime(dynamic x)
        {
            return airy_hi_prime(sreal.t(x));
        }

        public static float struve_h(float v, float x)
        {
            return aflint.SRealViaArbS2(aflint.struve_h, v, x);
        }

        public static float struve_h(dynamic v, dynamic x)
        {
            // v and x are converted one at a time before the two-argument overload is chosen.
            return struve_h(sreal.t(v), sreal.t(x));
        }

        public static float struve_l(float v, float x)
        {
            return aflint.SRealViaArbS2(aflint.struve_l, v, x);
        }

        public static float struve_l(dynamic v, dynamic x)
        {
            return struve_l(sreal.t(v), sreal.t(x));
        }

        public static float struve_k(float v, float x)
        {
            return aflint.SRealViaArbS2(aflint.struve_k, v, x);
        }

        public static float struve_k(dynamic v, dynamic x)
        {
            return struve_k(sreal.t(v), sreal.t(x));
        }

        public static float struve_m(float v, float x)
        {
            return aflint.SRealViaArbS2(aflint.struve_m, v, x);
        }

        public static float struve_m(dynamic v, dynamic x)
        {
            return struve_m(sreal.t(v), sreal.t(x));
        }

        public static float anger_j(float v, float x)
        {
            // The same pattern as the Struve functions: SRealViaArbS2 receives the aflint function
            // together with v and x.
            return aflint.SRealViaArbS2(aflint.anger_j, v, x);
        }
    }
}
