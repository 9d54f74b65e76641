/*
 * Exposes complex hyperbolic arc-secant, arc-cotangent, gamma, reciprocal gamma, log gamma, rising
 * factorial and beta for OctupleC values. Each typed overload creates a new OctupleC, passes its
 * mpPtr as the output slot, followed by the inputs' mpPtr, to a Lib_ routine, and returns that
 * result. Each object overload converts its arguments with ocplx.t and forwards them to the typed
 * overload.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc
    {

        // complex hyperbolic arc-secant
        public static OctupleC asech(OctupleC x) { OctupleC ans = new OctupleC(); Lib_OCplx_Acb_Asech(ans.mpPtr, x.mpPtr); return ans; }
        public static OctupleC asech(object x)
        {
            // The dynamic cast makes the ocplx.t overload be chosen by x's runtime type, so an
            // argument type that no overload accepts fails with a RuntimeBinderException when
            // called, not at compile time.
            return asech(ocplx.t((dynamic)x));
        }

        // complex hyperbolic arc-cotangent
        public static OctupleC acoth(OctupleC x) { OctupleC ans = new OctupleC(); Lib_OCplx_Acb_Acoth(ans.mpPtr, x.mpPtr); return ans; }
        public static OctupleC acoth(object x)
        {
            return acoth(ocplx.t((dynamic)x));
        }

        // complex gamma
        public static OctupleC gamma(OctupleC x) { OctupleC ans = new OctupleC(); Lib_OCplx_Acb_Gamma(ans.mpPtr, x.mpPtr); return ans; }
        public static OctupleC gamma(object x)
        {
            return gamma(ocplx.t((dynamic)x));
        }

        // complex reciprocal gamma
        public static OctupleC rgamma(OctupleC x) { OctupleC ans = new OctupleC(); Lib_OCplx_Acb_Rgamma(ans.mpPtr, x.mpPtr); return ans; }
        public static OctupleC rgamma(object x)
        {
            return rgamma(ocplx.t((dynamic)x));
        }

        // complex log gamma
        public static OctupleC lgamma(OctupleC x) { OctupleC ans = new OctupleC(); Lib_OCplx_Acb_Lgamma(ans.mpPtr, x.mpPtr); return ans; }
        public static OctupleC lgamma(object x)
        {
            return lgamma(ocplx.t((dynamic)x));
        }

        // complex rising factorial
        public static OctupleC rising_factorial(OctupleC x, OctupleC y) { OctupleC ans = new OctupleC(); Lib_OCplx_Acb_RisingFactorial(ans.mpPtr, x.mpPtr, y.mpPtr); return ans; }
        /// <summary>
        /// Arguments that are already OctupleC at compile time never reach this overload, because
        /// the typed overload is the better match.
        /// </summary>
        public static OctupleC rising_factorial(object x, object y)
        {
            // Arguments are evaluated left to right, so x is converted first, and a failure on x
            // stops before y is converted.
            return rising_factorial(ocplx.t((dynamic)x), ocplx.t((dynamic)y));
        }

        // complex beta
        public static OctupleC beta(OctupleC x, OctupleC y) { OctupleC ans = new OctupleC(); Lib_OCplx_Acb_Beta(ans.mpPtr, x.mpPtr, y.mpPtr); return ans; }
        public static OctupleC beta(object x, object y)
        {
            return beta(ocplx.t((dynamic)x), ocplx.t((dynamic)y));
        }
    }
}
