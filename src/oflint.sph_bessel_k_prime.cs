using System;

using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        ///C originally:  arbfl_sph_bessel_in(ofloat res, ofloat n, ofloat x, cbool_t scaled);
        ///wrapper
        public static Octuple sph_bessel_in(dynamic n, dynamic x, bool scaled = false)
        {
            // Loosely typed arguments are converted with oreal.t so the typed overload applies its
            // special cases.
            return sph_bessel_in(oreal.t(n), oreal.t(x), scaled);
        }

        ///C originally:  arbfl_sph_bessel_kn(ofloat res, ofloat n, ofloat x, cbool_t scaled);
        ///C# version
        /// <param name="scaled">hard-coded as false in arbnum, so we also have it false.</param>
        /// needed by other code
        public static Octuple sph_bessel_kn(Octuple n, Octuple x, bool scaled = false)
        {
            /* Special cases */
            if (!n.isinteger())
                return nan;

            // NaN is tested before the infinity and zero checks, so a NaN x never reaches them.
            if (x.isnan())
                return nan;

            if (x.isinf())
                return zero;

            if (x.isneginf())
                return neginf;

            /* Unable to compute () */
            if (x == 0)
            {
                if (n >= 0)
                {
                    // At x = 0 with n >= 0 the result depends on the parity of n: n = 2 gives NaN
                    // and n = 3 gives infinity.
                    if (lrint(n) % 2 == 0)
                        return nan;
                    else
                        return inf;
                }
                else
                {
                    // For negative n the parity rule is reversed: n = -2 gives infinity and n = -1
                    // gives NaN.
                    if (lrint(n) % 2 == 0)
                        return inf;
                    else
                        return nan;
                }
            }

            // Ordinary inputs go to the complex routine, and only its real part is returned.
            return oflintc.sph_bessel_kn(n, x, scaled).real;
        }

        ///wrapper
        public static Octuple sph_bessel_kn(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_kn(oreal.t(n), oreal.t(x), scaled);
        }

        ///needed by other code
        public static Octuple besselpoly(Octuple nu, Octuple x, bool scaled = false)
        {
            // The real arguments pass through the aflint adapter, which calls aflint.besselpoly.
            return aflint.ORealViaArbS2Bool1(
              new cb1SArb2SBool(aflint.besselpoly),
              nu, x, scaled);
        }

        ///wrapper
        public static Octuple besselpoly(dynamic nu, dynamic x, bool scaled = false)
        {
            return besselpoly(oreal.t(nu), oreal.t(x), scaled);
        }

        ///needed by other code
        public static Octuple besseltheta(Octuple nu, Octuple x, bool scaled = false)
        {
            // The real arguments pass through the aflint adapter, which calls aflint.besseltheta.
            return aflint.ORealViaArbS2Bool1(
              new cb1SArb2SBool(aflint.besseltheta),
              nu, x, scaled);
        }

        ///wrapper
        public static Octuple besseltheta(dynamic nu, dynamic x, bool scaled = false)
        {
            return besseltheta(oreal.t(nu), oreal.t(x), scaled);
        }

        /// <param name="scaled">hard-coded as false in arbnum, so we also have it false.</param>
        public static Octuple sph_bessel_jn_prime(Octuple n, Octuple x, bool scaled = false)
        {
            /* Special cases */
            if (!n.isinteger())
                return nan;

            if (x.isnan())
                return nan;

            if (x.isinf())
                return zero;

            if (x.isneginf())
                return zero;

            /* Unable to compute () */
            if (x == 0)
            {
                // At x = 0 only n = 1 has a finite nonzero derivative, 1/3; every other
                // nonnegative n yields zero.
                if (n == 1)
                    return 1 / oreal.t(3);
                else if (n >= 0)
                    return zero;
                else
                {
                    // Negative odd n, such as -1, gives negative infinity; negative even n gives
                    // NaN.
                    if (lrint(n) % 2 != 0)
                        return neginf;
                    else
                        return nan;
                }
            }

            // Ordinary inputs go to the complex routine, and only its real part is returned.
            return oflintc.sph_bessel_jn_prime(n, x, scaled).real;
        }

        ///wrapper
        public static Octuple sph_bessel_jn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_jn_prime(oreal.t(n), oreal.t(x), scaled);
        }

        ///C# version
        /// <param name="scaled">hard-coded as false in arbnum, so we also have it false.</param>
        public static Octuple sph_bessel_yn_prime(Octuple n, Octuple x, bool scaled = false)
        {
            /* Special cases */
            if (!n.isinteger())
                return nan;

            if (x.isnan())
                return nan;

            if (x.isinf())
                return zero;

            if (x.isneginf())
                return zero;

            /* Unable to compute () */
            if (x == 0)
            {
                // At x = 0 only n = -2 has a finite nonzero derivative, -1/3; other negative n
                // yield zero.
                if (n == -2)
                    return -1 / oreal.t(3);
                else if (n < 0)
                    return zero;
                else
                {
                    // For nonnegative n, even n such as 0 gives infinity and odd n gives NaN.
                    if (lrint(n) % 2 == 0)
                        return inf;
                    else
                        return nan;
                }
            }

            // Ordinary inputs go to the complex routine, and only its real part is returned.
            return oflintc.sph_bessel_yn_prime(n, x, scaled).real;
        }
    }
}
