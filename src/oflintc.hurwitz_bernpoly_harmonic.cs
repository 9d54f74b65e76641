/*
 * Wraps native complex-number routines. Each typed method allocates a fresh OctupleC, passes its
 * native pointer first and the argument pointers after it, and returns the object the native
 * routine filled in. The object overloads convert their arguments with ocplx.t through dynamic
 * dispatch and then call the typed version. Inputs are only read, and every call hands back a new
 * result.
 */
namespace ArbPrecNet
{
    using FixedPrecNet;

    public partial class oflintc
    {
        public static OctupleC legendre_chi(OctupleC s, OctupleC z)
        {
            // A new result object is created on every call, so the native routine writes into its
            // own target and never into s or z.
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_LegendreChi(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        public static OctupleC legendre_chi(object s, object z)
        {
            // The dynamic cast makes ocplx.t pick its overload from the runtime types of s and z,
            // so an argument type it cannot take fails at run time, not at compile time.
            return legendre_chi(ocplx.t((dynamic)s), ocplx.t((dynamic)z));
        }

        public static OctupleC inverse_tan_integral(OctupleC s, OctupleC z)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_InverseTanIntegral(res.mpPtr, s.mpPtr, z.mpPtr);

            return res;
        }

        public static OctupleC inverse_tan_integral(object s, object z)
        {
            return inverse_tan_integral(ocplx.t((dynamic)s), ocplx.t((dynamic)z));
        }

        public static OctupleC hurwitz_zeta(OctupleC s, OctupleC z)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_HurwitzZeta(res.mpPtr, s.mpPtr, z.mpPtr);

            return res;
        }

        public static OctupleC hurwitz_zeta(object s, object z)
        {
            return hurwitz_zeta(ocplx.t((dynamic)s), ocplx.t((dynamic)z));
        }

        public static OctupleC bernpoly(OctupleC x, int n) // bernoulli_p(x, n)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_BernoulliPoly_ui(res.mpPtr, x.mpPtr, n);

            return res;
        }

        public static OctupleC bernpoly(object x, int n) // bernoulli_p(x, n)
        {
            // The integer n is passed through unchanged; only x goes through the conversion.
            return bernpoly(ocplx.t((dynamic)x), n);
        }

        public static OctupleC eulerpoly(OctupleC x, int n) // euler_p(x, n)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_EulerPoly_ui(res.mpPtr, x.mpPtr, n);

            return res;
        }

        public static OctupleC eulerpoly(object x, int n) // euler_p(x, n)
        {
            return eulerpoly(ocplx.t((dynamic)x), n);
        }

        public static OctupleC harmonic(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Harmonic(res.mpPtr, x.mpPtr);

            return res;
        }

        public static OctupleC harmonic(object x)
        {
            return harmonic(ocplx.t((dynamic)x));
        }

        /// <summary>
        /// There is no object overload for this method, so callers must pass OctupleC values for
        /// both z and r.
        /// </summary>
        public static OctupleC harmonic2(OctupleC z, OctupleC r)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Harmonic2(res.mpPtr, z.mpPtr, r.mpPtr);

            return res;
        }
    }
}
