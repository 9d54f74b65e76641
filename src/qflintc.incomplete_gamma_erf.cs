using System.Numerics;
using System.Runtime.CompilerServices;

using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        /// <summary>
        /// the regularized upper incomplete Gamma function.
        /// </summary>
        public static QuadrupleC gamma_q(dynamic s, dynamic z) => gamma_q(qcplx.t(s), qcplx.t(z));

        /// <summary>
        /// the lower Gamma function.
        /// </summary>
        public static QuadrupleC gamma_lower(dynamic s, dynamic z) => gamma_lower(qcplx.t(s), qcplx.t(z));
        /// <summary>
        /// the lower Gamma function.
        /// </summary>
        public static QuadrupleC gamma_lower(QuadrupleC s, QuadrupleC z)
        {
            QuadrupleC res = new QuadrupleC();
            // The native routine fills res's buffer instead of returning a value, so res must be
            // created first; a fresh object keeps the result separate from s and z.
            Lib_QCplx_Acb_GammaLower(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        /// <summary>
        /// the regularized lower Gamma function.
        /// </summary>
        public static QuadrupleC gamma_p(dynamic s, dynamic z) => gamma_p(qcplx.t(s), qcplx.t(z));
        /// <summary>
        /// the regularized lower Gamma function.
        /// </summary>
        public static QuadrupleC gamma_p(QuadrupleC s, QuadrupleC z)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_GammaP(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        /// <summary>
        /// Both arguments pass through qcplx.t, bound at run time, so a value that cannot convert
        /// fails when the call runs rather than at compile time.
        /// </summary>
        public static QuadrupleC gamma_p_prime(dynamic s, dynamic z) => gamma_p_prime(qcplx.t(s), qcplx.t(z));
        public static QuadrupleC gamma_p_prime(QuadrupleC s, QuadrupleC z)
        {
            QuadrupleC res = new QuadrupleC();
            // As in gamma_p, the result lands in the newly made res and is returned.
            Lib_QCplx_Acb_GammaPPrime(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        /// <summary>
        /// the error function.
        /// </summary>
        public static QuadrupleC erf(dynamic x) => erf(qcplx.t(x));
        /// <summary>
        /// the error function.
        /// </summary>
        public static QuadrupleC erf(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_Erf(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// the complementary error function.
        /// </summary>
        public static QuadrupleC erfc(dynamic x) => erfc(qcplx.t(x));
        /// <summary>
        /// the complementary error function.
        /// </summary>
        public static QuadrupleC erfc(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_Erfc(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// the imaginary error function.
        /// </summary>
        public static QuadrupleC erfi(QuadrupleC x)
        {
            QuadrupleC res = new QuadrupleC();
            Lib_QCplx_Acb_Erfi(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
