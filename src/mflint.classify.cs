using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflint
    {
        /// <summary>
        /// Tests if <paramref name="x"/> is positive infinity.
        /// </summary>
        public static bool isposinf(dynamic x)
        {
            // The dynamic overload converts through t first, so the call resolves to a typed
            // overload; if t yields an Mpfr the check runs natively, and any conversion error
            // surfaces here rather than in native code.
            return mflint.isposinf(mflint.t(x));
        }

        /// <summary>
        /// Tests if <paramref name="x"/> is negative infinity.
        /// </summary>
        public static bool isneginf(Mpfr x)
        {
            // The native routines return an int flag; any nonzero value means true, so compare
            // against zero rather than against one.
            return Lib_Mpfr_Isneginf(x.mpPtr) != 0;
        }
        /// <summary>
        /// Tests if <paramref name="x"/> is negative infinity.
        /// </summary>
        public static bool isneginf(dynamic x)
        {
            // Conversion through t picks the Mpfr overload at run time; passing the dynamic value
            // straight back would call this method again.
            return mflint.isneginf(mflint.t(x));
        }

        /// <summary>
        /// Tests if <paramref name="x"/> is NaN.
        /// </summary>
        public static bool isnan(Mpfr x)
        {
            // NaN is the only value for which isnumber is false but which is not infinite; checks
            // that compare values should rule it out first.
            return Lib_Mpfr_Isnan(x.mpPtr) != 0;
        }
        /// <summary>
        /// Tests if <paramref name="x"/> is NaN.
        /// </summary>
        public static bool isnan(dynamic x)
        {
            return mflint.isnan(mflint.t(x));
        }

        /// <summary>
        /// Tests if <paramref name="x"/> is zero.
        /// </summary>
        public static bool iszero(Mpfr x)
        {
            return Lib_Mpfr_Iszero(x.mpPtr) != 0;
        }
        /// <summary>
        /// Tests if <paramref name="x"/> is zero.
        /// </summary>
        public static bool iszero(dynamic x)
        {
            return mflint.iszero(mflint.t(x));
        }

        /// <summary>
        /// Tests if <paramref name="x"/> is one.
        /// </summary>
        public static bool isone(Mpfr x)
        {
            // This tests for exactly one, so a value that only rounds to one at a lower precision
            // does not count.
            return Lib_Mpfr_Isone(x.mpPtr) != 0;
        }
        /// <summary>
        /// Tests if <paramref name="x"/> is 1.
        /// </summary>
        public static bool isone(dynamic x)
        {
            return mflint.isone(mflint.t(x));
        }

        /// <summary>
        /// Tests if <paramref name="x"/> is an integer.
        /// </summary>
        public static bool isinteger(Mpfr x)
        {
            return Lib_Mpfr_Isinteger(x.mpPtr) != 0;
        }
        /// <summary>
        /// Tests if <paramref name="x"/> is an integer.
        /// </summary>
        public static bool isinteger(dynamic x)
        {
            return mflint.isinteger(mflint.t(x));
        }

        /// <summary>
        /// Tests if @x is a number.
        /// </summary>
        public static bool isnumber(Mpfr x)
        {
            // True for every finite value, zero included; false for NaN and both infinities.
            return Lib_Mpfr_Isnumber(x.mpPtr) != 0;
        }
        /// <summary>
        /// Tests if <paramref name="x"/> is a number.
        /// </summary>
        public static bool isnumber(dynamic x)
        {
            return mflint.isnumber(mflint.t(x));
        }

        /// <summary>
        /// Tests if <paramref name="x"/> is regular (nonzero, real and not subnormal).
        /// </summary>
        public static bool isregular(Mpfr x)
        {
            // Zero, NaN and the infinities all give false, so a true result permits division by x.
            return Lib_Mpfr_Isregular(x.mpPtr) != 0;
        }
        /// <summary>
        /// Tests if <paramref name="x"/> is regular (nonzero, real and not subnormal).
        /// </summary>
        public static bool isregular(dynamic x)
        {
            return mflint.isregular(mflint.t(x));
        }

        /// <summary>
        /// Tests if <paramref name="x"/> is normal i.e. real, but not singular or subnormal.
        /// </summary>
        public static bool isnormal(Mpfr x)
        {
            return Lib_Mpfr_Isnormal(x.mpPtr) != 0;
        }
    }
}
