/*
 * Evaluates real special functions in single precision. Digamma, polylog and dilog call a native
 * library through P/Invoke, each calling ArbPrec.Init first and passing the result slot and
 * arguments by reference. Harmonic, trilog and clausen_sin instead take the real part of the
 * matching complex function in sflintc. Each dynamic overload passes its arguments through sreal.t
 * and casts the outcome back to float.
 */
using FixedPrecNet;
using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet
{
    /// <summary>
    /// Special functions.
    /// All functions are not guaranteed to have arbitrary precision.
    /// Nevertheless can specify arbitrary precision in which case the
    /// intermediate calculations (for arguments) are done in arbitrary precision.
    /// </summary>
    public partial class sflint
    {
        /// <summary>
        /// With the Cdecl convention and ref parameters, the native side writes the computed value
        /// straight into the caller's res variable.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Digamma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Digamma(ref float res, ref float x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Polylog", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Polylog(ref float res, ref float s, ref float z);


        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Dilog", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Dilog(ref float res, ref float x);

        public static float polygamma(dynamic s, dynamic z)
        {
            return (float)polygamma(sreal.t(s), sreal.t(z));
        }



        public static float trigamma(float x)
        {
            // Trigamma is the first derivative of digamma, so it is polygamma with order 1.
            return polygamma(1.0f, x);
        }

        public static float trigamma(dynamic x)
        {
            return (float)trigamma(sreal.t(x));
        }

        public static float digamma(float x)
        {
            ArbPrec.Init();
            // C# requires res to be assigned before it is passed by ref; the native routine
            // overwrites this 0.0f.
            float res = 0.0f;
            Lib_SReal_Arb_Digamma(ref res, ref x);
            return res;
        }

        public static float digamma(dynamic x)
        {
            return (float)digamma(sreal.t(x));
        }

        public static float harmonic(float x)
        {
            SingleC res = sflintc.harmonic(x);
            // Only the real part of the complex result is returned, and any imaginary part is
            // dropped.
            return res.real;
        }

        public static float harmonic(dynamic x)
        {
            return (float)harmonic(sreal.t(x));
        }

        public static float polylog(float s, float z)
        {

            ArbPrec.Init();
            float res = 0.0f;
            // The order s and the argument z both go by reference, and the result comes back
            // through res.
            Lib_SReal_Arb_Polylog(ref res, ref s, ref z);
            return res;
        }

        public static float polylog(dynamic s, dynamic z)
        {
            return (float)polylog(sreal.t(s), sreal.t(z));
        }

        public static float trilog(float x)
        {
            SingleC res = sflintc.trilog(x);
            // As with harmonic, only the real part of the complex value is kept.
            return res.real;
        }

        public static float trilog(dynamic x)
        {
            return (float)trilog(sreal.t(x));
        }



        public static float dilog(float x)
        {

            ArbPrec.Init();
            float res = 0.0f;
            // Dilog is polylog of order 2, but here it uses its own native entry point.
            Lib_SReal_Arb_Dilog(ref res, ref x);
            return res;
        }

        public static float dilog(dynamic x)
        {
            return (float)dilog(sreal.t(x));
        }

        public static float clausen_sin(float s, float z)
        {
            SingleC res = sflintc.clausen_sin(s, z);
            // Only the real part of the complex Clausen value is returned.
            return res.real;
        }

    }
}
