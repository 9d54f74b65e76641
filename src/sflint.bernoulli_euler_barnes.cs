/*
 * Computes single-precision real special functions: Hurwitz zeta, Bernoulli and Euler numbers and
 * polynomials, the Barnes G-function and its logarithm, and a two-argument harmonic function. Most
 * results come from a native library through P/Invoke. harmonic2 and eulerpoly instead take the
 * real part of a complex result from sflintc. Native-backed methods call ArbPrec.Init, then pass a
 * zeroed float by reference for the native routine to overwrite. Each dynamic overload converts
 * its arguments with sreal.t and forwards to the float overload.
 */
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    /// <summary>
	/// Special functions and integrals.
	/// </summary>
    public partial class sflint
    {
        ///////////////////////////
        //import from C ArbPrecNet DLL.
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_HurwitzZeta(ref float res, ref float s, ref float a);

        /// <summary>
        /// Integer-index entry points take n by value, and only the result float goes by reference.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Bernoulli_ui(ref float res, int n);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_BernoulliPoly_ui(ref float res, ref float x, int n);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Euler_ui(ref float res, int n);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_BarnesG(ref float res, ref float x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_LogBarnesG(ref float res, ref float x);


        //Inverse tangent holomorphic integral
        public static float inverse_tan_integral (dynamic s, dynamic z) 
        {  
           // The call binds at run time to the overload that matches what sreal.t returns, the
           // float one.
           return inverse_tan_integral(sreal.t(s), sreal.t(z)); 
        }

        //Hurwitz zeta
        public static float hurwitz_zeta(float s, float a)
        {
            // Every method in this file that calls the native library runs ArbPrec.Init right
            // before the call.
            ArbPrec.Init();

            // The native call takes every operand by reference; s and a are value-parameter
            // copies, so the caller's values stay unchanged.
            float _res = 0;

            // The native routine writes the value into _res, and that value is what the method
            // returns.
            Lib_SReal_Arb_HurwitzZeta(ref _res, ref s, ref a);

            return _res;
        }

        public static float hurwitz_zeta(dynamic s, dynamic a) 
        {
            return hurwitz_zeta(sreal.t(s), sreal.t(a));
        }

        //Harmonic number function
        public static float harmonic2(float z, float r)
        {
            // The complex version does the work, and its imaginary part is dropped here.
            SingleC resc = sflintc.harmonic2(z, r);
            return resc.real;
        }


        public static float harmonic2(dynamic z, dynamic r)
        {
            return harmonic2(sreal.t(z), sreal.t(r));
        }

        //Bernoulli numbers
        public static float bernoulli(int n)
        {
            // The index n goes to the native call unchanged as an int, with no range check in this
            // method.
            ArbPrec.Init();

            float _res = 0;

            Lib_SReal_Arb_Bernoulli_ui(ref _res, n);

            return _res;
        }

        // Bernoulli polynomial B(x)
        public static float bernpoly(float x, int n)
        {
            ArbPrec.Init();

            float _res = 0;
            
            Lib_SReal_Arb_BernoulliPoly_ui(ref _res, ref x, n);

            return _res;
        }

        public static float bernpoly(dynamic x, int n) 
        {
            // Only x goes through sreal.t, while the degree n stays an int.
            return bernpoly(sreal.t(x), n);
        }

        //Euler numbers
        public static float eulernum(int n)
        {
            ArbPrec.Init();

            float _res = 0;

            Lib_SReal_Arb_Euler_ui(ref _res, n);

            return _res;
        }

        // Euler polynomials
        public static float eulerpoly(float x, int n)
        {
            // As with harmonic2, only the real part of the complex Euler polynomial value is
            // returned.
            SingleC resc = sflintc.eulerpoly(x, n);
            return resc.real;
        }


        public static float eulerpoly(dynamic x, int n)
        {
            return eulerpoly(sreal.t(x), n);
        }
        
        //Barnes G-function
        public static float barnes_g(float x)
        {
            ArbPrec.Init();

            float _res = 0;
            
            // x is a copy of the argument, so the by-reference call leaves the caller's variable
            // unchanged.
            Lib_SReal_Arb_BarnesG(ref _res, ref x);

            return _res;
        }

        public static float barnes_g(dynamic x)
        {
            return barnes_g(sreal.t(x));
        }

        ///Logarithm of the Barnes G-function
        public static float logbarnes_g(float x)
        {
            ArbPrec.Init();

            float _res = 0;
            
            // Shares the call pattern of barnes_g, but has no dynamic overload, so callers must
            // pass a float.
            Lib_SReal_Arb_LogBarnesG(ref _res, ref x);

            return _res;
        }


    }
}
