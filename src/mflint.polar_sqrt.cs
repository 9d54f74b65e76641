using System;

using System.Numerics;


namespace ArbPrecNet
{
    /// <summary>
    /// An class for multiple-precission floating-point numbers (FLInt). With corresponding overloaded functions, it acts like a built-in floating-point type.
    /// </summary>
    public partial class mflint
    {
        #region functions to make generic code compatible
        /// <summary>
        /// Returns the specified value as is. If object x is a complex floating-point number it returns the imaginary part. If object x is a real floating-point number it returns 0. 
        /// This makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns></returns>
        public static Mpfr imag(object x) => imag(t((dynamic)x));
        /// <summary>
        /// Returns the specified value as is. If object x is a complex floating-point number it returns the argument. If object x is a real floating-point number it returns the sign. This 
        /// makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns></returns>
        public static Mpfr phase(Mpfr x) => ArbPrecNet.mreal.phase(x);
        /// <summary>
        /// Returns the specified value as is. If object x is a complex floating-point number it returns the argument. If object x is a real floating-point number it returns the sign. This 
        /// makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns></returns>
        public static Mpfr phase(object x) => ArbPrecNet.mreal.phase((dynamic)x);
        /// <summary>
        /// Returns the conjugate complex of x, which is x when x is real.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns></returns>
        public static Mpfr conj(Mpfr x) => +(x);
        /// <summary>
        /// Returns the conjugate complex of x, which is x when x is real. This makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns></returns>
        public static Mpfr conj(object x) => conj(t((dynamic)x));
        /// <summary>
        /// Returns the absolute value and the phase of x as tuple.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns></returns>
        public static Tuple<Mpfr, Mpfr> polar(Mpfr x) => new Tuple<Mpfr, Mpfr> (abs(x), phase(x));
        /// <summary>
        /// Returns the absolute value and the phase of x as tuple. This makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns></returns>
        public static Tuple<Mpfr, Mpfr> polar(object x) => polar(ArbPrecNet.mreal.t((dynamic)x));
        /// <summary>
        /// Returns the complex floating-point number r*e^(i*phi).
        /// </summary>
        /// <param name="r">real floating-point number</param>
        /// <param name="phi">real floating-point number</param>
        /// <returns></returns>
        public static MpfrC rect(Mpfr r, Mpfr phi) => r * expj(phi);
        /// <summary>
        /// Returns the complex floating-point number r*e^(i*phi). This makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="r">floating-point number</param>
        /// <param name="phi">floating-point number</param>
        /// <returns></returns>
        public static MpfrC rect(object r, object phi) => rect(ArbPrecNet.mreal.t((dynamic)r), ArbPrecNet.mreal.t((dynamic)phi));

        #endregion


        #region functions to split a floating-point number into components (mainly used for debugging) 

        #endregion
        #region root functions
        /// <summary>
        /// Estimates the square root.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns>floating-point number</returns>
        public static Mpfr sqrt(Mpfr x) { var res = new Mpfr(); Lib_Mpfr_Sqrt(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Estimates the square root. This makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns>floating-point number</returns>
        public static Mpfr sqrt(object x) => sqrt(t((dynamic)x));
        /// <summary>
        /// Estimates the square root of 1+x-1.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns>floating-point number</returns>
        public static Mpfr sqrt1pm1(Mpfr x) { var res = new Mpfr(); Lib_Mpfr_Sqrt1pm1(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Estimates the square root of 1+x-1. This makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns>floating-point number</returns>
        public static Mpfr sqrt1pm1(object x) => sqrt1pm1(t((dynamic)x));
        /// <summary>
        /// Estimates the reciprocal square root.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns>floating-point number</returns>
        public static Mpfr rsqrt(Mpfr x) { var res = new Mpfr(); Lib_Mpfr_Rsqrt(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Estimates the reciprocal square root. This makes code compatible with a generic definition by object x.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns>floating-point number</returns>
        public static Mpfr rsqrt(object x) => rsqrt(t((dynamic)x));
        /// <summary>
        /// Estimates the cubic root.
        /// </summary>
        /// <param name="x">floating-point number</param>
        /// <returns>floating-point number</returns>
        public static Mpfr cbrt(Mpfr x) { var res = new Mpfr(); Lib_Mpfr_Cbrt(res.mpPtr, x.mpPtr); return res; }
        #endregion

    }
}
