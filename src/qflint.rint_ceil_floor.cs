/*
 * Static pass-through methods expose qreal's classification, integer-fit and rounding functions on
 * qflint. Each Quadruple overload forwards straight to the matching qreal method, with the
 * overload chosen at compile time. Each Object overload casts its argument to dynamic, so the
 * qreal overload is chosen at run time from the value's actual type.
 */
using System;
using System.Numerics;
using FixedPrecNet;
using Real = FixedPrecNet.qreal;

namespace ArbPrecNet
{
    public partial class qflint
    {
        /// <summary>
        /// isinteger takes only Object, so every call binds at run time. If qreal has no isinteger
        /// overload for the runtime type, a RuntimeBinderException is thrown instead of a compile
        /// error.
        /// </summary>
        public static bool isinteger(Object x)
        {
            return Real.isinteger((dynamic)x);
        }
        public static bool isnumber(Quadruple x)
        {
            return Real.isnumber(x);
        }
        public static bool isnumber(Object x)
        {
            return Real.isnumber((dynamic)x);
        }
        public static bool isregular(Quadruple x)
        {
            return Real.isregular(x);
        }
        public static bool isregular(Object x)
        {
            return Real.isregular((dynamic)x);
        }
        public static bool isnormal(Quadruple x)
        {
            return Real.isnormal(x);
        }
        public static bool isnormal(Object x)
        {
            return Real.isnormal((dynamic)x);
        }
        public static bool isunordered(Quadruple x, Quadruple y)
        {
            return Real.isunordered(x, y);
        }
        /// <summary>
        /// Both arguments are cast to dynamic, so the runtime types of the pair together pick the
        /// qreal overload. Mixed types work only if such a pairing exists.
        /// </summary>
        public static bool isunordered(Object x, Object y)
        {
            return Real.isunordered((dynamic)x, (dynamic)y);
        }
        public static bool fitsint32(Quadruple x)
        {
            return Real.fitsint32(x);
        }
        public static bool fitsint32(Object x)
        {
            return Real.fitsint32((dynamic)x);
        }
        public static bool fitsint64(Quadruple x)
        {
            return Real.fitsint64(x);
        }
        public static bool fitsint64(Object x)
        {
            return Real.fitsint64((dynamic)x);
        }
        public static Quadruple nearbyint(Quadruple x)
        {
            return Real.nearbyint(x);
        }
        /// <summary>
        /// The dynamic call's result is converted to Quadruple at run time on return. If the chosen
        /// overload returns a type with no conversion to Quadruple, that conversion throws.
        /// </summary>
        public static Quadruple nearbyint(Object x)
        {
            return Real.nearbyint((dynamic)x);
        }
        public static Quadruple rint(Quadruple x)
        {
            return Real.rint(x);
        }
        public static Quadruple rint(Object x)
        {
            return Real.rint((dynamic)x);
        }
        public static Int32 lrint(Quadruple x)
        {
            return Real.lrint(x);
        }
        /// <summary>
        /// As with the Quadruple-returning forwarders, the dynamic result must convert to Int32 at
        /// run time, or the return throws.
        /// </summary>
        public static Int32 lrint(Object x)
        {
            return Real.lrint((dynamic)x);
        }
        public static Int64 llrint(Quadruple x)
        {
            return Real.llrint(x);
        }
        public static Int64 llrint(Object x)
        {
            return Real.llrint((dynamic)x);
        }
        public static Quadruple ceil(Quadruple x)
        {
            return Real.ceil(x);
        }
        public static Quadruple ceil(Object x)
        {
            return Real.ceil((dynamic)x);
        }
        public static Quadruple floor(Quadruple x)
        {
            return Real.floor(x);
        }
        public static Quadruple floor(Object x)
        {
            return Real.floor((dynamic)x);
        }
        /// <summary>
        /// trunc is declared here only for Quadruple, so it forwards with compile-time binding.
        /// </summary>
        public static Quadruple trunc(Quadruple x)
        {
            return Real.trunc(x);
        }
    }
}
