/*
 * Inverse trigonometric functions and the hyperbolic sech and coth are computed by passing doubles
 * to native Arb routines. Each double overload calls ArbPrec.Init, declares a zeroed result,
 * passes it and the input by ref to the matching native routine, and returns what that routine
 * wrote. Each dynamic overload converts its argument with dreal.t and forwards to the function of
 * the same name.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double sech(dynamic x)
        {
            // Because x is dynamic, this call is bound at run time against the actual type that
            // dreal.t returns.
            return sech(dreal.t(x));
        }

        public static double coth(double x)
        {
            // Init comes before every native call, so callers need no setup step of their own.
            ArbPrec.Init();
            // a stays zero unless the native routine writes a result through its ref parameter.
            var a = default(double);
            Lib_FReal_Arb_Coth(ref a, ref x);
            return a;
        }

        public static double coth(dynamic x)
        {
            return coth(dreal.t(x));
        }

        public static double asin(double x)
        {
            ArbPrec.Init();
            var a = default(double);
            Lib_FReal_Arb_Asin(ref a, ref x);
            return a;
        }

        public static double asin(dynamic x)
        {
            return asin(dreal.t(x));
        }

        public static double acos(double x)
        {
            ArbPrec.Init();
            var a = default(double);
            Lib_FReal_Arb_Acos(ref a, ref x);
            return a;
        }

        public static double acos(dynamic x)
        {
            return acos(dreal.t(x));
        }

        public static double atan2(double x, double y)
        {
            ArbPrec.Init();
            var a = default(double);
            // The arguments reach the native routine in parameter order, x and then y, and the
            // result comes back through a.
            Lib_FReal_Arb_Atan2(ref a, ref x, ref y);
            return a;
        }

        public static double atan2(dynamic x, dynamic y)
        {
            // Each argument is converted separately before the two-argument overload is chosen.
            return atan2(dreal.t(x), dreal.t(y));
        }

        public static double atan(double x)
        {
            ArbPrec.Init();
            var a = default(double);
            Lib_FReal_Arb_Atan(ref a, ref x);
            return a;
        }

        public static double atan(dynamic x)
        {
            return atan(dreal.t(x));
        }

        public static double acsc(double x)
        {
            ArbPrec.Init();
            var a = default(double);
            Lib_FReal_Arb_Acsc(ref a, ref x);
            return a;
        }

        public static double acsc(dynamic x)
        {
            return acsc(dreal.t(x));
        }

        public static double asec(double x)
        {
            ArbPrec.Init();
            var a = default(double);
            Lib_FReal_Arb_Asec(ref a, ref x);
            return a;
        }

        public static double asec(dynamic x)
        {
            return asec(dreal.t(x));
        }
    }
}
