/*
 * Exposes Airy and Kelvin functions over FixedPrecNet.ExtendedC values by wrapping the matching
 * aflintc routine in a delegate and handing it, with the arguments and the scaled flag, to an
 * aflintc adapter. Each dynamic overload first converts its arguments with FixedPrecNet.ecplx.t
 * and then re-dispatches.
 */
namespace ArbPrecNet {
    public partial class eflintc {
        /// <summary>
        /// The argument to ecplx.t is dynamic, so the inner call is bound at run time. When the
        /// converted value is an ExtendedC, the ExtendedC overload is chosen, and the (dynamic)
        /// cast turns the result back into ExtendedC at run time.
        /// </summary>
        public static FixedPrecNet.ExtendedC airy_ai_prime(dynamic x, bool scaled = false) { return (dynamic) eflintc.airy_ai_prime(FixedPrecNet.ecplx.t(x), scaled); }
        /// <summary>
        /// Single-argument routines use ECplxViaArbCS1Bool1 with a cb1SArbC1SBool delegate, and
        /// scaled is passed through unchanged.
        /// </summary>
        public static FixedPrecNet.ExtendedC airy_bi(FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS1Bool1(new cb1SArbC1SBool(aflintc.airy_bi), x, scaled); }
        public static FixedPrecNet.ExtendedC airy_bi(dynamic x, bool scaled = false) { return (dynamic) eflintc.airy_bi(FixedPrecNet.ecplx.t(x), scaled); }
        public static FixedPrecNet.ExtendedC airy_bi_prime(FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS1Bool1(new cb1SArbC1SBool(aflintc.airy_bi_prime), x, scaled); }
        public static FixedPrecNet.ExtendedC airy_bi_prime(dynamic x, bool scaled = false) { return (dynamic) eflintc.airy_bi_prime(FixedPrecNet.ecplx.t(x), scaled); }
        /// <summary>
        /// Kelvin functions take v as well as x, so they use the two-argument adapter
        /// ECplxViaArbCS2Bool1 with v and x kept in that order.
        /// </summary>
        public static FixedPrecNet.ExtendedC kelvin_ber(FixedPrecNet.ExtendedC v, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ber), v, x, scaled); }
        public static FixedPrecNet.ExtendedC kelvin_ber(dynamic v, dynamic x, bool scaled = false) { return (dynamic) eflintc.kelvin_ber(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled); }
        public static FixedPrecNet.ExtendedC kelvin_bei(FixedPrecNet.ExtendedC v, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_bei), v, x, scaled); }
        public static FixedPrecNet.ExtendedC kelvin_bei(dynamic v, dynamic x, bool scaled = false) { return (dynamic) eflintc.kelvin_bei(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled); }
        public static FixedPrecNet.ExtendedC kelvin_ker(FixedPrecNet.ExtendedC v, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ker), v, x, scaled); }
        public static FixedPrecNet.ExtendedC kelvin_ker(dynamic v, dynamic x, bool scaled = false) { return (dynamic) eflintc.kelvin_ker(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled); }
        public static FixedPrecNet.ExtendedC kelvin_kei(FixedPrecNet.ExtendedC v, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_kei), v, x, scaled); }
    }
}
