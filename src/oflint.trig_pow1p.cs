/*
 * Exposes native routines as static Octuple functions of one or two arguments. Each typed overload
 * creates a new Octuple, passes its mpPtr as the first, output argument to a Lib_OReal_Arb_
 * routine along with the inputs' mpPtr values, and returns it. Each dynamic overload converts its
 * arguments with oreal.t and calls again by name, so the overload is chosen at run time.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        public static Octuple pow1p(Octuple x, Octuple y)
        {
            Octuple res = new Octuple();
            // The argument order is output, then x, then y, so swapping x and y changes which
            // value fills each role.
            Lib_OReal_Arb_Pow1p(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }

        public static Octuple pow1p(dynamic x, dynamic y)
        {
            // Because left and right are dynamic, the call below binds at run time; when oreal.t
            // yields Octuple values, the more specific Octuple overload wins.
            dynamic left = oreal.t(x); dynamic right = oreal.t(y);
            return pow1p(left, right);
        }

        public static Octuple pow1pm1(Octuple x, Octuple y)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Pow1pm1(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Octuple pow1pm1(dynamic x, dynamic y)
        {
            dynamic left = oreal.t(x); dynamic right = oreal.t(y);
            return pow1pm1(left, right);
        }

        public static Octuple sin(Octuple x)
        {
            Octuple val = new Octuple();
            // Single-argument form: the output pointer comes first, then the input's pointer.
            Lib_OReal_Arb_Sin(val.mpPtr, x.mpPtr);
            return val;
        }
        public static Octuple sin(dynamic x)
        {
            dynamic left = oreal.t(x);
            return sin(left);
        }

        public static Octuple cos(Octuple x)
        {
            Octuple val = new Octuple();
            Lib_OReal_Arb_Cos(val.mpPtr, x.mpPtr);
            return val;
        }
        public static Octuple cos(dynamic x)
        {
            dynamic left = oreal.t(x);
            return cos(left);
        }

        public static Octuple tan(Octuple x)
        {
            Octuple val = new Octuple();
            Lib_OReal_Arb_Tan(val.mpPtr, x.mpPtr);
            return val;
        }
        public static Octuple tan(dynamic x)
        {
            dynamic left = oreal.t(x);
            return tan(left);
        }

        public static Octuple cot(Octuple x)
        {
            Octuple val = new Octuple();
            Lib_OReal_Arb_Cot(val.mpPtr, x.mpPtr);
            return val;
        }
        public static Octuple cot(dynamic x)
        {
            dynamic left = oreal.t(x);
            return cot(left);
        }

        public static Octuple sec(Octuple x)
        {
            Octuple val = new Octuple();
            Lib_OReal_Arb_Sec(val.mpPtr, x.mpPtr);
            return val;
        }
        public static Octuple sec(dynamic x)
        {
            dynamic left = oreal.t(x);
            return sec(left);
        }

        public static Octuple csc(Octuple x)
        {
            Octuple val = new Octuple();
            // csc has only this Octuple overload, so any other argument type must be converted
            // before the call.
            Lib_OReal_Arb_Csc(val.mpPtr, x.mpPtr);
            return val;
        }
    }
}
