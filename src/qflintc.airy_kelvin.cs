/*
 * Exposes the Airy and Kelvin functions on quadruple-precision complex values by passing each
 * argument, the scaled flag and the matching aflintc method to one of two aflintc helpers, one for
 * one-argument and one for two-argument functions. The helper does the whole computation, so each
 * wrapper only chooses the function and the helper arity.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        /// <summary>
        /// The method group converts implicitly to the helper's delegate type, so this has the same
        /// effect as the explicit cb1SArbC1SBool construction used below.
        /// </summary>
        public static QuadrupleC airy_ai_prime(QuadrupleC x, bool scaled = false) => aflintc.QCplxViaArbCS1Bool1(aflintc.airy_ai_prime, x, scaled);
        /// <summary>
        /// The dynamic cast makes qcplx.t pick its overload at run time from the argument's actual
        /// type. An argument that fits no overload fails with a runtime binder exception rather
        /// than a compile error.
        /// </summary>
        public static QuadrupleC airy_ai_prime(object x, bool scaled = false) {
            return airy_ai_prime(qcplx.t((dynamic)x), scaled);
	    }

        public static QuadrupleC airy_bi(QuadrupleC x, bool scaled = false) {
            return aflintc.QCplxViaArbCS1Bool1(new cb1SArbC1SBool(aflintc.airy_bi), x, scaled);
	    }

        public static QuadrupleC airy_bi(object x, bool scaled = false) {
            return airy_bi(qcplx.t((dynamic)x), scaled);
	    }


        public static QuadrupleC airy_bi_prime(QuadrupleC x, bool scaled = false) {
            return aflintc.QCplxViaArbCS1Bool1(new cb1SArbC1SBool(aflintc.airy_bi_prime), x, scaled);
	    }

        public static QuadrupleC airy_bi_prime(object x, bool scaled = false) {
            return airy_bi_prime(qcplx.t((dynamic)x), scaled);
	    }

        /// <summary>
        /// The order v then x is passed to the helper unchanged, so swapping the arguments changes
        /// the result.
        /// </summary>
        public static QuadrupleC kelvin_ber(QuadrupleC v, QuadrupleC x, bool scaled = false) {
            return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ber), v, x, scaled);
	    }

        public static QuadrupleC kelvin_ber(object v, object x, bool scaled = false) {
            return kelvin_ber(qcplx.t((dynamic)v), qcplx.t((dynamic)x), scaled);
	    }

        public static QuadrupleC kelvin_bei(QuadrupleC v, QuadrupleC x, bool scaled = false) {
            return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_bei), v, x, scaled);
	    }

        public static QuadrupleC kelvin_bei(object v, object x, bool scaled = false) {
            return kelvin_bei(qcplx.t((dynamic)v), qcplx.t((dynamic)x), scaled);
	    }

        public static QuadrupleC kelvin_ker(QuadrupleC v, QuadrupleC x, bool scaled = false) {
            return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ker), v, x, scaled);
	    }

        public static QuadrupleC kelvin_ker(object v, object x, bool scaled = false) {
            return kelvin_ker(qcplx.t((dynamic)v), qcplx.t((dynamic)x), scaled);
	    }

        public static QuadrupleC kelvin_kei(QuadrupleC v, QuadrupleC x, bool scaled = false) {
            return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_kei), v, x, scaled);
	    }

    }
}
