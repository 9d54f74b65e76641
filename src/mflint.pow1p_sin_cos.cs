/*
 * Wraps native hypot, power and trigonometric routines for Mpfr values. Each Mpfr overload
 * allocates a new Mpfr, passes its pointer as the destination ahead of the operand pointers, and
 * returns it. Each dynamic overload passes its arguments through t and forwards to a typed
 * overload.
 */
using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflint
    {

        public static Mpfr compound_si(dynamic x, int n)
        {
            // Only x goes through t; n is passed on unchanged as an int.
            return compound_si(t(x), n);
        }

        public static Mpfr hypot(Mpfr x, Mpfr y)
        {
            // The result goes into a newly allocated Mpfr, so the object returned is always
            // distinct from x and y.
            Mpfr res = new Mpfr();
            Lib_Mpfr_Hypot(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Mpfr hypot(dynamic x, dynamic y)
        {
            // Both arguments go through t, so mixed argument types can reach the Mpfr overload.
            return hypot(t(x), t(y));
        }


        public static Mpfr powm1(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Powm1(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Mpfr powm1(dynamic x, dynamic y)
        {
            return powm1(t(x), t(y));
        }
        public static Mpfr pow1p(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Pow1p(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Mpfr pow1p(dynamic x, dynamic y)
        {
            return pow1p(t(x), t(y));
        }
        public static Mpfr pow1pm1(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Pow1pm1(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Mpfr pow1pm1(dynamic x, dynamic y)
        {
            return pow1pm1(t(x), t(y));
        }

        public static Mpfr cos(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Cos(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr cos(dynamic x)
        {
            return cos(t(x));
        }

        /// <summary>
        /// sin has no dynamic overload here, so callers must already hold an Mpfr.
        /// </summary>
        public static Mpfr sin(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Sin(res.mpPtr, x.mpPtr);
            return res;
        }

    };



}
