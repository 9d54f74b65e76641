/*
 * Adds Quadruple overloads of asech, acoth, gamma, rgamma, lgamma and the rising factorial. Each
 * typed overload allocates an empty Quadruple and lets a native routine write the result through
 * its pointer. The output pointer comes first, then the inputs in call order. Each dynamic
 * overload converts its arguments with qreal.t, calls the typed overload and casts the dynamically
 * bound result back to Quadruple.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class qflint
    {
        public static FixedPrecNet.Quadruple asech(dynamic x)
        {
            // Only the conversion happens here, and the computation is left to the Quadruple
            // overload of asech.
            return (Quadruple)qflint.asech(qreal.t(x));
        }

        public static FixedPrecNet.Quadruple acoth(FixedPrecNet.Quadruple x)
        {
            // A new Quadruple is needed because the native call writes into existing storage
            // rather than returning a value.
            Quadruple ret = new Quadruple();
            Lib_QReal_Arb_Acoth(ret.mpPtr, x.mpPtr);
            return ret;
        }

        // acoth : QReal -> QReal
        public static FixedPrecNet.Quadruple acoth(dynamic x)
        {
            // Because x is dynamic, this call is bound at run time, so the cast to Quadruple is
            // required.
            return (Quadruple)qflint.acoth(qreal.t(x));
        }

        public static FixedPrecNet.Quadruple gamma(FixedPrecNet.Quadruple x)
        {
            // The result is computed into this fresh buffer, leaving x unchanged.
            Quadruple ret = new Quadruple();
            Lib_QReal_Arb_Gamma(ret.mpPtr, x.mpPtr);
            return ret;
        }

        // gamma : QReal -> QReal
        public static FixedPrecNet.Quadruple gamma(dynamic x)
        {
            return (Quadruple)qflint.gamma(qreal.t(x));
        }

        public static FixedPrecNet.Quadruple rgamma(FixedPrecNet.Quadruple x)
        {
            Quadruple ret = new Quadruple();
            // The reciprocal gamma result is written into ret by the native routine.
            Lib_QReal_Arb_Rgamma(ret.mpPtr, x.mpPtr);
            return ret;
        }

        // rgamma : QReal -> QReal
        public static FixedPrecNet.Quadruple rgamma(dynamic x)
        {
            return (Quadruple)qflint.rgamma(qreal.t(x));
        }

        public static FixedPrecNet.Quadruple lgamma(FixedPrecNet.Quadruple x)
        {
            Quadruple ret = new Quadruple();
            // The native routine writes the log-gamma result into ret in place.
            Lib_QReal_Arb_Lgamma(ret.mpPtr, x.mpPtr);
            return ret;
        }

        // lgamma : QReal -> QReal
        public static FixedPrecNet.Quadruple lgamma(dynamic x)
        {
            return (Quadruple)qflint.lgamma(qreal.t(x));
        }

        public static FixedPrecNet.Quadruple rising_factorial(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
        {
            Quadruple ret = new Quadruple();
            // Argument order matters: x goes into the second slot and y into the third, matching
            // the native signature.
            Lib_QReal_Arb_RisingFactorial(ret.mpPtr, x.mpPtr, y.mpPtr);
            return ret;
        }

        // rising_factorial : QReal -> QReal -> QReal
        public static FixedPrecNet.Quadruple rising_factorial(dynamic x, dynamic y)
        {
            // Both arguments are converted independently with qreal.t before the typed overload
            // runs.
            return (Quadruple)qflint.rising_factorial(qreal.t(x), qreal.t(y));
        }
    }
}
