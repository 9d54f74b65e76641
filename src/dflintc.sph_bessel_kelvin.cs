using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    using bigint = System.Numerics.BigInteger;
    using dcplx = System.Numerics.Complex;
    using cplx = System.Numerics.Complex;
    using fcplx = FixedPrecNet.dcplx;
    using T = System.Double;
    using Cc = FixedPrecNet.dcplx;
    using dbl = System.Double;
    public partial class dflintc
    {
        /// <summary>
        /// Spherical Bessel function of the second kind.
        /// </summary>
        public static cplx sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
        {
            // Because n and x are dynamic, the calls to fcplx.t and this outer call are bound at
            // run time. The overload that runs therefore depends on the runtime type that fcplx.t
            // returns, not on any compile-time type.
            return sph_bessel_yn(fcplx.t(n),
                fcplx.t(x), scaled);
        }

        /// <summary>
        /// aflintc's arbitrary-precision routine evaluates the pair, and the result comes back as a
        /// double-precision complex. scaled is passed through unchanged, as in every wrapper below.
        /// </summary>
        public static cplx sph_bessel_in(cplx n, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_in, n, x, scaled);
        }

        public static cplx sph_bessel_in(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_in(fcplx.t(n),
                fcplx.t(x),
                scaled);
        }

        public static cplx sph_bessel_kn(cplx n, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_kn, n, x, scaled);
        }

        public static cplx sph_bessel_kn(dynamic n, dynamic x, bool scaled = false)
        {

            return sph_bessel_kn(fcplx.t(n),
                fcplx.t(x),
                scaled);
        }
        public static cplx besselpoly(cplx n, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.besselpoly, n, x, scaled);
        }

        public static cplx besselpoly(dynamic n, dynamic x, bool scaled = false)
        {
            return besselpoly(fcplx.t(n),
                fcplx.t(x), scaled);
        }
        public static cplx besseltheta(cplx n, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.besseltheta, n, x, scaled);
        }

        public static cplx besseltheta(dynamic n, dynamic x, bool scaled = false)
        {
            return besseltheta(fcplx.t(n),
                fcplx.t(x), scaled);
        }
        public static cplx sph_bessel_jn_prime(cplx n, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_jn_prime, n, x, scaled);
        }
        public static cplx sph_bessel_yn_prime(cplx n, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_yn_prime, n, x, scaled);
        }
        public static cplx kelvin_ber(cplx v, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.kelvin_ber, v, x, scaled);
        }
        public static cplx kelvin_ber(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_ber(fcplx.t(v), fcplx.t(x), scaled);
        }
        public static cplx kelvin_bei(cplx v, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.kelvin_bei, v, x, scaled);
        }
        public static cplx kelvin_bei(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_bei(fcplx.t(v), fcplx.t(x), scaled);
        }
        public static cplx kelvin_kei_prime(cplx v, cplx x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(aflintc.kelvin_kei_prime, v, x, scaled);
        }
        public static cplx kelvin_kei_prime(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_kei_prime(fcplx.t(v), fcplx.t(x), scaled);
        }
    }
}
