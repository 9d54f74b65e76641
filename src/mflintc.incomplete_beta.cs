# nullable enable
namespace ArbPrecNet
{
    using System.Numerics;
    using FixedPrecNet;
    using System.Net.Security;

    public partial class mflintc
    {
        public static MpfrC spherical_y(/*t*/ dynamic n, /*t*/ dynamic m, /*t*/ dynamic theta, /*t*/ dynamic phi)
        {
            // Each loosely typed argument goes through t() to become an MpfrC, so the call binds
            // to the typed overload rather than recursing into this one.
            return spherical_y(t(n), t(m), t(theta), t(phi));
        }

        /// <summary>
        /// Lower incomplete beta function.
        /// </summary>
        public static MpfrC beta_lower(MpfrC a, MpfrC b, MpfrC x)
        {
            MpfrC res = new MpfrC();
            // The native call writes its result into res, which must be a fresh MpfrC allocated
            // just above; a, b and x are passed as inputs only.
            Lib_Mpfc_Acb_BetaLower(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Lower incomplete beta function.
        /// </summary>
        public static MpfrC beta_lower(/*t*/ dynamic a, /*t*/ dynamic b, /*t*/ dynamic x)
        {
            // Conversion happens at runtime, so an argument t() cannot convert fails here rather
            // than at compile time.
            return beta_lower(t(a), t(b), t(x));
        }

        /// <summary>
        /// Lower incomplete beta function.
        /// </summary>
        public static MpfrC ibeta(MpfrC a, MpfrC b, MpfrC x)
        {
            MpfrC res = new MpfrC();
            // The native library fills res with the regularized form; it shares the beta_lower
            // signature and differs only in which native routine computes it.
            Lib_Mpfc_Acb_Ibeta(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Lower incomplete beta function.
        /// </summary>
        public static MpfrC ibeta(/*t*/ dynamic a, /*t*/ dynamic b, /*t*/ dynamic x)
        {
            return ibeta(t(a), t(b), t(x));
        }

        /// <summary>
        /// Upper incomplete beta function.
        /// </summary>
        public static MpfrC ibetac(MpfrC a, MpfrC b, MpfrC x)
        {
            MpfrC res = new MpfrC();
            // The native routine writes the complementary value into the freshly allocated res.
            Lib_Mpfc_Acb_Ibetac(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Upper incomplete beta function.
        /// </summary>
        public static MpfrC ibetac(/*t*/ dynamic a, /*t*/ dynamic b, /*t*/ dynamic x)
        {
            return ibetac(t(a), t(b), t(x));
        }

        /// <summary>
        /// Derivative of the lower incomplete beta function w.r.t x.
        /// </summary>
        public static MpfrC ibeta_prime(MpfrC a, MpfrC b, MpfrC x)
        {
            MpfrC res = new MpfrC();
            // This gives the derivative with respect to x only; a and b are held fixed.
            Lib_Mpfc_Acb_IbetaPrime(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return res;
        }
    }
}
