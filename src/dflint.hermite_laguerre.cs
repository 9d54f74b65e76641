/*
 * Exposes Hermite, Laguerre and upper incomplete gamma functions in double precision by calling
 * native entry points. Each double overload calls ArbPrec.Init, passes its arguments by reference
 * and returns the value the native routine writes into res. The object overloads convert each
 * argument with dreal.t, using dynamic dispatch, then call the double overload.
 */
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class dflint
    {
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern int Lib_FReal_Arb_HermiteH(ref double res, ref double n, ref double x);
        /// <summary>
        /// Converts each argument through dreal.t at run time and forwards the resulting values to
        /// the other hyperg_u overload.
        /// </summary>
        public static double hyperg_u(object a, object b, object x)
        {
            return dflint.hyperg_u(dreal.t((dynamic)a), dreal.t((dynamic)b), dreal.t((dynamic)x));
        }
        public static double hermite_h(double n, double x)
        {
            // Runs before every native call in this file.
            ArbPrec.Init();
            double res = 0.0;
            // The result comes back through the res reference; the int return value is not read.
            Lib_FReal_Arb_HermiteH(ref res, ref n, ref x);
            return res;
        }
        public static double hermite_h(object n, object x)
        {
            return hermite_h(dreal.t((dynamic)n), dreal.t((dynamic)x));
        }

        public static double hermite_he(double n, double x)
        {
            // Uses He_n(x) = 2^(-n/2)·H_n(x/√2), for example n=1, x=2 gives 2^(-1/2)·2·(2/√2) = 2.
            return dflint.exp2(-n / 2) * dflint.hermite_h(n, x / dflint.sqrt(2.0));
        }
        public static double hermite_he(object n, object x)
        {
            return dflint.hermite_he(dreal.t((dynamic)n), dreal.t((dynamic)x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern int Lib_FReal_Arb_LaguerreL(ref double res, ref double n, ref double m, ref double x);
        public static double laguerre_l(double n, double m, double x)
        {
            ArbPrec.Init();
            double res = 0.0;
            // Same pattern as hermite_h, with m passed as an extra argument between n and x.
            Lib_FReal_Arb_LaguerreL(ref res, ref n, ref m, ref x);
            return res;
        }
        public static double laguerre_l(object n, object m, object x)
        {
            return dflint.laguerre_l(dreal.t((dynamic)n), dreal.t((dynamic)m), dreal.t((dynamic)x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern int Lib_FReal_Arb_GammaUpper(ref double res, ref double s, ref double z);
        public static double gamma_upper(double s, double z)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_GammaUpper(ref res, ref s, ref z);
            return res;
        }
        public static double gamma_upper(object s, object z)
        {
            return dflint.gamma_upper(dreal.t((dynamic)s), dreal.t((dynamic)z));
        }

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern int Lib_FReal_Arb_GammaQ(ref double res, ref double s, ref double z);
        public static double gamma_q(double s, double z)
        {
            ArbPrec.Init();
            double res = 0.0;
            // The native routine writes the value into res, and the int return is ignored.
            Lib_FReal_Arb_GammaQ(ref res, ref s, ref z);
            return res;
        }
    }
}
