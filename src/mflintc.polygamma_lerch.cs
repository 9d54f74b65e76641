/*
 * Exposes native special functions as static MpfrC methods. Each MpfrC overload creates a new
 * result, passes its pointer and the argument pointers to a native call that writes into it, then
 * returns it. Each dynamic overload passes its arguments through t and forwards them.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        public static MpfrC lerch_phi(dynamic s, dynamic z, dynamic a) => lerch_phi(t(s), t(z), t(a));

        /// <summary>
        /// The native call gets the result pointer first, then lambda1, alpha and s in that order,
        /// so swapping parameters changes what is computed.
        /// </summary>
        public static MpfrC lerch_zeta(MpfrC lambda1, MpfrC alpha, MpfrC s) {MpfrC res=new MpfrC();Lib_Mpfc_Acb_LerchZeta(res.mpPtr, lambda1.mpPtr, alpha.mpPtr, s.mpPtr);return res;}

        public static MpfrC lerch_zeta(dynamic lambda1, dynamic alpha, dynamic s) => lerch_zeta(t(lambda1), t(alpha), t(s));

        public static MpfrC polygamma(MpfrC s, MpfrC z) {MpfrC res=new MpfrC();Lib_Mpfc_Acb_Polygamma(res.mpPtr, s.mpPtr, z.mpPtr);return res;}

        public static MpfrC polygamma(dynamic s, dynamic z) => polygamma(t(s), t(z));

        public static MpfrC trigamma(MpfrC x) {MpfrC res=new MpfrC();Lib_Mpfc_Acb_Trigamma(res.mpPtr, x.mpPtr);return res;}

        public static MpfrC trigamma(dynamic x) => trigamma(t(x));

        public static MpfrC digamma(MpfrC x) {MpfrC res=new MpfrC();Lib_Mpfc_Acb_Digamma(res.mpPtr, x.mpPtr);return res;}

        public static MpfrC digamma(dynamic x) => digamma(t(x));

        public static MpfrC polylog(MpfrC s, MpfrC z) {MpfrC res=new MpfrC();Lib_Mpfc_Acb_Polylog(res.mpPtr, s.mpPtr, z.mpPtr);return res;}
    }
}
