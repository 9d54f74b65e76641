using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        /// <summary>Error function imaginary, complex, dynamic input.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC erfi(dynamic x)
        {
            // The dynamic overload converts the argument to OctupleC first, so overload resolution
            // then binds to the typed erfi; passing an OctupleC here still goes through the
            // conversion.
            return oflintc.erfi(ocplx.t(x));
        }

        /// <summary>Dawson integral, complex.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC dawson(OctupleC x)
        {
            // The computation runs through the Arb-backed complex routine via the callback bridge
            // rather than a direct native call, so the precision follows what that bridge uses.
            return aflintc.OCplxViaArbCS1(new cb1SArbC1S(aflintc.dawson), x);
        }

        /// <summary>Dawson integral, complex, dynamic input.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC dawson(dynamic x)
        {
            return oflintc.dawson(ocplx.t(x));
        }

        /// <summary>Faddeeva function, complex.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC faddeeva(OctupleC x)
        {
            // Same bridge as dawson, so both functions share one conversion path to and from the
            // Arb complex type.
            return aflintc.OCplxViaArbCS1(new cb1SArbC1S(aflintc.faddeeva), x);
        }

        /// <summary>Faddeeva function, complex, dynamic input.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC faddeeva(dynamic x)
        {
            return oflintc.faddeeva(ocplx.t(x));
        }

        /// <summary>Fresnel integral S.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC fresnel_s(OctupleC x)
        {
            OctupleC res = new OctupleC();
            // The native routine fills res in place through its pointer; res must be allocated
            // before the call, and x is only read.
            oflintc.Lib_OCplx_Acb_FresnelS(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>Fresnel integral S, dynamic input.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC fresnel_s(dynamic x)
        {
            return oflintc.fresnel_s(ocplx.t(x));
        }

        /// <summary>Fresnel integral C.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC fresnel_c(OctupleC x)
        {
            OctupleC res = new OctupleC();
            oflintc.Lib_OCplx_Acb_FresnelC(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>Fresnel integral C, dynamic input.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC fresnel_c(dynamic x)
        {
            return oflintc.fresnel_c(ocplx.t(x));
        }

        /// <summary>Normal PDF.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC ndens(OctupleC x)
        {
            OctupleC res = new OctupleC();
            // The native call writes into the newly created res, leaving x unchanged.
            oflintc.Lib_OCplx_Acb_Ndens(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>Normal PDF, dynamic input.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC ndens(dynamic x)
        {
            return oflintc.ndens(ocplx.t(x));
        }

        /// <summary>Normal CDF.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC ndis(OctupleC x)
        {
            OctupleC res = new OctupleC();
            // The native call writes into the newly created res, leaving x unchanged.
            oflintc.Lib_OCplx_Acb_Ndis(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>Normal CDF, dynamic input.</summary>
        /// <param name="x">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC ndis(dynamic x)
        {
            return oflintc.ndis(ocplx.t(x));
        }

        /// <summary>Exponential integral, complex.</summary>
        /// <param name="s">Input value.</param>
        /// <param name="z">Input value.</param>
        /// <returns>Result value.</returns>
        public static OctupleC exp_integral_en(OctupleC s, OctupleC z)
        {
            // The result is written into a freshly allocated value; s is the order and z the
            // argument, and neither input is modified by this wrapper.
            OctupleC res = new OctupleC();
            oflintc.Lib_OCplx_Acb_ExpIntegralE(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
    }
}
