/*
 * Evaluates pi-scaled trigonometric functions and hyperbolic functions in double precision through
 * native Arb routines. Each double overload calls ArbPrec.Init, then passes a zeroed result and
 * the argument by reference, so the native routine writes its answer into res. The dynamic
 * overloads hand dreal.t(x) to the method of the same name, so callers can pass other numeric
 * forms.
 */
using ArbPrecNet;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {

        /*
         * Basic transcendental functions
         */

        public static double cotpi(dynamic x)
        {
            return cotpi(dreal.t(x));
        }

        public static double cscpi(double x)
        {
            // Init runs before every native call here, so the caller needs no separate setup step.
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_SinPi(ref res, ref x);
            // Cosecant is the reciprocal of sin(pi x). For x = 0.5, sinpi gives 1 and the result
            // is 1. Where sinpi returns zero, double division gives an infinity instead of
            // throwing.
            return 1 / res;
        }

        public static double cscpi(dynamic x)
        {
            return cscpi(dreal.t(x));
        }

        public static double secpi(double x)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_CosPi(ref res, ref x);
            // Uses the same reciprocal scheme over cos(pi x). For x = 0, cospi gives 1 and secpi
            // is 1.
            return 1 / res;
        }

        public static double secpi(dynamic x)
        {
            return secpi(dreal.t(x));
        }

        public static double sincpi(double x)
        {
            ArbPrec.Init();
            double res = 0;
            // Unlike cscpi and secpi, the native sinc result is returned as is, with no
            // reciprocal.
            Lib_FReal_Arb_SincPi(ref res, ref x);
            return res;
        }

        public static double sincpi(dynamic x)
        {
            return sincpi(dreal.t(x));
        }

        public static double sinh(double x)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_Sinh(ref res, ref x);
            return res;
        }
        
        public static double sinh(dynamic x)
        {
            return sinh(dreal.t(x));
        }

        public static double cosh(double x)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_Cosh(ref res, ref x);
            return res;
        }

        public static double cosh(dynamic x)
        {
            return cosh(dreal.t(x));
        }

        public static double tanh(double x)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_Tanh(ref res, ref x);
            return res;
        }

        public static double tanh(dynamic x)
        {
            return tanh(dreal.t(x));
        }

        public static double csch(double x)
        {
            ArbPrec.Init();
            double res = 0;
            // The native routine returns csch directly, so no reciprocal is taken in C#.
            Lib_FReal_Arb_Csch(ref res, ref x);
            return res;
        }

        public static double csch(dynamic x)
        {
            return csch(dreal.t(x));
        }

        public static double sech(double x)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_Sech(ref res, ref x);
            return res;
        }
    };
}
