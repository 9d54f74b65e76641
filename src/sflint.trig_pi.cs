/*
 * Exposes single-precision trigonometric functions, including ones that take their argument as a
 * multiple of pi, by forwarding each float argument to a native routine in ArbPrecNetGCCK8.dll.
 * Each float overload first calls ArbPrec.Init, then passes a zeroed result variable and the
 * argument by reference, and returns whatever the native call wrote into the result. The dynamic
 * overloads run their argument through sreal.t and let the runtime pick the overload that matches
 * the converted value. cscpi and secpi have no native entry of their own and instead take the
 * reciprocal of the sinpi or cospi result.
 */
using FixedPrecNet;
using ArbPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class sflint
    {


        /// <summary>
        /// Each import writes its answer through res and returns an int, which the wrappers below
        /// do not read.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Csc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Csc(ref float res, ref float x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Sinc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Sinc(ref float res, ref float x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_SinPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_SinPi(ref float res, ref float x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_CosPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_CosPi(ref float res, ref float x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_TanPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_TanPi(ref float res, ref float x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_CotPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_CotPi(ref float res, ref float x);

        public static float sec(dynamic x)
        {
            // Because x is dynamic, this call is bound at run time to the overload that fits the
            // type sreal.t returns.
            return sec(sreal.t(x));
        }

        public static float csc(float x)
        {
            // Runs before every native call, so the library is set up no matter which function is
            // called first.
            ArbPrec.Init();
            // Starts at zero, and the native routine overwrites it through the reference.
            float res = 0;
            Lib_SReal_Arb_Csc(ref res, ref x);
            return res;
        }

        public static float csc(dynamic x)
        {
            return csc(sreal.t(x));
        }

        public static float sinc(float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_Sinc(ref res, ref x);
            return res;
        }

        public static float sinc(dynamic x)
        {
            return sinc(sreal.t(x));
        }

        public static float sinpi(float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_SinPi(ref res, ref x);
            return res;
        }

        public static float sinpi(dynamic x)
        {
            return sinpi(sreal.t(x));
        }

        public static float cospi(float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_CosPi(ref res, ref x);
            return res;
        }

        public static float cospi(dynamic x)
        {
            return cospi(sreal.t(x));
        }

        public static float tanpi(float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_TanPi(ref res, ref x);
            return res;
        }

        public static float tanpi(dynamic x)
        {
            return tanpi(sreal.t(x));
        }

        public static float cotpi(float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_CotPi(ref res, ref x);
            return res;
        }

        public static float cotpi(dynamic x)
        {
            return cotpi(sreal.t(x));
        }

        // No analogue for Arb

        public static float cscpi(float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_SinPi(ref res, ref x);
            // If sinpi yields zero, as it mathematically does at integer x, float division gives
            // an infinity rather than throwing. For x = 0.5, sinpi gives 1, so the result is 1.
            res = 1f / res;
            return res;
        }

        public static float cscpi(dynamic x)
        {
            return cscpi(sreal.t(x));
        }

        public static float secpi(float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_CosPi(ref res, ref x);
            // For x = 1/3, cospi gives about 0.5, so the result is about 2. Near half-integers the
            // cosine approaches zero, and the result grows very large or becomes infinite.
            res = 1f / res;
            return res;
        }
    }
}
