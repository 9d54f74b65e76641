/*
 * Classification and rounding helpers for dflint, each forwarding to the static method of the same
 * name on dreal. Double overloads bind at compile time. Object overloads cast the argument to
 * dynamic, so the dreal overload is picked at run time from the value's actual type. Nothing is
 * computed or stored here, so results for NaN, infinities and out-of-range values are whatever
 * dreal defines.
 */
using System.Numerics;
using FixedPrecNet;
using dreal = FixedPrecNet.dreal;

namespace ArbPrecNet
{
    public partial class dflint
    {
        /// <summary>
        /// Casting to dynamic defers overload choice to run time; if dreal has no overload for the
        /// argument's runtime type, the binder throws RuntimeBinderException instead of failing at
        /// compile time.
        /// </summary>
        public static bool isinteger(object x) { return dreal.isinteger((dynamic)x); }
        public static bool isnumber(double x) { return dreal.isnumber(x); }
        public static bool isnumber(object x) { return dreal.isnumber((dynamic)x); }
        public static bool isregular(double x) { return dreal.isregular(x); }
        public static bool isregular(object x) { return dreal.isregular((dynamic)x); }
        public static bool isnormal(double x) { return dreal.isnormal(x); }
        public static bool isnormal(object x) { return dreal.isnormal((dynamic)x); }
        public static bool isunordered(double x, double y)
        { return dreal.isunordered(x, y); }
        public static bool isunordered(object x, object y)
        { return dreal.isunordered((dynamic)x, (dynamic)y); }
        public static bool fitsint32(double x) { return dreal.fitsint32(x); }
        public static bool fitsint32(object x) { return dreal.fitsint32((dynamic)x); }
        public static bool fitsint64(double x) { return dreal.fitsint64(x); }
        public static bool fitsint64(object x) { return dreal.fitsint64((dynamic)x); }
        public static double nearbyint(double x) { return dreal.nearbyint(x); }
        /// <summary>
        /// The dynamic result is converted to double at run time, so the chosen dreal method must
        /// return a value convertible to double.
        /// </summary>
        public static double nearbyint(object x) { return dreal.nearbyint((dynamic)x); }
        public static double rint(double x) { return dreal.rint(x); }
        public static double rint(object x) { return dreal.rint((dynamic)x); }
        public static int lrint(double x) { return dreal.lrint(x); }
        public static int lrint(object x) { return dreal.lrint((dynamic)x); }
        public static long llrint(double x) { return dreal.llrint(x); }
        public static long llrint(object x) { return dreal.llrint((dynamic)x); }
        public static double ceil(double x) { return dreal.ceil(x); }
        public static double ceil(object x) { return dreal.ceil((dynamic)x); }
        public static double floor(double x) { return dreal.floor(x); }
        public static double floor(object x) { return dreal.floor((dynamic)x); }
        public static double trunc(double x) { return dreal.trunc(x); }
        public static double trunc(object x) { return dreal.trunc((dynamic)x); }
        public static double round(double x) { return dreal.round(x); }
    }
}
