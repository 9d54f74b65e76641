/*
 * Computes derivatives of the spherical Bessel functions and builds Hankel functions as complex
 * values. Each float derivative overload settles non-integer orders and NaN, infinite or zero
 * arguments itself. It then hands the remaining cases to sflintc as objects and keeps the real
 * part. Hankel values combine J and Y with the imaginary unit. Dynamic overloads convert their
 * arguments through sreal.t and call the typed overload.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        public static float sph_bessel_yn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return (float) sph_bessel_yn_prime(sreal.t(n), sreal.t(x), scaled: scaled);
        }
        
        public static float sph_bessel_in_prime(float n, float x, bool scaled = false)
        {
            if (!sreal.isinteger(n))
                return sreal.nan;
            else if (sreal.isnan(x))
                return sreal.nan;
            else if (sreal.isinf(x))
                return sreal.inf;
            else if (sreal.isneginf(x))
            {
                // Parity of n picks the sign, so n = 2 gives negative infinity and n = 3 gives
                // positive infinity.
                if (n % 2 == 0) return sreal.neginf;
                else return sreal.inf;
            }
            else
            {
                // At x = 0, a positive n skips these returns and reaches sflintc.
                if (x == 0)
                {
                    if (n == 0)
                        return sreal.zero;
                    else if (n < 0)
                    {
                        if (n % 2 != 0)
                            return sreal.neginf;
                        else
                            return sreal.nan;
                    }
                }

                // Boxing both values as object selects the sflintc overload, and only its real
                // component is returned.
                return sflintc.sph_bessel_in_prime((object) n, (object) x, scaled).real;
            }
        } //sph_bessel_in_prime(float n, float x, bool scaled = false)

        public static float sph_bessel_in_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return (float) sph_bessel_in_prime(sreal.t(n), sreal.t(x), scaled: scaled);
        }
        
        public static float sph_bessel_kn_prime(float n, float x, bool scaled = false)
        {
            if (!sreal.isinteger(n))
                return sreal.nan;
            else if (sreal.isnan(x))
                return sreal.nan;
            else if (sreal.isinf(x))
                return sreal.zero;
            else if (sreal.isneginf(x))
                return sreal.neginf;
            else if (x == 0)
            {
                // For n = 2 or n = -1 this returns negative infinity, while n = 1 or n = -2 gives
                // NaN.
                if ((n >= 0 && n % 2 == 0) || n < 0 && n % 2 != 0)
                    return sreal.neginf;
                else
                    return sreal.nan;
            }

            return sflintc.sph_bessel_kn_prime((object) n, (object) x, scaled).real;
        } //sph_bessel_kn_prime(float n, float x, bool scaled = false)

        public static float sph_bessel_kn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return (float) sph_bessel_kn_prime(sreal.t(n), sreal.t(x), scaled: scaled);
        }
        
        public static SingleC hankel_h1(float v, float x)
        {
            // H1 is J plus i times Y of the same order and argument.
            return bessel_jv(v, x) + scplx.onej * bessel_yv(v, x);
        }

        public static SingleC hankel_h1(dynamic v, dynamic x)
        {
            return (SingleC) hankel_h1(sreal.t(v), sreal.t(x));
        }

        public static SingleC hankel_h2(float v, float x)
        {
            // H2 is J minus i times Y, the complex conjugate of H1 when J and Y are real.
            return bessel_jv(v, x) - scplx.onej * bessel_yv(v, x);
        }

        public static SingleC hankel_h2(dynamic v, dynamic x)
        {
            return (SingleC) hankel_h2(sreal.t(v), sreal.t(x));
        }
        
        public static SingleC sph_hankel_h1(int n, float x)
        {
            // This is the spherical form of H1, using integer order n.
            return sph_bessel_jn(n, x) + scplx.onej * sph_bessel_yn(n, x);
        }
    }
}
