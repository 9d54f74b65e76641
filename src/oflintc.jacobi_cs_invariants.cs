/*
 * Exposes native Jacobi elliptic functions cs and cd of a complex argument x and parameter k, and
 * derives Weierstrass-style invariants g2 and g3 either from two roots or from tau. Each typed
 * overload allocates a fresh result and lets the native routine write into it through raw
 * pointers. The dynamic overloads first convert their arguments with ocplx.t and then call the
 * typed overload.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet
{
    /// <summary>
    /// Class for the arithmetic of simple special functions in one variable.
    /// </summary>
    public partial class oflintc
    {
        /// <summary>
        /// Native routines take the result pointer first, followed by x and k, and write the value
        /// into res rather than returning it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern internal void Lib_OCplx_Acb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern internal void Lib_OCplx_Acb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);

        /// <summary>
        /// Converts both arguments to OctupleC and hands them to the typed jacobi_ds overload.
        /// </summary>
        public static FixedPrecNet.OctupleC jacobi_ds(dynamic x, dynamic k)
        {
            return jacobi_ds(FixedPrecNet.ocplx.t(x), FixedPrecNet.ocplx.t(k));
        }
        public static FixedPrecNet.OctupleC jacobi_cs(FixedPrecNet.OctupleC x, FixedPrecNet.OctupleC k)
        {
            // The native call needs an existing result object, so one is created here and filled
            // through its mpPtr.
            FixedPrecNet.OctupleC ret = new FixedPrecNet.OctupleC();
            Lib_OCplx_Acb_JacobiCS(ret.mpPtr, x.mpPtr, k.mpPtr);
            return ret;
        }
        public static FixedPrecNet.OctupleC jacobi_cs(dynamic x, dynamic k)
        {
            return jacobi_cs(FixedPrecNet.ocplx.t(x), FixedPrecNet.ocplx.t(k));
        }

        public static FixedPrecNet.OctupleC jacobi_cd(FixedPrecNet.OctupleC x, FixedPrecNet.OctupleC k)
        {
            FixedPrecNet.OctupleC ret = new FixedPrecNet.OctupleC();
            Lib_OCplx_Acb_JacobiCD(ret.mpPtr, x.mpPtr, k.mpPtr);
            return ret;
        }

        public static FixedPrecNet.OctupleC jacobi_cd(dynamic x, dynamic k)
        {
            return jacobi_cd(FixedPrecNet.ocplx.t(x), FixedPrecNet.ocplx.t(k));
        }

        public static Tuple<FixedPrecNet.OctupleC, FixedPrecNet.OctupleC> elliptic_invariants_from_roots(FixedPrecNet.OctupleC e1, FixedPrecNet.OctupleC e2)
        {

            // The three roots are taken to sum to zero, so the third root follows from the other
            // two.
            FixedPrecNet.OctupleC e3 = -e1 - e2;
            // For example, e1=2 and e2=-1 give e3=-1, g2=2(4+1+1)=12 and g3=4·2·(-1)·(-1)=8.
            FixedPrecNet.OctupleC g2 = 2 * (e1 * e1 + e2 * e2 + e3 * e3);
            FixedPrecNet.OctupleC g3 = 4 * e1 * e2 * e3;
            return new Tuple<FixedPrecNet.OctupleC, FixedPrecNet.OctupleC>(g2, g3);

        }

        public static Tuple<FixedPrecNet.OctupleC, FixedPrecNet.OctupleC> elliptic_invariants_from_roots(dynamic e1, dynamic e2)
        {
            return elliptic_invariants_from_roots(FixedPrecNet.ocplx.t(e1), FixedPrecNet.ocplx.t(e2));
        }

        public static Tuple<FixedPrecNet.OctupleC, FixedPrecNet.OctupleC> elliptic_invariants_from_tau(FixedPrecNet.OctupleC tau)
        {
            // The tau overload gets both invariants from EllipticInvariantG2 and
            // EllipticInvariantG3 instead of from roots.
            return Tuple.Create(EllipticInvariantG2(tau), EllipticInvariantG3(tau));
        }

        public static Tuple<FixedPrecNet.OctupleC, FixedPrecNet.OctupleC> elliptic_invariants_from_tau(dynamic tau)
        {
            return elliptic_invariants_from_tau(FixedPrecNet.ocplx.t(tau));
        }

        public static Tuple<FixedPrecNet.OctupleC, FixedPrecNet.OctupleC, FixedPrecNet.OctupleC> elliptic_roots_from_tau(FixedPrecNet.OctupleC tau)
        {
            // The tuple holds the roots in the order e1, e2, e3.
            return new Tuple<FixedPrecNet.OctupleC, FixedPrecNet.OctupleC, FixedPrecNet.OctupleC>(EllipticRootE1(tau), EllipticRootE2(tau), EllipticRootE3(tau));
        }
    }

}
