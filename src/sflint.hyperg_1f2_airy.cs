/*
 * Single-precision wrappers for the 1F2 hypergeometric functions and the Airy Gi and Hi functions.
 * The float overloads of hyperg_1f2 and hyperg_1f2r call ArbPrec.Init, then call a native routine
 * that passes every argument by reference and returns the value through res. The airy methods wrap
 * an aflint method in a cb1SArb1S delegate and let aflint.SRealViaArbS1 evaluate it at x. Each
 * dynamic overload converts its arguments with sreal.t and forwards them to the matching typed
 * overload.
 */
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class sflint
    {
        #region DLL_IMPORTS

        /// <summary>
        /// Each native entry point receives its result slot and its inputs as float references.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Hypgeom1F2(ref float res, ref float a1, ref float b1, ref float b2, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Hypgeom1F2r(ref float res, ref float a1, ref float b1, ref float b2, ref float x);


        #endregion

        public static float ibeta_prime(dynamic a, dynamic b, dynamic x)
        {
            return ibeta_prime(sreal.t(a), sreal.t(b), sreal.t(x));
        }

        public static float hyperg_1f2(float a1, float b1, float b2, float x)
        {
            ArbPrec.Init();
            // A ref argument must be definitely assigned, so res starts at 0f until the native
            // call writes the result into it.
            float res = 0f;
            Lib_SReal_Arb_Hypgeom1F2(ref res, ref a1, ref b1, ref b2, ref x);
            return res;
        }
        public static float hyperg_1f2(dynamic a1, dynamic b1, dynamic b2, dynamic x)
        {
            return hyperg_1f2(sreal.t(a1), sreal.t(b1), sreal.t(b2), sreal.t(x));
        }
        public static float hyperg_1f2r(float a1, float b1, float b2, float x)
        {
            ArbPrec.Init();
            float res = 0f;
            Lib_SReal_Arb_Hypgeom1F2r(ref res, ref a1, ref b1, ref b2, ref x);
            return res;
        }
        public static float hyperg_1f2r(dynamic a1, dynamic b1, dynamic b2, dynamic x)
        {
            return hyperg_1f2r(sreal.t(a1), sreal.t(b1), sreal.t(b2), sreal.t(x));
        }


        public static float airy_gi(float x)
        {
            // The delegate and x go to SRealViaArbS1, which produces the float returned here.
            return aflint.SRealViaArbS1(new cb1SArb1S(aflint.airy_gi), x);
        }
        public static float airy_gi(dynamic x)
        {
            return airy_gi(sreal.t(x));
        }
        public static float airy_hi(float x)
        {
            return aflint.SRealViaArbS1(new cb1SArb1S(aflint.airy_hi), x);
        }
        public static float airy_hi(dynamic x)
        {
            return airy_hi(sreal.t(x));
        }
        public static float airy_gi_prime(float x)
        {
            return aflint.SRealViaArbS1(new cb1SArb1S(aflint.airy_gi_prime), x);
        }





    }
}
