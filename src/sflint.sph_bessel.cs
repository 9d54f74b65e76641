/*
 * Single-precision wrappers for Bessel-function derivatives and spherical Bessel functions of
 * integer order. The derivative functions pass their float arguments to the matching aflint
 * routine through SRealViaArbS2Bool1. Each dynamic overload converts its arguments with sreal.t
 * and calls the float overload. The spherical functions settle non-integer order, NaN, infinite
 * and zero arguments themselves. Only finite, nonzero x is boxed as object and passed to sflintc,
 * whose result's real part is returned.
 */
using System;

namespace ArbPrecNet
{
  public partial class sflint
  {
    #region -- proper single-precision (float) special functions

    /// <summary>
    /// Both arguments are converted with sreal.t before forwarding, and scaled passes through
    /// unchanged.
    /// </summary>
    public static float bessel_yv_prime(dynamic nu, dynamic x, bool scaled = false)
    {
      return bessel_yv_prime(FixedPrecNet.sreal.t(nu), FixedPrecNet.sreal.t(x), scaled);
    }

    public static float bessel_iv_prime(float nu, float x, bool scaled = false)
    {
      // The aflint routine is wrapped in a cb1SArb2SBool delegate so the shared helper can call it
      // with nu, x and scaled.
      return aflint.SRealViaArbS2Bool1(new cb1SArb2SBool(aflint.bessel_iv_prime), nu, x, scaled);
    }

    public static float bessel_iv_prime(dynamic nu, dynamic x, bool scaled = false)
    {
      return bessel_iv_prime(FixedPrecNet.sreal.t(nu), FixedPrecNet.sreal.t(x), scaled);
    }

    public static float bessel_kv_prime(float nu, float x, bool scaled = false)
    {
      return aflint.SRealViaArbS2Bool1(new cb1SArb2SBool(aflint.bessel_kv_prime), nu, x, scaled);
    }

    public static float bessel_kv_prime(dynamic nu, dynamic x, bool scaled = false)
    {
      return bessel_kv_prime(FixedPrecNet.sreal.t(nu), FixedPrecNet.sreal.t(x), scaled);
    }

    /*
        Compute n-th spherical Bessel function of the first kind
    */
    public static float sph_bessel_jn(float n, float x, bool scaled = false)
    {
      // The order is checked before x, so n = 1.5 gives NaN even when x is also NaN.
      if (!FixedPrecNet.sreal.isinteger(n)) return FixedPrecNet.sreal.nan;
      else if (FixedPrecNet.sreal.isnan(x)) return FixedPrecNet.sreal.nan;
      else if (FixedPrecNet.sreal.isinf(x)) return FixedPrecNet.sreal.zero;
      else if (FixedPrecNet.sreal.isneginf(x)) return FixedPrecNet.sreal.zero;
      else if (x == 0)
      {
        // At x = 0, n = 0 gives one and positive n gives zero.
        if (n >= 0)
        {
          if (n == 0) return FixedPrecNet.sreal.one;
          else return FixedPrecNet.sreal.zero;
        }
        else
        {
          // For negative n, C# float remainder keeps the sign: n = -2 gives 0 and returns neginf,
          // while n = -3 gives -1 and returns NaN.
          if (n % 2 == 0) return FixedPrecNet.sreal.neginf;
          else return FixedPrecNet.sreal.nan;
        }
      }
      else return sflintc.sph_bessel_jn((object)n, (object)x, scaled).real;
    }

    public static float sph_bessel_jn(dynamic n, dynamic x, bool scaled = false)
    {
      return sph_bessel_jn(FixedPrecNet.sreal.t(n), FixedPrecNet.sreal.t(x), scaled);
    }

    public static float sph_bessel_yn(float n, float x, bool scaled = false)
    {
      if (!FixedPrecNet.sreal.isinteger(n)) return FixedPrecNet.sreal.nan;
      else if (FixedPrecNet.sreal.isnan(x)) return FixedPrecNet.sreal.nan;
      else if (FixedPrecNet.sreal.isinf(x)) return FixedPrecNet.sreal.zero;
      else if (FixedPrecNet.sreal.isneginf(x)) return FixedPrecNet.sreal.zero;
      else if (x == 0)
      {
        // Here the sign test is reversed: negative n gives one only for n = -1, otherwise zero.
        if (n < 0)
        {
          if (n == -1) return FixedPrecNet.sreal.one;
          else return FixedPrecNet.sreal.zero;
        }
        else
        {
          // For n = 1, 1 % 2 is 1, so the result is neginf; n = 0 gives NaN.
          if (n % 2 != 0) return FixedPrecNet.sreal.neginf;
          else return FixedPrecNet.sreal.nan;
        }
      }
      else return sflintc.sph_bessel_yn((object)n, (object)x, scaled).real;
    }

    public static float sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
    {
      return sph_bessel_yn(FixedPrecNet.sreal.t(n), FixedPrecNet.sreal.t(x), scaled);
    }

    public static float sph_bessel_in(float n, float x, bool scaled = false)
    {
      // Unlike the jn and yn cases, positive infinite x gives inf here, while negative infinite x
      // gives zero.
      if (!FixedPrecNet.sreal.isinteger(n)) return FixedPrecNet.sreal.nan;
      else if (FixedPrecNet.sreal.isnan(x)) return FixedPrecNet.sreal.nan;
      else if (FixedPrecNet.sreal.isinf(x)) return FixedPrecNet.sreal.inf;
      else if (FixedPrecNet.sreal.isneginf(x)) return FixedPrecNet.sreal.zero;
      else if (x == 0)
      {
        if (n >= 0)
        {
          if (n == 0) return FixedPrecNet.sreal.one;
          else return FixedPrecNet.sreal.zero;
        }
        else
        {
          if (n % 2 == 0) return FixedPrecNet.sreal.neginf;
          else return FixedPrecNet.sreal.nan;
        }
      }
      else return sflintc.sph_bessel_in((object)n, (object)x, scaled).real;
    }

    #endregion
  }
}
