/*
 * Exposes floating-point classification tests, integer-range checks and rounding operations for
 * Octuple values on oflint by forwarding each call unchanged to the oreal method of the same name.
 * No state is held here, so the results and any exceptions come entirely from oreal. Most
 * operations have an Octuple overload plus a dynamic overload for values whose type is only known
 * at run time.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet
{

    public partial class oflint
    {
        public static bool isinteger(dynamic x) => oreal.isinteger(x);

        public static bool isnumber(Octuple x) => oreal.isnumber(x);

        /// <summary>
        /// With a dynamic argument, both this call and the inner oreal call bind at run time to the
        /// runtime type, and the result is then converted to bool.
        /// </summary>
        public static bool isnumber(dynamic x) => oreal.isnumber(x);

        public static bool isregular(Octuple x) => oreal.isregular(x);

        public static bool isregular(dynamic x) => oreal.isregular(x);

        public static bool isnormal(Octuple x) => oreal.isnormal(x);

        public static bool isnormal(dynamic x) => oreal.isnormal(x);

        public static bool isunordered(Octuple x, Octuple y) => oreal.isunordered(x, y);

        public static bool isunordered(dynamic x, dynamic y) => oreal.isunordered(x, y);

        public static bool fitsint32(Octuple x) => oreal.fitsint32(x);

        public static bool fitsint32(dynamic x) => oreal.fitsint32(x);

        public static bool fitsint64(Octuple x) => oreal.fitsint64(x);

        public static bool fitsint64(dynamic x) => oreal.fitsint64(x);

        public static Octuple nearbyint(Octuple x) => oreal.nearbyint(x);

        public static Octuple nearbyint(dynamic x) => oreal.nearbyint(x);

        public static Octuple rint(Octuple x) => oreal.rint(x);

        public static Octuple rint(dynamic x) => oreal.rint(x);

        public static int lrint(Octuple x) => oreal.lrint(x);

        public static int lrint(dynamic x) => oreal.lrint(x);

        public static Int64 llrint(Octuple x) => oreal.llrint(x);

        public static Int64 llrint(dynamic x) => oreal.llrint(x);

        public static Octuple ceil(Octuple x) => oreal.ceil(x);

        public static Octuple ceil(dynamic x) => oreal.ceil(x);

        public static Octuple floor(Octuple x) => oreal.floor(x);

        public static Octuple floor(dynamic x) => oreal.floor(x);

        /// <summary>
        /// Only an Octuple overload exists, so a dynamic argument binds here only if its runtime
        /// value converts to Octuple.
        /// </summary>
        public static Octuple trunc(Octuple x) => oreal.trunc(x);

        /// <summary>
        /// These are expression-bodied properties with no backing field, so each read goes to oreal
        /// again.
        /// </summary>
        public static Octuple zero => oreal.zero;
        public static Octuple inf => oreal.inf;
        public static Octuple neginf => oreal.neginf;
        public static Octuple nan => oreal.nan;

        public static bool isinf(Octuple x) => oreal.isinf(x);
        public static bool isnan(Octuple x) => oreal.isnan(x);
    }
}
