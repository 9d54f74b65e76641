using System;
using System.Linq;
using FixedPrecNet;

namespace ArbPrecNet
{
//****************************************
    /// <summary>
    /// Functions with object ... and dflint ... names wrap arbitrary precision functions from aflint into faster
    /// fixed precision double precision based wrappers
    /// </summary> 

    /// <summary>    
    /// Math functions object APIs that automatically convert to real, integral, large and bigint when using those specialized library functions.
    /// </summary>      

    public partial class dflint
    {
        // **************************
        /// <summary>
        /// log_integral : The logarithmic integral li(x) : Int_0^x dt/Log(t) : x>1
        /// </summary>
        public static double log_integral(dynamic x)
        {
            // The dynamic argument is converted to double by dreal.t before dispatch; because the
            // converted value is statically double, overload resolution picks the double overload
            // rather than recursing into this one.
            return log_integral(dreal.t(x));
        }

        // **************************
        /// <summary>
        /// log_integral_offset : The logarithmic integral offset li(x) : Int_2^x dt/Log(t) : x>1
        /// </summary>
        public static double log_integral_offset(double x)
        {
            // Init runs before every native call so the arbitrary precision engine is set up even
            // when this is the first function a caller uses.
            ArbPrec.Init();
            // The native routine writes the result through res; the zero here is only an initial
            // value and is returned as is if the call leaves it untouched.
            double res = 0d;
            // x is passed by ref only to satisfy the native signature; it is a local copy, so the
            // caller's value cannot change.
            Lib_FReal_Arb_LogIntegralOffset(ref res, ref x);
            return res;
        }

        // **************************
        /// <summary>
        /// log_integral_offset : The logarithmic integral offset li(x) : Int_2^x dt/Log(t) : x>1
        /// </summary>
        public static double log_integral_offset(dynamic x)
        {
            return log_integral_offset(dreal.t(x));
        }

        // **************************
        /// <summary>
        /// coulomb_f : Regular Componentwise Coulomb function with l and eta parameters
        /// </summary>
        public static double coulomb_f(double l, double eta, double x)
        {
            ArbPrec.Init();
            double res = 0d;
            // Argument order is result, l, eta, x and must match the native entry point exactly,
            // since all are doubles and a swap would not be caught at compile time.
            Lib_FReal_Arb_CoulombF(ref res, ref l, ref eta, ref x);
            return res;
        }

        // **************************
        /// <summary>
        /// coulomb_f : Regular Componentwise Coulomb function with l and eta parameters
        /// </summary>
        public static double coulomb_f(dynamic l, dynamic eta, dynamic x)
        {
            return coulomb_f(dreal.t(l), dreal.t(eta), dreal.t(x));
        }

        // **************************
        /// <summary>
        /// coulomb_g : Irregular Componentwise Coulomb function with l and eta parameters
        /// </summary>
        public static double coulomb_g(double l, double eta, double x)
        {
            ArbPrec.Init();
            double res = 0d;
            Lib_FReal_Arb_CoulombG(ref res, ref l, ref eta, ref x);
            return res;
        }

        // **************************
        /// <summary>
        /// coulomb_g : Irregular Componentwise Coulomb function with l and eta parameters
        /// </summary>
        public static double coulomb_g(dynamic l, dynamic eta, dynamic x)
        {
            return coulomb_g(dreal.t(l), dreal.t(eta), dreal.t(x));
        }

        // **************************
        /// <summary>
        /// whittaker_m : Regular Confluent Hypergeometric Whittaker function associated with a Kummer confluent hypergeometric function
        /// </summary>
        public static double whittaker_m(double k, double m, double x)
        {
            // Evaluated through the aflint arbitrary precision version and rounded back to double,
            // so no Init call is made here.
            return aflint.DRealViaArbS3(aflint.whittaker_m, k, m, x);
        }

        // **************************
        /// <summary>
        /// whittaker_m : Regular Confluent Hypergeometric Whittaker function associated with a Kummer confluent hypergeometric function
        /// </summary>
        public static double whittaker_m(dynamic k, dynamic m, dynamic x)
        {
            return whittaker_m(dreal.t(k), dreal.t(m), dreal.t(x));
        }

        // **************************
        /// <summary>
        /// whittaker_w : Irregular Confluent Hypergeometric Whittaker function associated with a Kummer confluent hypergeometric function
        /// </summary>
        public static double whittaker_w(double k, double m, double x)
        {
            return aflint.DRealViaArbS3(aflint.whittaker_w, k, m, x);
        }
    }
}
