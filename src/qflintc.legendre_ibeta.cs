/*
 * Exposes complex quad-precision Legendre, spherical harmonic and beta functions on qflintc. The
 * Legendre functions go through aflintc's generic bridge with a delegate. The others call native
 * routines directly, passing a new result object and the inputs' mpPtr handles. Each object
 * overload converts its arguments with qcplx.t under dynamic dispatch, so the conversion is chosen
 * by each argument's runtime type, and then calls the typed overload.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        /// <summary>
        /// Hands aflintc.legendre_plm to QCplxViaArbCS3Int1 as a delegate, forwarding n, m, x and
        /// the integer type selector unchanged.
        /// </summary>
        public static QuadrupleC legendre_plm(QuadrupleC n, QuadrupleC m, QuadrupleC x, int type = 1) => aflintc.QCplxViaArbCS3Int1(new cb1SArbC3SInt1(aflintc.legendre_plm), n, m, x, type);

        public static QuadrupleC legendre_plm(object n, object m, object x, int type = 1)
        {
            return legendre_plm(qcplx.t((dynamic)n), qcplx.t((dynamic)m), qcplx.t((dynamic)x), type);
        }

        public static QuadrupleC legendre_qlm(QuadrupleC n, QuadrupleC m, QuadrupleC x, int type = 1)
        {
            // Same bridge as legendre_plm, but with aflintc.legendre_qlm as the delegate.
            return aflintc.QCplxViaArbCS3Int1(new cb1SArbC3SInt1(aflintc.legendre_qlm), n, m, x, type);
        }

        public static QuadrupleC legendre_qlm(object n, object m, object x, int type = 1)
        {
            return legendre_qlm(qcplx.t((dynamic)n), qcplx.t((dynamic)m), qcplx.t((dynamic)x), type);
        }

        /// <summary>
        /// res comes first as the output slot; n, m, theta and phi follow in that order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_SphericalY(
            System.IntPtr res, System.IntPtr n, System.IntPtr m,
            System.IntPtr theta, System.IntPtr phi);

        public static QuadrupleC spherical_y(QuadrupleC n, QuadrupleC m, QuadrupleC theta, QuadrupleC phi)
        {
            // Fresh storage, so the native routine writes its result into an object owned by this
            // call.
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_SphericalY(res.mpPtr, n.mpPtr, m.mpPtr, theta.mpPtr, phi.mpPtr);
            return res;
        }

        public static QuadrupleC spherical_y(object n, object m, object theta, object phi)
        {
            return spherical_y(qcplx.t((dynamic)n), qcplx.t((dynamic)m), qcplx.t((dynamic)theta), qcplx.t((dynamic)phi));
        }

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_BetaLower(
            System.IntPtr res, System.IntPtr a,
            System.IntPtr b, System.IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QCplx_Acb_Ibeta(
            System.IntPtr res, System.IntPtr a, System.IntPtr b,
            System.IntPtr x);

        /// <summary>
        /// Same argument order as ibeta, but it binds a different native routine.
        /// </summary>
        public static QuadrupleC beta_lower(QuadrupleC a, QuadrupleC b, QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_BetaLower(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }

        public static QuadrupleC beta_lower(object a, object b, object x)
        {
            return beta_lower(qcplx.t((dynamic)a), qcplx.t((dynamic)b), qcplx.t((dynamic)x));
        }

        public static QuadrupleC ibeta(QuadrupleC a, QuadrupleC b, QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_Ibeta(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }
    }
}
