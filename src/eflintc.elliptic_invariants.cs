/*
 * Computes complex Jacobi elliptic functions and elliptic invariants at extended precision. The
 * typed methods allocate an ExtendedC and have a native routine fill it. The dynamic overloads
 * first convert each argument with t(typeof(ecplx), ...), call the typed version and cast the
 * result back. Invariants come either from two roots, with the third implied, or from tau through
 * separate helpers.
 */
using System;
using System.Collections.Concurrent;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        public static ExtendedC jacobi_ds(dynamic x, dynamic k) { return (ExtendedC)jacobi_ds(t(typeof(ecplx), x), t(typeof(ecplx), k)); }
        public static ExtendedC jacobi_cs(ExtendedC x, ExtendedC k)
        {
            ExtendedC res = new ExtendedC();
            // The native routine writes into the buffer of res, so res must be allocated before
            // this call.
            Lib_XCplx_Acb_JacobiCS(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }
        public static ExtendedC jacobi_cs(dynamic x, dynamic k) { return (ExtendedC)jacobi_cs(t(typeof(ecplx), x), t(typeof(ecplx), k)); }
        public static ExtendedC jacobi_cd(ExtendedC x, ExtendedC k)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_JacobiCD(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }
        public static ExtendedC jacobi_cd(dynamic x, dynamic k) { return (ExtendedC)jacobi_cd(t(typeof(ecplx), x), t(typeof(ecplx), k)); }


        // input: roots e1, e2
        // output: elliptic invariants g2, g3
        public static Tuple<ExtendedC, ExtendedC> elliptic_invariants_from_roots(ExtendedC e1, ExtendedC e2)
        {
            // Deriving e3 this way makes the three roots sum to zero.
            var e3 = -e1 - e2;              // e3 = -e1 - e2
            // Example: e1 = 1 and e2 = 2 give e3 = -3, so g2 = 2*(1+4+9) = 28 and g3 = 4*1*2*(-3)
            // = -24.
            var g2 = (2 * (e1 * e1 + e2 * e2 + e3 * e3));    // g2 = 2*(e1^2+e2^2+e3^2)
            var g3 = (4 * e1 * e2 * e3);    // g3 = 4*e1*e2*e3
            return new Tuple<ExtendedC, ExtendedC>(g2, g3);
        }
        public static Tuple<ExtendedC, ExtendedC> elliptic_invariants_from_roots(dynamic e1, dynamic e2) { return (Tuple<ExtendedC, ExtendedC>)elliptic_invariants_from_roots(t(typeof(ecplx), e1), t(typeof(ecplx), e2)); }

        public static Tuple<ExtendedC, ExtendedC> elliptic_invariants_from_tau(ExtendedC tau)
        {
            return new Tuple<ExtendedC, ExtendedC>(EllipticInvariantG2(tau), EllipticInvariantG3(tau));
        }
        public static Tuple<ExtendedC, ExtendedC> elliptic_invariants_from_tau(dynamic tau) { return (Tuple<ExtendedC, ExtendedC>)elliptic_invariants_from_tau(t(typeof(ecplx), tau)); }

        public static Tuple<ExtendedC, ExtendedC, ExtendedC> elliptic_roots_from_tau(ExtendedC tau)
        {
            // Each root comes from its own helper and is returned in the order e1, e2, e3.
            return new Tuple<ExtendedC, ExtendedC, ExtendedC>(EllipticRootE1(tau), EllipticRootE2(tau), EllipticRootE3(tau));
        }
    }
}
