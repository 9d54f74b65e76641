using System;
using System.Linq;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    //C-Interface to Arbitary Precision library (see C/sfloat.h for more details about the functions)
    public partial class sflint
    {
        //------------------------------------------------------------------------------------------------------------
        //Non standard C functions, see sfloat.h for more descriptions
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Sqrt(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Rsqrt(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Cbrt(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Sqrt1pm1(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Root_ui(ref float res, ref float x, int n);

        /// <summary>
        /// Computed once by the type's static initializer through sqrt, so the native library is
        /// loaded as soon as any static member of sflint is first touched.
        /// </summary>
        //conj. of complex number
        public static float conj(dynamic x) => conj(sreal.t(x));
        // magnitude and argument of complex number in polar form
        public static Tuple<float, float> polar(float x) => new Tuple<float, float>(abs(x), phase(x));
        /// <summary>
        /// Converts any numeric argument to float through sreal.t, then binds to the float overload
        /// at run time.
        /// </summary>
        public static Tuple<float, float> polar(dynamic x) => polar(sreal.t(x));
        // complex number from magnitude and angle in polar form
        public static SingleC rect(float r, float phi) => r * expj(phi);
        /// <summary>
        /// Each argument is converted on its own; r and phi both become float before calling
        /// rect(float, float).
        /// </summary>
        public static SingleC rect(dynamic r, dynamic phi) => rect(sreal.t(r), sreal.t(phi));

        //sqrt(x)
        public static float sqrt(float x)
        {
            // Init runs before every native call, so the native library is set up even when this
            // is the first method used; each root function repeats it for the same reason.
            ArbPrec.Init();
            float res = 0.0f;
            // The int status returned by the native call is discarded, so res keeps its 0.0f start
            // value if the library never writes it.
            Lib_SReal_Arb_Sqrt(ref res, ref x);
            return res;
        }
        //sqrt(x)
        public static float sqrt(dynamic x) => sqrt(sreal.t(x));
        //1/sqrt(x)
        public static float rsqrt(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Rsqrt(ref res, ref x);
            return res;
        }
        //1/sqrt(x)
        public static float rsqrt(dynamic x) => rsqrt(sreal.t(x));
        //cube root of x
        public static float cbrt(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Cbrt(ref res, ref x);
            return res;
        }
        //cube root of x
        public static float cbrt(dynamic x) => cbrt(sreal.t(x));
        //sqrt(x+1)-1 computed more accurately
        public static float sqrt1pm1(float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_Sqrt1pm1(ref res, ref x);
            return res;
        }
        //sqrt(x+1)-1 computed more accurately
        public static float sqrt1pm1(dynamic x) => sqrt1pm1(sreal.t(x));
        //x^(1/n)
        public static float root_si(float x, int n)
        {
            ArbPrec.Init();
            float res = 0.0f;
            // The native entry point is named for an unsigned n, but n goes across as a signed int
            // unchanged, so negative values reach the library as they are.
            Lib_SReal_Arb_Root_ui(ref res, ref x, n);
            return res;
        }
    }
}
