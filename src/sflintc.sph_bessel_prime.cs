/*
 * Exposes spherical Bessel functions, their derivatives, besselpoly and besseltheta for SingleC
 * arguments. Each SingleC overload wraps the matching aflintc method in a cb1SArbC2SBool delegate
 * and passes it, with n, x and the scaled flag, to aflintc.SCplxViaArbCS2Bool1, which produces the
 * SingleC result. Each dynamic overload first converts n and x through FixedPrecNet.scplx.t, calls
 * the sflintc method of the same name, and casts what comes back to SingleC.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet{
    public partial class sflintc{
        /// <summary>
        /// Both arguments are converted before the call, so a value of any type that scplx.t
        /// accepts can be passed; scaled is forwarded unchanged.
        /// </summary>
        public static FixedPrecNet.SingleC sph_bessel_kn(dynamic n, dynamic x, bool scaled = false){
            return((FixedPrecNet.SingleC)sflintc.sph_bessel_kn(FixedPrecNet.scplx.t(n), FixedPrecNet.scplx.t(x), scaled)); }
        public static FixedPrecNet.SingleC besselpoly(FixedPrecNet.SingleC n, FixedPrecNet.SingleC x, bool scaled = false){
            // The delegate selects which aflintc function SCplxViaArbCS2Bool1 evaluates, and the
            // SingleC overloads below follow the same pattern.
            return(aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.besselpoly), n, x, scaled));}
        public static FixedPrecNet.SingleC besselpoly(dynamic n, dynamic x, bool scaled = false){
            return((FixedPrecNet.SingleC)sflintc.besselpoly(FixedPrecNet.scplx.t(n), FixedPrecNet.scplx.t(x), scaled)); }
        public static FixedPrecNet.SingleC besseltheta(FixedPrecNet.SingleC n, FixedPrecNet.SingleC x, bool scaled = false){
            return(aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.besseltheta), n, x, scaled));}
        public static FixedPrecNet.SingleC besseltheta(dynamic n, dynamic x, bool scaled = false){
            return((FixedPrecNet.SingleC)sflintc.besseltheta(FixedPrecNet.scplx.t(n), FixedPrecNet.scplx.t(x), scaled)); }
        public static FixedPrecNet.SingleC sph_bessel_jn_prime(FixedPrecNet.SingleC n, FixedPrecNet.SingleC x, bool scaled = false){
            return(aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_jn_prime), n, x, scaled));}
        public static FixedPrecNet.SingleC sph_bessel_jn_prime(dynamic n, dynamic x, bool scaled = false){
            return((FixedPrecNet.SingleC)sflintc.sph_bessel_jn_prime(FixedPrecNet.scplx.t(n), FixedPrecNet.scplx.t(x), scaled)); }
        public static FixedPrecNet.SingleC sph_bessel_yn_prime(FixedPrecNet.SingleC n, FixedPrecNet.SingleC x, bool scaled = false){
            return(aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_yn_prime), n, x, scaled));}
        public static FixedPrecNet.SingleC sph_bessel_yn_prime(dynamic n, dynamic x, bool scaled = false){
            return((FixedPrecNet.SingleC)sflintc.sph_bessel_yn_prime(FixedPrecNet.scplx.t(n), FixedPrecNet.scplx.t(x), scaled)); }
        public static FixedPrecNet.SingleC sph_bessel_in_prime(FixedPrecNet.SingleC n, FixedPrecNet.SingleC x, bool scaled = false){
            return(aflintc.SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_in_prime), n, x, scaled));}
    }
}
