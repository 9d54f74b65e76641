/*
 * Inverse trigonometric and hyperbolic functions for single-precision floats. The float overloads
 * here call ArbPrec.Init, then pass a zeroed result and the argument by reference to a matching
 * Lib_SReal_Arb_ routine, and return the result. Each object overload binds its argument
 * dynamically, converts it with sreal.t, and forwards to the float overload of the same name.
 */
namespace ArbPrecNet
{
    using FixedPrecNet;

    public partial class sflint
    {

        #region Real-valued complex functions 
        /// <summary>
        /// Dynamic binding picks the sreal.t overload from the runtime type of x; a type with no
        /// matching overload fails at run time with a binder exception.
        /// </summary>
        public static float asin(object x) { dynamic t = x; return sflint.asin(sreal.t(t)); }



        /// <summary>
        /// ArbPrec.Init runs before each library call, so no separate setup step is needed.
        /// </summary>
        public static float acos(float x) { ArbPrec.Init(); float result = 0; Lib_SReal_Arb_Acos(ref result, ref x); return (result); }

        public static float acos(object x)
        {
            dynamic t = x; return sflint.acos(sreal.t(t));
        }

        /// <summary>
        /// The library routine gets x as its second argument and y as its third.
        /// </summary>
        public static float atan2(float x, float y) { ArbPrec.Init(); float result = 0; Lib_SReal_Arb_Atan2(ref result, ref x, ref y); return (result); }

        public static float atan2(object x, object y)
        {
            // Each argument is converted on its own, so mixed input types each resolve their own
            // sreal.t overload.
            dynamic t = x; dynamic u = y; return sflint.atan2(sreal.t(t), sreal.t(u));
        }


        public static float atan(float x) { ArbPrec.Init(); float result = 0; Lib_SReal_Arb_Atan(ref result, ref x); return (result); }


        public static float atan(object x)
        {
            dynamic t = x; return sflint.atan(sreal.t(t));
        }

        public static float acsc(float x) { ArbPrec.Init(); float result = 0; Lib_SReal_Arb_Acsc(ref result, ref x); return (result); }

        public static float acsc(object x)
        {
            dynamic t = x; return sflint.acsc(sreal.t(t));
        }


        public static float asec(float x) { ArbPrec.Init(); float result = 0; Lib_SReal_Arb_Asec(ref result, ref x); return (result); }

        public static float asec(object x)
        {
            dynamic t = x; return sflint.asec(sreal.t(t));
        }

        public static float acot(float x) { ArbPrec.Init(); float result = 0; Lib_SReal_Arb_Acot(ref result, ref x); return (result); }


        public static float acot(object x)
        {
            dynamic t = x; return sflint.acot(sreal.t(t));
        }


        public static float asinh(float x) { ArbPrec.Init(); float result = 0; Lib_SReal_Arb_Asinh(ref result, ref x); return (result); }


        public static float asinh(object x)
        {
            dynamic t = x; return sflint.asinh(sreal.t(t));
        }
        #endregion

    }
}
