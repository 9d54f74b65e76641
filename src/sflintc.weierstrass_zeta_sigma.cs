/*
 * Exposes the Weierstrass zeta, sigma and p-prime functions, the elliptic invariants g2 and g3,
 * and the root e1, each depending on a lattice parameter tau. Every SingleC overload creates a new
 * result and passes its pointer, with the inputs' pointers, to a native routine that fills it.
 * Each dynamic overload first converts its arguments with t and then repeats the call.
 */
using System.Numerics;
using FixedPrecNet;



namespace ArbPrecNet
{
    public partial class sflintc
    {
        // tau in upper half plane
        public static SingleC WeierstrassPInv(dynamic z, dynamic tau) // weierstrass_p_inv
        {
            // Each argument is converted with t to scplx form first, and the returned value is
            // cast back to SingleC; every dynamic overload below follows this same pattern.
            return (SingleC)WeierstrassPInv(t(typeof(scplx), z), t(typeof(scplx), tau));

        }

        // tau in upper half plane
        public static SingleC weierstrass_zeta_t(SingleC z, SingleC tau)
        {
            SingleC result = new SingleC();
            // The native routine writes into result.mpPtr, which is passed first, followed by z
            // and then tau.
            Lib_SCplx_Acb_WeierstrassPZeta(result.mpPtr, z.mpPtr, tau.mpPtr);
            return result;

        }
     
        public static SingleC weierstrass_zeta_t(dynamic z, dynamic tau)
        {
            return (SingleC)weierstrass_zeta_t(t(typeof(scplx), z), t(typeof(scplx), tau));
        }



        public static SingleC weierstrass_sigma_t(SingleC z, SingleC tau)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_WeierstrassPSigma(result.mpPtr, z.mpPtr, tau.mpPtr);
            return result;

        }

        public static SingleC weierstrass_sigma_t(dynamic z, dynamic tau)
        {
            return (SingleC)weierstrass_sigma_t(t(typeof(scplx), z), t(typeof(scplx), tau));
        }

        public static SingleC weierstrass_pprime_t(SingleC z, SingleC tau)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_WeierstrassPPrime(result.mpPtr, z.mpPtr, tau.mpPtr);
            return result;

        }

        public static SingleC weierstrass_pprime_t(dynamic z, dynamic tau)
        {
            return (SingleC)weierstrass_pprime_t(t(typeof(scplx), z), t(typeof(scplx), tau));
        }




        // Takes tau in the upper half plane, i.e., Im(tau) > 0.
        public static SingleC EllipticInvariantG2(SingleC tau)
        {
            SingleC result = new SingleC();
            // Only tau is passed, with no z argument, because g2 depends on the lattice alone.
            Lib_SCplx_Acb_EllipticInvariantG2(result.mpPtr, tau.mpPtr);
            return result;
        }

        public static SingleC EllipticInvariantG2(dynamic k) // * elliptic_invariants_g2
        {
            return (SingleC)EllipticInvariantG2(t(typeof(scplx), k));

        }

        // Takes tau in the upper half plane, i.e., Im(tau) > 0.
        public static SingleC EllipticInvariantG3(SingleC tau)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_EllipticInvariantG3(result.mpPtr, tau.mpPtr);
            return result;
        }

        public static SingleC EllipticInvariantG3(dynamic k) // * elliptic_invariants_g3
        {
            return (SingleC)EllipticInvariantG3(t(typeof(scplx), k));

        }
        // Takes tau in the upper half plane.
        public static SingleC EllipticRootE1(SingleC tau)
        {
            SingleC result = new SingleC();
            // Like g2 and g3, e1 is computed from tau alone.
            Lib_SCplx_Acb_EllipticRootE1(result.mpPtr, tau.mpPtr);
            return result;
        }





    }
}
