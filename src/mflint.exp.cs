/*
 * Provides static root and exponential functions over Mpfr values. Each Mpfr overload allocates a
 * fresh Mpfr and has a native routine write into it through the two mpPtr handles. Each dynamic
 * overload passes its argument through t and dispatches again. expj and expjpi forward to mflintc
 * and return MpfrC.
 */
namespace ArbPrecNet
{
    public partial class mflint
    {
        public static Mpfr cbrt(dynamic x) => cbrt(t(x));

        public static Mpfr root_si(Mpfr x, int n)
        {
            Mpfr res = new Mpfr();
            // The native call writes into res, so res must exist before it; any return value of
            // the call is discarded.
            Lib_Mpfr_Root_Si(res.mpPtr, x.mpPtr, n);
            return res;
        }

        /// <summary>
        /// Because x is dynamic, the call is bound at run time against the root_si overloads, using
        /// the actual type that t returns.
        /// </summary>
        public static Mpfr root_si(dynamic x, int n) => root_si(t(x), n);

        public static Mpfr exp(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Exp(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr exp(dynamic x) => exp(t(x));

        /// <summary>
        /// The cast gives the argument the compile-time type object, so overload resolution in
        /// mflintc is done for object rather than Mpfr.
        /// </summary>
        public static MpfrC expj(Mpfr x) => mflintc.expj((object)x);

        public static MpfrC expj(dynamic x) => mflintc.expj(x);

        public static MpfrC expjpi(Mpfr x) => mflintc.expjpi((object)x);

        public static MpfrC expjpi(dynamic x) => mflintc.expjpi(x);

        public static Mpfr exp2(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Exp2(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr exp2(dynamic x) => exp2(t(x));

        public static Mpfr exp10(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Exp10(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr exp10(dynamic x) => exp10(t(x));

        public static Mpfr expm1(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Expm1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr expm1(dynamic x) => expm1(t(x));

        public static Mpfr exp10m1(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Exp10m1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr exp10m1(dynamic x) => exp10m1(t(x));
    }
}
