/*
 * Wraps native routines for exponential-minus-one, relative-exponential and logarithm functions on
 * Extended values. Each Extended overload creates a new result and passes its native pointer,
 * followed by the input pointers, to a Lib_XReal_Arb_ routine that writes the value into it. Each
 * dynamic overload converts its arguments with ereal.t and then calls the matching Extended
 * overload.
 */
using FixedPrecNet;
using System.Security.Policy;

namespace ArbPrecNet
{
    public partial class eflint
    {

        public static Extended exp2(dynamic x)
        {
           // Converts x with ereal.t so that the exp2 overload chosen is the one taking that
           // converted value.
           return eflint.exp2(ereal.t(x));
        }

        public static Extended expm1(Extended x)
        {
            Extended res = new Extended();
           Lib_XReal_Arb_Expm1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended expm1(dynamic x)
        {
            return eflint.expm1(ereal.t(x));
        }
        public static Extended exp10m1(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Exp10m1(res.mpPtr, x.mpPtr);
            return res;
        }


        public static Extended exp10m1(dynamic x)
        {
            return eflint.exp10m1(ereal.t(x));
        }

        public static Extended exp2m1(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Exp2m1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended exp2m1(dynamic x)
        {
            return eflint.exp2m1(ereal.t(x));
        }
        public static Extended exprel(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_ExpRel(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended exprel(dynamic x)
        {
            return eflint.exprel(ereal.t(x));
        }

        public static Extended logbase(Extended x, Extended b)
        {
            Extended res = new Extended();
            // The native call receives the result first, then the value x, then the base b.
            Lib_XReal_Arb_Logbase(res.mpPtr, x.mpPtr,b.mpPtr);
            return res;
        }

        public static Extended logbase(dynamic x, dynamic b)
        {
            // Each argument is converted separately, so x and b may be of different runtime types.
            return eflint.logbase(ereal.t(x), ereal.t(b));
        }

        public static Extended log(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Log(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended log(dynamic x)
        {
            return eflint.log(ereal.t(x));
        }

        public static Extended log10(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Log10(res.mpPtr, x.mpPtr);
            return res;
        }

    }
}
