/*
 * Evaluates the complex Jacobi elliptic functions cs and cd through native calls, and converts
 * between the roots, the invariants g2, g3 and the lattice ratio tau of a Weierstrass elliptic
 * curve. Each Complex overload of cs and cd initialises the arbitrary-precision layer, wraps its
 * arguments as fcplx_t values, lets the native routine write into a fresh result and reads back
 * its real and imaginary parts. Each dynamic overload first converts its arguments with dcplx.t
 * and then forwards to the typed overload of the same name.
 */
using ArbPrecNet;
using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// Native entry point that writes cs(x, k) into the value behind res; all three pointers
        /// come from fcplx_t.mpPtr.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_JacobiCS", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        extern static internal void Lib_FCplx_Acb_JacobiCS(System.IntPtr res, System.IntPtr x, System.IntPtr k);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_JacobiCD", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        extern static internal void Lib_FCplx_Acb_JacobiCD(System.IntPtr res, System.IntPtr x, System.IntPtr k);
        public static Complex jacobi_ds(dynamic x, dynamic k)
        {
            return (Complex)(jacobi_ds(dcplx.t(x), dcplx.t(k)));
        }

        public static Complex jacobi_cs(Complex x, Complex k)
        {
            // Runs before any fcplx_t is built, so the native layer is ready when the arguments
            // are wrapped.
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t x_1 = new fcplx_t(x);
            fcplx_t k_1 = new fcplx_t(k);
            // Fills res in place; its real and imaginary parts are read only after this call
            // returns.
            Lib_FCplx_Acb_JacobiCS(res.mpPtr,x_1.mpPtr,k_1.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex jacobi_cs(dynamic x, dynamic k)
        {
            return (Complex)(jacobi_cs(dcplx.t(x), dcplx.t(k)));
        }

        public static Complex jacobi_cd(Complex x, Complex k)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t x_1 = new fcplx_t(x);
            fcplx_t k_1 = new fcplx_t(k);
            // Same pattern as jacobi_cs, calling the cd entry point instead.
            Lib_FCplx_Acb_JacobiCD(res.mpPtr, x_1.mpPtr, k_1.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex jacobi_cd(dynamic x, dynamic k)
        {
            return (Complex)(jacobi_cd(dcplx.t(x), dcplx.t(k)));
        }

        public static System.Tuple<System.Numerics.Complex, System.Numerics.Complex> elliptic_invariants_from_roots(System.Numerics.Complex e1, System.Numerics.Complex e2)
        {
            // The third root is chosen so that the three roots sum to zero, as the Weierstrass
            // cubic 4t³ − g2·t − g3 requires.
            var e3 = -e1 - e2;
            // With the roots summing to zero, −4(e1e2 + e1e3 + e2e3) equals 2(e1² + e2² + e3²);
            // for example, e1 = 1 and e2 = 0 give e3 = −1, g2 = 4 and g3 = 0, which matches 4t³ −
            // 4t = 4t(t − 1)(t + 1).
            var g2 = 2 * (e1 * e1 + e2 * e2 + e3 * e3);
            var g3 = 4 * e1 * e2 * e3;
            return new System.Tuple<System.Numerics.Complex, System.Numerics.Complex>(g2, g3);
        }
        public static System.Tuple<System.Numerics.Complex, System.Numerics.Complex> elliptic_invariants_from_roots(dynamic e1, dynamic e2)
        {
            return (System.Tuple<System.Numerics.Complex, System.Numerics.Complex>)(elliptic_invariants_from_roots(dcplx.t(e1), dcplx.t(e2)));
        }
        public static System.Tuple<System.Numerics.Complex, System.Numerics.Complex> elliptic_invariants_from_tau(System.Numerics.Complex tau)
        {
            // The tuple holds g2 first and g3 second, the same order
            // elliptic_invariants_from_roots uses.
            return new System.Tuple<System.Numerics.Complex, System.Numerics.Complex>(EllipticInvariantG2(tau), EllipticInvariantG3(tau));
        }
        public static System.Tuple<System.Numerics.Complex, System.Numerics.Complex> elliptic_invariants_from_tau(dynamic tau)
        {
            return (System.Tuple<System.Numerics.Complex, System.Numerics.Complex>)elliptic_invariants_from_tau(dcplx.t(tau));
        }

        public static System.Tuple<System.Numerics.Complex, System.Numerics.Complex, System.Numerics.Complex> elliptic_roots_from_tau(System.Numerics.Complex tau)
        {
            // The tuple holds the three roots in the order e1, e2, e3.
            return new System.Tuple<System.Numerics.Complex, System.Numerics.Complex, System.Numerics.Complex>(EllipticRootE1(tau), EllipticRootE2(tau), EllipticRootE3(tau));
        }
    }
}
