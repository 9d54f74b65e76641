/*
 * Rounds any supported number to float and provides float constants, classification tests,
 * rounding and C99-style functions built on MathF, float and Math. Most functions pair a float
 * overload that does the work with an object overload that first converts with t. The constants
 * come from Arb values run through t on every read. t passes Arb, Mpfr and real fixed-precision
 * values to sflint or native helpers, and everything else through an Arb conversion.
 */
using System;
using System.Globalization;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// Helpers of float: t turns any number into a float; constants, tests and C99-style
    /// functions. Each function has a float form and an object form that converts with t, so a
    /// dynamic argument of any number type reaches the float form.
    /// </summary>
    public static class sreal
    {
        /// <summary>Any number, or its decimal text, rounded once to the nearest float.</summary>
        public static float t(object x)
        {
            switch (x)
            {
                case float f: return f;
                // Built-in numeric types round once through Convert.ToSingle; a long such as
                // 16777217 becomes 16777216, the nearest float with ties to even.
                case double or int or long or short or sbyte or byte or ushort or uint or ulong:
                    return Convert.ToSingle(x, CultureInfo.InvariantCulture);
                case Arb a: return sflint.t(a);
                case Mpfr m: return sflint.t(m);
                // Only real fixed-precision numbers are read here, by the native setter writing
                // into r by reference; complex ones fall to the default branch.
                case FixedNumber n when !n.IsComplex: { float r = 0; sflint.Lib_SReal_Set_Mpfr(ref r, n.mpPtr); return r; }
                // decimal, BigInteger, text and every other type are first made into an Arb by
                // aflint.t and then rounded to float.
                default: return sflint.t(aflint.t(x));
            }
        }

        public static string fmt(float x) => x.ToString("R", CultureInfo.InvariantCulture);
        public static string fmt(double x) => x.ToString("R", CultureInfo.InvariantCulture);

        // values
        public static float zero => 0.0f;
        public static float negzero => -0.0f;
        public static float one => 1.0f;
        public static SingleC onej => scplx.onej;
        public static float nan => float.NaN;
        public static float inf => float.PositiveInfinity;
        public static float neginf => float.NegativeInfinity;

        // constants of Arb at the working precision, rounded once to float
        public static float pi => t(aflint.pi);
        public static float e => t(aflint.e);
        public static float ln2 => t(aflint.ln2);
        public static float ln10 => t(aflint.ln10);
        public static float egamma => t(aflint.egamma);
        public static float catalan => t(aflint.catalan);
        public static float apery => t(aflint.apery);
        public static float glaisher => t(aflint.glaisher);
        public static float khinchin => t(aflint.khinchin);
        public static float phi => t(aflint.phi);
        public static float degree => t(aflint.degree);

        // tests
        public static bool isnan(float x) => float.IsNaN(x);
        public static bool isnan(object x) => isnan(t(x));
        public static bool isinf(float x) => float.IsInfinity(x);
        public static bool isinf(object x) => isinf(t(x));
        public static bool isneginf(float x) => float.IsNegativeInfinity(x);
        public static bool isneginf(object x) => isneginf(t(x));
        public static bool isposinf(float x) => float.IsPositiveInfinity(x);
        public static bool isposinf(object x) => isposinf(t(x));
        public static bool isfinite(float x) => float.IsFinite(x);
        public static bool isfinite(object x) => isfinite(t(x));
        public static bool iszero(float x) => x == 0;
        public static bool iszero(object x) => iszero(t(x));
        public static bool isone(float x) => x == 1;
        public static bool isone(object x) => isone(t(x));
        /// <summary>
        /// float.IsNegative reads the sign bit, so -0.0f gives 1 even though it compares equal to
        /// 0.
        /// </summary>
        public static int signbit(float x) => float.IsNegative(x) ? 1 : 0;
        public static int signbit(object x) => signbit(t(x));
        /// <summary>
        /// The finiteness check is needed because Floor(x) == x also holds for infinities; NaN
        /// fails both tests.
        /// </summary>
        public static bool isinteger(float x) => float.IsFinite(x) && MathF.Floor(x) == x;
        public static bool isinteger(object x) => isinteger(t(x));
        public static bool isnumber(float x) => float.IsFinite(x);
        public static bool isnumber(object x) => isnumber(t(x));
        public static bool isregular(float x) => float.IsFinite(x) && x != 0;
        public static bool isregular(object x) => isregular(t(x));
        public static bool isnormal(float x) => float.IsNormal(x);
        public static bool isnormal(object x) => isnormal(t(x));
        public static bool isunordered(float x, float y) => float.IsNaN(x) || float.IsNaN(y);
        public static bool isunordered(object x, object y) => isunordered(t(x), t(y));
        /// <summary>
        /// The upper bound is 2^31 compared with &lt;, because int.MaxValue converted to float
        /// rounds up to 2^31; the largest float that passes is 2147483520.
        /// </summary>
        public static bool fitsint32(float x) => MathF.Round(x) >= int.MinValue && MathF.Round(x) < 2147483648.0f;
        public static bool fitsint32(object x) => fitsint32(t(x));
        public static bool fitsint64(float x) => MathF.Round(x) >= long.MinValue && MathF.Round(x) < 9223372036854775808.0f;
        public static bool fitsint64(object x) => fitsint64(t(x));

        // rounding (rint and nearbyint round half to even, round half away from zero)
        public static float nearbyint(float x) => MathF.Round(x);
        public static float nearbyint(object x) => nearbyint(t(x));
        public static float rint(float x) => MathF.Round(x);
        public static float rint(object x) => rint(t(x));
        /// <summary>
        /// The cast truncates a value that is already rounded with ties to even, so lrint(2.5f)
        /// returns 2.
        /// </summary>
        public static int lrint(float x) => (int)MathF.Round(x);
        public static int lrint(object x) => lrint(t(x));
        public static long llrint(float x) => (long)MathF.Round(x);
        public static long llrint(object x) => llrint(t(x));
        public static float ceil(float x) => MathF.Ceiling(x);
        public static float ceil(object x) => ceil(t(x));
        public static float floor(float x) => MathF.Floor(x);
        public static float floor(object x) => floor(t(x));
        public static float trunc(float x) => MathF.Truncate(x);
        public static float trunc(object x) => trunc(t(x));
        /// <summary>
        /// MidpointRounding.AwayFromZero makes round(2.5f) give 3 and round(-2.5f) give -3, unlike
        /// rint.
        /// </summary>
        public static float round(float x) => MathF.Round(x, MidpointRounding.AwayFromZero);
        public static float round(object x) => round(t(x));
        public static int lround(float x) => (int)round(x);
        public static int lround(object x) => lround(t(x));
        public static long llround(float x) => (long)round(x);
        public static long llround(object x) => llround(t(x));

        // C99-style functions
        public static float fma(float x, float y, float z) => MathF.FusedMultiplyAdd(x, y, z);
        public static float fma(object x, object y, object z) => fma(t(x), t(y), t(z));
        /// <summary>
        /// A NaN argument gives way to the other one, so fmax(NaN, 1) is 1; only two NaNs give NaN.
        /// fmin below follows the same rule.
        /// </summary>
        public static float fmax(float x, float y) => float.IsNaN(x) ? y : float.IsNaN(y) ? x : MathF.Max(x, y);
        public static float fmax(object x, object y) => fmax(t(x), t(y));
        public static float fmin(float x, float y) => float.IsNaN(x) ? y : float.IsNaN(y) ? x : MathF.Min(x, y);
        public static float fmin(object x, object y) => fmin(t(x), t(y));
        public static float copysign(float x, float y) => MathF.CopySign(x, y);
        public static float copysign(object x, object y) => copysign(t(x), t(y));
        /// <summary>Mantissa in [0.5, 1) and exponent: frexp(8) = (0.5, 4).</summary>
        public static Tuple<float, int> frexp(float x)
        {
            // Zero, infinities and NaN have no finite exponent, so they come back unchanged with
            // exponent 0.
            if (x == 0 || !float.IsFinite(x)) return Tuple.Create(x, 0);
            // ILogB gives the exponent for a mantissa in [1, 2), and adding 1 moves the mantissa
            // into [0.5, 1): for 6, ILogB is 2, e is 3, and ScaleB(6, -3) is 0.75.
            int e = MathF.ILogB(x) + 1;
            return Tuple.Create(MathF.ScaleB(x, -e), e);
        }
        public static Tuple<float, int> frexp(object x) => frexp(t(x));
        /// <summary>
        /// Zero gives negative infinity, infinities give positive infinity through Abs, NaN stays
        /// NaN, and finite values give their unbiased exponent, so logb(10) is 3.
        /// </summary>
        public static float logb(float x) => x == 0 ? float.NegativeInfinity : float.IsFinite(x) ? MathF.ILogB(x) : MathF.Abs(x);
        public static float logb(object x) => logb(t(x));
        public static int ilogb(float x) => MathF.ILogB(x);
        public static int ilogb(object x) => ilogb(t(x));
        public static float ldexp(float x, int e) => MathF.ScaleB(x, e);
        public static float ldexp(object x, object e) => ldexp(t(x), Convert.ToInt32(e));
        public static float scalbn(float x, int e) => MathF.ScaleB(x, e);
        public static float scalbn(object x, object e) => scalbn(t(x), Convert.ToInt32(e));
        public static float scalbln(float x, int e) => MathF.ScaleB(x, e);
        public static float scalbln(object x, object e) => scalbln(t(x), Convert.ToInt32(e));
        /// <summary>
        /// NaN in either argument gives NaN; otherwise fdim(5, 3) is 2 and fdim(3, 5) is +0.
        /// </summary>
        public static float fdim(float x, float y) => float.IsNaN(x) || float.IsNaN(y) ? float.NaN : x > y ? x - y : 0.0f;
        public static float fdim(object x, object y) => fdim(t(x), t(y));
        /// <summary>(integral part, fractional part), both with the sign of x.</summary>
        public static Tuple<float, float> modf(float x)
        {
            float ip = MathF.Truncate(x);
            // For infinite x the fractional part is a zero with the sign of x, since x - ip would
            // be NaN; elsewhere CopySign puts the sign of x on an exact zero, so modf(-3) gives
            // (-3, -0).
            return Tuple.Create(ip, float.IsInfinity(x) ? MathF.CopySign(0.0f, x) : MathF.CopySign(x - ip, x));
        }
        public static Tuple<float, float> modf(object x) => modf(t(x));
        /// <summary>x - n y with n = trunc(x / y): the sign of x.</summary>
        public static float fmod(float x, float y) => x % y;
        public static float fmod(object x, object y) => fmod(t(x), t(y));
        /// <summary>x - n y with n = x / y rounded to nearest, ties to even.</summary>
        public static float remainder(float x, float y) => MathF.IEEERemainder(x, y);
        public static float remainder(object x, object y) => remainder(t(x), t(y));
        /// <summary>The remainder and the low bits of the quotient it rests on, with its sign.</summary>
        public static Tuple<float, int> remquo(float x, float y)
        {
            // IEEERemainder rounds the quotient to nearest with ties to even, so for 7 and 2 it
            // takes 7 - 2 * 4 = -1.
            float r = MathF.IEEERemainder(x, y);
            // The quotient is rebuilt in double as (x - r) / y and rounded to an integer; for 7
            // and 2 this is (7 + 1) / 2 = 4.
            double q = Math.Round(((double)x - r) / y);
            // A non-finite q, as when y is zero, gives 0; otherwise % 2^30 keeps the low 30 bits
            // of the magnitude with the sign of q, so remquo(7, 2) returns (-1, 4).
            return Tuple.Create(r, double.IsFinite(q) ? (int)(q % 1073741824.0) : 0);
        }
        public static Tuple<float, int> remquo(object x, object y) => remquo(t(x), t(y));
        public static float epsilon() => MathF.ScaleB(1.0f, -23);
        /// <summary>The spacing of the floats at |x|.</summary>
        public static float ulp(float x) => float.IsFinite(x) ? MathF.Abs(x) == float.MaxValue ? float.MaxValue - MathF.BitDecrement(float.MaxValue) : MathF.BitIncrement(MathF.Abs(x)) - MathF.Abs(x) : float.NaN;
        /// <summary>
        /// The float form above measures the gap to the next float up, so ulp(1) is 2^-23, the same
        /// as epsilon(). At float.MaxValue, where the step up would overflow, it takes the gap
        /// below instead, and non-finite inputs give NaN.
        /// </summary>
        public static float ulp(object x) => ulp(t(x));
        public static float maxvalue() => float.MaxValue;
        public static float lowestvalue() => float.MinValue;
        /// <summary>
        /// float.Epsilon is the smallest positive subnormal, not the 2^-23 that epsilon() returns.
        /// </summary>
        public static float minposvalue() => float.Epsilon;
        /// <summary>
        /// Equal arguments return y, so nextafter(0.0f, -0.0f) gives -0.0f; otherwise the result is
        /// one step toward y.
        /// </summary>
        public static float nextafter(float x, float y) => float.IsNaN(x) || float.IsNaN(y) ? float.NaN : x < y ? MathF.BitIncrement(x) : x > y ? MathF.BitDecrement(x) : y;
        public static float nextafter(object x, object y) => nextafter(t(x), t(y));
        public static float nextabove(float x) => MathF.BitIncrement(x);
        public static float nextabove(object x) => nextabove(t(x));
        public static float nextbelow(float x) => MathF.BitDecrement(x);
        public static float nextbelow(object x) => nextbelow(t(x));
        /// <summary>
        /// Atan2 with a zero y gives 0 for positive x and pi for negative x, and the sign of a zero
        /// x counts too, so phase(-0.0f) is pi.
        /// </summary>
        public static float phase(float x) => MathF.Atan2(0.0f, x);
        public static float phase(object x) => phase(t(x));
    }
}
