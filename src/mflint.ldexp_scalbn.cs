using System;
using System.Numerics;

namespace ArbPrecNet
{
    /// <summary>
    /// Arbitrary Precision Math Class mflint using MPFR
    /// </summary>
    public partial class mflint
    {
        #region Frexp: Exponent of 2 of an mpfr class
        /// <summary>
        /// Frexp
        /// Exponent of 2 
        /// </summary>
        public static Tuple<Mpfr, int> Frexp(dynamic x)
        { return Frexp(t(x)); }
        #endregion

        #region Exponents of mpfr numbers: (floor(log2(x))) as mpfr number
        /// <summary>
        /// Logb(Mpfr x) const function taken from mpfr function
        /// Signature: void mpfr_logb(x, y, MPFR_RNDN);
        /// </summary>
        /// <returns>Exponent (number of bits) of the mpfr number</returns>
        public static Mpfr logb(Mpfr x)
        {
            // The result goes into a new object, so x is left unchanged and the caller gets a
            // separate value.
            Mpfr R = new Mpfr();
            Lib_Mpfr_Logb(R.mpPtr, x.mpPtr);
            return R;
        }

        /// <summary>
        /// Logb(Mpfr x) const function taken from mpfr function
        /// Signature: void mpfr_logb(x, y, MPFR_RNDN);
        /// </summary>
        /// <returns>Exponent (number of bits) of the mpfr number</returns>
        public static Mpfr logb(dynamic x)
        { return logb(t(x)); }
        #endregion

        #region Exponents of mpfr numbers: (floor(log2(x))) as int number
        /// <summary>
        /// Ilogb(Mpfr x) const function taken from mpfr function
        /// Signature: int mpfr_ilogb(y)
        /// </summary>
        /// <returns>Exponent (number of bits) of the mpfr number</returns>
        public static int ilogb(Mpfr x)
        { return Lib_Mpfr_Ilogb(x.mpPtr); }

        /// <summary>
        /// A static Mpfr argument binds to the Mpfr overload at compile time, and a dynamic one
        /// that holds an Mpfr binds to it at runtime, so this overload only handles other input
        /// types.
        /// </summary>
        public static int ilogb(dynamic x)
        { return ilogb(t(x)); }
        #endregion

        #region Shift float x: x * 2^e
        /// <summary>
        /// Ldexp(Mpfr x) function taken from mpfr function
        /// Signature: int mpfr_ldexp(res,x,e)
        /// </summary>
        /// <returns>Mpfr number</returns>
        public static Mpfr ldexp(Mpfr x, int e)
        {
            // A new Mpfr takes the result, so x is only read and ldexp(x, 0) still returns a
            // distinct object.
            Mpfr R = new Mpfr();
            Lib_Mpfr_Ldexp(R.mpPtr, x.mpPtr, e);
            return R;
        }

        /// <summary>
        /// general ldexp(x,e) wrapper
        /// </summary>
        public static Mpfr ldexp(dynamic x, dynamic e)
        { return ldexp(t(x), ToInt32(t(e))); }
        #endregion

        #region Shift float x: x * 2^e
        /// <summary>
        /// Scalbn(Mpfr x) function taken from mpfr function
        /// Signature: int mpfr_scalbn(res,x,e)
        /// </summary>
        /// <returns>Mpfr number</returns>
        public static Mpfr scalbn(Mpfr x, int e)
        {
            // Same pattern as ldexp: the native call only reads x and writes into R.
            Mpfr R = new Mpfr();
            Lib_Mpfr_Scalbn(R.mpPtr, x.mpPtr, e);
            return R;
        }
        /// <summary>
        /// Both arguments go through t first, and the exponent is then narrowed to int by ToInt32,
        /// so it must fit in an int.
        /// </summary>
        public static Mpfr scalbn(dynamic x, dynamic e)
        { return scalbn(t(x), ToInt32(t(e))); }
        #endregion

        #region Shift float x: x * 2^e
        /// <summary>
        /// Scalbln(Mpfr x) function taken from mpfr function
        /// Signature: int mpfr_scalbln(res,x,e)
        /// </summary>
        /// <returns>Mpfr number</returns>
        public static Mpfr scalbln(Mpfr x, int e)
        {
            // The exponent is taken as int here, so the range of e matches scalbn.
            Mpfr R = new Mpfr();
            Lib_Mpfr_Scalbln(R.mpPtr, x.mpPtr, e);
            return R;
        }
        #endregion


    } // endof cl mflint

} // endof namespace
