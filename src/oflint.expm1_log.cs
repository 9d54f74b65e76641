/*
 * Exposes native arbitrary-precision exponential and logarithm routines as static methods. Each
 * Octuple overload creates a new Octuple and passes its mpPtr as the output pointer, with the
 * arguments' mpPtr as inputs, to the matching Lib_OReal_Arb_ call, then returns it. Each dynamic
 * overload passes its arguments through oreal.t and calls the method of the same name with the
 * result.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        #region Transcendental functions
        // Double and output types
        public static Octuple exp2(dynamic x)
        {
            return exp2(oreal.t(x));
        }

        public static Octuple expm1(Octuple x)
        {
            // The result object is created before the native call because that call writes into
            // the memory behind result.mpPtr instead of returning a value.
            Octuple result = new Octuple();
            Lib_OReal_Arb_Expm1(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Octuple expm1(dynamic x)
        {
            return expm1(oreal.t(x));
        }

        public static Octuple exp10m1(Octuple x)
        {
            Octuple result = new Octuple();
            Lib_OReal_Arb_Exp10m1(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Octuple exp10m1(dynamic x)
        {
            return exp10m1(oreal.t(x));
        }

        public static Octuple exp2m1(Octuple x)
        {
            Octuple result = new Octuple();
            Lib_OReal_Arb_Exp2m1(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Octuple exp2m1(dynamic x)
        {
            return exp2m1(oreal.t(x));
        }

        public static Octuple exprel(Octuple x)
        {
            Octuple result = new Octuple();
            Lib_OReal_Arb_ExpRel(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Octuple exprel(dynamic x)
        {
            return exprel(oreal.t(x));
        }

        public static Octuple logbase(Octuple x, Octuple b)
        {
            Octuple result = new Octuple();
            // The value pointer is passed before the base pointer, in the same order as logbase's
            // parameters.
            Lib_OReal_Arb_Logbase(result.mpPtr, x.mpPtr, b.mpPtr);
            return result;
        }
        public static Octuple logbase(dynamic x, dynamic b)
        {
            // Each argument is converted on its own, so x and b can arrive as different types.
            return logbase(oreal.t(x), oreal.t(b));
        }

        public static Octuple log(Octuple x)
        {
            Octuple result = new Octuple();
            Lib_OReal_Arb_Log(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Octuple log(dynamic x)
        {
            return log(oreal.t(x));
        }

        public static Octuple log10(Octuple x)
        {
            Octuple result = new Octuple();
            Lib_OReal_Arb_Log10(result.mpPtr, x.mpPtr);
            return result;
        }
        #endregion
    }
}
