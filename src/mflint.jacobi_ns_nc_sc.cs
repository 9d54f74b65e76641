/*
 * Exposes five elliptic functions of x and modulus k (ns, nc, nd, sc, sd) by calling native
 * routines in a shared library through P/Invoke. Each Mpfr overload creates a new result object
 * and passes its native pointer, along with those of x and k, to the matching routine. The dynamic
 * overloads first convert both arguments with t, then forward to the Mpfr overload of the same
 * name.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class mflint
    {
        /// <summary>
        /// Every native routine takes the output pointer first, then x, then k, and returns
        /// nothing; the result exists only in the memory that res points to.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Arb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Arb_JacobiNC(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Arb_JacobiND(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Arb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Arb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);


        /// <summary>
        /// Both arguments go through t before the call, so this resolves to the jacobi_dn overload
        /// that takes Mpfr.
        /// </summary>
        public static Mpfr jacobi_dn(dynamic x, dynamic k)
        {
            return jacobi_dn(t(x), t(k));
        }

        public static Mpfr jacobi_ns(Mpfr x, Mpfr k)
        {
            // A new Mpfr is made on each call and handed to native code as the output target; the
            // caller receives this object.
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_JacobiNS(res.mpPtr, x.mpPtr, k.mpPtr);

            return res;
        }

        public static Mpfr jacobi_ns(dynamic x, dynamic k)
        {
            return jacobi_ns(t(x), t(k));
        }

        public static Mpfr jacobi_nc(Mpfr x, Mpfr k)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_JacobiNC(res.mpPtr, x.mpPtr, k.mpPtr);

            return res;
        }

        public static Mpfr jacobi_nc(dynamic x, dynamic k)
        {
            return jacobi_nc(t(x), t(k));
        }

        public static Mpfr jacobi_nd(Mpfr x, Mpfr k)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_JacobiND(res.mpPtr, x.mpPtr, k.mpPtr);

            return res;
        }

        public static Mpfr jacobi_nd(dynamic x, dynamic k)
        {
            return jacobi_nd(t(x), t(k));
        }


        public static Mpfr jacobi_sc(Mpfr x, Mpfr k)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_JacobiSC(res.mpPtr, x.mpPtr, k.mpPtr);

            return res;
        }

        public static Mpfr jacobi_sc(dynamic x, dynamic k)
        {
            return jacobi_sc(t(x), t(k));
        }

        /// <summary>
        /// Follows the same pattern as jacobi_ns, but only accepts Mpfr arguments.
        /// </summary>
        public static Mpfr jacobi_sd(Mpfr x, Mpfr k)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_JacobiSD(res.mpPtr, x.mpPtr, k.mpPtr);

            return res;
        }
    }
}
