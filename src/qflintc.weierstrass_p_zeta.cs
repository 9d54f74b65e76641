/*
 * Wraps native complex Weierstrass elliptic functions of a point z and a lattice parameter tau as
 * static QuadrupleC methods. Each typed wrapper allocates a fresh QuadrupleC and passes its native
 * pointer, along with the input pointers, to an imported Cdecl entry point that writes the result
 * in place; the wrapper then returns that object. The dynamic overloads convert their arguments
 * through qcplx.t and forward to the typed versions. The tuple helpers bundle invariants and roots
 * that sibling methods compute from tau.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel.Design;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
       

#region dll

#region arb_hypgeom



        /// <summary>
        /// Every import takes (res, z, tau) as pointers and the native side fills res, so the
        /// caller must pass an already allocated result object.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_WeierstrassP(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_WeierstrassPInv(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_WeierstrassPZeta(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_WeierstrassPSigma(IntPtr res, IntPtr z, IntPtr tau);

        

        /// <summary>
        /// Pairs g2 and g3 for the lattice given by tau, each computed by a separate call.
        /// </summary>
        public static System.Tuple<QuadrupleC, QuadrupleC> elliptic_invariants_from_tau(QuadrupleC tau) => new System.Tuple<QuadrupleC, QuadrupleC>(EllipticInvariantG2(tau), EllipticInvariantG3(tau));
        public static System.Tuple<QuadrupleC, QuadrupleC> elliptic_invariants_from_tau(dynamic tau)
        {
            return elliptic_invariants_from_tau(qcplx.t(tau));
        }
        /// <summary>
        /// Returns e1, e2 and e3 in that order, each computed independently from the same tau.
        /// </summary>
        public static System.Tuple<QuadrupleC, QuadrupleC, QuadrupleC> elliptic_roots_from_tau(QuadrupleC tau)
        {
            return new System.Tuple<QuadrupleC, QuadrupleC, QuadrupleC>(EllipticRootE1(tau), EllipticRootE2(tau), EllipticRootE3(tau));
        }

        public static System.Tuple<QuadrupleC, QuadrupleC, QuadrupleC> elliptic_roots_from_tau(dynamic tau)
        {
            return elliptic_roots_from_tau(qcplx.t(tau));
        }
        
        public static QuadrupleC weierstrass_p_t(QuadrupleC z, QuadrupleC tau)
        {
            // The result goes into a new object rather than into z or tau, whose pointers are
            // passed only as inputs.
            QuadrupleC res = new QuadrupleC();

            qflintc.Lib_QCplx_Acb_WeierstrassP(res.mpPtr, z.mpPtr, tau.mpPtr);

            return res;
        }
        /// <summary>
        /// Resolved at run time: qcplx.t converts each argument to QuadrupleC, and the call then
        /// goes to the typed overload.
        /// </summary>
        public static QuadrupleC weierstrass_p_t(dynamic z, dynamic tau)
        {
            return weierstrass_p_t(qcplx.t(z), qcplx.t(tau));
        }

        public static QuadrupleC WeierstrassPInv(QuadrupleC z, QuadrupleC tau)
        {
            // Same pattern as weierstrass_p_t, but it calls the PInv entry point.
            QuadrupleC res = new QuadrupleC();

            qflintc.Lib_QCplx_Acb_WeierstrassPInv(res.mpPtr, z.mpPtr, tau.mpPtr);

            return res;
        }
        public static QuadrupleC WeierstrassPInv(dynamic z, dynamic tau)
        {
            return WeierstrassPInv(qcplx.t(z), qcplx.t(tau));
        }

        public static QuadrupleC weierstrass_zeta_t(QuadrupleC z, QuadrupleC tau)
        {
            QuadrupleC res = new QuadrupleC();

            qflintc.Lib_QCplx_Acb_WeierstrassPZeta(res.mpPtr, z.mpPtr, tau.mpPtr);

            return res;
        }

        public static QuadrupleC weierstrass_zeta_t(dynamic z, dynamic tau)
        {
            return weierstrass_zeta_t(qcplx.t(z), qcplx.t(tau));
        }

        /// <summary>
        /// Unlike the other functions here, sigma has only this typed overload, so its callers must
        /// pass QuadrupleC values.
        /// </summary>
        public static QuadrupleC weierstrass_sigma_t(QuadrupleC z, QuadrupleC tau)
        {
            QuadrupleC res = new QuadrupleC();

            qflintc.Lib_QCplx_Acb_WeierstrassPSigma(res.mpPtr, z.mpPtr, tau.mpPtr);

            return res;
        }


        #endregion
        #endregion
    }
}
