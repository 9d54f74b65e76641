/*
 * Provides float versions of the beta, gamma1pm1, factorial, double factorial, falling factorial
 * and gamma ratio functions. Each dynamic overload passes its arguments through sreal.t and
 * forwards them to the method of the same name. Beta is the only float method that calls
 * Lib_SReal_Arb_Beta directly. The other float methods wrap an aflint routine in a delegate and
 * hand it to SRealViaArbS1 or SRealViaArbS2, depending on whether it takes one or two arguments.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {//sflint (Large Integer)
        public static float rising_factorial(dynamic x, dynamic y)
        {
            return sflint.rising_factorial(sreal.t(x), sreal.t(y));
        }
        public static float beta(float x, float y)
        {
            // ArbPrec.Init runs on every beta call, before the library call.
            ArbPrec.Init();
            // res starts at zero and receives the result through its ref parameter.
            float res=0;
            Lib_SReal_Arb_Beta(ref res, ref x, ref y);
            return res;
        }
        public static float beta(dynamic x, dynamic y)
        {
            return sflint.beta(sreal.t(x), sreal.t(y));
        }
        public static float gamma1pm1(float x)
        {
            return aflint.SRealViaArbS1(new cb1SArb1S(aflint.gamma1pm1), x);
        }
        public static float gamma1pm1(dynamic x)
        {
            return sflint.gamma1pm1(sreal.t(x));
        }
        public static float factorial(float x)
        {
            return aflint.SRealViaArbS1(new cb1SArb1S(aflint.factorial), x);
        }
        public static float factorial(dynamic x)
        {
            return sflint.factorial(sreal.t(x));
        }
        public static float doublefactorial(float x)
        {
            return aflint.SRealViaArbS1(new cb1SArb1S(aflint.doublefactorial), x);
        }
        public static float doublefactorial(dynamic x)
        {
            return sflint.doublefactorial(sreal.t(x));
        }
        public static float falling_factorial(float a, float n)
        {
            // Two-argument routines need the cb1SArb2S delegate type and SRealViaArbS2.
            return aflint.SRealViaArbS2(new cb1SArb2S(aflint.falling_factorial), a, n);
        }
        public static float falling_factorial(dynamic a, dynamic n)
        {
            return sflint.falling_factorial(sreal.t(a), sreal.t(n));
        }
        public static float gamma_ratio(float a, float b)
        {
            return aflint.SRealViaArbS2(new cb1SArb2S(aflint.gamma_ratio), a, b);
        }
    }
}
