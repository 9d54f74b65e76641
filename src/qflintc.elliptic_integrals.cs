/*
 * Exposes complex elliptic integrals (complete K, E and Pi, plus incomplete F, E and Pi) as static
 * methods that call a native library. Each typed method creates a new QuadrupleC for the result
 * and passes its mpPtr to the native entry point as the first argument, followed by the input
 * pointers. It returns that object once the call finishes. The dynamic overloads pass every
 * argument through qcplx.t and forward to the matching typed method, so both paths end in the same
 * native call.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using FixedPrecNet;
namespace ArbPrecNet
{
    public partial class qflintc
    {

        //
        // arb-2.15.1/acb_elliptic/k.c
        //
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticK", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticK(IntPtr res, IntPtr k);
        public static QuadrupleC elliptic_k(QuadrupleC k)
        {
            // The result must be created before the call, since the native routine writes through
            // its mpPtr rather than returning a value.
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_EllipticK(res.mpPtr, k.mpPtr);
            return res;
        }
        /// <summary>
        /// A statically typed QuadrupleC argument binds to the overload above, because it is more
        /// specific than dynamic, so this one serves other argument types.
        /// </summary>
        public static QuadrupleC elliptic_k(dynamic k)
        {
            // Overloaded to allow non-complex argument
            return qflintc.elliptic_k(qcplx.t(k));
        }

        //
        // arb-2.15.1/acb_elliptic/e.c
        //
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticE", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticE(IntPtr res, IntPtr k);
        public static QuadrupleC elliptic_e(QuadrupleC k)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_EllipticE(res.mpPtr, k.mpPtr);
            return res;
        }
        public static QuadrupleC elliptic_e(dynamic k)
        {
            // Overloaded to allow non-complex argument
            return qflintc.elliptic_e(qcplx.t(k));
        }

        //
        // arb-2.15.1/acb_elliptic/pi.c
        //
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);
        /// <summary>
        /// Argument order is n then k on both the managed and native side, and swapping them would
        /// silently compute a different value.
        /// </summary>
        public static QuadrupleC elliptic_pi(QuadrupleC n, QuadrupleC k)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_EllipticPi(res.mpPtr, n.mpPtr, k.mpPtr);
            return res;
        }
        public static QuadrupleC elliptic_pi(dynamic n, dynamic k)
        {
            // Overloaded to allow non-complex argument
            return qflintc.elliptic_pi(qcplx.t(n), qcplx.t(k));
        }
        /// <summary>
        /// Follows the same pattern on one line: the result pointer comes first, then n, phi and m
        /// in that order.
        /// </summary>
        public static QuadrupleC m_elliptic_pi_inc(QuadrupleC n, QuadrupleC phi, QuadrupleC m) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_MEllipticPiInc(res.mpPtr, n.mpPtr, phi.mpPtr, m.mpPtr); return res; }
        public static QuadrupleC m_elliptic_pi_inc(dynamic n, dynamic phi, dynamic m)
        {
            // Overloaded to allow non-complex argument
            return qflintc.m_elliptic_pi_inc(qcplx.t(n), qcplx.t(phi), qcplx.t(m));
        }

        //
        // arb-2.15.1/acb_elliptic/f.c
        //
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticF", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);
        /// <summary>
        /// The amplitude phi precedes k, matching the native signature declared just above.
        /// </summary>
        public static QuadrupleC elliptic_f(QuadrupleC phi, QuadrupleC k)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_EllipticF(res.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }
        public static QuadrupleC elliptic_f(dynamic phi, dynamic k)
        {
            // Overloaded to allow non-complex argument
            return qflintc.elliptic_f(qcplx.t(phi), qcplx.t(k));
        }

        //
        // arb-2.15.1/acb_elliptic/e_inc.c
        //
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QCplx_Acb_EllipticEInc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);
        /// <summary>
        /// Each call builds a distinct QuadrupleC, so results never alias one another or the
        /// inputs.
        /// </summary>
        public static QuadrupleC elliptic_e_inc(QuadrupleC phi, QuadrupleC k)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_EllipticEInc(res.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }
    }
}
