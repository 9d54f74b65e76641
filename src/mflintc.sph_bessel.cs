/*
 * Exposes a Bessel derivative, the spherical Bessel functions and besselpoly on MpfrC values by
 * handing the matching aflintc function, both arguments and the scaled flag to
 * MCplxViaArbCS2Bool1. The dynamic overloads convert each argument with mcplx.t and then call the
 * MpfrC overload, so every path reaches that one helper.
 */
using static ArbPrecNet.aflintc;
namespace ArbPrecNet {
    public partial class mflintc {
        public static MpfrC bessel_kv_prime(MpfrC nu, MpfrC x, bool scaled = false) => MCplxViaArbCS2Bool1(aflintc.bessel_kv_prime, nu, x, scaled);
        /// <summary>
        /// Accepts any argument mcplx.t can convert; a call with two statically typed MpfrC
        /// arguments binds to the overload above.
        /// </summary>
        public static MpfrC bessel_kv_prime(dynamic nu ,dynamic x ,bool scaled=false) => bessel_kv_prime(mcplx.t(nu), mcplx.t(x), scaled);
        public static MpfrC sph_bessel_jn(MpfrC n, MpfrC x, bool scaled = false) => MCplxViaArbCS2Bool1(aflintc.sph_bessel_jn, n, x, scaled);
        public static MpfrC sph_bessel_jn(dynamic n, dynamic x, bool scaled = false) => sph_bessel_jn(mcplx.t(n), mcplx.t(x), scaled);
        public static MpfrC sph_bessel_yn(MpfrC n, MpfrC x, bool scaled = false) => MCplxViaArbCS2Bool1(aflintc.sph_bessel_yn, n, x, scaled);
        public static MpfrC sph_bessel_yn(dynamic n, dynamic x, bool scaled = false) => sph_bessel_yn(mcplx.t(n), mcplx.t(x), scaled);
        public static MpfrC sph_bessel_in(MpfrC n, MpfrC x, bool scaled = false) => MCplxViaArbCS2Bool1(aflintc.sph_bessel_in, n, x, scaled);
        public static MpfrC sph_bessel_in(dynamic n, dynamic x, bool scaled = false) => sph_bessel_in(mcplx.t(n), mcplx.t(x), scaled);
        public static MpfrC sph_bessel_kn(MpfrC n, MpfrC x, bool scaled = false) => MCplxViaArbCS2Bool1(aflintc.sph_bessel_kn, n, x, scaled);
        public static MpfrC sph_bessel_kn(dynamic n, dynamic x, bool scaled = false) => sph_bessel_kn(mcplx.t(n), mcplx.t(x), scaled);
        /// <summary>
        /// Only an MpfrC form exists here, so callers convert other argument types with mcplx.t
        /// first.
        /// </summary>
        public static MpfrC besselpoly(MpfrC n, MpfrC x, bool scaled = false) => MCplxViaArbCS2Bool1(aflintc.besselpoly, n, x, scaled);
    }
}
