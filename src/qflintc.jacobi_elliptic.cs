/*
 * Exposes Jacobi elliptic functions on QuadrupleC values through native routines. Each typed
 * overload makes a new result, passes its mpPtr as the output pointer ahead of the inputs'
 * pointers, and returns it. Object overloads pass each argument through qcplx.t as dynamic, then
 * call the typed overload.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        public static QuadrupleC CnTQ(object t, object q) {
            // Because the arguments are dynamic, overload resolution happens at runtime, so an
            // unsupported argument type fails when called rather than at compile time.
            return (qflintc.CnTQ(qcplx.t((dynamic)t), qcplx.t((dynamic)q)));
        }

        public static QuadrupleC DnTQ(QuadrupleC t, QuadrupleC q) {
            // The result must exist before the native call so that call has a pointer to write
            // into.
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_DnTQ(res.mpPtr, t.mpPtr, q.mpPtr);
            return (res);
        }

        public static QuadrupleC DnTQ(object t, object q) {
            return (qflintc.DnTQ(qcplx.t((dynamic)t), qcplx.t((dynamic)q)));
        }

        public static QuadrupleC jacobi_sn(QuadrupleC x, QuadrupleC k) {
            QuadrupleC res = new QuadrupleC();
            // The order is output first, then x, then k.
            Lib_QCplx_Acb_JacobiSN(res.mpPtr, x.mpPtr, k.mpPtr);
            return (res);
        }

        public static QuadrupleC jacobi_sn(object x, object k) {
            return (qflintc.jacobi_sn(qcplx.t((dynamic)x), qcplx.t((dynamic)k)));
        }

        public static QuadrupleC jacobi_cn(QuadrupleC x, QuadrupleC k) {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_JacobiCN(res.mpPtr, x.mpPtr, k.mpPtr);
            return (res);
        }

        public static QuadrupleC jacobi_cn(object x, object k) {
            return (qflintc.jacobi_cn(qcplx.t((dynamic)x), qcplx.t((dynamic)k)));
        }

        public static QuadrupleC jacobi_dn(QuadrupleC x, QuadrupleC k) {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_JacobiDN(res.mpPtr, x.mpPtr, k.mpPtr);
            return (res);
        }

        public static QuadrupleC jacobi_dn(object x, object k) {
            return (qflintc.jacobi_dn(qcplx.t((dynamic)x), qcplx.t((dynamic)k)));
        }

        public static QuadrupleC jacobi_ns(QuadrupleC x, QuadrupleC k) {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_JacobiNS(res.mpPtr, x.mpPtr, k.mpPtr);
            return (res);
        }

    }
}
