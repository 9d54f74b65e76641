/*
 * Declares the native entry points that the special-function wrappers call, each taking raw
 * pointers with the result pointer first. No EntryPoint is given, so each one binds to the export
 * with the same name in the library and uses the C calling convention.
 */
using System;
using System.Runtime.InteropServices;


namespace ArbPrecNet
{
    /* this is an interface to the library ArbPrecNet*/

    public partial class mflint
    {
        #region Extended Special Functions

        /// <summary>
        /// The IntPtr arguments are the mpPtr values of Mpfr objects, and res must point at an
        /// already created value that the routine writes into.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_CosIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_SinhIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_CoshIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_LogIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_LogIntegralOffset(IntPtr res, IntPtr x);
        /// <summary>
        /// The Coulomb imports take three inputs after the result pointer: l, eta and x.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

        #endregion
    }

}
