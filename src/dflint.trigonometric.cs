/*
 * Exposes trigonometric functions on doubles by calling into a native library through P/Invoke.
 * Each double overload calls ArbPrec.Init, hands a zeroed result slot and the argument to its
 * native entry point by reference, and returns whatever the native code wrote into the slot. The
 * native int return value is discarded everywhere. The object overloads convert their argument
 * with dreal.t and forward to the matching function.
 */
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        #region Trigonometric functions
        /// <summary>
        /// Casting to dynamic makes the compiler choose the dreal.t overload at run time from x's
        /// actual type. Because that result is dynamic, the following tan call is also bound at run
        /// time.
        /// </summary>
        public static double tan(object x)
        {
            return tan(dreal.t((dynamic)x));
        }

        /// <summary>
        /// Cdecl import. Both parameters are ref, so the native side receives pointers to doubles
        /// and writes its answer through res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Cot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Cot(ref double res, ref double x);
        public static double cot(double x)
        {
            // ArbPrec.Init runs before the native call in every double wrapper in this file.
            ArbPrec.Init();
            // If the native function leaves res unwritten, the caller gets 0.
            double y = 0;
            // x is a by-value parameter here, so any native write through its reference changes
            // only this local copy. The int status is dropped, and no error is raised from it.
            Lib_FReal_Arb_Cot(ref y, ref x);
            return y;
        }
        /// <summary>
        /// Uses the same run-time binding as tan(object) to reach the double overload below.
        /// </summary>
        public static double cot(object x)
        {
            return cot(dreal.t((dynamic)x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Sec", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Sec(ref double res, ref double x);
        public static double sec(double x)
        {
            ArbPrec.Init();
            double y = 0;
            Lib_FReal_Arb_Sec(ref y, ref x);
            return y;
        }
        public static double sec(object x)
        {
            return sec(dreal.t((dynamic)x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Csc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Csc(ref double res, ref double x);
        public static double csc(double x)
        {
            ArbPrec.Init();
            double y = 0;
            Lib_FReal_Arb_Csc(ref y, ref x);
            return y;
        }
        public static double csc(object x)
        {
            return csc(dreal.t((dynamic)x));
        }

        /// <summary>
        /// The sinc, sinpi, cospi, tanpi and cotpi wrappers that follow repeat the cot pattern,
        /// changing only the native entry point.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Sinc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_Sinc(ref double res, ref double x);
        public static double sinc(double x)
        {
            ArbPrec.Init();
            double y = 0;
            Lib_FReal_Arb_Sinc(ref y, ref x);
            return y;
        }
        public static double sinc(object x)
        {
            return sinc(dreal.t((dynamic)x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_SinPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_SinPi(ref double res, ref double x);
        public static double sinpi(double x)
        {
            ArbPrec.Init();
            double y = 0;
            Lib_FReal_Arb_SinPi(ref y, ref x);
            return y;
        }
        public static double sinpi(object x)
        {
            return sinpi(dreal.t((dynamic)x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_CosPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_CosPi(ref double res, ref double x);
        public static double cospi(double x)
        {
            ArbPrec.Init();
            double y = 0;
            Lib_FReal_Arb_CosPi(ref y, ref x);
            return y;
        }
        public static double cospi(object x)
        {
            return cospi(dreal.t((dynamic)x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_TanPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_TanPi(ref double res, ref double x);
        public static double tanpi(double x)
        {
            ArbPrec.Init();
            double y = 0;
            Lib_FReal_Arb_TanPi(ref y, ref x);
            return y;
        }
        public static double tanpi(object x)
        {
            return tanpi(dreal.t((dynamic)x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_CotPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_CotPi(ref double res, ref double x);
        /// <summary>
        /// Only a double overload is declared for cotpi, so an object argument must be converted by
        /// the caller first.
        /// </summary>
        public static double cotpi(double x)
        {
            ArbPrec.Init();
            double y = 0;
            Lib_FReal_Arb_CotPi(ref y, ref x);
            return y;
        }
        #endregion
    }
}
