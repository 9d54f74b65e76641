namespace ArbPrecNet
{
    using FixedPrecNet;
    using SReal = System.Single;

    public partial class sflint
    {

        #region Real-valued complex functions 
        /// <summary>
        /// Binding through dynamic picks the sreal.t overload from the runtime type of x, so a type
        /// with no matching overload fails at runtime with a binder exception rather than at
        /// compile time.
        /// </summary>
        public static SReal asin(object x) { dynamic t = x; return sflint.asin(sreal.t(t)); }



        /// <summary>
        /// ArbPrec.Init runs before every native call here; the native routine writes the answer
        /// into result through its reference.
        /// </summary>
        public static SReal acos(SReal x) { ArbPrec.Init(); SReal result = 0; Lib_SReal_Arb_Acos(ref result, ref x); return (result); }

        public static SReal acos(object x)
        {
            dynamic t = x; return sflint.acos(sreal.t(t));
        }

        public static SReal atan2(SReal x, SReal y) { ArbPrec.Init(); SReal result = 0; Lib_SReal_Arb_Atan2(ref result, ref x, ref y); return (result); }

        public static SReal atan2(object x, object y)
        {
            // Each argument is converted by its own runtime type, and the order is kept.
            dynamic t = x; dynamic u = y; return sflint.atan2(sreal.t(t), sreal.t(u));
        }


        public static SReal atan(SReal x) { ArbPrec.Init(); SReal result = 0; Lib_SReal_Arb_Atan(ref result, ref x); return (result); }


        public static SReal atan(object x)
        {
            dynamic t = x; return sflint.atan(sreal.t(t));
        }

        public static SReal acsc(SReal x) { ArbPrec.Init(); SReal result = 0; Lib_SReal_Arb_Acsc(ref result, ref x); return (result); }

        public static SReal acsc(object x)
        {
            dynamic t = x; return sflint.acsc(sreal.t(t));
        }


        public static SReal asec(SReal x) { ArbPrec.Init(); SReal result = 0; Lib_SReal_Arb_Asec(ref result, ref x); return (result); }

        public static SReal asec(object x)
        {
            dynamic t = x; return sflint.asec(sreal.t(t));
        }

        public static SReal acot(SReal x) { ArbPrec.Init(); SReal result = 0; Lib_SReal_Arb_Acot(ref result, ref x); return (result); }


        public static SReal acot(object x)
        {
            dynamic t = x; return sflint.acot(sreal.t(t));
        }


        public static SReal asinh(SReal x) { ArbPrec.Init(); SReal result = 0; Lib_SReal_Arb_Asinh(ref result, ref x); return (result); }


        public static SReal asinh(object x)
        {
            dynamic t = x; return sflint.asinh(sreal.t(t));
        }
        #endregion

    }
}
