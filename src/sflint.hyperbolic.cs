/*
 * Exposes single-precision hyperbolic functions, along with sincpi, asin and a secpi forwarder, by
 * calling native entry points. Each float overload calls ArbPrec.Init() first and then makes one
 * native call. That call takes pointers to a result variable and to the argument, writes the value
 * into the result, and the method returns it. Each dynamic overload converts its argument with
 * sreal.t and forwards to the matching float-typed overload, so both overloads take the same
 * native path.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        // Arb library call wrappers

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_SincPi(ref float res, ref float x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Sinh(ref float res, ref float x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Cosh(ref float res, ref float x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Tanh(ref float res, ref float x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Csch(ref float res, ref float x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Sech(ref float res, ref float x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Coth(ref float res, ref float x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Asin(ref float res, ref float x);


        public static float secpi(dynamic x)
        {
            // A double argument has no implicit conversion to float, so under C# overload rules it
            // binds here rather than to a float overload.
            return sflint.secpi(sreal.t(x));
        }

        public static float sincpi(float x)
        {
            ArbPrec.Init();
            // res must be definitely assigned before it can be passed by ref, so it starts at 0
            // and is then overwritten by the native call.
            float res = 0;

            // x is the parameter's own copy, so the native call cannot change the caller's
            // variable.
            Lib_SReal_Arb_SincPi(ref res, ref x);

            return res;
        }

        public static float sincpi(dynamic x)
        {
            // An int argument converts implicitly to float and picks the float overload at compile
            // time, so only arguments without that conversion arrive here.
            return sflint.sincpi(sreal.t(x));
        }

        public static float sinh(float x)
        {
            ArbPrec.Init();
            float res = 0;

            Lib_SReal_Arb_Sinh(ref res, ref x);

            return res;
        }

        public static float sinh(dynamic x)
        {
            return sflint.sinh(sreal.t(x));
        }

        public static float cosh(float x)
        {
            ArbPrec.Init();
            float res = 0;

            Lib_SReal_Arb_Cosh(ref res, ref x);

            return res;
        }

        public static float cosh(dynamic x)
        {
            return sflint.cosh(sreal.t(x));
        }

        public static float tanh(float x)
        {
            ArbPrec.Init();
            float res = 0;

            Lib_SReal_Arb_Tanh(ref res, ref x);

            return res;
        }

        public static float tanh(dynamic x)
        {
            return sflint.tanh(sreal.t(x));
        }

        public static float csch(float x)
        {
            ArbPrec.Init();
            float res = 0;

            Lib_SReal_Arb_Csch(ref res, ref x);

            return res;
        }

        public static float csch(dynamic x)
        {
            return sflint.csch(sreal.t(x));
        }

        public static float sech(float x)
        {
            ArbPrec.Init();
            float res = 0;

            Lib_SReal_Arb_Sech(ref res, ref x);

            return res;
        }

        public static float sech(dynamic x)
        {
            return sflint.sech(sreal.t(x));
        }

        public static float coth(float x)
        {
            ArbPrec.Init();
            float res = 0;

            Lib_SReal_Arb_Coth(ref res, ref x);

            return res;
        }

        public static float coth(dynamic x)
        {
            return sflint.coth(sreal.t(x));
        }

        public static float asin(float x)
        {
            ArbPrec.Init();
            float res = 0;

            // As with sincpi, the int return is dropped and only res is used.
            Lib_SReal_Arb_Asin(ref res, ref x);

            return res;
        }
    }
}
