/*
 * Exposes native multiple-precision routines as static functions that return Mpfr values. Most
 * functions allocate a fresh Mpfr, hand its pointer to a native routine as the output slot along
 * with the input pointers, and return it, so callers always get a new object. Each dynamic
 * overload passes its arguments through t and then calls the typed overload of the same name. The
 * constant properties only forward to the matching mreal members, and real and imag work without
 * native calls.
 */
using static ArbPrecNet.mflint;
using System.Numerics;
using System.Linq.Expressions;


namespace ArbPrecNet
{
    public partial class mflint
    {
        #region fixed precision
        // minposvalue
        public static Mpfr minposvalue()
        {
            Mpfr res = new Mpfr();
            // The native routine returns no value here; it writes the smallest positive value into
            // res through its pointer.
            Lib_Mpfr_Min(res.mpPtr);
            return res;
        }

        // nexttowards
        public static Mpfr nexttowards(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            // Pointer order matters: destination first, then the start point x, then the direction
            // y.
            Lib_Mpfr_Nexttoward(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Mpfr nexttowards(dynamic x, dynamic y)
        {
            // The arguments are dynamic, so the choice of overload happens at runtime once t has
            // run on each argument.
            return nexttowards(t(x), t(y));
        }

        // nextabove
        public static Mpfr nextabove(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Nextabove(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr nextabove(dynamic x)
        {
            return nextabove(t(x));
        }

        // nextbelow
        public static Mpfr nextbelow(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Nextbelow(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr nextbelow(dynamic x)
        {
            return nextbelow(t(x));
        }

        // degree
        public static Mpfr degree { get { return mreal.degree; } }

        // phi
        public static Mpfr phi { get { return mreal.phi; } }

        // ln2
        public static Mpfr ln2 { get { return mreal.ln2; } }

        // ln10
        public static Mpfr ln10 { get { return mreal.ln10; } }

        // pi
        public static Mpfr pi { get { return mreal.pi; } }

        // e
        public static Mpfr e { get { return mreal.e; } }

        // egamma
        public static Mpfr egamma { get { return mreal.egamma; } }

        // apery
        public static Mpfr apery { get { return mreal.apery; } }

        // catalan
        public static Mpfr catalan { get { return mreal.catalan; } }

        // glaisher
        public static Mpfr glaisher { get { return mreal.glaisher; } }

        // khinchin
        public static Mpfr khinchin { get { return mreal.khinchin; } }

        // abs
        public static Mpfr abs(Mpfr x)
        {
            Mpfr res = new Mpfr();
            // abs and fabs call the same native routine, so they give identical results for the
            // same input.
            Lib_Mpfr_Fabs(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr abs(dynamic x)
        {
            return abs(t(x));
        }

        // fabs
        public static Mpfr fabs(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Fabs(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr fabs(dynamic x)
        {
            return fabs(t(x));
        }

        // sign
        public static Mpfr sign(Mpfr x)
        {
            Mpfr res = new Mpfr();
            // As with the other wrappers, the result is written into res through its pointer and
            // not returned by the call.
            Lib_Mpfr_Sign(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr sign(dynamic x)
        {
            return sign(t(x));
        }

        // real
        public static Mpfr real(Mpfr x)
        {
            // real returns the result of Mpfr's unary plus operator on x rather than x itself.
            return +x;
        }
        public static Mpfr real(dynamic x)
        {
            return real(t(x));
        }

        // imag
        public static Mpfr imag(Mpfr x)
        {
            // The argument is ignored: an Mpfr holds only a real value, so its imaginary part is
            // always zero.
            return zero;
        }

        #endregion
    }
}
