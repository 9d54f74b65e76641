/*
 * Converts any supported number, or its decimal text, to a double and builds C99-style math on it:
 * classification tests, several rounding modes, exponent and mantissa splits, remainders and
 * neighbour stepping. Constants come from aflint and are rounded to double on every read. Every
 * object overload calls t and then the double overload, so both forms agree once the value is
 * converted.
 */
using System;
using System.Globalization;
using System.Numerics;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// Helpers of double: t turns any number into a double; constants, tests and C99-style
    /// functions. Each function has a double form and an object form that converts with t, so a
    /// dynamic argument of any number type reaches the double form.
    /// </summary>
    public static class dreal
    {
        /// <summary>Any number, or its decimal text, rounded to the nearest double.</summary>
        public static double t(object x)
        {
            switch (x)
            {
                case double d: return d;
                case float or int or long or short or sbyte or byte or ushort or uint or ulong or decimal:
                    return Convert.ToDouble(x, CultureInfo.InvariantCulture);
                case BigInteger b: return (double)b;
                case Arb a: { double r = 0; dflint.Lib_FReal_Set_Arb(ref r, a.mpPtr); return r; }
                case Mpfr m: { double r = 0; dflint.Lib_FReal_Set_Mpfr(ref r, m.mpPtr); return r; }
                case string s: return t(aflint.t(s));
                default: return Convert.ToDouble(x, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The "R" format round-trips, and the invariant culture always writes '.' as the decimal
        /// point.
        /// </summary>
        public static string fmt(double x) => x.ToString("R", CultureInfo.InvariantCulture);

        // values
        public static double zero => 0.0;
        public static double nan => double.NaN;
        public static double inf => double.PositiveInfinity;
        public static double neginf => double.NegativeInfinity;

        // constants: aflint's, computed with Arb at the working precision, rounded to double
        public static double pi => t(aflint.pi);
        public static double e => t(aflint.e);
        public static double egamma => t(aflint.egamma);
        public static double catalan => t(aflint.catalan);
        public static double khinchin => t(aflint.khinchin);
        public static double glaisher => t(aflint.glaisher);
        public static double apery => t(aflint.apery);
        public static double phi => t(aflint.phi);
        public static double ln2 => t(aflint.ln2);
        public static double ln10 => t(aflint.ln10);
        public static double degree => t(aflint.degree);

        // tests
        public static bool isnan(double x) => double.IsNaN(x);
        public static bool isnan(object x) => isnan(t(x));
        public static bool isinf(double x) => double.IsInfinity(x);
        public static bool isinf(object x) => isinf(t(x));
        public static bool isneginf(double x) => double.IsNegativeInfinity(x);
        public static bool isneginf(object x) => isneginf(t(x));
        /// <summary>
        /// The finiteness test keeps infinities out, since Floor of infinity equals itself, and
        /// rejects NaN.
        /// </summary>
        public static bool isinteger(double x) => double.IsFinite(x) && Math.Floor(x) == x;
        public static bool isinteger(object x) => isinteger(t(x));
        public static bool isnumber(double x) => double.IsFinite(x);
        public static bool isnumber(object x) => isnumber(t(x));
        /// <summary>
        /// Unlike isnormal, subnormal values count as regular here; only zero, infinities and NaN
        /// fail.
        /// </summary>
        public static bool isregular(double x) => double.IsFinite(x) && x != 0;
        public static bool isregular(object x) => isregular(t(x));
        public static bool isnormal(double x) => double.IsNormal(x);
        public static bool isnormal(object x) => isnormal(t(x));
        public static bool isunordered(double x, double y) => double.IsNaN(x) || double.IsNaN(y);
        public static bool isunordered(object x, object y) => isunordered(t(x), t(y));
        /// <summary>
        /// The value is rounded half to even before the range check: 2147483647.4 fits,
        /// 2147483647.5 rounds to 2147483648 and does not. NaN fails both comparisons, giving
        /// false.
        /// </summary>
        public static bool fitsint32(double x) => Math.Round(x) >= int.MinValue && Math.Round(x) <= int.MaxValue;
        public static bool fitsint32(object x) => fitsint32(t(x));
        /// <summary>
        /// The upper bound is strict because 2^63 is exactly a double while long.MaxValue is not;
        /// the lower bound -2^63 is inclusive.
        /// </summary>
        public static bool fitsint64(double x) => Math.Round(x) >= -9223372036854775808.0 && Math.Round(x) < 9223372036854775808.0;
        public static bool fitsint64(object x) => fitsint64(t(x));

        // rounding (rint and nearbyint round half to even, round half away from zero)
        public static double nearbyint(double x) => Math.Round(x);
        public static double nearbyint(object x) => nearbyint(t(x));
        public static double rint(double x) => Math.Round(x);
        public static double rint(object x) => rint(t(x));
        public static int lrint(double x) => (int)Math.Round(x);
        public static int lrint(object x) => lrint(t(x));
        public static long llrint(double x) => (long)Math.Round(x);
        public static long llrint(object x) => llrint(t(x));
        public static double ceil(double x) => Math.Ceiling(x);
        public static double ceil(object x) => ceil(t(x));
        public static double floor(double x) => Math.Floor(x);
        public static double floor(object x) => floor(t(x));
        public static double trunc(double x) => Math.Truncate(x);
        public static double trunc(object x) => trunc(t(x));
        /// <summary>
        /// Ties go away from zero here: 2.5 gives 3 and -2.5 gives -3.
        /// </summary>
        public static double round(double x) => Math.Round(x, MidpointRounding.AwayFromZero);
        public static double round(object x) => round(t(x));
        public static int lround(double x) => (int)round(x);
        public static int lround(object x) => lround(t(x));
        public static long llround(double x) => (long)round(x);
        public static long llround(object x) => llround(t(x));

        // C99-style functions
        public static double copysign(double x, double y) => Math.CopySign(x, y);
        public static double copysign(object x, object y) => copysign(t(x), t(y));
        /// <summary>Mantissa in [0.5, 1) and exponent: frexp(8) = (0.5, 4).</summary>
        public static Tuple<double, int> frexp(double x)
        {
            // Zero, infinities and NaN come back as they are with exponent 0.
            if (x == 0 || !double.IsFinite(x)) return Tuple.Create(x, 0);
            // ILogB is floor(log2|x|); adding one moves the mantissa into [0.5, 1): for 8, ILogB
            // is 3, e is 4 and 8 scaled by 2^-4 is 0.5.
            int e = Math.ILogB(x) + 1;
            return Tuple.Create(Math.ScaleB(x, -e), e);
        }
        public static Tuple<double, int> frexp(object x) => frexp(t(x));
        /// <summary>
        /// Zero gives negative infinity, a finite x its binary exponent (logb(10) = 3), an infinity
        /// positive infinity through Abs, and NaN stays NaN.
        /// </summary>
        public static double logb(double x) => x == 0 ? double.NegativeInfinity : double.IsFinite(x) ? Math.ILogB(x) : Math.Abs(x);
        public static double logb(object x) => logb(t(x));
        public static int ilogb(double x) => Math.ILogB(x);
        public static int ilogb(object x) => ilogb(t(x));
        public static double ldexp(double x, int e) => Math.ScaleB(x, e);
        /// <summary>
        /// Convert.ToInt32 rounds a fractional exponent half to even and throws OverflowException
        /// outside the int range.
        /// </summary>
        public static double ldexp(object x, object e) => ldexp(t(x), Convert.ToInt32(e));
        public static double scalbn(double x, int e) => Math.ScaleB(x, e);
        public static double scalbn(object x, object e) => scalbn(t(x), Convert.ToInt32(e));
        public static double scalbln(double x, int e) => Math.ScaleB(x, e);
        public static double scalbln(object x, object e) => scalbln(t(x), Convert.ToInt32(e));
        /// <summary>
        /// NaN in either argument propagates; otherwise the positive difference or +0: fdim(5, 3) =
        /// 2, fdim(3, 5) = 0.
        /// </summary>
        public static double fdim(double x, double y) => double.IsNaN(x) || double.IsNaN(y) ? double.NaN : x > y ? x - y : 0.0;
        public static double fdim(object x, object y) => fdim(t(x), t(y));
        /// <summary>(integral part, fractional part), both with the sign of x.</summary>
        public static Tuple<double, double> modf(double x)
        {
            double ip = Math.Truncate(x);
            // For an infinite x, x - ip would be NaN, so a signed zero is returned instead;
            // copying the sign makes modf(-3.0) give (-3, -0) and modf(-2.5) give (-2, -0.5).
            return Tuple.Create(ip, double.IsInfinity(x) ? Math.CopySign(0.0, x) : Math.CopySign(x - ip, x));
        }
        public static Tuple<double, double> modf(object x) => modf(t(x));
        /// <summary>x - n y with n = trunc(x / y): the sign of x.</summary>
        public static double fmod(double x, double y) => x % y;
        public static double fmod(object x, object y) => fmod(t(x), t(y));
        /// <summary>x - n y with n = x / y rounded to nearest, ties to even.</summary>
        public static double remainder(double x, double y) => Math.IEEERemainder(x, y);
        public static double remainder(object x, object y) => remainder(t(x), t(y));
        /// <summary>The remainder and the low bits of the quotient it rests on, with its sign.</summary>
        public static Tuple<double, int> remquo(double x, double y)
        {
            double r = Math.IEEERemainder(x, y);
            // The quotient is recovered from the remainder: remquo(7, 3) gives r = 1 and q =
            // round(6 / 3) = 2. It is reduced modulo 2^30 keeping its sign, and a non-finite
            // quotient yields 0.
            double q = Math.Round((x - r) / y);
            return Tuple.Create(r, double.IsFinite(q) ? (int)(q % 1073741824.0) : 0);
        }
        public static Tuple<double, int> remquo(object x, object y) => remquo(t(x), t(y));
        /// <summary>
        /// The gap between 1 and the next double.
        /// </summary>
        public static double epsilon() => Math.ScaleB(1.0, -52);
        /// <summary>The spacing of the doubles at |x|.</summary>
        public static double ulp(double x) => double.IsFinite(x) ? Math.Abs(x) == double.MaxValue ? double.MaxValue - Math.BitDecrement(double.MaxValue) : Math.BitIncrement(Math.Abs(x)) - Math.Abs(x) : double.NaN;
        public static double ulp(object x) => ulp(t(x));
        public static double maxvalue() => double.MaxValue;
        public static double lowestvalue() => double.MinValue;
        /// <summary>
        /// double.Epsilon is the smallest positive subnormal, not the value returned by epsilon().
        /// </summary>
        public static double minposvalue() => double.Epsilon;
        /// <summary>
        /// When x equals y, y itself is returned, so nextafter(0.0, -0.0) gives -0.0.
        /// </summary>
        public static double nextafter(double x, double y) => double.IsNaN(x) || double.IsNaN(y) ? double.NaN : x < y ? Math.BitIncrement(x) : x > y ? Math.BitDecrement(x) : y;
        public static double nextafter(object x, object y) => nextafter(t(x), t(y));
        public static double nextabove(double x) => Math.BitIncrement(x);
        public static double nextabove(object x) => nextabove(t(x));
        public static double nextbelow(double x) => Math.BitDecrement(x);
        public static double nextbelow(object x) => nextbelow(t(x));
        /// <summary>
        /// Atan2(0, x) is 0 for positive x and π for negative x, including -0.0; NaN stays NaN.
        /// </summary>
        public static double phase(double x) => Math.Atan2(0.0, x);
        public static double phase(object x) => phase(t(x));
    }
}
