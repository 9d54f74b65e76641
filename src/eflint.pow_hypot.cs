using System;

using System.Runtime.InteropServices;
using FixedPrecNet;
using System.Numerics;

#pragma warning disable CS0108, CS9097, CS1591, CS8602, CS8603, CS8632, CS8625, CS8618, CS8604, CS0169

namespace ArbPrecNet
{
    public partial class eflint
    {
        #region Ballpark

        /// <summary>
        /// The native entry points take the result pointer first and the operands after it. Cdecl
        /// must match the convention the native library was built with, or the stack is corrupted
        /// on return.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
                extern internal static int Lib_XReal_Arb_Hypot(
                       IntPtr res, IntPtr x, IntPtr y);

        #endregion Compatibility (Tolerance, Comparisons, Sign, Floor/ceil, Interval intersection, 
        //         pow/sqrt, polynomials)
        #region Compatibility (Tolerance, Comparisons, Sign, Floor/ceil, Interval intersection, pow/sqrt, polynomials)

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
                extern internal static int Lib_XReal_Arb_Pow_si(
                       IntPtr res, IntPtr x, int n);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
                extern internal static int Lib_XReal_Arb_Compound_si(
                       IntPtr res, IntPtr x, int n);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
                extern internal static int Lib_XReal_Arb_Pow(
                       IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
                extern internal static int Lib_XReal_Arb_Powm1(
                IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
                extern internal static int Lib_XReal_Arb_Pow1p(
                       IntPtr res, IntPtr x, IntPtr y);
        #endregion Compatibility (polynomial)

        public static Extended cube(dynamic x)
        {
            // The conversion comes first so that the Extended overload of cube is the one
            // selected.
            return eflint.cube(FixedPrecNet.ereal.t(x));
        }


        /// <summary>
        /// Every method here follows the same pattern: allocate a fresh result, let the native
        /// routine write into it through res.mpPtr, and return it, so the inputs are never
        /// modified. The status code is never checked, so a native failure still returns res as
        /// allocated.
        /// </summary>
        public static Extended hypot(Extended x, Extended y) // Euclid
        {
            Extended res = new Extended();
            // We expect returned value to be zero always
            Lib_XReal_Arb_Hypot(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        /// <summary>
        /// The loosely typed overloads convert each argument with ereal.t, then bind at run time to
        /// the Extended overload. If a value cannot be converted, the error shows up at run time
        /// rather than at compile time.
        /// </summary>
        public static Extended hypot(dynamic x, dynamic y) // Euclid
        {
            return eflint.hypot(FixedPrecNet.ereal.t(x), FixedPrecNet.ereal.t(y));
        }
        public static Extended pow_si(Extended x, int n) // x^n
        {
            Extended res = new Extended();
            // We expect returned value to be zero always
            Lib_XReal_Arb_Pow_si(res.mpPtr, x.mpPtr, n);
            return res;
        }
        public static Extended pow_si(dynamic x, int n) // x^n
        {
            return eflint.pow_si(FixedPrecNet.ereal.t(x), n);
        }

        /// <summary>
        /// This computes (1+x)^n with an integer n. For example, x = 0.05 and n = 2 gives 1.1025.
        /// </summary>
        public static Extended compound_si(Extended x, int n) // (1+x)^n
        {
            Extended res = new Extended();
            // We expect returned value to be zero always
            Lib_XReal_Arb_Compound_si(res.mpPtr, x.mpPtr, n);
            return res;
        }
        public static Extended compound_si(dynamic x, int n) // (1+x)^n
        {
            return eflint.compound_si(FixedPrecNet.ereal.t(x), n);
        }
        public static Extended pow(Extended x, Extended y) // x^y
        {
            Extended res = new Extended();
            // We expect returned value to be zero always
            Lib_XReal_Arb_Pow(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Extended pow(dynamic x, dynamic y) // x^y
        {
            return eflint.pow(FixedPrecNet.ereal.t(x), FixedPrecNet.ereal.t(y));
        }
        /// <summary>
        /// This computes x^y-1 as a single native call rather than as pow followed by a
        /// subtraction.
        /// </summary>
        public static Extended powm1(Extended x, Extended y) // x^y-1
        {
            Extended res = new Extended();
            // We expect returned value to be zero always
            Lib_XReal_Arb_Powm1(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Extended powm1(dynamic x, dynamic y) // x^y-1
        {
            return eflint.powm1(FixedPrecNet.ereal.t(x), FixedPrecNet.ereal.t(y));
        }
        public static Extended pow1p(Extended x, Extended y) // (1+x)^y
        {
            Extended res = new Extended();
            // We expect returned value to be zero always
            Lib_XReal_Arb_Pow1p(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
    }
}
