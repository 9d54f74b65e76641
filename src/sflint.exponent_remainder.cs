/*
 * Exposes exponent, rounding, sign and remainder functions on sflint as static methods that pass
 * their arguments straight to the same-named sreal method and return its result. Most functions
 * come in a float overload bound at compile time and a dynamic overload, where the runtime binder
 * picks the sreal overload from the argument's actual type. No state is kept between calls.
 */
using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        /// <summary>
        /// Only a dynamic overload exists here, and the dynamic result is converted to int on
        /// return, so a result with no implicit conversion to int throws at run time.
        /// </summary>
        public static int lround(dynamic x)
        {
            return sreal.lround(x);
        }

        public static long llround(float x)
        {
            return sreal.llround(x);
        }

        public static long llround(dynamic x)
        {
            return sreal.llround(x);
        }

        public static float copysign(float x, float y)
        {
            return sreal.copysign(x, y);
        }

        /// <summary>
        /// The dynamic result is implicitly converted to float at run time, so a result type with
        /// no implicit conversion to float throws instead of returning.
        /// </summary>
        public static float copysign(dynamic x, dynamic y)
        {
            return sreal.copysign(x, y);
        }

        public static Tuple<float,int> frexp(float x)
        {
            return sreal.frexp(x);
        }

        /// <summary>
        /// The dynamic result must be a Tuple&lt;float, int&gt; at run time, since tuple types have
        /// no conversions between differing element types.
        /// </summary>
        public static Tuple<float, int> frexp(dynamic x)
        {
            return sreal.frexp(x);
        }

        public static float logb(float x)
        {
            return sreal.logb(x);
        }

        public static float logb(dynamic x)
        {
            return sreal.logb(x);
        }

        public static int ilogb(float x)
        {
            return sreal.ilogb(x);
        }

        public static int ilogb(dynamic x)
        {
            return sreal.ilogb(x);
        }

        public static float ldexp(float x, int e)
        {
            return sreal.ldexp(x, e);
        }

        /// <summary>
        /// Both arguments are dynamic, so sreal.ldexp overloads are matched against the runtime
        /// types of x and e together.
        /// </summary>
        public static float ldexp(dynamic x, dynamic e)
        {
            return sreal.ldexp(x, e);
        }

        public static float scalbn(float x, int e)
        {
            return sreal.scalbn(x,e);
        }

        public static float scalbn(dynamic x, dynamic e)
        {
            return sreal.scalbn(x, e);
        }

        public static float scalbln(float x, int e)
        {
            return sreal.scalbln(x, e);
        }

        public static float scalbln(dynamic x, dynamic e)
        {
            return sreal.scalbln(x, e);
        }

        public static float fdim(float x, float y)
        {
            return sreal.fdim(x, y);
        }

        public static float fdim(dynamic x, dynamic y)
        {
            return sreal.fdim(x, y);
        }

        public static Tuple<float, float> modf(float x)
        {
            // For floats the input argument x is a float.
            return sreal.modf(x);
        }

        public static Tuple<float, float> modf(dynamic x)
        {
            return sreal.modf(x);
        }

        public static float fmod(float x, float y)
        {
            return sreal.fmod(x, y);
        }

        public static float fmod(dynamic x, dynamic y)
        {
            return sreal.fmod(x, y);
        }

        public static float remainder(float x, float y)
        {
            return sreal.remainder(x, y);
        }

        public static float remainder(dynamic x, dynamic y)
        {
            return sreal.remainder(x, y);
        }

        /// <summary>
        /// remquo has only this float overload.
        /// </summary>
        public static Tuple<float, int> remquo(float x, float y)
        {
            return sreal.remquo(x, y);
        }
    }
}
