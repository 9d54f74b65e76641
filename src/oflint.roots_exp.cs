/*
 * Real-valued root and exponential functions for Octuple values. Each typed method allocates a
 * fresh Octuple and passes its native pointer, along with the argument's, to a native routine that
 * writes the result into it. The method then returns that Octuple. The dynamic overloads first
 * convert their argument with oreal.t and then forward it to the typed method. The expj and expjpi
 * functions are delegated to oflintc and return OctupleC values.
 */
using System.Runtime.CompilerServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        #region Definitions

        public static Octuple rsqrt(Octuple x)
        {
            // The result is a new instance every call, so the argument is never overwritten and
            // callers own the returned value.
            Octuple res = new Octuple();
            Lib_OReal_Arb_Rsqrt(res.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// The argument is bound at runtime and then converted with oreal.t.
        /// </summary>
        public static Octuple rsqrt(dynamic x) => rsqrt(oreal.t(x));

        public static Octuple cbrt(Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Cbrt(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple cbrt(dynamic x) => cbrt(oreal.t(x));

        public static Octuple sqrt1pm1(Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Sqrt1pm1(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple sqrt1pm1(dynamic x) => sqrt1pm1(oreal.t(x));

        public static Octuple root_si(Octuple x, int n)
        {
            // Infinite and NaN inputs never reach the native routine, so inf or nan is returned
            // directly, whatever n is.
            if (isinf(x))
                return inf;
            else if (isnan(x))
                return nan;
            Octuple res = new Octuple();
            Lib_OReal_Arb_Root_ui(res.mpPtr, x.mpPtr, n);
            return res;
        }
        public static Octuple root_si(dynamic x, int n) => root_si(oreal.t(x), n);

        public static Octuple exp(Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Exp(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple exp(dynamic x) => exp(oreal.t(x));

        /// <summary>
        /// The object cast binds this call to an oflintc overload that accepts object or dynamic.
        /// </summary>
        public static OctupleC expj(Octuple x) => oflintc.expj((object)x);
        public static OctupleC expj(dynamic x) => oflintc.expj(x);

        public static OctupleC expjpi(Octuple x) => oflintc.expjpi((object)x);
        public static OctupleC expjpi(dynamic x) => oflintc.expjpi(x);

        public static Octuple exp10(Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Exp10(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple exp10(dynamic x) => exp10(oreal.t(x));

        public static Octuple exp2(Octuple x)
        {
            Octuple res = new Octuple();
            // As with the other methods, the native routine writes straight into res.
            Lib_OReal_Arb_Exp2(res.mpPtr, x.mpPtr);
            return res;
        }
        #endregion
    }
}
