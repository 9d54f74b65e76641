
namespace ArbPrecNet {
    public partial class mflint {
        /// <summary>
        /// First derivative of the modified Bessel function of the second kind for real order
        /// </summary>
        /// <param name="nu">Order of the modified Bessel function</param>
        /// <param name="x">Argument of the modified Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled modified Bessel function
        /// of the second kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The first derivative of the modified Bessel function of the second kind for
        /// the given order nu, and the given argument x
        /// </returns>
        public static Mpfr bessel_kv_prime(Mpfr nu, Mpfr x, bool scaled = false) => aflint.MpfrViaArbS2Bool1(aflint.bessel_kv_prime, nu, x, scaled);
        public static Mpfr bessel_kv_prime(dynamic nu, dynamic x, bool scaled = false) {
            // Both arguments are converted to mreal at run time through dynamic binding, and then
            // the typed overload is chosen. An argument that cannot be converted fails at run
            // time, not at compile time.
            return bessel_kv_prime(t(typeof(mreal), nu), t(typeof(mreal), x), scaled);
        }
        /// <summary>
        /// Compute the spherical Bessel function of the first kind with integer order n.
        /// </summary>
        /// <param name="n">Order of the spherical Bessel function</param>
        /// <param name="x">Argument of the spherical Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled
        /// spherical Bessel function of the first kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The spherical Bessel function of the first kind
        /// </returns>
        public static Mpfr sph_bessel_jn(Mpfr n, Mpfr x, bool scaled = false) {
            // The order must be integer-valued, so n = 1.5 gives NaN before x is examined. The
            // checks run in a fixed order: order, then NaN, then the infinities, then zero. Only
            // finite, nonzero x reaches the general evaluation.
            if (!mreal.isinteger(n)) return mreal.nan;
            else if (mreal.isnan(x)) return mreal.nan;
            else if (mreal.isinf(x)) return mreal.zero;
            else if (mreal.isneginf(x)) return mreal.zero;
            else if (x == 0d) {
                // At x == 0 the result is fixed by n alone. Order 0 gives one and any positive
                // order gives zero.
                if (n >= 0) {
                    if (n == 0) return mreal.one;
                    else return mreal.zero;
                }
                else {
                    // For a negative even order at zero the result is negative infinity, and for a
                    // negative odd order it is NaN. lrint turns the integer-valued Mpfr into a
                    // native integer so that parity can be tested with %.
                    if (mflint.lrint(n) % 2 == 0) return mreal.neginf;
                    else return mreal.nan;
                }
            }
            // Finite, nonzero x is passed to the complex-valued implementation and only the real
            // part is kept. All the special cases have already returned by this point.
            return mflintc.sph_bessel_jn(n, x, scaled).real;
        }
        /// <summary>
        /// Compute the spherical Bessel function of the first kind with integer order n.
        /// </summary>
        /// <param name="n">Order of the spherical Bessel function</param>
        /// <param name="x">Argument of the spherical Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled spherical Bessel
        /// function of the first kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The spherical Bessel function of the first kind
        /// </returns>
        public static Mpfr sph_bessel_jn(dynamic n, dynamic x, bool scaled = false) {
            // Both arguments are converted to mreal through dynamic binding, so every special-case
            // check in the Mpfr overload still applies.
            return sph_bessel_jn(t(typeof(mreal), n), t(typeof(mreal), x), scaled);
        }
        /// <summary>
        /// Compute the spherical Bessel function of the second kind with integer order n.
        /// </summary>
        /// <param name="n">Order of the spherical Bessel function</param>
        /// <param name="x">Argument of the spherical Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled spherical Bessel
        /// function of the second kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The spherical Bessel function of the second kind
        /// </returns>
        public static Mpfr sph_bessel_yn(Mpfr n, Mpfr x, bool scaled = false) {
            if (!mreal.isinteger(n)) return mreal.nan;
            else if (mreal.isnan(x)) return mreal.nan;
            else if (mreal.isinf(x)) return mreal.zero;
            else if (mreal.isneginf(x)) return mreal.zero;
            else if (x == 0d) {
                // For a negative order at zero, -1 is the only order that gives one and every
                // other negative order gives zero. This mirrors the n == 0 case of sph_bessel_jn,
                // shifted down by one order.
                if (n < 0) {
                    if (n == -1) return mreal.one;
                    else return mreal.zero;
                }
                else {
                    // At zero with a non-negative order, an odd order gives negative infinity and
                    // an even order gives NaN. This parity rule is the reverse of the
                    // negative-order rule in sph_bessel_jn.
                    if (mflint.lrint(n) % 2 != 0) return mreal.neginf;
                    else return mreal.nan;
                }
            }
            // Only finite, nonzero x gets this far. The real part of the complex-valued result is
            // returned.
            return mflintc.sph_bessel_yn(n, x, scaled).real;
        }

        /// <summary>
        /// Compute the spherical Bessel function of the second kind with integer order n.
        /// </summary>
        /// <param name="n">Order of the spherical Bessel function</param>
        /// <param name="x">Argument of the spherical Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled spherical Bessel
        /// function of the second kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The spherical Bessel function of the second kind
        /// </returns>
        public static Mpfr sph_bessel_yn(dynamic n, dynamic x, bool scaled = false) {
            // Both arguments are converted to mreal through dynamic binding, so every special-case
            // check in the Mpfr overload still applies.
            return sph_bessel_yn(t(typeof(mreal), n), t(typeof(mreal), x), scaled);
        }

        /// <summary>
        /// Compute the modified spherical Bessel function of the first kind with integer
        /// order n.
        /// </summary>
        /// <param name="n">Order of the modified spherical Bessel function</param>
        /// <param name="x">Argument of the modified spherical Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled modified spherical Bessel
        /// function of the first kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The modified spherical Bessel function of the first kind
        /// </returns>
        public static Mpfr sph_bessel_in(Mpfr n, Mpfr x, bool scaled = false) {
            if (!mreal.isinteger(n)) return mreal.nan;
            else if (mreal.isnan(x)) return mreal.nan;
            else if (mreal.isinf(x)) return mreal.inf;
            else if (mreal.isneginf(x)) return mreal.zero;
            else if (x == 0d) {
                // This zero-argument table matches sph_bessel_jn for both signs of n.
                if (n >= 0) {
                    if (n == 0) return mreal.one;
                    else return mreal.zero;
                }
                else {
                    if (mflint.lrint(n) % 2 == 0) return mreal.neginf;
                    else return mreal.nan;
                }
            }
            // Only finite, nonzero x gets this far. The real part of the complex-valued result is
            // returned.
            return mflintc.sph_bessel_in(n, x, scaled).real;
        }

        /// <summary>
        /// Compute the modified spherical Bessel function of the first kind with integer
        /// order n.
        /// </summary>
        /// <param name="n">Order of the modified spherical Bessel function</param>
        /// <param name="x">Argument of the modified spherical Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled modified spherical Bessel
        /// function of the first kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The modified spherical Bessel function of the first kind
        /// </returns>
        public static Mpfr sph_bessel_in(dynamic n, dynamic x, bool scaled = false) {
            // Both arguments are converted to mreal through dynamic binding, so every special-case
            // check in the Mpfr overload still applies.
            return sph_bessel_in(t(typeof(mreal), n), t(typeof(mreal), x), scaled);
        }

        /// <summary>
        /// Compute the modified spherical Bessel function of the second kind with integer
        /// order n.
        /// </summary>
        /// <param name="n">Order of the modified spherical Bessel function</param>
        /// <param name="x">Argument of the modified spherical Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled modified spherical Bessel
        /// function of the second kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The modified spherical Bessel function of the second kind
        /// </returns>
        public static Mpfr sph_bessel_kn(Mpfr n, Mpfr x, bool scaled = false) {
            if (!mreal.isinteger(n)) return mreal.nan;
            else if (mreal.isnan(x)) return mreal.nan;
            else if (mreal.isinf(x)) return mreal.zero;
            else if (mreal.isneginf(x)) return mreal.neginf;
            else if (x == 0d) {
                // At zero the parity rule depends on the sign of n. For n >= 0, even gives NaN and
                // odd gives infinity. For n < 0, even gives infinity and odd gives NaN. For
                // example, n = 2 gives NaN and n = -2 gives infinity.
                if (n >= 0) {
                    if (mflint.lrint(n) % 2 == 0) return mreal.nan;
                    else return mreal.inf;
                }
                else {
                    if (mflint.lrint(n) % 2 == 0) return mreal.inf;
                    else return mreal.nan;
                }
            }
            // Only finite, nonzero x gets this far. The real part of the complex-valued result is
            // returned.
            return mflintc.sph_bessel_kn(n, x, scaled).real;
        }
        /// <summary>
        /// Compute the modified spherical Bessel function of the second kind with integer
        /// order n.
        /// </summary>
        /// <param name="n">Order of the modified spherical Bessel function</param>
        /// <param name="x">Argument of the modified spherical Bessel function</param>
        /// <param name="scaled">
        /// Set it to 'true' to use an exponentially scaled modified spherical Bessel
        /// function of the second kind instead (speed improvement)
        /// </param>
        /// <returns>
        /// The modified spherical Bessel function of the second kind
        /// </returns>
        public static Mpfr sph_bessel_kn(dynamic n, dynamic x, bool scaled = false) {
            // Both arguments are converted to mreal through dynamic binding, so every special-case
            // check in the Mpfr overload still applies.
            return sph_bessel_kn(t(typeof(mreal), n), t(typeof(mreal), x), scaled);
        }

        /// <summary>
        /// Schlömilch series and small argument polynomial expansion for the Bessel
        /// function.
        /// </summary>
        /// <param name="nu">Order of the Bessel function</param>
        /// <param name="x">Argument of the Bessel function</param>
        /// <param name="scaled">
        /// Whether to use an exponentially scaled Bessel function (speed improvement)
        /// </param>
        /// <returns>
        /// The Bessel function of the first kind estimated by its Schlömilch series
        /// </returns>
        public static Mpfr besselpoly(Mpfr nu, Mpfr x, bool scaled = false) {
            // No special-case checks are made here. NaN, infinite and zero inputs go straight to
            // aflint.besselpoly through the delegate wrapper, together with the scaled flag.
            return aflint.MpfrViaArbS2Bool1(new cb1SArb2SBool(aflint.besselpoly), nu, x, scaled);
        }
    }
}
