using System;
using System.Linq;
using FixedPrecNet;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ArbPrecNet {
    public partial class dflint {

        /// <summary>
        /// Implements the principal branch of the Lambert-W - Input zone unrestricted
        /// This function is the inverse of the function z*exp(z).
        /// In an alternative notation, it computes ProductLog[x].
        /// https://reference.wolfram.com/language/ref/ProductLog.html
        /// Runs in both DxxxT and NxxxTn systems
        /// </summary>
        /// 
        /// Lib_FReal_Arb_LambertW0
        /// <param name="res"> Resulting value </param>
        /// <param name="x"> Input value </param>
        /// <returns> Error Code </returns>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_LambertW0(ref double res, ref double x);

        /// <summary>
        /// Implements the non-principal branch of the Lambert-W <br/>
        /// Input zone [-1/e, 0) <br/>
        /// Range (-infinity, -1] <br/>
        /// This function is the inverse of the function z*exp(z). <br/><br/>
        /// 
        /// Runs in both DxxxT and NxxxTn systems
        /// </summary>
        /// 
        /// Lib_FReal_Arb_LambertWm1
        /// <param name="res"> Resulting value </param>
        /// <param name="x"> Input value </param>
        /// <returns> Error Code </returns>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_LambertWm1(ref double res, ref double x);

        /// <summary>
        /// Computes the falling factorial <c> x·(x − 1)···(x − n + 1) </c> <br/><br/>
        /// 
        /// a 'vanguard' - dynamic invocation
        /// </summary>
        public static double falling_factorial(dynamic a, dynamic n) {
            // Both arguments are converted to double first, so overload resolution picks the typed
            // overload and does not loop back into this dynamic one.
            return falling_factorial(FixedPrecNet.dreal.t(a), FixedPrecNet.dreal.t(n));
        }

        /// <summary>
        /// Calculates the ratio between Gamma(a) / Gamma(b) using arbprec library
        /// </summary>
        public static double gamma_ratio(double a, double b) {
            // The ratio is computed in arbitrary precision and only rounded to double at the end,
            // so it stays finite when Gamma(a) and Gamma(b) would each overflow a double.
            return aflint.DRealViaArbS2(new cb1SArb2S(aflint.gamma_ratio), a, b);
        }

        /// <summary>
        /// Calculates the ratio between Gamma(a) / Gamma(b) using arbprec library
        /// </summary>
        public static double gamma_ratio(dynamic a, dynamic b) {
            // The dynamic arguments become doubles before dispatch, so the double overload runs
            // and the call does not recurse into this method.
            return gamma_ratio(FixedPrecNet.dreal.t(a), FixedPrecNet.dreal.t(b));
        }

        /// <summary>
        /// Calculates the ratio between Gamma(a) / Gamma(a + delta) using arbprec library
        /// </summary>
        public static double gamma_delta_ratio(double a, double delta) {
            // Gamma(a) and Gamma(a + delta) are not computed separately, so a large a with a small
            // delta does not lose the result to overflow or cancellation.
            return aflint.DRealViaArbS2(new cb1SArb2S(aflint.gamma_delta_ratio), a, delta);
        }

        /// <summary>
        /// Calculates the ratio between Gamma(a) / Gamma(a + delta) using arbprec library
        /// </summary>
        public static double gamma_delta_ratio(dynamic a, dynamic delta) {
            return gamma_delta_ratio(FixedPrecNet.dreal.t(a), FixedPrecNet.dreal.t(delta));
        }

        /// <summary>
        /// Calculates ultra-high precision binomial coefficient between n choose k: nCk = (n k) = n! / (k! (n-k)!)
        /// </summary>
        public static double binomial(double n, double k) {
            // n and k are doubles, so non-integer arguments reach the library unchanged.
            return aflint.DRealViaArbS2(new cb1SArb2S(aflint.binomial), n, k);
        }

        /// <summary>
        /// Calculates ultra-high precision binomial coefficient between n choose k: nCk = (n k) = n! / (k! (n-k)!)
        /// </summary>
        public static double binomial(dynamic n, dynamic k) {
            return binomial(FixedPrecNet.dreal.t(n), FixedPrecNet.dreal.t(k));
        }

        /// <summary>
        /// Implements the principal branch of the Lambert-W - Input zone unrestricted <br/>
        /// This function is the inverse of the function z*exp(z).
        /// In an alternative notation, it computes ProductLog[x].
        /// https://reference.wolfram.com/language/ref/ProductLog.html <br/>
        /// started from a frontend <br/>
        /// </summary>
        public static double lambert_w0(double x) {
            // The native entry points are called with no other setup here, so initialisation must
            // run before the first library call on every path.
            ArbPrec.Init();
            double res = 0;
            // The returned error code is discarded, so the caller always gets res; if the native
            // call leaves it unset, the result is the 0 it was initialised to.
            Lib_FReal_Arb_LambertW0(ref res, ref x);
            return res;
        }

        /// <summary>
        /// Implements the principal branch of the Lambert-W - Input zone unrestricted <br/>
        /// This function is the inverse of the function z*exp(z).
        /// In an alternative notation, it computes ProductLog[x].
        /// https://reference.wolfram.com/language/ref/ProductLog.html <br/>
        /// a 'vanguard' - unrestricted / dynamically typed input scenario
        /// </summary>
        public static double lambert_w0(dynamic x) {
            // Values of any type are turned into a double first, and the principal branch then
            // runs on that double.
            return lambert_w0(FixedPrecNet.dreal.t(x));
        }

        /// <summary>
        /// Implements the non-principal branch of the Lambert-W <br/>
        /// Input zone [-1/e, 0) <br/>
        /// Range (-infinity, -1] <br/>
        /// This function is the inverse of the function z*exp(z). <br/><br/>
        /// 
        /// started from a frontend <br/>
        /// </summary>
        public static double lambert_wm1(double x) {
            // The native library is initialised before the call, as in lambert_w0, since this
            // method may be the first entry into it.
            ArbPrec.Init();
            double res = 0;
            // The error code is ignored here too; an input outside [-1/e, 0) yields whatever the
            // native routine writes into res, or 0 if it writes nothing.
            Lib_FReal_Arb_LambertWm1(ref res, ref x);
            return res;
        }

        /// <summary>
        /// Implements the non-principal branch of the Lambert-W <br/>
        /// Input zone [-1/e, 0) <br/>
        /// Range (-infinity, -1] <br/>
        /// This function is the inverse of the function z*exp(z). <br/><br/>
        /// 
        /// a 'vanguard' - unrestricted / dynamically typed input scenario
        /// </summary>
        public static double lambert_wm1(dynamic x) {
            return lambert_wm1(FixedPrecNet.dreal.t(x));
        }

        /// <summary>
        /// Implements the Lambert-W_k function - Input zone unrestricted <br/>
        /// This function is the inverse of the function z*exp(z) <br/>
        /// In an alternative notation, it computes ProductLog[k, x]. <br/>
        /// https://reference.wolfram.com/language/ref/ProductLog.html <br/>
        /// </summary>
        public static System.Numerics.Complex lambert_wk(double x, int k) {
            // The real input is converted to a complex value because branches other than 0 and -1
            // give complex results even for real x.
            return dflintc.lambert_wk(FixedPrecNet.dcplx.t(x), k);
        }
    }
}
