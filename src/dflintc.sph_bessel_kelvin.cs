/*
 * Exposes spherical Bessel, Bessel polynomial, Bessel theta and Kelvin functions as static methods
 * that return System.Numerics.Complex. Each Complex overload passes the same-named aflintc method,
 * its two arguments and the scaled flag to aflintc.DCplxViaArbCS2Bool1, and returns that helper's
 * result unchanged. Each dynamic overload passes both arguments through dcplx.t and then calls the
 * same-named method again. The work therefore ends in a Complex overload when the converted values
 * are Complex. The class declares no fields, so the methods share no state and can be called in
 * any order.
 */
using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// Spherical Bessel function of the second kind.
        /// </summary>
        public static Complex sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
        {
            // Because n and x are dynamic, the calls to dcplx.t and this outer call are bound at
            // run time. The overload that runs therefore depends on the runtime type that dcplx.t
            // returns, not on any compile-time type.
            return sph_bessel_yn(dcplx.t(n),
                dcplx.t(x), scaled);
        }

        /// <summary>
        /// The aflintc method group is converted to the delegate type that DCplxViaArbCS2Bool1
        /// expects. The scaled flag is not read here, so its meaning is set entirely by that helper
        /// and aflintc.sph_bessel_in.
        /// </summary>
        public static Complex sph_bessel_in(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_in, n, x, scaled);
        }

        /// <summary>
        /// Both arguments are converted before the call, and the flag is passed on as given.
        /// Because the arguments are dynamic, the Complex overload above is chosen at run time only
        /// if dcplx.t yields a Complex.
        /// </summary>
        public static Complex sph_bessel_in(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_in(dcplx.t(n),
                dcplx.t(x),
                scaled);
        }

        public static Complex sph_bessel_kn(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_kn, n, x, scaled);
        }

        public static Complex sph_bessel_kn(dynamic n, dynamic x, bool scaled = false)
        {

            return sph_bessel_kn(dcplx.t(n),
                dcplx.t(x),
                scaled);
        }
        public static Complex besselpoly(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.besselpoly, n, x, scaled);
        }

        public static Complex besselpoly(dynamic n, dynamic x, bool scaled = false)
        {
            return besselpoly(dcplx.t(n),
                dcplx.t(x), scaled);
        }
        public static Complex besseltheta(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.besseltheta, n, x, scaled);
        }

        public static Complex besseltheta(dynamic n, dynamic x, bool scaled = false)
        {
            return besseltheta(dcplx.t(n),
                dcplx.t(x), scaled);
        }
        public static Complex sph_bessel_jn_prime(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_jn_prime, n, x, scaled);
        }
        public static Complex sph_bessel_yn_prime(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_yn_prime, n, x, scaled);
        }
        /// <summary>
        /// For Kelvin functions the first argument is named v rather than n, but it is forwarded in
        /// the same first position.
        /// </summary>
        public static Complex kelvin_ber(Complex v, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.kelvin_ber, v, x, scaled);
        }
        public static Complex kelvin_ber(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_ber(dcplx.t(v), dcplx.t(x), scaled);
        }
        public static Complex kelvin_bei(Complex v, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.kelvin_bei, v, x, scaled);
        }
        public static Complex kelvin_bei(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_bei(dcplx.t(v), dcplx.t(x), scaled);
        }
        public static Complex kelvin_kei_prime(Complex v, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.kelvin_kei_prime, v, x, scaled);
        }
        public static Complex kelvin_kei_prime(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_kei_prime(dcplx.t(v), dcplx.t(x), scaled);
        }
    }
}
