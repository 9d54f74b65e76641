/*
 * Exposes the elliptic invariants, the elliptic roots, and the Weierstrass p function and its
 * inverse for a lattice parameter tau by passing complex values to native routines. Each Complex
 * overload follows the same pattern: initialise ArbPrec, wrap the inputs and an empty result in
 * fcplx_t objects, pass their mpPtr handles to a native routine that writes into the result, then
 * build a System.Numerics.Complex from the result's real and imaginary parts. Each dynamic
 * overload converts its arguments with dcplx.t and forwards them to the Complex overload.
 */
using System;
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// Each native routine uses the C calling convention and takes the output pointer first,
        /// followed by the inputs in the order the managed wrapper passes them.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_EllipticInvariantG2(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_EllipticInvariantG3(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_EllipticRootE1(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_EllipticRootE2(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_EllipticRootE3(System.IntPtr res, System.IntPtr x1);
        /// <summary>
        /// The two-argument routines receive z before tau, which matches the order of the managed
        /// parameters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_WeierstrassP(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_WeierstrassPInv(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        /// <summary>
        /// Converts a loosely typed tau with dcplx.t and forwards it to the Complex overload.
        /// </summary>
        public static Tuple<Complex, Complex, Complex> elliptic_roots_from_tau(dynamic tau)
        {
            return elliptic_roots_from_tau(dcplx.t(tau));
        }

        /// <summary>
        /// Returns the g2 invariant for tau, computed natively and read back into a
        /// System.Numerics.Complex.
        /// </summary>
        public static Complex EllipticInvariantG2(System.Numerics.Complex tau)
        {
            // Every native-backed method here calls this before it creates any fcplx_t.
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tau_ = new fcplx_t(tau);
            // The native call writes the invariant into res through its handle and reads tau_ only
            // as input.
            Lib_FCplx_Acb_EllipticInvariantG2(res.mpPtr, tau_.mpPtr);
            // Only the real and imag parts of res are kept, so callers receive a
            // System.Numerics.Complex rather than the fcplx_t.
            return new System.Numerics.Complex(res.real, res.imag);
        }

        /// <summary>
        /// Accepts any argument that dcplx.t can turn into a complex number, so callers can pass
        /// values that are not already Complex.
        /// </summary>
        public static Complex EllipticInvariantG2(dynamic tau)
        {
            return EllipticInvariantG2(dcplx.t(tau));
        }

        public static Complex EllipticInvariantG3(System.Numerics.Complex tau)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tau_ = new fcplx_t(tau);
            Lib_FCplx_Acb_EllipticInvariantG3(res.mpPtr, tau_.mpPtr);
            return new System.Numerics.Complex(res.real, res.imag);
        }

        public static Complex EllipticInvariantG3(dynamic tau)
        {
            return EllipticInvariantG3(dcplx.t(tau));
        }

        /// <summary>
        /// EllipticRootE1, E2 and E3 share the same body and differ only in which native root
        /// routine they call.
        /// </summary>
        public static System.Numerics.Complex EllipticRootE1(System.Numerics.Complex tau)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tau_ = new fcplx_t(tau);
            Lib_FCplx_Acb_EllipticRootE1(res.mpPtr, tau_.mpPtr);
            return new System.Numerics.Complex(res.real, res.imag);
        }

        public static System.Numerics.Complex EllipticRootE1(dynamic tau)
        {
            return EllipticRootE1(dcplx.t(tau));
        }

        public static System.Numerics.Complex EllipticRootE2(System.Numerics.Complex tau)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tau_ = new fcplx_t(tau);
            Lib_FCplx_Acb_EllipticRootE2(res.mpPtr, tau_.mpPtr);
            return new System.Numerics.Complex(res.real, res.imag);
        }

        public static System.Numerics.Complex EllipticRootE2(dynamic tau)
        {
            return EllipticRootE2(dcplx.t(tau));
        }

        public static System.Numerics.Complex EllipticRootE3(System.Numerics.Complex tau)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tau_ = new fcplx_t(tau);
            Lib_FCplx_Acb_EllipticRootE3(res.mpPtr, tau_.mpPtr);
            return new System.Numerics.Complex(res.real, res.imag);
        }

        public static System.Numerics.Complex EllipticRootE3(dynamic tau)
        {
            return EllipticRootE3(dcplx.t(tau));
        }

        /// <summary>
        /// Evaluates the Weierstrass p function at z for lattice parameter tau; z_ and tau_ are
        /// built separately so that each has its own handle.
        /// </summary>
        public static System.Numerics.Complex weierstrass_p_t(System.Numerics.Complex z, System.Numerics.Complex tau)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t z_ = new fcplx_t(z);
            fcplx_t tau_ = new fcplx_t(tau);
            Lib_FCplx_Acb_WeierstrassP(res.mpPtr, z_.mpPtr, tau_.mpPtr);
            return new System.Numerics.Complex(res.real, res.imag);
        }

        /// <summary>
        /// Each argument is converted on its own, so z and tau can arrive as different types.
        /// </summary>
        public static System.Numerics.Complex weierstrass_p_t(dynamic z, dynamic tau)
        {
            return weierstrass_p_t(dcplx.t(z), dcplx.t(tau));
        }

        /// <summary>
        /// Computes the inverse of the p function for z and tau by the same steps as
        /// weierstrass_p_t; only the native routine differs.
        /// </summary>
        public static System.Numerics.Complex WeierstrassPInv(System.Numerics.Complex z, System.Numerics.Complex tau)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t z_ = new fcplx_t(z);
            fcplx_t tau_ = new fcplx_t(tau);
            Lib_FCplx_Acb_WeierstrassPInv(res.mpPtr, z_.mpPtr, tau_.mpPtr);
            return new System.Numerics.Complex(res.real, res.imag);
        }
    }
}
