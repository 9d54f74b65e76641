using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        public static Octuple pow1p(Octuple x, Octuple y)
        {
            Octuple valAB = new Octuple();
            Lib_OReal_Arb_Pow1p(valAB.mpPtr, x.mpPtr, y.mpPtr);
            return valAB;
        }

        public static Octuple pow1p(dynamic x, dynamic y)
        {
            // Both operands are converted first so the runtime binder sees their converted types
            // and picks the typed overload. A conversion that yields a non-Octuple value would
            // bind back to this dynamic overload.
            dynamic left = oreal.t(x); dynamic right = oreal.t(y);
            dynamic valAB = pow1p(left, right);
            return valAB;
        }

        public static Octuple pow1pm1(Octuple x, Octuple y)
        {
            // The result is allocated first because the native routine writes into its mpPtr. Each
            // call returns a new Octuple.
            Octuple valAB = new Octuple();
            Lib_OReal_Arb_Pow1pm1(valAB.mpPtr, x.mpPtr, y.mpPtr);
            return valAB;
        }
        public static Octuple pow1pm1(dynamic x, dynamic y)
        {
            dynamic left = oreal.t(x); dynamic right = oreal.t(y);
            dynamic valAB = pow1pm1(left, right);
            return valAB;
        }

        public static Octuple sin(Octuple x)
        {
            Octuple val = new Octuple();
            Lib_OReal_Arb_Sin(val.mpPtr, x.mpPtr);
            return val;
        }
        public static Octuple sin(dynamic x)
        {
            // The dynamic call reaches sin(Octuple) only when the converted value is an Octuple.
            dynamic left = oreal.t(x);
            dynamic val = sin(left);
            return val;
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
            dynamic val = cos(left);
            return val;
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
            dynamic val = tan(left);
            return val;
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
            dynamic val = cot(left);
            return val;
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
            dynamic val = sec(left);
            return val;
        }

        public static Octuple csc(Octuple x)
        {
            Octuple val = new Octuple();
            Lib_OReal_Arb_Csc(val.mpPtr, x.mpPtr);
            return val;
        }
    }
}
