/*
 * Gamma-family functions (gamma, reciprocal and log gamma, rising factorial, beta, gamma(1+x)-1,
 * factorial, double factorial) on Octuple values. Each Octuple overload here either allocates a
 * new Octuple and passes native pointers to a Lib_OReal_Arb_* routine, result first, or hands x to
 * aflint.ORealViaArbS1 with the matching aflint function. The dynamic overloads convert each
 * argument with oreal.t before dispatching.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        /// <summary>
        /// Converts x with oreal.t so that overload resolution picks the Octuple version of gamma,
        /// where the evaluation happens.
        /// </summary>
        public static Octuple gamma(dynamic x)
        {
            return (gamma(oreal.t(x)));
        }

        public static Octuple rgamma(Octuple x)
        {
            Octuple x_res = new Octuple();
            // The native return code is ignored, so x_res comes back whatever the call reports;
            // callers cannot tell a failed evaluation from a result.
            Lib_OReal_Arb_Rgamma(x_res.mpPtr, x.mpPtr);
            return (x_res);
        }

        public static Octuple rgamma(dynamic x)
        {
            return (rgamma(oreal.t(x)));
        }

        public static Octuple lgamma(Octuple x)
        {
            Octuple x_res = new Octuple();
            Lib_OReal_Arb_Lgamma(x_res.mpPtr, x.mpPtr);
            return (x_res);
        }

        public static Octuple lgamma(dynamic x)
        {
            return (lgamma(oreal.t(x)));
        }

        public static Octuple rising_factorial(Octuple x, Octuple y)
        {
            Octuple x_res = new Octuple();
            // The result pointer comes first, then x and y, the same order as the other native
            // calls in this class.
            Lib_OReal_Arb_RisingFactorial(x_res.mpPtr, x.mpPtr, y.mpPtr);
            return (x_res);
        }

        public static Octuple rising_factorial(dynamic x, dynamic y)
        {
            return (rising_factorial(oreal.t(x), oreal.t(y)));
        }

        public static Octuple beta(Octuple x, Octuple y)
        {
            Octuple x_res = new Octuple();
            Lib_OReal_Arb_Beta(x_res.mpPtr, x.mpPtr, y.mpPtr);
            return (x_res);
        }

        public static Octuple beta(dynamic x, dynamic y)
        {
            return (beta(oreal.t(x), oreal.t(y)));
        }


        public static Octuple gamma1pm1(Octuple x)
        {
            // ORealViaArbS1 receives the aflint routine as a delegate, so the work happens in
            // aflint instead of a direct native call here.
            return (aflint.ORealViaArbS1(aflint.gamma1pm1, x));
        }

        public static Octuple gamma1pm1(dynamic x)
        {
            return (gamma1pm1(oreal.t(x)));
        }

        public static Octuple factorial(Octuple x)
        {
            return (aflint.ORealViaArbS1(aflint.factorial, x));
        }

        public static Octuple factorial(dynamic x)
        {
            return (factorial(oreal.t(x)));
        }

        public static Octuple doublefactorial(Octuple x)
        {
            return (aflint.ORealViaArbS1(aflint.doublefactorial, x));
        }
    }
}
