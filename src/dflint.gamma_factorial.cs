/*
 * Double-precision wrappers for gamma, beta and factorial functions. lgamma, rising_factorial and
 * beta call ArbPrec.Init, then a native entry point that writes its answer into a ref local.
 * gamma1pm1, factorial, doublefactorial and falling_factorial hand a delegate to an
 * aflint.DRealViaArb helper instead. Each object overload forwards to its double overload.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double rgamma(object x)
        {
            // The dynamic cast picks the dreal.t overload at runtime from the argument's actual
            // type, so an unsupported type fails at runtime rather than at compile time.
            return rgamma(dreal.t((dynamic)x));
        }

        public static double lgamma(double x)
        {
            ArbPrec.Init();
            double res = 0.0;
            // x is passed by ref, but it is a by-value parameter, so anything the native call
            // writes to it never reaches the caller.
            Lib_FReal_Arb_Lgamma(ref res, ref x);
            return res;
        }

        public static double lgamma(object x)
        {
            return lgamma(dreal.t((dynamic)x));
        }


        public static double rising_factorial(double x, double y)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_RisingFactorial(ref res, ref x, ref y);
            return res;
        }

        public static double rising_factorial(object x, object y)
        {
            return rising_factorial(dreal.t((dynamic)x), dreal.t((dynamic)y));
        }


        public static double beta(double x, double y)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Beta(ref res, ref x, ref y);
            return res;
        }

        public static double beta(object x, object y)
        {
            return beta(dreal.t((dynamic)x), dreal.t((dynamic)y));
        }

        public static double gamma1pm1(double x)
        {
            // No ArbPrec.Init call appears here; the shown code leaves any setup to
            // aflint.DRealViaArbS1.
            return aflint.DRealViaArbS1(new cb1SArb1S(aflint.gamma1pm1), x);
        }

        public static double gamma1pm1(object x)
        {
            return gamma1pm1(dreal.t((dynamic)x));
        }

        public static double factorial(double x)
        {
            return aflint.DRealViaArbS1(new cb1SArb1S(aflint.factorial), x);
        }

        public static double factorial(object x)
        {
            return factorial(dreal.t((dynamic)x));
        }

        public static double doublefactorial(double x)
        {
            return aflint.DRealViaArbS1(new cb1SArb1S(aflint.doublefactorial), x);
        }

        public static double doublefactorial(object x)
        {
            return doublefactorial(dreal.t((dynamic)x));
        }

        public static double falling_factorial(double a, double n)
        {
            // Both arguments reach the delegate in the order a, then n.
            return aflint.DRealViaArbS2(new cb1SArb2S(aflint.falling_factorial), a, n);
        }
    }
}
