/*
 * Exposes rounding, sign, exponent-splitting and scaling operations on qflint by passing each
 * argument unchanged to the FixedPrecNet.qreal method of the same name. Most operations come in
 * pairs: a Quadruple overload bound at compile time, and a dynamic overload whose qreal target is
 * picked from the argument's run-time type, with the result converted to the declared return type
 * at run time.
 */
using System;

namespace ArbPrecNet
{
    public partial class qflint
    {
        /// <summary>
        /// If no matching qreal.trunc exists for the run-time type, the call fails with a
        /// RuntimeBinderException rather than a compile error.
        /// </summary>
        public static FixedPrecNet.Quadruple trunc(dynamic x)
        {
            return FixedPrecNet.qreal.trunc(x);
        }

        /// <summary>
        /// A caller whose argument is statically Quadruple gets this overload, because an identity
        /// conversion beats conversion to dynamic.
        /// </summary>
        public static FixedPrecNet.Quadruple round(FixedPrecNet.Quadruple x)
        {
            return FixedPrecNet.qreal.round(x);
        }

        /// <summary>
        /// With x dynamic, both the choice of qreal.round overload and the conversion of its result
        /// to Quadruple happen at run time, and either step can throw RuntimeBinderException.
        /// </summary>
        public static FixedPrecNet.Quadruple round(dynamic x)
        {
            return FixedPrecNet.qreal.round(x);
        }

        public static int lround(FixedPrecNet.Quadruple x)
        {
            return FixedPrecNet.qreal.lround(x);
        }

        /// <summary>
        /// The dynamic result is converted to int on return, so a chosen overload returning long
        /// would throw here instead of narrowing.
        /// </summary>
        public static int lround(dynamic x)
        {
            return FixedPrecNet.qreal.lround(x);
        }

        public static long llround(FixedPrecNet.Quadruple x)
        {
            return FixedPrecNet.qreal.llround(x);
        }

        public static long llround(dynamic x)
        {
            return FixedPrecNet.qreal.llround(x);
        }

        public static FixedPrecNet.Quadruple copysign(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
        {
            return FixedPrecNet.qreal.copysign(x, y);
        }

        public static FixedPrecNet.Quadruple copysign(dynamic x, dynamic y)
        {
            return FixedPrecNet.qreal.copysign(x, y);
        }

        public static Tuple<FixedPrecNet.Quadruple, int> frexp(FixedPrecNet.Quadruple x)
        {
            return FixedPrecNet.qreal.frexp(x);
        }

        public static Tuple<FixedPrecNet.Quadruple, int> frexp(dynamic x)
        {
            return FixedPrecNet.qreal.frexp(x);
        }

        public static FixedPrecNet.Quadruple logb(FixedPrecNet.Quadruple x)
        {
            return FixedPrecNet.qreal.logb(x);
        }

        public static FixedPrecNet.Quadruple logb(dynamic x)
        {
            return FixedPrecNet.qreal.logb(x);
        }

        public static int ilogb(FixedPrecNet.Quadruple x)
        {
            return FixedPrecNet.qreal.ilogb(x);
        }

        public static int ilogb(dynamic x)
        {
            return FixedPrecNet.qreal.ilogb(x);
        }

        public static FixedPrecNet.Quadruple ldexp(FixedPrecNet.Quadruple x, int e)
        {
            return FixedPrecNet.qreal.ldexp(x, e);
        }

        /// <summary>
        /// Both x and e are dynamic, so the qreal.ldexp overload is chosen from the run-time types
        /// of both arguments together.
        /// </summary>
        public static FixedPrecNet.Quadruple ldexp(dynamic x, dynamic e)
        {
            return FixedPrecNet.qreal.ldexp(x, e);
        }

        public static FixedPrecNet.Quadruple scalbn(FixedPrecNet.Quadruple x, int e)
        {
            return FixedPrecNet.qreal.scalbn(x, e);
        }

        public static FixedPrecNet.Quadruple scalbn(dynamic x, dynamic e)
        {
            return FixedPrecNet.qreal.scalbn(x, e);
        }

        public static FixedPrecNet.Quadruple scalbln(FixedPrecNet.Quadruple x, int e)
        {
            return FixedPrecNet.qreal.scalbln(x, e);
        }

        public static FixedPrecNet.Quadruple scalbln(dynamic x, dynamic e)
        {
            return FixedPrecNet.qreal.scalbln(x, e);
        }

        public static FixedPrecNet.Quadruple fdim(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
        {
            return FixedPrecNet.qreal.fdim(x, y);
        }

        public static FixedPrecNet.Quadruple fdim(dynamic x, dynamic y)
        {
            return FixedPrecNet.qreal.fdim(x, y);
        }

        /// <summary>
        /// A dynamic argument reaches this method only if its run-time value is, or implicitly
        /// converts to, Quadruple.
        /// </summary>
        public static Tuple<FixedPrecNet.Quadruple, FixedPrecNet.Quadruple> modf(FixedPrecNet.Quadruple x)
        {
            return FixedPrecNet.qreal.modf(x);
        }
    }
}
