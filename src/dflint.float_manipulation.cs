/*
 * Exposes rounding, sign-copying, exponent-extraction, scaling, positive-difference and remainder
 * functions by forwarding every call unchanged to the same-named method on dreal. Each function
 * with a double overload keeps it as a direct, compile-time-bound call. The object overloads cast
 * their arguments to dynamic, so the dreal overload is chosen at run time from the argument's
 * actual type. Their result is then converted to the declared return type.
 */
using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        #region round

        /// <summary>
        /// Only an object overload exists, so every call goes through runtime binding. If dreal has
        /// no round overload for the argument's runtime type, the call throws a
        /// RuntimeBinderException instead of failing at compile time.
        /// </summary>
        public static double round(object x)
        {
            return dreal.round((dynamic)x);
        }
 
        #endregion

        #region lround, llround

        public static int lround(double x)
        {
            return dreal.lround(x);
        }
 
        /// <summary>
        /// A boxed double passed here binds at run time to the same dreal.lround(double) that the
        /// typed overload calls, so both paths give the same result for doubles.
        /// </summary>
        public static int lround(object x)
        {
            return dreal.lround((dynamic)x);
        }

        public static long llround(double x)
        {
            return dreal.llround(x);
        }
 
        public static long llround(object x)
        {
            return dreal.llround((dynamic)x);
        }

        #endregion

        #region copysign

        public static double copysign(double x, double y)
        {
            return dreal.copysign(x, y);
        }

        public static double copysign(object x, object y)
        {
            return dreal.copysign((dynamic)x, (dynamic)y);
        }

        #endregion

        #region frexp, logb, ilogb, ldexp, scalbn, scalbln, fdim, modf, fmod, remainder

        /// <summary>
        /// The pair comes straight from dreal: Item1 is the double part and Item2 the int part.
        /// </summary>
        public static Tuple<double, int> frexp(double x)
        {
            return dreal.frexp(x);
        }

        public static Tuple<double, int> frexp(object x)
        {
            return dreal.frexp((dynamic)x);
        }
 
        public static double logb(double x)
        {
            return dreal.logb(x);
        }

        public static double logb(object x)
        {
            return dreal.logb((dynamic)x);
        }
 
        public static int ilogb(double x)
        {
            return dreal.ilogb(x);
        }

        public static int ilogb(object x)
        {
            return dreal.ilogb((dynamic)x);
        }
 
        public static double ldexp(double x, int e)
        {
            return dreal.ldexp(x, e);
        }

        /// <summary>
        /// Both arguments are dynamic, so e may be any type some dreal.ldexp overload accepts, not
        /// only int.
        /// </summary>
        public static double ldexp(object x, object e)
        {
            return dreal.ldexp((dynamic)x, (dynamic)e);
        }
 
        public static double scalbn(double x, int e)
        {
            return dreal.scalbn(x, e);
        }

        public static double scalbn(object x, object e)
        {
            return dreal.scalbn((dynamic)x, (dynamic)e);
        }
 
        public static double scalbln(double x, int e)
        {
            return dreal.scalbln(x, e);
        }

        public static double scalbln(object x, object e)
        {
            return dreal.scalbln((dynamic)x, (dynamic)e);
        }

        public static double fdim(double x, double y)
        {
            return dreal.fdim(x, y);
        }

        public static double fdim(object x, object y)
        {
            return dreal.fdim((dynamic)x, (dynamic)y);
        }

        public static Tuple<double, double> modf(double x)
        {
            return dreal.modf(x);
        }

        public static Tuple<double, double> modf(object x)
        {
            return dreal.modf((dynamic)x);
        }

        public static double fmod(double x, double y)
        {
            return dreal.fmod(x, y);
        }

        public static double fmod(object x, object y)
        {
            return dreal.fmod((dynamic)x, (dynamic)y);
        }
 
        /// <summary>
        /// This function has only a typed overload, so callers holding an object must cast it to
        /// double first.
        /// </summary>
        public static double remainder(double x, double y)
        {
            return dreal.remainder(x, y);
        }

        #endregion

    }
}
