/*
 * Provides rounding and classification helpers on eflint as static methods, each of which forwards
 * its argument unchanged to the ereal method of the same name. Most operations have two overloads.
 * The Extended overload is bound at compile time. The object overload casts its argument to
 * dynamic, so the ereal overload is chosen at run time from the value's actual type. No state is
 * kept, and the calls can be made in any order.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflint
    {
        public static bool isinteger(object x)
        {
            // Overload resolution happens at run time on x's actual type. If no ereal.isinteger
            // overload accepts that type, the runtime binder throws instead of the call failing to
            // compile.
            return ereal.isinteger((dynamic)x);
        }

        public static bool isnumber(Extended x)
        {
            return ereal.isnumber(x);
        }

        public static bool isnumber(object x)
        {
            return ereal.isnumber((dynamic)x);
        }

        public static bool isregular(Extended x)
        {
            return ereal.isregular(x);
        }

        public static bool isregular(object x)
        {
            return ereal.isregular((dynamic)x);
        }

        public static bool isnormal(Extended x)
        {
            return ereal.isnormal(x);
        }

        public static bool isnormal(object x)
        {
            return ereal.isnormal((dynamic)x);
        }

        public static bool isunordered(Extended x, Extended y)
        {
            return ereal.isunordered(x, y);
        }

        /// <summary>
        /// Both arguments are dynamic, so the ereal overload is picked from the run-time types of x
        /// and y together.
        /// </summary>
        public static bool isunordered(object x, object y)
        {
            return ereal.isunordered((dynamic)x, (dynamic)y);
        }

        public static bool fitsint32(Extended x)
        {
            return ereal.fitsint32(x);
        }

        public static bool fitsint32(object x)
        {
            return ereal.fitsint32((dynamic)x);
        }

        public static bool fitsint64(Extended x)
        {
            return ereal.fitsint64(x);
        }

        public static bool fitsint64(object x)
        {
            return ereal.fitsint64((dynamic)x);
        }

        public static Extended nearbyint(Extended x)
        {
            return ereal.nearbyint(x);
        }

        public static Extended nearbyint(object x)
        {
            // The dynamic result is converted to Extended on return, so a result type with no
            // conversion to Extended throws at run time.
            return ereal.nearbyint((dynamic)x);
        }

        public static Extended rint(Extended x)
        {
            return ereal.rint(x);
        }

        public static Extended rint(object x)
        {
            return ereal.rint((dynamic)x);
        }

        public static int lrint(Extended x)
        {
            return ereal.lrint(x);
        }

        /// <summary>
        /// The dynamic result must convert to int at run time.
        /// </summary>
        public static int lrint(object x)
        {
            return ereal.lrint((dynamic)x);
        }

        public static long llrint(Extended x)
        {
            return ereal.llrint(x);
        }

        public static long llrint(object x)
        {
            return ereal.llrint((dynamic)x);
        }

        public static Extended ceil(Extended x)
        {
            return ereal.ceil(x);
        }

        public static Extended ceil(object x)
        {
            return ereal.ceil((dynamic)x);
        }

        public static Extended floor(Extended x)
        {
            return ereal.floor(x);
        }

        public static Extended floor(object x)
        {
            return ereal.floor((dynamic)x);
        }

        /// <summary>
        /// Only an Extended overload exists here, so an object argument has to be cast by the
        /// caller.
        /// </summary>
        public static Extended trunc(Extended x)
        {
            return ereal.trunc(x);
        }
    }
}
