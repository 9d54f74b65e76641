/*
 * Evaluates modular and elliptic quantities of a complex argument tau, plus a two-argument
 * derivative routine taking z and tau, through native routines in ArbPrecNetGCCK8.dll. Each typed
 * wrapper allocates a fresh OctupleC, passes its mpPtr as the output pointer beside the inputs'
 * mpPtr values, and returns it once the native call has written the value. The dynamic overloads
 * convert their arguments with ocplx.t and then forward to the typed overload of the same name.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc
    {

#region C_LIBRARYREF
            /// <summary>
            /// Every import uses the cdecl convention and returns void, so the result comes back
            /// only through the first pointer, which the native side fills; tau's pointer is read
            /// as input.
            /// </summary>
            [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
            static internal extern void Lib_OCplx_Acb_EllipticInvariantG2(IntPtr res, IntPtr tau);

            [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
            static internal extern void Lib_OCplx_Acb_EllipticInvariantG3(IntPtr res, IntPtr tau);

            [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
            static internal extern void Lib_OCplx_Acb_EllipticRootE1(IntPtr res, IntPtr tau);

            [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
            static internal extern void Lib_OCplx_Acb_EllipticRootE2(IntPtr res, IntPtr tau);

            [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
            static internal extern void Lib_OCplx_Acb_EllipticRootE3(IntPtr res, IntPtr tau);

            [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
            static internal extern void Lib_OCplx_Acb_DedekindEta(IntPtr res, IntPtr tau);

            [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
            static internal extern void Lib_OCplx_Acb_KleinJ(IntPtr res, IntPtr tau);

#endregion

        /// <summary>
        /// Takes both the point z and the lattice parameter tau, passing them in that order after
        /// the result pointer.
        /// </summary>
        public static OctupleC weierstrass_pprime_t(OctupleC z, OctupleC tau)
        {
            // A new result object gives the native routine separate memory to write into, so z and
            // tau keep their values.
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_WeierstrassPPrime(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }

        /// Weierstrass P-prime function
        public static OctupleC weierstrass_pprime_t(dynamic z, dynamic tau)
        {
            // Both arguments are dynamic, so the call is bound at run time; when ocplx.t yields
            // OctupleC values, the typed overload is the better match and is the one called.
            return weierstrass_pprime_t(ocplx.t(z), ocplx.t(tau));
        }

        /// Q-function: Elliptical Invariant_2
        public static OctupleC EllipticInvariantG2(OctupleC tau)
        {
            // Allocating the result here means each call returns its own object; callers can keep
            // earlier results without them being overwritten.
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_EllipticInvariantG2(res.mpPtr, tau.mpPtr);
            return res;
        }

        /// Q-function: Elliptical Invariant_2
        public static OctupleC EllipticInvariantG2(dynamic k)
        {
            // The parameter k is passed on as tau after conversion, so it is read as tau and not
            // under any other meaning.
            return EllipticInvariantG2(ocplx.t(k));
        }

        /// Q-function: Elliptical Invariant_3
        public static OctupleC EllipticInvariantG3(OctupleC tau)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_EllipticInvariantG3(res.mpPtr, tau.mpPtr);
            return res;
        }

        /// Q-function: Elliptical Invariant_3
        public static OctupleC EllipticInvariantG3(dynamic k)
        {
            return EllipticInvariantG3(ocplx.t(k));
        }

        /// Q-function: Elliptical Root_1
        public static OctupleC EllipticRootE1(OctupleC tau)
        {
            // The three root wrappers differ only in which native entry point they call; each
            // follows the same allocate, fill and return steps.
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_EllipticRootE1(res.mpPtr, tau.mpPtr);
            return res;
        }

        /// Q-function: Elliptical Root_1
        public static OctupleC EllipticRootE1(dynamic k)
        {
            return EllipticRootE1(ocplx.t(k));
        }

        /// Q-function: Elliptical Root_2
        public static OctupleC EllipticRootE2(OctupleC tau)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_EllipticRootE2(res.mpPtr, tau.mpPtr);
            return res;
        }

        /// Q-function: Elliptical Root_2
        public static OctupleC EllipticRootE2(dynamic k)
        {
            return EllipticRootE2(ocplx.t(k));
        }

        /// Q-function: Elliptical Root_3
        public static OctupleC EllipticRootE3(OctupleC tau)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_EllipticRootE3(res.mpPtr, tau.mpPtr);
            return res;
        }

        /// Q-function: Elliptical Root_3
        public static OctupleC EllipticRootE3(dynamic k)
        {
            return EllipticRootE3(ocplx.t(k));
        }

        /// Q-function: Dedekind Eta
        public static OctupleC dedekind_eta(OctupleC tau)
        {
            // tau's pointer goes in unchanged as input, and only res receives the native result.
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_DedekindEta(res.mpPtr, tau.mpPtr);
            return res;
        }

        /// Q-function: Dedekind Eta
        public static OctupleC dedekind_eta(dynamic k)
        {
            return dedekind_eta(ocplx.t(k));
        }

        /// Q-function: Klein j Invariant
        public static OctupleC klein_j(OctupleC tau)
        {
            // The j invariant follows the same pattern, with the native call writing into the
            // newly allocated res.
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_KleinJ(res.mpPtr, tau.mpPtr);
            return res;
        }
}
}
