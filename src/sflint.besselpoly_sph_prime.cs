/*
 * Provides float-valued spherical Bessel routines, including kn and the derivatives of jn and yn,
 * plus besselpoly and besseltheta. Each routine has a float overload and a dynamic overload. The
 * dynamic overload converts both arguments through sreal.t and calls the float one. The float kn
 * and derivative overloads reject non-integer orders and return fixed values for NaN, infinite and
 * zero x. They pass every other input to sflintc and keep only the real part. besselpoly and
 * besseltheta hand the matching aflint routine as a delegate to aflint.SRealViaArbS2Bool1.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {

        /// <summary>
        /// Converts both arguments with sreal.t and passes them, with scaled unchanged, to the
        /// float overload of sph_bessel_in.
        /// </summary>
        public static float sph_bessel_in(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_in(
                sreal.t(n),
                sreal.t(x),
                scaled
                );
        }

        public static float sph_bessel_kn(float n, float x, bool scaled = false)
        {
            // The order is rejected as NaN unless sreal.isinteger accepts it, before x is examined
            // at all.
            if (!sreal.isinteger(n))
            {
                return sreal.nan;
            }
            if (sreal.isnan(x))
            {
                return sreal.nan;
            }
            if (sreal.isinf(x))
            {
                return sreal.zero;
            }
            if (sreal.isneginf(x))
            {
                return sreal.neginf;
            }
            // At x equal to zero the result depends only on the sign and parity of n: n = 4 gives
            // NaN, n = 3 infinity, n = -2 infinity, and n = -3 NaN, since -3 % 2 is -1 and so
            // fails the even test.
            if (x == 0)
            {
                if (n >= 0)
                {
                    if (n % 2 == 0) { return sreal.nan; }
                    else { return sreal.inf; }
                }
                else
                {
                    if (n % 2 == 0) { return sreal.inf; }
                    else { return sreal.nan; }
                }
            }
            // Every input not caught above reaches the complex backend, and only the real part of
            // its result is returned.
            return sflintc.sph_bessel_kn(n, x, scaled).real;
        }

        /// <summary>
        /// Same conversion as the other dynamic overloads, dispatching to the float sph_bessel_kn
        /// with its special-case checks.
        /// </summary>
        public static float sph_bessel_kn(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_kn(
                sreal.t(n),
                sreal.t(x),
                scaled
                );
        }

        public static float besselpoly(float nu, float x, bool scaled = false)
        {
            // The aflint routine is wrapped in a cb1SArb2SBool delegate and passed with nu, x and
            // scaled to aflint.SRealViaArbS2Bool1, whose return value is the result.
            return aflint.SRealViaArbS2Bool1(new cb1SArb2SBool(aflint.besselpoly), nu, x, scaled);
        }

        public static float besselpoly(dynamic nu, dynamic x, bool scaled = false)
        {
            return besselpoly(
                sreal.t(nu),
                sreal.t(x),
                scaled
                );
        }

        public static float besseltheta(float nu, float x, bool scaled = false)
        {
            // Same delegate pattern as besselpoly, using aflint.besseltheta.
            return aflint.SRealViaArbS2Bool1(new cb1SArb2SBool(aflint.besseltheta), nu, x, scaled);
        }

        public static float besseltheta(dynamic nu, dynamic x, bool scaled = false)
        {
            return besseltheta(
                sreal.t(nu),
                sreal.t(x),
                scaled
                );
        }

        public static float sph_bessel_jn_prime(float n, float x, bool scaled = false)
        {
            if (!sreal.isinteger(n))
            {
                return sreal.nan;
            }
            if (sreal.isnan(x))
            {
                return sreal.nan;
            }
            // Unlike sph_bessel_kn, both infinity checks here return zero.
            if (sreal.isinf(x))
            {
                return sreal.zero;
            }
            if (sreal.isneginf(x))
            {
                return sreal.zero;
            }
            if (x == 0)
            {
                // The n == 1 test must come before n >= 0; otherwise n = 1 would take the zero
                // branch instead of giving one third.
                if (n == 1)
                {
                    return 1f / sreal.t(3);
                }
                else if (n >= 0)
                {
                    return sreal.zero;
                }
                else
                {
                    // Negative odd orders such as -3 give negative infinity because -3 % 2 is -1,
                    // which is nonzero; negative even orders such as -2 give NaN.
                    if (n % 2 != 0)
                    {
                        return sreal.neginf;
                    }
                    else
                    {
                        return sreal.nan;
                    }
                }
            }
            return sflintc.sph_bessel_jn_prime(n, x, scaled).real;
        }

        public static float sph_bessel_jn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_jn_prime(
                sreal.t(n),
                sreal.t(x),
                scaled
                );
        }

        public static float sph_bessel_yn_prime(float n, float x, bool scaled = false)
        {
            if (!sreal.isinteger(n))
            {
                return sreal.nan;
            }
            if (sreal.isnan(x))
            {
                return sreal.nan;
            }
            if (sreal.isinf(x))
            {
                return sreal.zero;
            }
            if (sreal.isneginf(x))
            {
                return sreal.zero;
            }
            if (x == 0)
            {
                // n == -2 is tested before n < 0 so it yields minus one third rather than zero;
                // other negative orders give zero, non-negative even orders such as 2 give
                // infinity and odd ones such as 1 give NaN.
                if (n == -2)
                {
                    return -1f / sreal.t(3);
                }
                else if (n < 0)
                {
                    return sreal.zero;
                }
                else
                {
                    if (n % 2 == 0)
                    {
                        return sreal.inf;
                    }
                    else
                    {
                        return sreal.nan;
                    }
                }
            }
            // Every input not caught by the checks above goes to the sflintc routine, and only its
            // real part is returned.
            return sflintc.sph_bessel_yn_prime(n, x, scaled).real;
        }
    }
}
