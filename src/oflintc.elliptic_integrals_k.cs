using FixedPrecNet;

namespace ArbPrecNet
{
    // ArbPrecNetGCCK8: Functions for special_functions.elliptic module

    public partial class oflintc
    {
        // Complete elliptic integral of the first kind 
        public static OctupleC elliptic_k(dynamic k)
        {
            // Converting to OctupleC first makes the call bind to the typed overload rather than
            // recurse into this dynamic one.
            return elliptic_k(ocplx.t(k));
        }

        // Complete elliptic integral of the second kind 
        public static OctupleC elliptic_e(OctupleC k)
        {
            // The native call writes its result into this value's buffer, so it must be allocated
            // before the call and is never read beforehand.
            OctupleC Res = new OctupleC();

            // The argument order is result pointer first, then input, and the result buffer must
            // not be shared with k.
            Lib_OCplx_Acb_EllipticE(Res.mpPtr, k.mpPtr);
            return Res;
        }

        // Complete elliptic integral of the second kind 
        public static OctupleC elliptic_e(dynamic k)
        {
            return elliptic_e(ocplx.t(k));
        }

        // Complete elliptic integral of the third kind
        public static OctupleC elliptic_pi(OctupleC n, OctupleC k)
        {
            OctupleC Res = new OctupleC();

            Lib_OCplx_Acb_EllipticPi(Res.mpPtr, n.mpPtr, k.mpPtr);
            return Res;
        }

        // Complete elliptic integral of the third kind
        public static OctupleC elliptic_pi(dynamic n, dynamic k)
        {
            // Both arguments are converted separately, so n and k may be of different number
            // types.
            return elliptic_pi(ocplx.t(n), ocplx.t(k));
        }

        // Incomplete elliptic integral of the first kind
        public static OctupleC elliptic_f(OctupleC phi, OctupleC k)
        {
            OctupleC Res = new OctupleC();

            Lib_OCplx_Acb_EllipticF(Res.mpPtr, phi.mpPtr, k.mpPtr);
            return Res;
        }

        // Incomplete elliptic integral of the first kind
        public static OctupleC elliptic_f(dynamic phi, dynamic k)
        {
            // phi and k are converted separately and then passed to the typed overload in the same
            // order.
            return elliptic_f(ocplx.t(phi), ocplx.t(k));
        }

        // Incomplete elliptic integral of the second kind
        public static OctupleC elliptic_e_inc(OctupleC phi, OctupleC k)
        {
            OctupleC Res = new OctupleC();

            Lib_OCplx_Acb_EllipticEInc(Res.mpPtr, phi.mpPtr, k.mpPtr);
            return Res;
        }

        // Incomplete elliptic integral of the second kind
        public static OctupleC elliptic_e_inc(dynamic phi, dynamic k)
        {
            return elliptic_e_inc(ocplx.t(phi), ocplx.t(k));
        }

        // Incomplete elliptic integral of the third kind
        public static OctupleC elliptic_pi_inc(OctupleC n, OctupleC phi, OctupleC k)
        {
            OctupleC Res = new OctupleC();

            // Parameters follow the order n, phi, k, with the result buffer first.
            Lib_OCplx_Acb_EllipticPiInc(Res.mpPtr, n.mpPtr, phi.mpPtr, k.mpPtr);
            return Res;
        }

    }
}
