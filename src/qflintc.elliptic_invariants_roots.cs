/*
 * Wraps native routines for complex values of the QuadrupleC type: the derivative of the
 * Weierstrass p-function, the elliptic invariants g2 and g3, and the roots e1, e2 and e3, each
 * taking the lattice parameter tau. Each typed method creates an empty result object first. It
 * then hands the result's native pointer to a P/Invoke entry point in the same native library,
 * followed by the pointers of the inputs, and returns that result object. The dynamic overloads
 * first convert their arguments with qcplx.t and then forward them.
 */
using System;
using System.Numerics;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        // Acb_WeierstrassPPrime
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_WeierstrassPPrime", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_WeierstrassPPrime(System.IntPtr res, System.IntPtr z, System.IntPtr tau);
        /// <summary>
        /// Accepts any argument kind that qcplx.t can convert. Because the converted values are
        /// dynamic, the overload is chosen at runtime, and the cast turns the dynamic result back
        /// into a statically typed QuadrupleC.
        /// </summary>
        public static QuadrupleC weierstrass_sigma_t(dynamic z, dynamic tau)
        {
            return (QuadrupleC)qflintc.weierstrass_sigma_t(qcplx.t(z), qcplx.t(tau));
        }
        /// <summary>
        /// Evaluates the derivative of the Weierstrass p-function at z for the lattice given by
        /// tau.
        /// </summary>
        public static QuadrupleC weierstrass_pprime_t(QuadrupleC z, QuadrupleC tau)
        {
            QuadrupleC res = new QuadrupleC();
            // The result object must exist before this call, because its pointer is passed as the
            // first argument. The inputs go by pointer in the order z, then tau.
            qflintc.Lib_QCplx_Acb_WeierstrassPPrime(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }
        /// <summary>
        /// Converts z and tau with qcplx.t and forwards them, with runtime overload binding as in
        /// weierstrass_sigma_t.
        /// </summary>
        public static QuadrupleC weierstrass_pprime_t(dynamic z, dynamic tau)
        {
            return (QuadrupleC)qflintc.weierstrass_pprime_t(qcplx.t(z), qcplx.t(tau));
        }

        // Acb_EllipticInvariantG2
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticInvariantG2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticInvariantG2(System.IntPtr res, System.IntPtr tau);
        /// <summary>
        /// Gets the invariant g2 from tau alone, using the same pattern: create the result, make
        /// the native call, return the result.
        /// </summary>
        public static QuadrupleC EllipticInvariantG2(QuadrupleC tau)
        {
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_EllipticInvariantG2(res.mpPtr, tau.mpPtr);
            return res;
        }
        /// <summary>
        /// Converts k with qcplx.t, so callers can pass values other than QuadrupleC.
        /// </summary>
        public static QuadrupleC EllipticInvariantG2(dynamic k)
        {
            return (QuadrupleC)qflintc.EllipticInvariantG2(qcplx.t(k));
        }

        // Acb_EllipticInvariantG3
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticInvariantG3", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticInvariantG3(System.IntPtr res, System.IntPtr tau);
        /// <summary>
        /// Gets the invariant g3 from tau, following the same pointer order of result first and tau
        /// second.
        /// </summary>
        public static QuadrupleC EllipticInvariantG3(QuadrupleC tau)
        {
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_EllipticInvariantG3(res.mpPtr, tau.mpPtr);
            return res;
        }
        public static QuadrupleC EllipticInvariantG3(dynamic k)
        {
            return (QuadrupleC)qflintc.EllipticInvariantG3(qcplx.t(k));
        }

        // Acb_EllipticRootE1
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticRootE1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticRootE1(System.IntPtr res, System.IntPtr tau);
        /// <summary>
        /// Gets the root e1 for the lattice tau. The root selection is left to the native routine.
        /// </summary>
        public static QuadrupleC EllipticRootE1(QuadrupleC tau)
        {
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_EllipticRootE1(res.mpPtr, tau.mpPtr);
            return res;
        }
        public static QuadrupleC EllipticRootE1(dynamic k)
        {
            return (QuadrupleC)qflintc.EllipticRootE1(qcplx.t(k));
        }

        // Acb_EllipticRootE2
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticRootE2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticRootE2(System.IntPtr res, System.IntPtr tau);
        /// <summary>
        /// Gets the root e2, following the same allocate, call and return pattern as e1.
        /// </summary>
        public static QuadrupleC EllipticRootE2(QuadrupleC tau)
        {
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_EllipticRootE2(res.mpPtr, tau.mpPtr);
            return res;
        }
        public static QuadrupleC EllipticRootE2(dynamic k)
        {
            return (QuadrupleC)qflintc.EllipticRootE2(qcplx.t(k));
        }

        // Acb_EllipticRootE3
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticRootE3", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticRootE3(System.IntPtr res, System.IntPtr tau);
        /// <summary>
        /// Gets the root e3. Only this typed overload is defined here, so a caller must already
        /// hold a QuadrupleC value.
        /// </summary>
        public static QuadrupleC EllipticRootE3(QuadrupleC tau)
        {
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_EllipticRootE3(res.mpPtr, tau.mpPtr);
            return res;
        }
    }
}
