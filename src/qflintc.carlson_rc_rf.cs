/*
 * Exposes complex elliptic integrals, including the Carlson symmetric forms, as static methods on
 * qflintc that call into a native library. Each typed overload allocates a fresh QuadrupleC,
 * passes the native routine the mpPtr handles of that result and of the inputs, and returns the
 * result after the routine has written into it. The dynamic overloads first convert each argument
 * through qcplx.t and then forward to the typed overload.
 */
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        /// <summary>
        /// Converting the arguments first makes the call bind to the QuadrupleC overload instead of
        /// back to this one.
        /// </summary>
        static public FixedPrecNet.QuadrupleC elliptic_e_inc(dynamic phi, dynamic k)
        {
            return elliptic_e_inc(FixedPrecNet.qcplx.t(phi), FixedPrecNet.qcplx.t(k));
        }
        #region elliptic_pi_inc    
        /// <summary>
        /// The native routine returns void and reports its value through the first pointer, so the
        /// argument order res, n, phi, k must match the export.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_EllipticPiInc")]
        internal extern static void Lib_QCplx_Acb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);

        static public FixedPrecNet.QuadrupleC elliptic_pi_inc(FixedPrecNet.QuadrupleC n, FixedPrecNet.QuadrupleC phi, FixedPrecNet.QuadrupleC k)      // incomplete elliptic integral (3rd kind)
        {
            // Allocated before the call so that its mpPtr exists for the native routine to fill.
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_EllipticPiInc(res.mpPtr, n.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }
        static public FixedPrecNet.QuadrupleC elliptic_pi_inc(dynamic n, dynamic phi, dynamic k)
        {
            return elliptic_pi_inc(FixedPrecNet.qcplx.t(n), FixedPrecNet.qcplx.t(phi), FixedPrecNet.qcplx.t(k));
        }
        #endregion

        /// <summary>
        /// RC takes two arguments where RF and RG take three, but the result is still delivered
        /// through res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_Elliptic_RC")]
        internal extern static void Lib_QCplx_Acb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);

        static public FixedPrecNet.QuadrupleC elliptic_rc(FixedPrecNet.QuadrupleC x, FixedPrecNet.QuadrupleC y)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Elliptic_RC(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        static public FixedPrecNet.QuadrupleC elliptic_rc(dynamic x, dynamic y)
        {
            return elliptic_rc(FixedPrecNet.qcplx.t(x), FixedPrecNet.qcplx.t(y));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_Elliptic_RF")]
        internal extern static void Lib_QCplx_Acb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        static public FixedPrecNet.QuadrupleC elliptic_rf(FixedPrecNet.QuadrupleC x, FixedPrecNet.QuadrupleC y, FixedPrecNet.QuadrupleC z)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Elliptic_RF(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
            return res;
        }
        static public FixedPrecNet.QuadrupleC elliptic_rf(dynamic x, dynamic y, dynamic z)
        {
            return elliptic_rf(FixedPrecNet.qcplx.t(x), FixedPrecNet.qcplx.t(y), FixedPrecNet.qcplx.t(z));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_Elliptic_RG")]
        internal extern static void Lib_QCplx_Acb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        /// <summary>
        /// Carlson symmetric integral RG(x, y, z).
        /// </summary>
        static public FixedPrecNet.QuadrupleC elliptic_rg(FixedPrecNet.QuadrupleC x, FixedPrecNet.QuadrupleC y, FixedPrecNet.QuadrupleC z)
        {
            // Same pattern as the other wrappers: the result object is created first, and the
            // native routine fills it.
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Elliptic_RG(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
            return res;
        }
    }
}
