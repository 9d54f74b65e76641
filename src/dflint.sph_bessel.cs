/*
 * Computes spherical Bessel functions, their derivatives and related Bessel functions in double
 * precision. Some methods pass their arguments straight to an arbitrary-precision routine. The kn,
 * jn_prime and yn_prime methods first settle non-integer orders, NaN, infinite and zero x here,
 * and only other inputs reach dflintc. Each dynamic overload passes both arguments through t and
 * then calls the double overload.
 */
using System.Numerics;
using FixedPrecNet;
namespace ArbPrecNet
{
 public partial class dflint
{

  /// <summary>
  /// The helper gives a complex value; only its real part is returned.
  /// </summary>
  public static double sph_bessel_in(double n, double x, bool scaled = false) => aflintc.DCplxViaArbCS2Bool1(aflintc.sph_bessel_in, n, x, scaled).Real;
  public static double sph_bessel_in(dynamic n,dynamic x,bool scaled = false)
  { return sph_bessel_in(dflint.t(n),dflint.t(x),scaled); }

  public static double sph_bessel_kn(double n, double x, bool scaled = false)
  {
    double r;
    // The order must be a whole number, so n = 2.5 yields NaN.
    if (!dreal.isinteger(n)) {r = dreal.nan;return r;}
    if (dreal.isnan(x)) {r = dreal.nan;return r;}
    if (dreal.isinf(x)) {r = dreal.zero;return r;}
    if (dreal.isneginf(x)) {r = dreal.neginf;return r;}
    if (x == 0) {
    // For x = 0 the result depends on the sign and parity of n. n = 3 gives infinity and n = 4
    // gives NaN. For negative n it is the other way round, because -3 % 2 is -1, not 0.
    if (n >= 0) {if ((n % 2) == 0) {r = dreal.nan;} else {r = dreal.inf;} return r;} else
    {if ((n % 2) == 0) {r = dreal.inf;} else {r = dreal.nan;} return r;}}
    // Every remaining case goes to dflintc with the scaled flag, and only the real part is
    // returned.
    r = dflintc.sph_bessel_kn(n, x,scaled).Real; return r;
  }

  public static double sph_bessel_kn(dynamic n,dynamic x,bool scaled = false)
  { return sph_bessel_kn(dflint.t(n),dflint.t(x),scaled); }

  public static double besselpoly(double nu, double x, bool scaled = false)
  {
    // The delegate wraps aflint.besselpoly, and the helper returns a double directly.
    return aflint.DRealViaArbS2Bool1(new cb1SArb2SBool(aflint.besselpoly),nu,x,scaled);
  }

  public static double besselpoly(dynamic nu,dynamic x,bool scaled = false)
  { return besselpoly(dreal.t(nu),dreal.t(x),scaled); }

  public static double besseltheta(double nu, double x, bool scaled = false)
  {
    return aflint.DRealViaArbS2Bool1(new cb1SArb2SBool(aflint.besseltheta),nu,x,scaled);
  }

  public static double besseltheta(dynamic nu,dynamic x,bool scaled = false)
  { return besseltheta(dreal.t(nu),dreal.t(x),scaled); }

  public static double sph_bessel_jn_prime(double n, double x, bool scaled = false)
  {
    double r;
    if (!dreal.isinteger(n)) {r = dreal.nan;return r;}
    if (dreal.isnan(x)) {r = dreal.nan;return r;}
    if (dreal.isinf(x)) {r = dreal.zero;return r;}
    if (dreal.isneginf(x)) {r = dreal.zero;return r;}
    if (x == 0) {
    // At x = 0, n = 1 gives 1/3 and any other non-negative n gives 0. A negative odd n such as -3
    // gives negative infinity, and a negative even n gives NaN.
    if (n == 1) {r = 1.0 / dreal.t(3);} else
    if (n >= 0) { r = dreal.zero;} else {if ((n % 2) != 0) {r = dreal.neginf;} else
    {r = dreal.nan;}} return r;}
    r = dflintc.sph_bessel_jn_prime(n, x,scaled).Real; return r;
  }

  public static double sph_bessel_jn_prime(dynamic n,dynamic x,bool scaled = false)
  { return sph_bessel_jn_prime(dflint.t(n),dflint.t(x),scaled); }

  public static double sph_bessel_yn_prime(double n, double x, bool scaled = false)
  {
    double r;
    if (!dreal.isinteger(n)) {r = dreal.nan;return r;}
    if (dreal.isnan(x)) {r = dreal.nan;return r;}
    if (dreal.isinf(x)) {r = dreal.zero;return r;}
    if (dreal.isneginf(x)) {r = dreal.zero;return r;}
    if (x == 0) {
    // At x = 0, n = -2 gives -1/3 and other negative n give 0. A non-negative even n gives
    // infinity and an odd n gives NaN.
    if (n == -2) {r = (-1) / dreal.t(3);} else
    if (n < 0) { r = dreal.zero;} else {if ((n % 2) == 0) {r = dreal.inf;} else
    {r = dreal.nan;}} return r;}
    r = dflintc.sph_bessel_yn_prime(n, x,scaled).Real; return r;
  }
}
}
