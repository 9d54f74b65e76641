/*
 * Float math functions (powers of one plus a base, sine, cosine, tangent, cotangent, secant) that
 * forward to native Lib_SReal_Arb backend routines. The float overloads call ArbPrec.Init, give
 * the backend a zeroed result slot by reference to fill, and return that slot. The dynamic
 * overloads convert each argument with FixedPrecNet.sreal.t and call the matching function again.
 */
using System.Numerics;

namespace ArbPrecNet
{
    public partial class sflint
    {
        /// <summary>
        /// Because the arguments are dynamic, both the conversion and this call bind at run time,
        /// so the overload chosen depends on the runtime type that sreal.t returns.
        /// </summary>
        public static float powm1(dynamic x, dynamic y)
        {
            return powm1(FixedPrecNet.sreal.t(x), FixedPrecNet.sreal.t(y));
        }

        public static float pow1p(float x, float y)
        {
            // Init runs on every call, ahead of the backend call that relies on it.
            ArbPrec.Init();
            // Only a placeholder; the backend call overwrites it before it is returned.
            float res = (float)0;
            // The backend writes its result into res. x and y go by reference to match the native
            // signature, but they are value-parameter copies, so the caller's variables stay
            // unchanged.
            Lib_SReal_Arb_Pow1p(ref res, ref x, ref y);
            return res;
        }

        public static float pow1p(dynamic x, dynamic y)
        {
            return pow1p(FixedPrecNet.sreal.t(x), FixedPrecNet.sreal.t(y));
        }

        public static float pow1pm1(float x, float y)
        {
            ArbPrec.Init();
            float res = (float)0;
            Lib_SReal_Arb_Pow1pm1(ref res, ref x, ref y);
            return res;
        }

        public static float pow1pm1(dynamic x, dynamic y)
        {
            return pow1pm1(FixedPrecNet.sreal.t(x), FixedPrecNet.sreal.t(y));
        }

        public static float sin(float x)
        {
            ArbPrec.Init();
            float res = (float)0;
            Lib_SReal_Arb_Sin(ref res, ref x);
            return res;
        }

        public static float sin(dynamic x)
        {
            return sin(FixedPrecNet.sreal.t(x));
        }

        public static float cos(float x)
        {
            ArbPrec.Init();
            float res = (float)0;
            Lib_SReal_Arb_Cos(ref res, ref x);
            return res;
        }

        public static float cos(dynamic x)
        {
            return cos(FixedPrecNet.sreal.t(x));
        }

        public static float tan(float x)
        {
            ArbPrec.Init();
            float res = (float)0;
            Lib_SReal_Arb_Tan(ref res, ref x);
            return res;
        }

        public static float tan(dynamic x)
        {
            return tan(FixedPrecNet.sreal.t(x));
        }

        public static float cot(float x)
        {
            ArbPrec.Init();
            float res = (float)0;
            Lib_SReal_Arb_Cot(ref res, ref x);
            return res;
        }

        public static float cot(dynamic x)
        {
            return cot(FixedPrecNet.sreal.t(x));
        }

        /// <summary>
        /// Same sequence as sin and cos: Init, a zeroed slot, then the native fill.
        /// </summary>
        public static float sec(float x)
        {
            ArbPrec.Init();
            float res = (float)0;
            Lib_SReal_Arb_Sec(ref res, ref x);
            return res;
        }
    }
}
