/*
 * Exposes native Arb special functions (Jacobi cd, Lerch phi, polygamma, digamma) for Octuple
 * values. Typed overloads allocate a new result and pass raw pointers to a native routine that
 * writes into it. The dynamic overloads convert each argument with oreal.t and pick a target
 * overload at runtime from the converted types.
 */
using FixedPrecNet;

using System.Numerics;

namespace ArbPrecNet
{
    public partial class oflint
    {
        public static Octuple jacobi_cd(Octuple x, Octuple k)
        {
            Octuple res = new Octuple();
            // The native routine fills res through its pointer, so res must be created before this
            // call.
            oflint.Lib_OReal_Arb_JacobiCD(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }

        public static Octuple jacobi_cd(dynamic x, dynamic k)
        {
            // Casting to dynamic defers overload choice to runtime, after conversion.
            return oflint.jacobi_cd((dynamic)(FixedPrecNet.oreal.t(x)), (dynamic)(FixedPrecNet.oreal.t(k)));
        }

        public static Octuple lerch_phi(Octuple s, Octuple z, Octuple a)
        {
            Octuple res = new Octuple();

            oflint.Lib_OReal_Arb_LerchPhi(res.mpPtr, s.mpPtr, z.mpPtr, a.mpPtr);

            return res;
        }


        public static Octuple lerch_phi(dynamic s, dynamic z, dynamic a)
        {
            return oflint.lerch_phi((dynamic)(FixedPrecNet.oreal.t(s)), (dynamic)(FixedPrecNet.oreal.t(z)), (dynamic)(FixedPrecNet.oreal.t(a)));
        }


        public static OctupleC lerch_zeta(Octuple lambda1, Octuple alpha, Octuple s)
        {
            // The real inputs are passed on to oflintc because the result is complex.
            return oflintc.lerch_zeta((object)lambda1, (object)alpha, (object)s);
        }


        public static OctupleC lerch_zeta(dynamic lambda1, dynamic alpha, dynamic s)
        {
            return oflint.lerch_zeta((dynamic)(FixedPrecNet.oreal.t(lambda1)), (dynamic)(FixedPrecNet.oreal.t(alpha)), (dynamic)(FixedPrecNet.oreal.t(s)));
        }


        public static Octuple polygamma(Octuple s, Octuple z)
        {
            Octuple res = new Octuple();

            oflint.Lib_OReal_Arb_Polygamma(res.mpPtr, s.mpPtr, z.mpPtr);

            return res;
        }


        public static Octuple polygamma(dynamic s, dynamic z)
        {
            return oflint.polygamma((dynamic)(FixedPrecNet.oreal.t(s)), (dynamic)(FixedPrecNet.oreal.t(z)));
        }


        public static Octuple trigamma(Octuple x)
        {
            // Casting to object binds to the dynamic overload, which converts the order 1 through
            // oreal.t.
            return oflint.polygamma((object)1, (object)x);
        }


        public static Octuple trigamma(dynamic x)
        {
            return oflint.trigamma((dynamic)(FixedPrecNet.oreal.t(x)));
        }


        public static Octuple digamma(Octuple x)
        {
            Octuple res = new Octuple();

            oflint.Lib_OReal_Arb_Digamma(res.mpPtr, x.mpPtr);

            return res;
        }
    }
}
