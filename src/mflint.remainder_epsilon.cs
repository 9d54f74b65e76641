/*
 * Exposes native arithmetic routines as static methods that always return new objects instead of
 * changing their inputs. Each typed method creates a fresh Mpfr for every result, passes its mpPtr
 * along with the inputs' pointers to a Lib_Mpfr_* call, and returns that object. Each dynamic
 * overload first converts its arguments with t and then calls the typed overload, so both forms
 * share one code path.
 */
using System;
namespace ArbPrecNet
{
    public partial class mflint
    {
        public static Mpfr scalbln(dynamic x, dynamic e)
        {
            // e goes through t and then ToInt32, so the call that finally runs receives the
            // exponent as an int.
            return scalbln(t(x), ToInt32(t(e)));
        }

        public static Mpfr fdim(Mpfr x, Mpfr y)
        {
            Mpfr ret = new();
            Lib_Mpfr_Fdim(ret.mpPtr, x.mpPtr, y.mpPtr);
            return ret;
        }
        public static Mpfr fdim(dynamic x, dynamic y)
        {
            return fdim(t(x), t(y));
        }
        public static Tuple<Mpfr, Mpfr> modf(Mpfr x)
        {
            Mpfr ip = new();
            Mpfr rp = new();
            // rp is the first native argument and ip the third, but the tuple is built as (ip,
            // rp), so rp ends up in Item2 and ip in Item1.
            Lib_Mpfr_Modf(rp.mpPtr, x.mpPtr, ip.mpPtr);
            return new Tuple<Mpfr, Mpfr>(ip, rp);
        }
        public static Tuple<Mpfr, Mpfr> modf(dynamic x)
        {
            return modf(t(x));
        }
        public static Mpfr fmod(Mpfr x, Mpfr y)
        {
            Mpfr r = new();
            Lib_Mpfr_Fmod(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }
        public static Mpfr fmod(dynamic x, dynamic y)
        {
            return fmod(t(x), t(y));
        }
        public static Mpfr remainder(Mpfr x, Mpfr y)
        {
            Mpfr r = new();
            Lib_Mpfr_Remainder(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }
        public static Mpfr remainder(dynamic x, dynamic y)
        {
            return remainder(t(x), t(y));
        }
        public static Tuple<Mpfr, int> remquo(Mpfr x, Mpfr y)
        {
            Mpfr rem = new();
            // i starts at 0 and is passed by ref; whatever value the native call leaves in it
            // comes back as Item2 next to the remainder.
            int i = 0;
            Lib_Mpfr_Remquo(rem.mpPtr, x.mpPtr, y.mpPtr, ref i);
            return new Tuple<Mpfr, int>(rem, i);
        }
        public static Tuple<Mpfr, int> remquo(dynamic x, dynamic y)
        {
            return remquo(t(x), t(y));
        }
        public static Mpfr epsilon()
        {
            Mpfr eps = new();
            // epsilon, maxvalue and lowestvalue take no input, so their result is whatever the
            // native call writes into the new object.
            Lib_Mpfr_Epsilon(eps.mpPtr);
            return eps;
        }
        public static Mpfr ulp(Mpfr x)
        {
            Mpfr u = new();
            Lib_Mpfr_Ulp(u.mpPtr, x.mpPtr);
            return u;
        }
        public static Mpfr maxvalue()
        {
            Mpfr max = new();
            Lib_Mpfr_Max(max.mpPtr);
            return max;
        }
        public static Mpfr lowestvalue()
        {
            Mpfr lowestvalue = new();
            Lib_Mpfr_Lowest(lowestvalue.mpPtr);
            return lowestvalue;
        }
    }
}
