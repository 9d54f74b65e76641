/*
 * Evaluates Bessel function derivatives and spherical Bessel functions j, y and i on Octuple
 * arguments. The derivative functions hand their arguments to a generic aflint adapter. The
 * spherical functions settle NaN, infinite and zero arguments locally, and send only the remaining
 * cases to oflintc, keeping the real part. Each dynamic overload converts its inputs with oreal.t
 * and then calls the Octuple overload of the same name.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        #region Special Functions on  ORealErrs

        public static Octuple bessel_yv_prime(Octuple nu, Octuple x, bool scaled = false)
        {
            // The aflint derivative is passed as a delegate, together with nu, x and the scaled
            // flag, to aflint.ORealViaArbS2Bool1, which computes the Octuple result.
            return aflint.ORealViaArbS2Bool1(aflint.bessel_yv_prime, nu, x, scaled);
        }

        public static Octuple bessel_yv_prime(dynamic nu, dynamic x, bool scaled = false)
        {
            // x is converted before nu; both go through oreal.t so the Octuple overload is chosen,
            // not this dynamic one again.
            var ox = oreal.t(x);
            return bessel_yv_prime(oreal.t(nu), ox, scaled);
        }

        public static Octuple bessel_iv_prime(Octuple nu, Octuple x, bool scaled = false)
        {
            return aflint.ORealViaArbS2Bool1(aflint.bessel_iv_prime, nu, x, scaled);
        }

        public static Octuple bessel_iv_prime(dynamic nu, dynamic x, bool scaled = false)
        {
            var ox = oreal.t(x);
            return bessel_iv_prime(oreal.t(nu), ox, scaled);
        }

        public static Octuple bessel_kv_prime(Octuple nu, Octuple x, bool scaled = false)
        {
            return aflint.ORealViaArbS2Bool1(aflint.bessel_kv_prime, nu, x, scaled);
        }

        public static Octuple bessel_kv_prime(dynamic nu, dynamic x, bool scaled = false)
        {
            var ox = oreal.t(x);
            return bessel_kv_prime(oreal.t(nu), ox, scaled);
        }

        public static Octuple sph_bessel_jn(Octuple n, Octuple x, bool scaled = false)
        {
            // A non-integer order returns NaN before x is examined. Only an integer n with a
            // finite, nonzero x reaches oflintc.
            if (!oreal.isinteger(n))
                return oreal.nan;
            // Both isinf and isneginf branches return zero here, whatever the order.
            if (oreal.isnan(x))
                return oreal.nan;
            else if (oreal.isinf(x))
                return oreal.zero;
            else if (oreal.isneginf(x))
                return oreal.zero;
            else if (x == 0.0)
            {
                if (n >= 0)
                {
                    if (n == 0)
                        return oreal.one;
                    else
                        return oreal.zero;
                }
                else
                {
                    // C# remainder keeps the sign of the dividend, so n = -3 gives -1, which is
                    // nonzero, so NaN. n = -2 gives 0, so negative infinity.
                    if (lrint(n) % 2 == 0)
                        return oreal.neginf;
                    else
                        return oreal.nan;
                }
            }
            else
                return oflintc.sph_bessel_jn(n, x, scaled).real;


        }

        public static Octuple sph_bessel_jn(dynamic n, dynamic x, bool scaled = false)
        {
            var ox = oreal.t(x);
            return sph_bessel_jn(oreal.t(n), ox, scaled);
        }

        public static Octuple sph_bessel_yn(Octuple n, Octuple x, bool scaled = false)
        {
            // Same guard order as sph_bessel_jn: integer check first, then NaN, infinite and zero
            // x.
            if (!oreal.isinteger(n))
                return oreal.nan;
            if (oreal.isnan(x))
                return oreal.nan;
            else if (oreal.isinf(x))
                return oreal.zero;
            else if (oreal.isneginf(x))
                return oreal.zero;
            else if (x == 0.0)
            {
                // At x = 0, n = -1 returns one and other negative orders return zero. For
                // non-negative orders, odd lrint(n) gives negative infinity and even gives NaN.
                // For example, n = 0 gives 0 % 2 == 0, so NaN.
                if (n < 0)
                {
                    if (n == -1)
                        return oreal.one;
                    else
                        return oreal.zero;
                }
                else
                {
                    if (lrint(n) % 2 != 0)
                        return oreal.neginf;
                    else
                        return oreal.nan;
                }
            }
            else
                return oflintc.sph_bessel_yn(n, x, scaled).real;
        }

        public static Octuple sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
        {
            var ox = oreal.t(x);
            return sph_bessel_yn(oreal.t(n), ox, scaled);
        }

        public static Octuple sph_bessel_in(Octuple n, Octuple x, bool scaled = false)
        {
            if (!oreal.isinteger(n))
                return oreal.nan;
            // Unlike j and y, positive infinity maps to oreal.inf, while negative infinity still
            // maps to zero.
            if (oreal.isnan(x))
                return oreal.nan;
            else if (oreal.isinf(x))
                return oreal.inf;
            else if (oreal.isneginf(x))
                return oreal.zero;
            else if (x == 0.0)
            {
                // The zero-argument rule matches sph_bessel_jn: one for n = 0, zero for positive
                // n, and parity-based negative infinity or NaN for negative n.
                if (n >= 0)
                {
                    if (n == 0)
                        return oreal.one;
                    else
                        return oreal.zero;
                }
                else
                {
                    if (lrint(n) % 2 == 0)
                        return oreal.neginf;
                    else
                        return oreal.nan;
                }
            }
            else
                return oflintc.sph_bessel_in(n, x, scaled).real;
        }

        #endregion
    }
}
