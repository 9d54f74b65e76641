/*
 * Exposes single-precision special functions (inverse and complementary inverse error functions,
 * imaginary error function, Dawson and Fresnel integrals, normal density and distribution,
 * exponential integral) as static methods that forward to native Arb routines. Most float
 * overloads call ArbPrec.Init first. They then pass a zeroed result slot and the argument by
 * reference to a Lib_SReal_Arb_* entry point and return what it wrote. Each dynamic overload
 * converts its argument with sreal.t and calls the same-named method with the converted value.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class sflint
    {
        // inverse error function
        public static float erf_inv(dynamic x)
        {
            return sflint.erf_inv(sreal.t(x));
        }

        // inverse complementary error function
        public static float erfc_inv(float x)
        {
            // Init is called on every entry rather than once, so callers need no separate setup
            // step before using any of these methods.
            ArbPrec.Init();
            float res = 0;
            // The native routine writes its result through res. Because x is a by-value parameter,
            // any write the routine makes through its reference changes only this local copy.
            sflint.Lib_SReal_Arb_Erfcinv(ref res, ref x);
            return res;
        }

        public static float erfc_inv(dynamic x)
        {
            return sflint.erfc_inv(sreal.t(x));
        }

        // imaginary error function
        public static float erfi(float x)
        {
            ArbPrec.Init();
            float res = 0;
            sflint.Lib_SReal_Arb_Erfi(ref res, ref x);
            return res;
        }

        public static float erfi(dynamic x)
        {
            return sflint.erfi(sreal.t(x));
        }

        // Dawson integral
        public static float dawson(float x)
        {
            // Dawson is routed differently: aflint.SRealViaArbS1 receives aflint.dawson as a
            // one-argument function, and no Init call appears here.
            return aflint.SRealViaArbS1(aflint.dawson, x);
        }

        public static float dawson(dynamic x)
        {
            return sflint.dawson(sreal.t(x));
        }

        // Fresnel integral S
        public static float fresnel_s(float x)
        {
            ArbPrec.Init();
            float res = 0;
            sflint.Lib_SReal_Arb_FresnelS(ref res, ref x);
            return res;
        }

        public static float fresnel_s(dynamic x)
        {
            return sflint.fresnel_s(sreal.t(x));
        }

        // Fresnel integral C
        public static float fresnel_c(float x)
        {
            ArbPrec.Init();
            float res = 0;
            sflint.Lib_SReal_Arb_FresnelC(ref res, ref x);
            return res;
        }

        public static float fresnel_c(dynamic x)
        {
            return sflint.fresnel_c(sreal.t(x));
        }

        // Normal distribution density function
        public static float ndens(float x)
        {
            ArbPrec.Init();
            float res = 0;
            sflint.Lib_SReal_Arb_Ndens(ref res, ref x);
            return res;
        }

        public static float ndens(dynamic x)
        {
            return sflint.ndens(sreal.t(x));
        }

        // Normal distribution cumulative distribution function
        public static float ndis(float x)
        {
            ArbPrec.Init();
            float res = 0;
            sflint.Lib_SReal_Arb_Ndis(ref res, ref x);
            return res;
        }

        public static float ndis(dynamic x)
        {
            return sflint.ndis(sreal.t(x));
        }

        // Exponential integral E
        public static float exp_integral_en(float s, float z)
        {
            ArbPrec.Init();
            float res = 0;
            // s is passed before z. This method has no dynamic overload, so callers must supply
            // floats.
            sflint.Lib_SReal_Arb_ExpIntegralE(ref res, ref s, ref z);
            return res;
        }

    }

}
