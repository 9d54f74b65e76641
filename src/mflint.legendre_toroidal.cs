/*
 * Provides Legendre Q, toroidal P and Q, spherical harmonic and lower incomplete beta functions on
 * Mpfr values. The three real three-argument functions hand an aflint callback and their arguments
 * to aflint.MRealViaArbS3. Their dynamic overloads first pass each argument through mreal.t.
 * Spherical harmonics go to mflintc.spherical_y.
 */
namespace ArbPrecNet
{
    public partial class mflint
    {
        public static Mpfr legendre_qlm(Mpfr n, Mpfr m, Mpfr x) => aflint.MRealViaArbS3(new cb1SArb3S(aflint.legendre_qlm), n, m, x);
        public static Mpfr legendre_qlm(dynamic n,dynamic m,dynamic x) => legendre_qlm(mreal.t(n),mreal.t(m),mreal.t(x));
        public static Mpfr toroidal_plm(Mpfr l, Mpfr m, Mpfr x) => aflint.MRealViaArbS3(new cb1SArb3S(aflint.toroidal_plm), l, m, x);
        public static Mpfr toroidal_plm(dynamic l, dynamic m, dynamic x) => toroidal_plm(mreal.t(l), mreal.t(m), mreal.t(x));
        public static Mpfr toroidal_qlm(Mpfr l, Mpfr m, Mpfr x) => aflint.MRealViaArbS3(new cb1SArb3S(aflint.toroidal_qlm), l, m, x);
        public static Mpfr toroidal_qlm(dynamic l, dynamic m, dynamic x) => toroidal_qlm(mreal.t(l), mreal.t(m), mreal.t(x));
        public static MpfrC spherical_y(Mpfr n, Mpfr m, Mpfr theta, Mpfr phi) => mflintc.spherical_y(mflintc.t(n),mflintc.t(m),mflintc.t(theta),mflintc.t(phi));
        public static MpfrC spherical_y(dynamic n, dynamic m, dynamic theta, dynamic phi)
        {
            return spherical_y(mflint.t(n), mflint.t(m), mflint.t(theta), mflint.t(phi));
        }
        public static Mpfr beta_lower(Mpfr a,Mpfr b, Mpfr x)
        {
            Mpfr res = new Mpfr();
            // The native call writes its result through res.mpPtr, so res must exist before the
            // call.
            Lib_Mpfr_Arb_BetaLower(res.mpPtr,a.mpPtr,b.mpPtr,x.mpPtr);
            return res;
        }
    }
}
