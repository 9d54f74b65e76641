/*
 * Provides special functions on MpfrC values: error-function variants, Dawson, Faddeeva, Fresnel,
 * normal density and distribution, and the exponential integral. Most allocate a fresh MpfrC, pass
 * its native pointer with the inputs' pointers to a native routine that writes the answer into it,
 * and return it. Dawson and Faddeeva instead go through aflintc.MCplxViaArbCS1 with a delegate to
 * the matching aflintc function. Each object overload first converts its argument with a t method
 * chosen at runtime from the argument's actual type.
 */
namespace ArbPrecNet
{
    public partial class mflintc
    {

        /// <summary>
        /// Complementary Error function
        /// </summary>
        public static MpfrC erfc(object x) => erfc(t((dynamic)x));

        /// <summary>
        /// Imaginary error function
        /// </summary>
        public static MpfrC erfi(MpfrC x)
        {
            // The result is created before the native call so the routine has storage to write
            // into, and x goes in by pointer alongside it.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Erfi(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// The dynamic cast defers choosing the t overload to runtime, so any argument type that t
        /// accepts works here.
        /// </summary>
        public static MpfrC erfi(object x) => erfi(t((dynamic)x));

        /// <summary>
        /// Dawson function 
        /// </summary>
        public static MpfrC dawson(MpfrC x) => aflintc.MCplxViaArbCS1(new cb1SArbC1S(aflintc.dawson), x);

        /// <summary>
        /// Converts with mcplx.t rather than t, matching the delegate-based path that dawson(MpfrC)
        /// takes.
        /// </summary>
        public static MpfrC dawson(object x) => dawson(mcplx.t((dynamic)x));


        /// <summary>
        /// Faddeeva function
        /// </summary>
        public static MpfrC faddeeva(MpfrC x) => aflintc.MCplxViaArbCS1(new cb1SArbC1S(aflintc.faddeeva), x);

        public static MpfrC faddeeva(object x) => faddeeva(mcplx.t((dynamic)x));


        /// <summary>
        /// Fresnel function s
        /// </summary>
        public static MpfrC fresnel_s(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_FresnelS(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC fresnel_s(object x) => fresnel_s(t((dynamic)x));

        /// <summary>
        /// Fresnel function c 
        /// </summary>
        public static MpfrC fresnel_c(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_FresnelC(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Fresnel function c 
        /// </summary>
        public static MpfrC fresnel_c(object x) => fresnel_c(t((dynamic)x));

        /// <summary>
        /// Normal Density
        /// </summary>
        public static MpfrC ndens(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Ndens(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC ndens(object x) => ndens(t((dynamic)x));

        /// <summary>
        /// Normal Distribution
        /// </summary>
        public static MpfrC ndis(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Ndis(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC ndis(object x) => ndis(t((dynamic)x));

        /// <summary>
        /// Exponential integral E_n(s,z)
        /// </summary>
        public static MpfrC exp_integral_en(MpfrC s, MpfrC z)
        {
            // The pointers go to the native routine in the order result, s, z, so s is the order
            // and z the argument of E_n(s,z).
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_ExpIntegralE(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

    }
}
