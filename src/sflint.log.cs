using FixedPrecNet;
using ArbPrecNet;
using System.Numerics;

namespace ArbPrecNet {
    public partial class sflint {

        /// <summary>
        /// Computes the exponential function exp(x) - 1
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>exp(x)-1</returns>
        public static float exprel(dynamic x) {
            // Because x is dynamic, this call is bound at runtime, and the overload is picked from
            // the runtime type of the value sreal.t returns rather than at compile time.
            return exprel(sreal.t(x));
        }




        /// <summary>
        /// Computes the value of log_base(x)
        /// </summary>
        /// <param name="x">value</param>
        /// <param name="b">base</param>
        /// <returns>log_base(x)</returns>
        public static float logbase(float x, float b) {
            // The engine is set up before every native call, so each typed entry point can be
            // called first without a separate setup step.
            ArbPrec.Init();
            // The result must be definitely assigned before it can be passed by ref. The native
            // routine writes the value into it.
            float result = 0;
            // Both x and b are by-value parameters, so the native routine gets the addresses of
            // these local copies. Anything it writes to them never reaches the caller.
            Lib_SReal_Arb_Logbase(ref result, ref x, ref b);
            return result;
        }

        /// <summary>
        /// Computes the value of log_base(x)
        /// </summary>
        /// <param name="x">value</param>
        /// <param name="b">base</param>
        /// <returns>log_base(x)</returns>
        public static float logbase(dynamic x, dynamic b) {
            // Both arguments are converted on their own before the typed overload is chosen at
            // runtime.
            return logbase(sreal.t(x), sreal.t(b));
        }


        /// <summary>
        /// Computes the value of log(x)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log(x)</returns>
        public static float log(float x) {
            // As in logbase, setup comes before the native routine so that it runs against an
            // initialised engine.
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Log(ref result, ref x);
            return result;
        }

        /// <summary>
        /// Computes the value of log(x)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log(x)</returns>
        public static float log(dynamic x) {
            // Conversion happens first. Because the argument is dynamic, overload resolution waits
            // until runtime.
            return log(sreal.t(x));
        }


        /// <summary>
        /// Computes the value of log10(x)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log10(x)</returns>
        public static float log10(float x) {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Log10(ref result, ref x);
            return result;
        }

        /// <summary>
        /// Computes the value of log10(x)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log10(x)</returns>
        public static float log10(dynamic x) {
            return log10(sreal.t(x));
        }


        /// <summary>
        /// Computes the value of log2(x)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log2(x)</returns>
        public static float log2(float x) {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Log2(ref result, ref x);
            return result;
        }

        /// <summary>
        /// Compute log2(x)
        /// </summary>
        /// <param name="x">dynamic x</param>
        /// <returns>log2(x)</returns>
        public static float log2(dynamic x) {
            return log2(sreal.t(x));
        }


        /// <summary>
        /// Computes the value of log(x+1)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log(x+1)</returns>
        public static float log1p(float x) {
            // The argument is x itself, not x+1. Forming 1+x in float first would lose the low
            // digits of a small x, since the sum rounds to float precision.
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Log1p(ref result, ref x);
            return result;
        }

        /// <summary>
        /// Computes the value of log(x+1)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log(x+1)</returns>
        public static float log1p(dynamic x) {
            return log1p(sreal.t(x));
        }


        /// <summary>
        /// Computes the value of log10(x+1)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log10(x+1)</returns>
        public static float log10p1(float x) {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Log10p1(ref result, ref x);
            return result;
        }

        /// <summary>
        /// Computes the value of log10(x+1)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log10(x+1)</returns>
        public static float log10p1(dynamic x) {
            return log10p1(sreal.t(x));
        }


        /// <summary>
        /// Computes the value of log2(x+1)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log2(x+1)</returns>
        public static float log2p1(float x) {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Log2p1(ref result, ref x);
            return result;
        }

        /// <summary>
        /// Computes the value of log2(x+1)
        /// </summary>
        /// <param name="x">value</param>
        /// <returns>log2(x+1)</returns>
        public static float log2p1(dynamic x) {
            return log2p1(sreal.t(x));
        }


    }
}
