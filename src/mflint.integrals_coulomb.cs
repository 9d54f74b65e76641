

/*
 * Wraps native special functions (the cosine, hyperbolic sine and hyperbolic cosine integrals, the
 * logarithmic and offset logarithmic integrals, and the Coulomb wave functions F and G) so that
 * callers get a fresh Mpfr back. Each typed method here allocates the result, passes its mpPtr as
 * the output pointer to the matching native import, and returns it. Each dynamic overload passes
 * its arguments through t and forwards to a typed method.
 */
namespace ArbPrecNet
{
    public partial class mflint
    {
        #region Basic Calculations
        public static Mpfr sin_integral(dynamic x)
        {
            // Because x is dynamic, this call is bound at run time, so which overload runs depends
            // on the run-time type of what t returns.
            return sin_integral(t(x));
        }

        public static Mpfr cos_integral(Mpfr x)
        {
            // y is created before the call because the native routine writes into the storage
            // behind y.mpPtr instead of returning the value.
            Mpfr y= new Mpfr();
            Lib_Mpfr_Arb_CosIntegral(y.mpPtr, x.mpPtr);
            return y;
        }

        public static Mpfr cos_integral(dynamic x)
        {
            return cos_integral(t(x));
        }

        public static Mpfr sinh_integral(Mpfr x)
        {
            Mpfr y = new Mpfr();
            Lib_Mpfr_Arb_SinhIntegral(y.mpPtr, x.mpPtr);
            return y;
        }

        public static Mpfr sinh_integral(dynamic x)
        {
            return sinh_integral(t(x));
        }

        public static Mpfr cosh_integral(Mpfr x)
        {
            Mpfr y = new Mpfr();
            Lib_Mpfr_Arb_CoshIntegral(y.mpPtr, x.mpPtr);
            return y;
        }

        public static Mpfr cosh_integral(dynamic x)
        {
            return cosh_integral(t(x));
        }

        public static Mpfr log_integral(Mpfr x)
        {
            Mpfr y = new Mpfr();
            Lib_Mpfr_Arb_LogIntegral(y.mpPtr, x.mpPtr);
            return y;
        }

        public static Mpfr log_integral(dynamic x)
        {
            return log_integral(t(x));
        }

        public static Mpfr log_integral_offset(Mpfr x)
        {
            Mpfr y = new Mpfr();
            Lib_Mpfr_Arb_LogIntegralOffset(y.mpPtr, x.mpPtr);
            return y;
        }

        public static Mpfr log_integral_offset(dynamic x)
        {
            return log_integral_offset(t(x));
        }

        public static Mpfr coulomb_f(Mpfr l, Mpfr eta, Mpfr x)
        {
            Mpfr y = new Mpfr();
            // Argument order matters: the result pointer comes first, then l, eta and x, in the
            // order the import declares them.
            Lib_Mpfr_Arb_CoulombF(y.mpPtr, l.mpPtr, eta.mpPtr, x.mpPtr);
            return y;
        }

        public static Mpfr coulomb_f(dynamic l, dynamic eta, dynamic x)
        {
            return coulomb_f(t(l), t(eta), t(x));
        }

        public static Mpfr coulomb_g(Mpfr l, Mpfr eta, Mpfr x)
        {
            Mpfr y = new Mpfr();
            Lib_Mpfr_Arb_CoulombG(y.mpPtr, l.mpPtr, eta.mpPtr, x.mpPtr);
            return y;
        }

        #endregion

    }
}
