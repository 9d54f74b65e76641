/*
 * Wraps native MPFR calls for Mpfr values: each Mpfr overload passes the value's mpPtr to a
 * Lib_Mpfr_ function, and each dynamic overload converts its argument with t before calling the
 * matching Mpfr overload. Predicates map any nonzero native result to true.
 */
using System;

namespace ArbPrecNet
{
    public partial class mflint
    {

        public static bool isnormal(dynamic x)
            => isnormal(t(x));

        public static bool isunordered(Mpfr x, Mpfr y)
        {
            return (Lib_Mpfr_Isunordered(x.mpPtr, y.mpPtr) != 0);
        }

        public static bool isunordered(dynamic x, dynamic y)
            => isunordered(t(x), t(y));

        public static bool fitsint32(Mpfr x)
        {
            return (Lib_Mpfr_FitsInt32(x.mpPtr) != 0);
        }

        public static bool fitsint32(dynamic x)
            => fitsint32(t(x));

        public static bool fitsint64(Mpfr x)
        {
            return (Lib_Mpfr_FitsInt64(x.mpPtr) != 0);
        }

        public static bool fitsint64(dynamic x)
            => fitsint64(t(x));

        public static Mpfr nearbyint(Mpfr x)
        {
            // A fresh Mpfr receives the rounded value, passed first as the destination pointer, so
            // x itself is left unchanged.
            Mpfr result = new Mpfr();
            Lib_Mpfr_Nearbyint(result.mpPtr, x.mpPtr);
            return (result);
        }

        public static Mpfr nearbyint(dynamic x)
            => nearbyint(t(x));

        public static Mpfr rint(Mpfr x)
        {
            Mpfr result = new Mpfr();
            Lib_Mpfr_Rint(result.mpPtr, x.mpPtr);
            return (result);
        }

        public static Mpfr rint(dynamic x)
            => rint(t(x));

        /// <summary>
        /// The native result comes back directly as an Int32; fitsint32 can report beforehand
        /// whether x fits that range.
        /// </summary>
        public static Int32 lrint(Mpfr x)
        {
            return (Lib_Mpfr_Lrint(x.mpPtr));
        }

        public static Int32 lrint(dynamic x)
            => lrint(t(x));

        public static Int64 llrint(Mpfr x)
        {
            return (Lib_Mpfr_Llrint(x.mpPtr));
        }

        public static Int64 llrint(dynamic x)
            => llrint(t(x));
    }
}
