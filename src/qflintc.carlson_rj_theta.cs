/*
 * Exposes routines from ArbPrecNetGCCK8.dll as static QuadrupleC methods of qflintc. Each typed
 * method allocates a new QuadrupleC and passes its mpPtr as the first argument, followed by the
 * mpPtr of each input. It then returns that object. The dynamic overloads first convert every
 * argument with qcplx.t and then dispatch to a typed method.
 */
using System;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet {
    public partial class qflintc {

        /// <summary>
        /// The Cdecl convention must match the native exports. The first pointer receives the
        /// result and the remaining pointers are the inputs.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QCplx_Acb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);

        /// <summary>
        /// The converted arguments are bound at runtime to whichever elliptic_rg overload fits
        /// their types, and the result is cast to QuadrupleC.
        /// </summary>
        public static QuadrupleC elliptic_rg(dynamic x, dynamic y, dynamic z)
        {
            return (QuadrupleC)qflintc.elliptic_rg(qcplx.t(x), qcplx.t(y), qcplx.t(z));
        }

        public static QuadrupleC elliptic_rd(QuadrupleC x, QuadrupleC y, QuadrupleC z)
        {
            // Allocated before the call so the native routine has an object to write its result
            // into.
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_Elliptic_RD(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
            return res;
        }
        public static QuadrupleC elliptic_rd(dynamic x, dynamic y, dynamic z)
        {
            // The call binds at runtime. If the converted values are QuadrupleC, it resolves to
            // the typed overload above rather than back to this one.
            return (QuadrupleC)qflintc.elliptic_rd(qcplx.t(x), qcplx.t(y), qcplx.t(z));
        }

        public static QuadrupleC elliptic_rj(QuadrupleC x, QuadrupleC y, QuadrupleC z, QuadrupleC w)
        {
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_Elliptic_RJ(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr, w.mpPtr);
            return res;
        }
        public static QuadrupleC elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic w)
        {
            return (QuadrupleC)qflintc.elliptic_rj(qcplx.t(x), qcplx.t(y), qcplx.t(z), qcplx.t(w));
        }
         
        public static QuadrupleC jacobi_theta1(QuadrupleC x, QuadrupleC q)
        {
            // The native routine writes its result into this new object, which is then returned.
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_Theta1Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static QuadrupleC jacobi_theta1(dynamic x, dynamic q)
        {
            return (QuadrupleC)qflintc.jacobi_theta1(qcplx.t(x), qcplx.t(q));
        }

        public static QuadrupleC jacobi_theta2(QuadrupleC x, QuadrupleC q)
        {
            QuadrupleC res = new QuadrupleC();
            qflintc.Lib_QCplx_Acb_Theta2Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }

    }
}
