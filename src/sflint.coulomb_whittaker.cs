/*
 * Wraps the offset logarithmic integral, the Coulomb wave functions and the Whittaker functions
 * for float arguments. The Coulomb and offset-integral overloads call ArbPrec.Init and then a
 * native routine, while the Whittaker overloads pass an aflint function to aflint.SRealViaArbS3.
 * Each dynamic overload converts every argument with sreal.t and forwards to its float
 * counterpart.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        public static float log_integral(dynamic x) {return log_integral(sreal.t(x));}
        public static float log_integral_offset(float x) 
        {
          ArbPrec.Init();          
          float res = 0;
          // The native routine writes its result into res. x is passed by ref, but it is a copy of
          // a value-type parameter, so the caller's variable cannot change.
          Lib_SReal_Arb_LogIntegralOffset(ref res, ref x);
          return res;
        }
        public static float log_integral_offset(dynamic x) {return log_integral_offset(sreal.t(x));}
        public static float coulomb_f(float l, float eta, float x)
        {
          ArbPrec.Init();          
          float res = 0;
          Lib_SReal_Arb_CoulombF(ref res, ref l, ref eta, ref x);
          return res;
        }
        public static float coulomb_f(dynamic l, dynamic eta, dynamic x) {return coulomb_f(sreal.t(l), sreal.t(eta), sreal.t(x));}
        public static float coulomb_g(float l, float eta, float x)
        {
          ArbPrec.Init();          
          float res = 0;
          Lib_SReal_Arb_CoulombG(ref res, ref l, ref eta, ref x);
          return res;
        }
        public static float coulomb_g(dynamic l, dynamic eta, dynamic x) {return coulomb_g(sreal.t(l), sreal.t(eta), sreal.t(x));}
        /// <summary>
        /// aflint.whittaker_m is wrapped in a cb1SArb3S delegate, which SRealViaArbS3 receives
        /// together with the three float arguments.
        /// </summary>
        public static float whittaker_m(float k, float m, float x) { return aflint.SRealViaArbS3(new cb1SArb3S(aflint.whittaker_m), k, m, x); }
        public static float whittaker_m(dynamic k, dynamic m, dynamic x) {return whittaker_m(sreal.t(k), sreal.t(m), sreal.t(x));}
        public static float whittaker_w(float k, float m, float x) { return aflint.SRealViaArbS3(new cb1SArb3S(aflint.whittaker_w), k, m, x); }
    }
}
