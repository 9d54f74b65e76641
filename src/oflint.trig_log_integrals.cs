/*
 * Exposes integral special functions on Octuple values. Each typed method allocates a new Octuple
 * and passes its native pointer, with the argument's pointer, to a library routine that writes the
 * result. Each dynamic overload passes its argument through oreal.t and forwards to the typed
 * form.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class oflint
    {
        /// <summary>
        /// After oreal.t converts the argument, overload resolution binds the call to the Octuple
        /// version, so this overload does not call itself again.
        /// </summary>
        public static Octuple sin_integral(dynamic x) { return sin_integral(oreal.t(x)); }

        public static Octuple cos_integral(Octuple x)
        {
            Octuple retval = new Octuple();
            // The result pointer comes first, and the native routine fills retval in place.
            Lib_OReal_Arb_CosIntegral(retval.mpPtr, x.mpPtr);
            return retval;
        }
        public static Octuple cos_integral(dynamic x) { return cos_integral(oreal.t(x)); }

        public static Octuple sinh_integral(Octuple x)
        {
            Octuple retval = new Octuple();
            Lib_OReal_Arb_SinhIntegral(retval.mpPtr, x.mpPtr);
            return retval;
        }
        public static Octuple sinh_integral(dynamic x) { return sinh_integral(oreal.t(x)); }

        public static Octuple cosh_integral(Octuple x)
        {
            Octuple retval = new Octuple();
            Lib_OReal_Arb_CoshIntegral(retval.mpPtr, x.mpPtr);
            return retval;
        }
        public static Octuple cosh_integral(dynamic x) { return cosh_integral(oreal.t(x)); }

        public static Octuple log_integral(Octuple x)
        {
            Octuple retval = new Octuple();
            Lib_OReal_Arb_LogIntegral(retval.mpPtr, x.mpPtr);
            return retval;
        }
        public static Octuple log_integral(dynamic x) { return log_integral(oreal.t(x)); }

        public static Octuple log_integral_offset(Octuple x)
        {
            Octuple retval = new Octuple();
            Lib_OReal_Arb_LogIntegralOffset(retval.mpPtr, x.mpPtr);
            return retval;
        }
        public static Octuple log_integral_offset(dynamic x) { return log_integral_offset(oreal.t(x)); }
    }
}
