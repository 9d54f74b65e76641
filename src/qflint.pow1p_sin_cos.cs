/*
 * Gives Quadruple values power-of-one-plus and trigonometric functions as static wrappers over
 * native routines. Each Quadruple overload creates a fresh Quadruple, passes the native routine
 * its pointer first and the operand pointers after, then returns it. The dynamic overloads convert
 * their arguments with qreal.t and call the same-named function on the results.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint
    {
        public static Quadruple powm1(dynamic x, dynamic y)
        {      
            // Both arguments are converted separately through qreal.t before the call, so x and y
            // may be of different input types.
            return qflint.powm1(qreal.t(x), qreal.t(y));
        }

        public static Quadruple pow1p(Quadruple x, Quadruple y)
        {
            // The new Quadruple is the output slot: the native routine writes into its mpPtr
            // instead of returning a value.
            Quadruple r = new Quadruple();
            // Pointer order is result, then base x, then exponent y.
            Lib_QReal_Arb_Pow1p(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }

        public static Quadruple pow1p(dynamic x, dynamic y)
        {
            return qflint.pow1p(qreal.t(x), qreal.t(y));
        }

        public static Quadruple pow1pm1(Quadruple x, Quadruple y)
        {
            Quadruple r = new Quadruple();
            Lib_QReal_Arb_Pow1pm1(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }

        public static Quadruple pow1pm1(dynamic x, dynamic y)
        {
            return qflint.pow1pm1(qreal.t(x), qreal.t(y));
        }

        public static Quadruple sin(Quadruple x)
        {
            Quadruple r = new Quadruple();
            Lib_QReal_Arb_Sin(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple sin(dynamic x)
        {
            return qflint.sin(qreal.t(x));
        }

        public static Quadruple cos(Quadruple x)
        {
            Quadruple r = new Quadruple();
            Lib_QReal_Arb_Cos(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple cos(dynamic x)
        {
            return qflint.cos(qreal.t(x));
        }

        public static Quadruple tan(Quadruple x)
        {
            Quadruple r = new Quadruple();
            Lib_QReal_Arb_Tan(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple tan(dynamic x)
        {
            return qflint.tan(qreal.t(x));
        }

        public static Quadruple cot(Quadruple x)
        {
            Quadruple r = new Quadruple();
            // Cot follows the same allocate-then-fill pattern as sin, cos and tan.
            Lib_QReal_Arb_Cot(r.mpPtr, x.mpPtr);
            return r;
        }
    }
}
