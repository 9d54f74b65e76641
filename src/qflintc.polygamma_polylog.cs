/*
 * Wraps native routines for polygamma, polylog and related complex functions on QuadrupleC values.
 * Each QuadrupleC overload allocates a fresh result, passes its mpPtr and the argument pointers to
 * a Lib_QCplx_Acb_* routine that fills it in place, and returns it. Each dynamic overload passes
 * its arguments through qcplx.t and forwards the call.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        public static QuadrupleC lerch_zeta(dynamic lambda1, dynamic alpha, dynamic s)
        {
            // The arguments are dynamic, so the call is bound at run time and yields dynamic; the
            // cast restores the QuadrupleC return type.
            return (QuadrupleC)(lerch_zeta(qcplx.t(lambda1), qcplx.t(alpha), qcplx.t(s)));
        }

        public static QuadrupleC polygamma(QuadrupleC s, QuadrupleC z)
        {
            QuadrupleC result = new QuadrupleC();
            // The output pointer comes first, and result must exist before the call because the
            // routine writes into it.
            Lib_QCplx_Acb_Polygamma(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }
        public static QuadrupleC polygamma(dynamic s, dynamic z)
        {
            return (QuadrupleC)(polygamma(qcplx.t(s), qcplx.t(z)));
        }

        public static QuadrupleC trigamma(QuadrupleC x)
        {
            QuadrupleC result = new QuadrupleC();
            Lib_QCplx_Acb_Trigamma(result.mpPtr, x.mpPtr);
            return result;
        }
        public static QuadrupleC trigamma(dynamic x)
        {
            return (QuadrupleC)(trigamma(qcplx.t(x)));
        }

        public static QuadrupleC digamma(QuadrupleC x)
        {
            QuadrupleC result = new QuadrupleC();
            Lib_QCplx_Acb_Digamma(result.mpPtr, x.mpPtr);
            return result;
        }
        public static QuadrupleC digamma(dynamic x)
        {
            return (QuadrupleC)(digamma(qcplx.t(x)));
        }
        public static QuadrupleC polylog(QuadrupleC s, QuadrupleC z)
        {
            QuadrupleC result = new QuadrupleC();
            // s and z are passed in the same order as the parameters.
            Lib_QCplx_Acb_Polylog(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }
        public static QuadrupleC polylog(dynamic s, dynamic z)
        {
            return (QuadrupleC)(polylog(qcplx.t(s), qcplx.t(z)));
        }

        public static QuadrupleC trilog(QuadrupleC x)
        {
            QuadrupleC result = new QuadrupleC();
            Lib_QCplx_Acb_Trilog(result.mpPtr, x.mpPtr);
            return result;
        }
        public static QuadrupleC trilog(dynamic x)
        {
            return (QuadrupleC)(trilog(qcplx.t(x)));
        }

        public static QuadrupleC dilog(QuadrupleC x)
        {
            QuadrupleC result = new QuadrupleC();
            // dilog has only this typed form, so callers must pass a QuadrupleC.
            Lib_QCplx_Acb_Dilog(result.mpPtr, x.mpPtr);
            return result;
        }
    }

}
