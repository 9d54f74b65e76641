using FixedPrecNet;

namespace ArbPrecNet
{
    // A class that wraps the native qflintc functions
    public partial class qflintc
    {
        /// <summary>
        /// Converts both arguments to quad-precision complex numbers
        /// and dispatches to the matching JacobiTheta3Tau overload.
        /// </summary>
        /// <param name="z">The complex argument z.</param>
        /// <param name="tau">The complex argument tau.</param>
        public static QuadrupleC JacobiTheta3Tau(QuadrupleC z, QuadrupleC tau) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_Theta3QTau(res.mpPtr, z.mpPtr, tau.mpPtr); return res; }
        public static QuadrupleC JacobiTheta3Tau(dynamic z, dynamic tau)
        {

            // The cast forces the result back to QuadrupleC because the call takes dynamic
            // arguments and is therefore bound at run time.
            return (QuadrupleC)(qflintc.JacobiTheta3Tau(qcplx.t(z), qcplx.t(tau)));

        }

        /// <summary>
        /// A wrapper for the native function Lib_QCplx_Acb_Theta4QTau.
        /// </summary>
        /// <param name="z">The complex argument z.</param>
        /// <param name="tau">The complex argument tau.</param>
        public static QuadrupleC JacobiTheta4Tau(QuadrupleC z, QuadrupleC tau)
        {
            // The native call writes into the memory behind res.mpPtr, so res must be allocated
            // before the call and is returned only after it is filled.
            QuadrupleC res = new QuadrupleC();
            // The argument order follows the native routine: output pointer first, then z, then
            // tau.
            Lib_QCplx_Acb_Theta4QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;

        }
        /// <summary>
        /// Each argument is converted by qcplx.t before dispatch, so the call binds to the typed
        /// overload rather than back to this one.
        /// </summary>
        public static QuadrupleC JacobiTheta4Tau(dynamic z, dynamic tau)
        {

            return (QuadrupleC)(qflintc.JacobiTheta4Tau(qcplx.t(z), qcplx.t(tau)));

        }
        /// <summary>
        /// Wrapper for the native function Lib_QCplx_Acb_QfromK.
        /// </summary>
        /// <param name="k">The complex modulus k.</param>
        public static QuadrupleC QfromK(QuadrupleC k)
        {
            QuadrupleC res = new QuadrupleC();
            // The modulus is passed as a pointer and read by the native routine; only res is
            // written.
            Lib_QCplx_Acb_QfromK(res.mpPtr, k.mpPtr);
            return res;
        }
        
        public static QuadrupleC QfromK(dynamic k)
        {

            return (QuadrupleC)(qflintc.QfromK(qcplx.t(k)));

        }
        /// <summary>
        /// Wrapper for the native function Lib_QCplx_Acb_TfromUQ.
        /// </summary>
        /// <param name="u">The complex argument u.</param>
        /// <param name="q">The complex nome q.</param>
        public static QuadrupleC TfromUQ(QuadrupleC u, QuadrupleC q)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_TfromUQ(res.mpPtr, u.mpPtr, q.mpPtr);
            return res;
        }
        /// <summary>
        /// The arguments n and k are passed in the positions of u and q respectively.
        /// </summary>
        public static QuadrupleC TfromUQ(dynamic n, dynamic k)
        {

            return (QuadrupleC)(qflintc.TfromUQ(qcplx.t(n), qcplx.t(k)));

        }
        /// <summary>
        /// Wrapper for the native function Lib_QCplx_Acb_SnTQ.
        /// </summary>
        /// <param name="t">The complex argument t.</param>
        /// <param name="q">The complex nome q.</param>
        public static QuadrupleC SnTQ(QuadrupleC t, QuadrupleC q)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_SnTQ(res.mpPtr, t.mpPtr, q.mpPtr);
            return res;
        }
        /// <summary>
        /// Converts both arguments to quad-precision complex numbers
        /// and dispatches to the matching SnTQ overload.
        /// </summary>
        /// <param name="t">The complex argument t.</param>
        /// <param name="q">The complex nome q.</param>
        public static QuadrupleC SnTQ(dynamic t, dynamic q)
        {
            // Without the conversion, a dynamic argument would bind back to this overload at run
            // time.
            return (QuadrupleC)(qflintc.SnTQ(qcplx.t(t), qcplx.t(q)));
        }
        public static QuadrupleC CnTQ(QuadrupleC t, QuadrupleC q)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_CnTQ(res.mpPtr, t.mpPtr, q.mpPtr);
            return res;
        }
    }
}
