/*
 * Computes Weierstrass elliptic-function quantities on complex values: the invariants g2 and g3
 * from two roots or from the lattice parameter tau, the three roots from tau, and the P function
 * and its inverse. Each overload taking dynamic arguments passes them through t with the scplx
 * type and forwards them to the SingleC form. Native results are written through the mpPtr of a
 * newly constructed SingleC, which is then returned.
 */
using FixedPrec = FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        public static FixedPrec.SingleC jacobi_cd(dynamic x, dynamic k)
        {
            return jacobi_cd(t(typeof(FixedPrec.scplx), x), t(typeof(FixedPrec.scplx), k));
        }

        /// <summary>
        /// Invariants from roots (e1, e2, e3)
        /// </summary>
        public static System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC> elliptic_invariants_from_roots(FixedPrec.SingleC e1, FixedPrec.SingleC e2)
        {
            // Only two roots are taken because the third follows from the roots summing to zero;
            // for e1 = 1 and e2 = 0 this gives e3 = -1.
            FixedPrec.SingleC e3 = -e1 - e2;

            // Because the roots sum to zero, twice the sum of squares equals -4 times the sum of
            // pairwise products; in the example, g2 = 2 * (1 + 0 + 1) = 4.
            FixedPrec.SingleC g2 = ((FixedPrec.SingleC)2) * (e1 * e1 + e2 * e2 + e3 * e3);
            // In the example, 4 * 1 * 0 * -1 = 0, and any zero root makes g3 zero.
            FixedPrec.SingleC g3 = ((FixedPrec.SingleC)4) * e1 * e2 * e3;

            return new System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC>(g2, g3);
        }

        public static System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC> elliptic_invariants_from_roots(dynamic e1, dynamic e2)
        {
            return elliptic_invariants_from_roots(t(typeof(FixedPrec.scplx), e1), t(typeof(FixedPrec.scplx), e2));
        }

        /// <summary>
        /// Invariants from tau
        /// </summary>
        public static System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC> elliptic_invariants_from_tau(FixedPrec.SingleC tau)
        {
            // Each invariant comes from its own call on tau rather than from the roots.
            return new System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC>(EllipticInvariantG2(tau), EllipticInvariantG3(tau));
        }

        public static System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC> elliptic_invariants_from_tau(dynamic tau)
        {
            return elliptic_invariants_from_tau(t(typeof(FixedPrec.scplx), tau));
        }

        /// <summary>
        /// Roots from tau (e1, e2, e3)
        /// </summary>
        public static System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC, FixedPrec.SingleC> elliptic_roots_from_tau(FixedPrec.SingleC tau)
        {
            // The tuple order e1, e2, e3 follows the three calls below.
            return new System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC, FixedPrec.SingleC>(
                EllipticRootE1(tau),
                EllipticRootE2(tau),
                EllipticRootE3(tau)
                );
        }

        public static System.Tuple<FixedPrec.SingleC, FixedPrec.SingleC, FixedPrec.SingleC> elliptic_roots_from_tau(dynamic tau)
        {
            return elliptic_roots_from_tau(t(typeof(FixedPrec.scplx), tau));
        }

        /// <summary>
        /// Weierstrass P of z for the lattice parameter tau
        /// </summary>
        public static FixedPrec.SingleC weierstrass_p_t(FixedPrec.SingleC z, FixedPrec.SingleC tau)
        {
            FixedPrec.SingleC pZ = new FixedPrec.SingleC();
            // The result is written into pZ through its pointer, so pZ must be constructed before
            // the call.
            Lib_SCplx_Acb_WeierstrassP(pZ.mpPtr, z.mpPtr, tau.mpPtr);
            return pZ;
        }

        public static FixedPrec.SingleC weierstrass_p_t(dynamic z, dynamic tau)
        {
            return weierstrass_p_t(t(typeof(FixedPrec.scplx), z), t(typeof(FixedPrec.scplx), tau));
        }

        /// <summary>
        /// Inverse Weierstrass P of z for the lattice parameter tau
        /// </summary>
        public static FixedPrec.SingleC WeierstrassPInv(FixedPrec.SingleC z, FixedPrec.SingleC tau)
        {
            FixedPrec.SingleC pZ = new FixedPrec.SingleC();
            // The same output pattern as weierstrass_p_t is used, returning the new pZ.
            Lib_SCplx_Acb_WeierstrassPInv(pZ.mpPtr, z.mpPtr, tau.mpPtr);
            return pZ;
        }
    }
}
