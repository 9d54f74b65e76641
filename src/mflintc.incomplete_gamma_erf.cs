/*
 * Provides gamma-family functions of two MpfrC arguments and error functions of one. Each typed
 * method creates a new MpfrC for the result and passes its mpPtr, followed by the inputs' mpPtr
 * handles, to a Lib_Mpfc_Acb routine, then returns that result. The object overloads convert each
 * argument with t and then call the typed method.
 */
using System.Runtime;
using System.Numerics;
using System.Security;
using System.Runtime.CompilerServices;

using FixedPrecNet;
using ArbPrecNet;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        public static MpfrC gamma_upper(MpfrC s, MpfrC z)
        {
            // Each call gets its own result object, so two results never share output storage.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_GammaUpper(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        public static MpfrC gamma_upper(object s, object z)
        {
            // The cast to dynamic makes C# choose the t overload at run time from each argument's
            // actual type, so an unsupported type fails here at run time, not at compile time.
            return gamma_upper(t((dynamic)s), t((dynamic)z));
        }

        public static MpfrC gamma_q(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_GammaQ(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        public static MpfrC gamma_q(object s, object z)
        {
            return gamma_q(t((dynamic)s), t((dynamic)z));
        }

        public static MpfrC gamma_lower(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_GammaLower(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        public static MpfrC gamma_lower(object s, object z)
        {
            return gamma_lower(t((dynamic)s), t((dynamic)z));
        }

        public static MpfrC gamma_p(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_GammaP(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        public static MpfrC gamma_p(object s, object z)
        {
            return gamma_p(t((dynamic)s), t((dynamic)z));
        }

        public static MpfrC gamma_p_prime(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_GammaPPrime(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        public static MpfrC gamma_p_prime(object s, object z)
        {
            return gamma_p_prime(t((dynamic)s), t((dynamic)z));
        }

        public static MpfrC erf(MpfrC x)
        {
            MpfrC res = new MpfrC();
            // The output pointer comes first and the input second, the same order every wrapper
            // here uses.
            Lib_Mpfc_Acb_Erf(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC erf(object x)
        {
            return erf(t((dynamic)x));
        }

        public static MpfrC erfc(MpfrC x)
        {
            // Like erf, the library call fills this new object.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Erfc(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
