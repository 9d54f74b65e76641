/*
 * Computes special functions (harmonic numbers, Barnes G and its logarithm, hyperfactorial,
 * superfactorial, zeta) by delegating to native Lib_Mpfc_Acb_* routines. Each MpfrC overload
 * allocates a fresh result, has the native routine write into it through mpPtr, and returns it.
 * The dynamic overloads convert their arguments with t and forward to the typed versions.
 */
namespace ArbPrecNet
{
    public partial class mflintc
    {
        public static MpfrC eulerpoly(dynamic x, int n)
        {
            // Only x is converted with t; n is passed through as is.
            return eulerpoly(t(x), n);
        }

        public static MpfrC harmonic(MpfrC x)
        {
            MpfrC res = new MpfrC();
            // The native call writes its output into res through the pointer instead of returning
            // it, so res must exist before the call.
            Lib_Mpfc_Acb_Harmonic(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC harmonic(dynamic x)
        {
            return harmonic(t(x));
        }

        public static MpfrC harmonic2(MpfrC z, MpfrC r)
        {
            MpfrC res = new MpfrC();
            // Arguments reach the native routine in the order result, z, r.
            Lib_Mpfc_Acb_Harmonic2(res.mpPtr, z.mpPtr, r.mpPtr);
            return res;
        }

        public static MpfrC harmonic2(dynamic z, dynamic r)
        {
            // Each argument is converted separately before forwarding.
            return harmonic2(t(z), t(r));
        }

        public static MpfrC barnes_g(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_BarnesG(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC barnes_g(dynamic x)
        {
            return barnes_g(t(x));
        }

        public static MpfrC logbarnes_g(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_LogBarnesG(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC logbarnes_g(dynamic x)
        {
            return logbarnes_g(t(x));
        }

        public static MpfrC hyperfactorial(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Hyperfactorial(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC hyperfactorial(dynamic x)
        {
            return hyperfactorial(t(x));
        }

        public static MpfrC superfactorial(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Superfactorial(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC superfactorial(dynamic x)
        {
            return superfactorial(t(x));
        }

        public static MpfrC zeta(MpfrC x)
        {
            MpfrC res = new MpfrC();
            // Zeta has only this MpfrC form, with no dynamic overload.
            Lib_Mpfc_Acb_Zeta(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
