/*
 * Exposes single-precision inverse hyperbolic and gamma-family functions by forwarding each float
 * argument to an exported routine in a native library through platform invoke. Every float method
 * first calls ArbPrec.Init(), then lets the native routine write its result into a local through a
 * pointer, and returns that local. The dynamic overloads pass their argument through sreal.t and
 * call the overload chosen at run time. Only rising_factorial has no dynamic overload and takes
 * two arguments.
 */
using System.Runtime.InteropServices;
using System.Numerics;
using FixedPrecNet;
namespace ArbPrecNet
{
    public partial class sflint
    {
        /// <summary>
        /// Each routine uses the C calling convention and takes pointers, via ref, to a result
        /// float followed by one or two input floats; the native side writes the result through the
        /// first pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Acosh", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Acosh(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Atanh", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Atanh(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Acsch", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Acsch(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Asech", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Asech(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Acoth", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Acoth(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Gamma", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Gamma(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Rgamma", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Rgamma(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Lgamma", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_Lgamma(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_RisingFactorial", CallingConvention = CallingConvention.Cdecl)]
        static internal extern int Lib_SReal_Arb_RisingFactorial(ref float res, ref float x, ref float y);
        public static float acosh(float x)
        {
            // Init runs before every native call, so callers need no separate setup step before
            // using any function here.
            ArbPrec.Init();
            // The local must be definitely assigned before it can be passed by ref; zero is the
            // value returned if the native routine leaves it unwritten.
            float res = 0.0f;
            // x is passed by ref to this method's own parameter copy, so any write the native side
            // makes to it does not reach the caller's variable.
            Lib_SReal_Arb_Acosh(ref res, ref x);
            return res;
        }
        public static float acosh(dynamic x)
        {
            // sreal.t(x) is bound at run time because x is dynamic, and the outer call is then
            // bound at run time on the type of its result; a float result selects the float
            // overload above.
            return acosh(sreal.t(x));
        }
        public static float atanh(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Atanh(ref res, ref x);
            return res;
        }
        public static float atanh(dynamic x)
        {
            return atanh(sreal.t(x));
        }
        public static float acsch(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Acsch(ref res, ref x);
            return res;
        }
        public static float acsch(dynamic x)
        {
            return acsch(sreal.t(x));
        }
        public static float asech(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Asech(ref res, ref x);
            return res;
        }
        public static float asech(dynamic x)
        {
            return asech(sreal.t(x));
        }
        public static float acoth(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Acoth(ref res, ref x);
            return res;
        }
        public static float acoth(dynamic x)
        {
            return acoth(sreal.t(x));
        }
        public static float gamma(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Gamma(ref res, ref x);
            return res;
        }
        public static float gamma(dynamic x)
        {
            return gamma(sreal.t(x));
        }
        public static float rgamma(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Rgamma(ref res, ref x);
            return res;
        }
        public static float rgamma(dynamic x)
        {
            return rgamma(sreal.t(x));
        }
        public static float lgamma(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Lgamma(ref res, ref x);
            return res;
        }
        public static float lgamma(dynamic x)
        {
            return lgamma(sreal.t(x));
        }
        public static float rising_factorial(float x, float y)
        {
            ArbPrec.Init();
            float res = 0.0f;
            // Both inputs are passed in x, y order after the result pointer, matching the order in
            // the three-pointer declaration.
            Lib_SReal_Arb_RisingFactorial(ref res, ref x, ref y);
            return res;
        }
    }
}
