/*
 * Wraps native complex routines for the R_F, R_G, R_D and R_J integrals so that SingleC values can
 * be passed in and a new SingleC comes back. Each typed method creates a result object and hands
 * its native pointer, followed by the inputs' pointers, to the matching export, which fills the
 * result in place. The method then returns that object. The dynamic overloads first convert every
 * argument through scplx.t and then forward to a typed overload, so what they accept depends on
 * that conversion.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        /// <summary>
        /// The argument order is result first, then inputs, and the calling convention is Cdecl;
        /// both must match the export, and the three declarations below use the same layout.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Elliptic_RF", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Elliptic_RG", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Elliptic_RD", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Elliptic_RJ", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);

        public static SingleC elliptic_rc(dynamic x, dynamic y)
        {
            // Both arguments are converted first, and the result comes from the two-argument
            // SingleC overload.
            return sflintc.elliptic_rc(scplx.t(x), scplx.t(y));
        }
        public static SingleC elliptic_rf(SingleC x, SingleC y, SingleC z)
        {
            SingleC res = new SingleC();
            // The result is written into the memory behind res.mpPtr rather than returned, which
            // is why a new SingleC is created first.
            Lib_SCplx_Acb_Elliptic_RF(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
            return res;
        }
        public static SingleC elliptic_rf(dynamic x, dynamic y, dynamic z)
        {
            return sflintc.elliptic_rf(scplx.t(x), scplx.t(y), scplx.t(z));
        }

        public static SingleC elliptic_rg(SingleC x, SingleC y, SingleC z)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Elliptic_RG(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
            return res;
        }
        public static SingleC elliptic_rg(dynamic x, dynamic y, dynamic z)
        {
            return sflintc.elliptic_rg(scplx.t(x), scplx.t(y), scplx.t(z));
        }

        public static SingleC elliptic_rd(SingleC x, SingleC y, SingleC z)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Elliptic_RD(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
            return res;
        }
        public static SingleC elliptic_rd(dynamic x, dynamic y, dynamic z)
        {
            return sflintc.elliptic_rd(scplx.t(x), scplx.t(y), scplx.t(z));
        }


        public static SingleC elliptic_rj(SingleC x, SingleC y, SingleC z, SingleC w)
        {
            SingleC res = new SingleC();
            // w goes last, after z, in the same order as the native declaration's parameters.
            Lib_SCplx_Acb_Elliptic_RJ(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr, w.mpPtr);
            return res;
        }
    }
}
