using FixedPrecNet;

namespace ArbPrecNet
{
    /// <summary>
    /// flint4.0.0 - base type: dreal
    /// </summary>
    public partial class dflint
    {
        /// <summary>
        /// Exponential integral: Arb_Lib(res, x)
        /// </summary>
        public static double exp_integral_en(dynamic s, dynamic z)
        {


            // Both arguments are converted to dreal before the call; the result depends on which
            // overload the converted types select at run time.
            return dflint.exp_integral_en(dreal.t(s), dreal.t(z));
        }
        /// <summary>
        /// Exponential integral: Arb_Lib(res, x)
        /// </summary>
        public static double exp_integral_e1(double z)
        {
            // For negative z the E1 value is taken from Ei, using E1(x) = -Ei(-x) for x > 0, so
            // the native routine is only called with the order and argument it is given here.
            if (z < 0)
            {

                return -dflint.exp_integral_ei(-z);
            }

            // E1 is En with order one; the order goes through dreal.t so that the (dynamic,
            // dynamic) overload is chosen and converts both arguments.
            return dflint.exp_integral_en(dreal.t(1), z);
        }
        /// <summary>
        /// Exponential integral: Arb_Lib(res, x)
        /// </summary>
        public static double exp_integral_e1(dynamic z)
        {


            return dflint.exp_integral_e1(dreal.t(z));
        }
        /// <summary>
        /// Exponential integral with respect to the natural logarithm
        /// </summary>
        public static double exp_integral_ei(double x)
        {
            // The native library must be initialized before any Arb call; each double entry point
            // repeats this, so it must not be dropped from a single method.
            ArbPrec.Init();
            double res = 0;
            // The result is written back through res; it stays 0 only if the native call does not
            // set it.
            dflint.Lib_FReal_Arb_ExpIntegralEi(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Exponential integral with respect to the natural logarithm
        /// </summary>
        public static double exp_integral_ei(dynamic x)
        {


            // Loosely typed input is converted to the library's real type, then dispatched to the
            // double overload at run time.
            return dflint.exp_integral_ei(dreal.t(x));
        }
        /// <summary>
        /// Sine integral
        /// </summary>
        public static double sin_integral(double x)
        {
            ArbPrec.Init();
            double res = 0;
            dflint.Lib_FReal_Arb_SinIntegral(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Sine integral
        /// </summary>
        public static double sin_integral(dynamic x)
        {


            return dflint.sin_integral(dreal.t(x));
        }
        /// <summary>
        /// Cosine integral
        /// </summary>
        public static double cos_integral(double x)
        {
            ArbPrec.Init();
            double res = 0;
            dflint.Lib_FReal_Arb_CosIntegral(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Cosine integral
        /// </summary>
        public static double cos_integral(dynamic x)
        {


            return dflint.cos_integral(dreal.t(x));
        }
        /// <summary>
        /// Hyperbolic sine integral
        /// </summary>
        public static double sinh_integral(double x)
        {
            ArbPrec.Init();
            double res = 0;
            dflint.Lib_FReal_Arb_SinhIntegral(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Hyperbolic sine integral
        /// </summary>
        public static double sinh_integral(dynamic x)
        {


            return dflint.sinh_integral(dreal.t(x));
        }
        /// <summary>
        /// Hyperbolic cosine integral
        /// </summary>
        public static double cosh_integral(double x)
        {
            ArbPrec.Init();
            double res = 0;
            dflint.Lib_FReal_Arb_CoshIntegral(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Hyperbolic cosine integral
        /// </summary>
        public static double cosh_integral(dynamic x)
        {


            return dflint.cosh_integral(dreal.t(x));
        }
        /// <summary>
        /// Logarithmic integral
        /// </summary>
        public static double log_integral(double x)
        {
            ArbPrec.Init();
            double res = 0;
            dflint.Lib_FReal_Arb_LogIntegral(ref res, ref x);
            return res;
        }

    }
}
