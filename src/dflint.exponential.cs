/*
 * Exponential functions for doubles, each computed by a native routine. The double overloads call
 * ArbPrec.Init, then pass a zeroed result slot and the argument by reference, and return whatever
 * the routine wrote into the slot. The dynamic overloads first convert their argument with
 * FixedPrecNet.dreal.t and cast the result back to double. The expj and expjpi variants widen a
 * real argument to a complex one and hand it to dflintc.
 */
namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double root_si(dynamic x, /* int */ int n)
        {
            // Because x is dynamic, this call is bound at run time and returns dynamic, so the
            // explicit cast to double is needed.
            return (double)root_si(FixedPrecNet.dreal.t(x), n);
        }



        public static double exp(double x)
        {
            // Init is called ahead of the native call here and in every other double overload in
            // this file.
            ArbPrec.Init();
            // This is the output slot: the native routine writes its result into it through the
            // ref parameter.
            double b = 0.0;
            Lib_FReal_Arb_Exp(ref b,
                                ref x);

            return b;
        }

        public static double exp(dynamic x)
        {
            return (double)exp(FixedPrecNet.dreal.t(x));
        }

        public static System.Numerics.Complex expj(double x)
        {
            // Casting x to a complex with zero imaginary part selects dflintc's complex overload.
            return dflintc.expj((System.Numerics.Complex)x);
        }

        public static System.Numerics.Complex expj(dynamic x)
        {
            // x stays dynamic, so dflintc.expj is bound at run time to the overload matching x's
            // actual type.
            return (System.Numerics.Complex)dflintc.expj(x);
        }

        public static System.Numerics.Complex expjpi(double x)
        {
            return dflintc.expjpi((System.Numerics.Complex)x);
        }

        public static System.Numerics.Complex expjpi(dynamic x)
        {
            return (System.Numerics.Complex)dflintc.expjpi(x);
        }


        public static double exp10(double x)
        {
            ArbPrec.Init();
            double b = 0.0;
            // This follows the same sequence as exp and differs only in which native routine is
            // called.
            Lib_FReal_Arb_Exp10(ref b,
                                ref x);

            return b;
        }

        public static double exp10(dynamic x)
        {
            return (double)exp10(FixedPrecNet.dreal.t(x));
        }

        public static double exp2(double x)
        {
            ArbPrec.Init();
            double b = 0.0;
            Lib_FReal_Arb_Exp2(ref b,
                                ref x);

            return b;
        }

        public static double exp2(dynamic x)
        {
            return (double)exp2(FixedPrecNet.dreal.t(x));
        }

        public static double expm1(double x)
        {
            ArbPrec.Init();
            double b = 0.0;
            Lib_FReal_Arb_Expm1(ref b,
                                ref x);

            return b;
        }

        public static double expm1(dynamic x)
        {
            return (double)expm1(FixedPrecNet.dreal.t(x));
        }



        public static double exp10m1(double x)
        {
            ArbPrec.Init();
            double b = 0.0;
            Lib_FReal_Arb_Exp10m1(ref b,
                                ref x);

            return b;
        }

        public static double exp10m1(dynamic x)
        {
            return (double)exp10m1(FixedPrecNet.dreal.t(x));
        }

        public static double exp2m1(double x)
        {
            ArbPrec.Init();
            double b = 0.0;
            Lib_FReal_Arb_Exp2m1(ref b,
                                ref x);

            return b;
        }

        public static double exp2m1(dynamic x)
        {
            return (double)exp2m1(FixedPrecNet.dreal.t(x));
        }

        /// <summary>
        /// Delegates to the native relative exponential.
        /// </summary>
        public static double exprel(double x)
        {
            ArbPrec.Init();
            double b = 0.0;
            Lib_FReal_Arb_ExpRel(ref b,
                                ref x);

            return b;
        }


    }
}
