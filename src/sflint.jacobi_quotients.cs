/*
 * Exposes native single-precision Jacobi elliptic quotient functions for float and object
 * arguments. Each float method calls ArbPrec.Init, passes a result slot plus x and k by reference
 * to its native import, and returns what the native routine wrote into the result. The object
 * overloads convert both arguments with sreal.t and then call the method of the same name.
 */
using FixedPrecNet;
using System.Runtime.InteropServices;
namespace ArbPrecNet
{
    public partial class sflint
    {
        /// <summary>
        /// Each import takes the result slot first, then x and k, and uses the Cdecl calling
        /// convention.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Arb_JacobiND(ref float res, ref float x, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Arb_JacobiSC(ref float res, ref float x, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Arb_JacobiSD(ref float res, ref float x, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Arb_JacobiDC(ref float res, ref float x, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_SReal_Arb_JacobiDS(ref float res, ref float x, ref float k);
        public static float jacobi_nc(object x, object k)
        {
            // Casting to dynamic makes both the sreal.t call and this outer call bind at runtime,
            // so the overload chosen depends on the runtime types of the converted values.
            return jacobi_nc(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)k));
        }
        public static float jacobi_nd(float x,float k)
        {
            // ArbPrec.Init runs on every call, ahead of the native call.
            ArbPrec.Init();
            // C# requires res to be definitely assigned before it is passed by ref; the native
            // routine supplies the real value.
            float res = 0;
            // x and k here are this method's own copies, so the caller's variables stay unchanged
            // whatever the native side writes.
            Lib_SReal_Arb_JacobiND(ref res, ref x, ref k);
            return res;
        }
        public static float jacobi_nd(object x, object k)
        {
            return jacobi_nd(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)k));
        }
        public static float jacobi_sc(float x, float k)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_JacobiSC(ref res, ref x, ref k);
            return res;
        }
        public static float jacobi_sc(object x, object k)
        {
            return jacobi_sc(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)k));
        }
        public static float jacobi_sd(float x, float k)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_JacobiSD(ref res, ref x, ref k);
            return res;
        }
        public static float jacobi_sd(object x, object k)
        {
            return jacobi_sd(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)k));
        }
        public static float jacobi_dc(float x, float k)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_JacobiDC(ref res, ref x, ref k);
            return res;
        }
        public static float jacobi_dc(object x, object k)
        {
            return jacobi_dc(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)k));
        }
        /// <summary>
        /// The remaining quotients follow the same Init, native call, return sequence.
        /// </summary>
        public static float jacobi_ds(float x, float k)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_JacobiDS(ref res, ref x, ref k);
            return res;
        }
    }
}
