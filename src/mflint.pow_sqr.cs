/*
 * Wraps native routines from ArbPrecNetGCCK8.dll as static methods on mflint that return new Mpfr
 * values: logarithm variants, square, cube, powers and a compound function. Each Mpfr overload
 * allocates a fresh result object and passes its pointer, with the input pointers, to the matching
 * native entry point. The native routine then fills the result in place. Each dynamic overload
 * passes its arguments through t and forwards to the method of the same name.
 */
using System;
using System.Diagnostics.Contracts;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using static System.Console;
using static System.Math;
using static ArbPrecNet.Mpfr;
using static System.Runtime.InteropServices.CallingConvention;
using ArbPrecNet;

namespace ArbPrecNet
{
    public partial class mflint
    {
        #region Unmanaged MPFR Methods
        /// <summary>
        /// The native functions use the C calling convention. Except Lib_Mpfr_Pow, which is void,
        /// they return an int that every wrapper below discards.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = Cdecl)] internal static extern int Lib_Mpfr_Log2p1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = Cdecl)] internal static extern int Lib_Mpfr_Arb_Log1mexp(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = Cdecl)] internal static extern int Lib_Mpfr_Square(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = Cdecl)] internal static extern int Lib_Mpfr_Arb_Cube(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = Cdecl)] internal static extern void Lib_Mpfr_Pow([In] IntPtr res, [In] IntPtr x, [In] IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = Cdecl)] internal static extern int Lib_Mpfr_Pow_Si(IntPtr res, [In] IntPtr x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = Cdecl)] internal static extern int Lib_Mpfr_Compound_Si(IntPtr res, [In] IntPtr x, int n);
        #endregion  

        #region Public functions - not mutator
        /// <summary>
        /// A caller whose argument is statically an Mpfr binds to the Mpfr overload, because an
        /// identity conversion beats conversion to dynamic; other argument types arrive here.
        /// </summary>
        public static Mpfr log10p1(dynamic x)
        {
            return log10p1(t(x));
        }

        public static Mpfr log2p1(Mpfr x)
        {
            // The result object must exist before the call, since the native routine writes
            // through res.mpPtr instead of returning a value.
            Mpfr res = new Mpfr();
            Lib_Mpfr_Log2p1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr log2p1(dynamic x)
        {
            return log2p1(t(x));
        }

        public static Mpfr log1mexp(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_Log1mexp(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr log1mexp(dynamic x)
        {
            return log1mexp(t(x));
        }

        public static Mpfr sqr(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Square(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr sqr(dynamic x)
        {
            return sqr(t(x));
        }

        public static Mpfr cube(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_Cube(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr cube(dynamic x)
        {
            return cube(t(x));
        }

        public static Mpfr pow(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Pow(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }

        public static Mpfr pow(dynamic x, dynamic y)
        {
            return pow(t(x), t(y));
        }

        /// <summary>
        /// n crosses to native code as a 32-bit int, by value, after the two pointers.
        /// </summary>
        public static Mpfr pow_si(Mpfr x, int n)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Pow_Si(res.mpPtr, x.mpPtr, n);
            return res;
        }

        public static Mpfr pow_si(dynamic x, int n)
        {
            return pow_si(t(x), n);
        }

        /// <summary>
        /// Follows the same pattern, and only an Mpfr argument is accepted.
        /// </summary>
        public static Mpfr compound_si(Mpfr x, int n)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Compound_Si(res.mpPtr, x.mpPtr, n);
            return res;
        }
        #endregion

    }
}
