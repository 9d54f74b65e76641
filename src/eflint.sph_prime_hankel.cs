using FixedPrecNet;
using static FixedPrecNet.ecplx; // to get friendly access to ecplx stuff
using static FixedPrecNet.ereal; // to get friendly access to ereal stuff


namespace ArbPrecNet
{
    public partial class eflint
    {
        /// <summary>
        /// The 1st-derivative of the Spherical Bessel function of the 2nd kind
        /// </summary>
        /// <param name="n">Order</param>
        /// <param name="x">Point (argument)</param>
        /// <param name="scaled"></param>
        /// <returns></returns>
        public static Extended sph_bessel_yn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            // Because the arguments are dynamic, this call is bound at runtime on the types t
            // returns.
            return sph_bessel_yn_prime(t(n), t(x), scaled);
        }

        /// <summary>
        /// The 1st-derivative of the modified Spherical Bessel function of the 1st kind (integer order)
        /// </summary>
        /// <param name="n">Order</param>
        /// <param name="x">Point (argument)</param>
        /// <param name="scaled"></param>
        /// <returns></returns>
        public static Extended sph_bessel_in_prime(Extended n, Extended x, bool scaled = false)
        {
            // A non-integer order returns NaN before any argument is checked, so it wins even when
            // x is NaN.
            if (!isinteger(n))
                return ereal.nan;

            if (isnan(x))
                return ereal.nan;

            if (isinf(x))
                return ereal.inf;

            if (isneginf(x))
            {
                // At negative infinity the sign follows the parity of the order: even gives
                // negative infinity and odd gives positive infinity.
                if ((lrint(n) % 2) == 0)
                    return ereal.neginf;
                else
                    return ereal.inf;
            }

            // At a zero argument only order 0 and negative orders are settled here. Positive
            // orders fall through to the complex routine.
            if ((x == 0.0) && (n == 0))
                return ereal.zero;

            // Oddness is tested with != 0 rather than == 1 because the C# remainder of a negative
            // odd value is -1.
            if ((x == 0.0) && (n < 0) && ((lrint(n) % 2) != 0))
                return ereal.neginf;

            if ((x == 0.0) && (n < 0) && ((lrint(n) % 2) == 0))
                return ereal.nan;

            // Only the real part of the complex routine's result is kept.
            return eflintc.sph_bessel_in_prime(n, x, scaled).real;
        }

        /// <summary>
        /// The 1st-derivative of the modified Spherical Bessel function of the 1st kind
        /// </summary>
        /// <param name="n">Order</param>
        /// <param name="x">Point (argument)</param>
        /// <param name="scaled"></param>
        /// <returns></returns>
        public static Extended sph_bessel_in_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_in_prime(t(n), t(x), scaled);
        }

        /// <summary>
        /// The 1st-derivative of the modified Spherical Bessel function of the 2nd kind (integer order)
        /// </summary>
        /// <param name="n">Order</param>
        /// <param name="x">Point (argument)</param>
        /// <returns></returns>
        public static Extended sph_bessel_kn_prime(Extended n, Extended x, bool scaled = false)
        {
            if (!isinteger(n))
                return ereal.nan;

            if (isnan(x))
                return ereal.nan;

            if (isinf(x))
                return ereal.zero;

            if (isneginf(x))
                return ereal.neginf;

            if (x == 0.0)
            {
                // && binds tighter than ||, so this is (n >= 0 and even) or (n < 0 and odd). For
                // example, n = 2 and n = -1 give negative infinity, while n = 1 and n = -2 give
                // NaN.
                if ((n >= 0) && ((lrint(n) % 2) == 0) || (n < 0) && ((lrint(n) % 2) != 0))
                    return ereal.neginf;
                else
                    return ereal.nan;
            }

            return eflintc.sph_bessel_kn_prime(n, x, scaled).real;
        }

        /// <summary>
        /// The 1st-derivative of the modified Spherical Bessel function of the 2nd kind
        /// </summary>
        /// <param name="n">Order</param>
        /// <param name="x">Point (argument)</param>
        /// <returns></returns>
        public static Extended sph_bessel_kn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_kn_prime(t(n), t(x), scaled);
        }

        /// <summary>
        /// Hankel function of the 1st kind (complex)
        /// </summary>
        /// <param name="v">order</param>
        /// <param name="x">point of evaluation</param>
        /// <returns></returns>
        public static ExtendedC hankel_h1(Extended v, Extended x)
        {
            return bessel_jv(v, x) + ecplx.onej * bessel_yv(v, x);
        }

        /// <summary>
        /// Hankel function of the 1st kind (complex)
        /// </summary>
        /// <param name="v">order</param>
        /// <param name="x">point of evaluation</param>
        /// <returns></returns>
        public static ExtendedC hankel_h1(dynamic v, dynamic x)
        {
            return hankel_h1(t(v), t(x));
        }

        /// <summary>
        /// Hankel function of the 2nd kind (complex)
        /// </summary>
        /// <param name="v">order</param>
        /// <param name="x">point of evaluation</param>
        /// <returns></returns>
        public static ExtendedC hankel_h2(Extended v, Extended x)
        {
            // For real J and Y this is the complex conjugate of hankel_h1.
            return bessel_jv(v, x) - ecplx.onej * bessel_yv(v, x);
        }

        /// <summary>
        /// Hankel function of the 2nd kind (complex)
        /// </summary>
        /// <param name="v">order</param>
        /// <param name="x">point of evaluation</param>
        /// <returns></returns>
        public static ExtendedC hankel_h2(dynamic v, dynamic x)
        {
            return hankel_h2(t(v), t(x));
        }

        /// <summary>
        /// spherical Hankel function of the 1st kind (complex)
        /// </summary>
        /// <param name="n">order</param>
        /// <param name="x">point of evaluation</param>
        /// <returns></returns>
        public static ExtendedC sph_hankel_h1(int n, Extended x)
        {
            // The casts to dynamic defer overload selection to runtime.
            return sph_bessel_jn((dynamic)n, (dynamic)x) + ecplx.onej * sph_bessel_yn((dynamic)n, (dynamic)x);
        }
    }
}
