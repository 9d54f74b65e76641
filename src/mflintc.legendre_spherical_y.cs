/*
 * Evaluates Legendre P and Q functions, their associated forms and spherical harmonics on MpfrC
 * values. Each object overload converts its arguments with mcplx.t and forwards them to an MpfrC
 * overload. legendre_q, legendre_plm and legendre_qlm pass the matching aflintc routine as a
 * delegate to a shared aflintc helper, while spherical_y calls a native routine directly.
 */
using System.CodeDom;
namespace ArbPrecNet
{
    /// <summary>
    /// Class mflintc
    /// </summary>
    public partial class mflintc
    {
        /// <summary>
        /// Executes legendre_p: Class mflintc
        /// </summary>
        public static MpfrC legendre_p(object n, object x)
        {
            // Casting to dynamic defers the choice of the mcplx.t overload, and so of the
            // legendre_p overload, to run time, based on each argument's actual type.
            return legendre_p(mcplx.t((dynamic)n), mcplx.t((dynamic)x));
        }

        /// <summary>
        /// Executes legendre_q: Class mflintc
        /// </summary>
        public static MpfrC legendre_q(MpfrC n, MpfrC x)
        {
            return aflintc.MCplxViaArbCS2(new cb1SArbC2S(aflintc.legendre_q), n, x);
        }

        public static MpfrC legendre_q(object n, object x)
        {
            return legendre_q(mcplx.t((dynamic)n), mcplx.t((dynamic)x));
        }

        /// <summary>
        /// Executes legendre_plm: Class mflintc
        /// </summary>
        public static MpfrC legendre_plm(MpfrC n, MpfrC m, MpfrC x, int type = 1)
        {
            // The type flag is passed through to the helper unchanged, and it is 1 when the caller
            // omits it.
            return aflintc.MCplxViaArbCS3Int1(new cb1SArbC3SInt1(aflintc.legendre_plm), n, m, x, type);
        }

        public static MpfrC legendre_plm(object n, object m, object x, int type = 1)
        {
            return legendre_plm(mcplx.t((dynamic)n), mcplx.t((dynamic)m), mcplx.t((dynamic)x), type);
        }

        /// <summary>
        /// Executes legendre_qlm: Class mflintc
        /// </summary>
        public static MpfrC legendre_qlm(MpfrC n, MpfrC m, MpfrC x, int type = 1)
        {
            return aflintc.MCplxViaArbCS3Int1(new cb1SArbC3SInt1(aflintc.legendre_qlm), n, m, x, type);
        }

        public static MpfrC legendre_qlm(object n, object m, object x, int type = 1)
        {
            return legendre_qlm(mcplx.t((dynamic)n), mcplx.t((dynamic)m), mcplx.t((dynamic)x), type);
        }

        /// <summary>
        /// Executes spherical_y: Class mflintc
        /// </summary>
        public static MpfrC spherical_y(MpfrC n, MpfrC m, MpfrC theta, MpfrC phi)
        {
            // The result is allocated first because the native call writes into its mpPtr instead
            // of returning a value.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_SphericalY(res.mpPtr, n.mpPtr, m.mpPtr, theta.mpPtr, phi.mpPtr);
            return res;
        }
    }
}
