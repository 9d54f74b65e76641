/*
 * Single-precision exponential functions. Each float overload calls ArbPrec.Init, passes a zeroed
 * result and its argument by reference to a library routine that fills the result, then returns
 * it. Each object overload converts its argument through sreal.t under dynamic dispatch and reuses
 * the float overload. The complex expj and expjpi forms hand off to sflintc.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        /// <summary>
        /// The dynamic cast makes sreal.t's overload be chosen at run time from x's actual type. A
        /// type with no matching overload fails then, not at compile time.
        /// </summary>
        public static float root_si(object x, int n) { return root_si(sreal.t((dynamic)x), n); }

        //
        // exp(x)
        //
        public static float exp(float x)
        {
            // Init runs on every entry, ahead of the library call.
            ArbPrec.Init();
            float r = 0.0f;
            Lib_SReal_Arb_Exp(ref r, ref x);
            return r;
        }
        public static float exp(object x) { return exp(sreal.t((dynamic)x)); }
        /// <summary>
        /// Casting to object routes the call to sflintc's object overload, not back to this float
        /// overload.
        /// </summary>
        public static SingleC expj(float x) { return sflintc.expj((object)x); }
        /// <summary>
        /// Dynamic dispatch picks the sflintc.expj overload from x's run-time type.
        /// </summary>
        public static SingleC expj(object x) { return sflintc.expj((dynamic)x); }
        public static SingleC expjpi(float x) { return sflintc.expjpi((object)x); }
        public static SingleC expjpi(object x) { return sflintc.expjpi((dynamic)x); }

        //
        // exp10(x)  base 10 exponent
        //
        public static float exp10(float x)
        {
            ArbPrec.Init();
            float r = 0.0f;
            Lib_SReal_Arb_Exp10(ref r, ref x);
            return r;
        }
        public static float exp10(object x) { return exp10(sreal.t((dynamic)x)); }

        //
        // exp2(x) base 2 exponent
        //
        public static float exp2(float x) 
        { 
            ArbPrec.Init();
            float r = 0.0f;
            Lib_SReal_Arb_Exp2(ref r, ref x);
            return r;
        }
        public static float exp2(object x) { return exp2(sreal.t((dynamic)x)); }

        //
        // expm1(x)  computes exp(x)-1 without loss of precision near 0
        //
        public static float expm1(float x)
        {
            ArbPrec.Init();
            float r = 0.0f;
            Lib_SReal_Arb_Expm1(ref r, ref x);
            return r;
        }
        public static float expm1(object x) { return expm1(sreal.t((dynamic)x)); }

        //
        // exp10m1(x)  computes exp10(x)-1 without loss of precision near 0
        //
        public static float exp10m1(float x)
        {
            ArbPrec.Init();
            float r = 0.0f;
            Lib_SReal_Arb_Exp10m1(ref r, ref x);
            return r;
        }
        public static float exp10m1(object x) { return exp10m1(sreal.t((dynamic)x)); }

        //
        // exp2m1(x)  computes exp2(x)-1 without loss of precision near 0
        //
        public static float exp2m1(float x)
        {
            ArbPrec.Init();
            float r = 0.0f;
            Lib_SReal_Arb_Exp2m1(ref r, ref x);
            return r;
        }
        public static float exp2m1(object x) { return exp2m1(sreal.t((dynamic)x)); }

        //
        // exprel(x)  relative exponential function (exp(x)-1)/x
        //
        public static float exprel(float x)
        {
            ArbPrec.Init();
            float r = 0.0f;
            // The library routine computes (exp(x)-1)/x and writes it into r through the first
            // reference.
            Lib_SReal_Arb_ExpRel(ref r, ref x);
            return r;
        }
    }
}
