/*
 * Exposes four functions on MpfrC arguments by wrapping the matching aflintc routine in a delegate
 * and passing it to the aflintc helper for its argument count; each dynamic overload converts its
 * arguments with mcplx.t and forwards them to the typed overload.
 */
namespace ArbPrecNet {
    public unsafe partial class mflintc {
        /// <summary>
        /// The result comes from MCplxViaArbCS2, which receives v and x in that order.
        /// </summary>
        public static MpfrC anger_j(MpfrC v, MpfrC x) { return aflintc.MCplxViaArbCS2(new cb1SArbC2S(aflintc.anger_j), v, x); }
        /// <summary>
        /// Converts each argument to complex at runtime via mcplx.t, so any type it accepts works
        /// here.
        /// </summary>
        public static MpfrC anger_j(dynamic v, dynamic x) { return anger_j(mcplx.t(v), mcplx.t(x)); }
        public static MpfrC weber_e(MpfrC v, MpfrC x) { return aflintc.MCplxViaArbCS2(new cb1SArbC2S(aflintc.weber_e), v, x); }
        public static MpfrC weber_e(dynamic v, dynamic x) { return weber_e(mcplx.t(v), mcplx.t(x)); }
        /// <summary>
        /// Three-argument routines use cb1SArbC3S and MCplxViaArbCS3, and mu, nu and x are passed
        /// in that order.
        /// </summary>
        public static MpfrC lommel_s1(MpfrC mu, MpfrC nu, MpfrC x) { return aflintc.MCplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s1), mu, nu, x); }
        public static MpfrC lommel_s1(dynamic mu, dynamic nu, dynamic x) { return lommel_s1(mcplx.t(mu), mcplx.t(nu), mcplx.t(x)); }
        public static MpfrC lommel_s2(MpfrC mu, MpfrC nu, MpfrC x) { return aflintc.MCplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s2), mu, nu, x); }
        public static MpfrC lommel_s2(dynamic mu, dynamic nu, dynamic x) { return lommel_s2(mcplx.t(mu), mcplx.t(nu), mcplx.t(x)); }
    }
}
