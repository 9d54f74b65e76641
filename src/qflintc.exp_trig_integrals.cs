/*
 * Computes exponential, sine, cosine, hyperbolic sine and cosine, and logarithmic integrals of
 * QuadrupleC complex values by forwarding to native Lib_QCplx_Acb_* routines. Each typed method
 * allocates a new QuadrupleC and passes its mpPtr as the output slot, with the arguments' pointers
 * as inputs. Overloads that take dynamic first convert their arguments through qcplx.t and then
 * call the typed version. E1 reuses the general En path instead of having its own native call.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        /// <summary>
        /// The native routine writes E_s(z) into the freshly allocated result through its pointer,
        /// so a new object is returned on every call.
        /// </summary>
        public static QuadrupleC exp_integral_en(QuadrupleC s, QuadrupleC z) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_ExpIntegralE(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        public static QuadrupleC exp_integral_en(dynamic s, dynamic z)
        {
            // Both arguments are converted independently, so s and z may be of different plain
            // types.
            return exp_integral_en(qcplx.t(s), qcplx.t(z));
        }

        public static QuadrupleC exp_integral_e1(QuadrupleC z)
        {
            // E1(z) is taken as E_s(z) with s = 1, so it shares the general exponential-integral
            // routine.
            return exp_integral_en(qcplx.t(1), z);
        }

        public static QuadrupleC exp_integral_e1(dynamic z)
        {
            return exp_integral_e1(qcplx.t(z));
        }

        public static QuadrupleC exp_integral_ei(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();

            Lib_QCplx_Acb_ExpIntegralEi(res.mpPtr, x.mpPtr);

            return res;
        }

        public static QuadrupleC exp_integral_ei(dynamic x)
        {
            return exp_integral_ei(qcplx.t(x));
        }

        public static QuadrupleC sin_integral(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();

            Lib_QCplx_Acb_SinIntegral(res.mpPtr, x.mpPtr);

            return res;
        }

        public static QuadrupleC sin_integral(dynamic x)
        {
            return sin_integral(qcplx.t(x));
        }

        public static QuadrupleC cos_integral(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();

            Lib_QCplx_Acb_CosIntegral(res.mpPtr, x.mpPtr);

            return res;
        }

        public static QuadrupleC cos_integral(dynamic x)
        {
            return cos_integral(qcplx.t(x));
        }

        public static QuadrupleC sinh_integral(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();

            Lib_QCplx_Acb_SinhIntegral(res.mpPtr, x.mpPtr);

            return res;
        }

        public static QuadrupleC sinh_integral(dynamic x)
        {
            return sinh_integral(qcplx.t(x));
        }

        public static QuadrupleC cosh_integral(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();

            Lib_QCplx_Acb_CoshIntegral(res.mpPtr, x.mpPtr);

            return res;
        }

        public static QuadrupleC cosh_integral(dynamic x)
        {
            return cosh_integral(qcplx.t(x));
        }

        public static QuadrupleC log_integral(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();

            // Follows the same pattern as the other typed methods: the native call fills res,
            // which is then returned.
            Lib_QCplx_Acb_LogIntegral(res.mpPtr, x.mpPtr);

            return res;
        }
    }
}
