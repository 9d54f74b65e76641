/*
 * Computes complex elliptic integrals in the parameter m by calling native entry points: complete
 * E and Pi, and incomplete F, E and Pi. Each Complex overload follows the same steps. It calls
 * ArbPrec.Init and wraps every argument in an fcplx_t. It then passes the mpPtr of a fresh result
 * fcplx_t, followed by the argument pointers, and builds a Complex from the result's real and imag
 * parts. Each dynamic overload passes its arguments through t with typeof(dcplx) and forwards them
 * to the matching Complex overload, so both paths reach the same native call.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;
using FixedPrecNet;
namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// Every entry point below uses Cdecl and takes the result pointer first, with the inputs
        /// after it in the same order as the managed parameters.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_MEllipticE", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_MEllipticE(IntPtr res, IntPtr x);

        /// <summary>
        /// The n pointer comes before m, and both have the same pointer type, so swapping them
        /// still compiles but computes a different integral.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_MEllipticPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);

        /// <summary>
        /// The incomplete forms take phi before m.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_MEllipticF", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_MEllipticEInc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);

        /// <summary>
        /// This entry point takes n, then phi, then m after the result pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_MEllipticPiInc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);
        #region m_elliptic_k
        /// <summary>
        /// Only the dynamic form appears here; it passes m through t with typeof(dcplx) and calls
        /// another m_elliptic_k overload with the result.
        /// </summary>
        public static Complex m_elliptic_k(dynamic m) { return m_elliptic_k(t(typeof(dcplx), m)); }
        #endregion
        #region m_elliptic_e
        /// <summary>
        ///elliptic_e(m)
        /// </summary>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_e(Complex m)
        {
            // This call runs before any fcplx_t is constructed, on every call, including those
            // that arrive through the dynamic overload.
            ArbPrec.Init();
            // res is created empty; the native call fills it, and afterwards only its real and
            // imag parts are read.
            fcplx_t res = new();
            // x wraps the managed value so that its mpPtr can be handed to the native function.
            fcplx_t x = new(m);
            Lib_FCplx_Acb_MEllipticE(res.mpPtr, x.mpPtr);
            // The caller gets a plain Complex built from res.real and res.imag.
            return new Complex(res.real, res.imag);
        }
        /// <summary>
        ///elliptic_e(m)
        /// </summary>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_e(dynamic m) { return m_elliptic_e(t(typeof(dcplx), m)); }
        #endregion
        #region m_elliptic_pi
        /// <summary>
        ///elliptic_pi(n, m)
        /// </summary>
        ///<param name="n">const acb_t</param>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_pi(Complex n, Complex m)
        {
            ArbPrec.Init();
            fcplx_t res = new();
            fcplx_t _n = new(n);
            fcplx_t _m = new(m);
            // The pointer order is result, n, m, matching the entry point's declaration.
            Lib_FCplx_Acb_MEllipticPi(res.mpPtr, _n.mpPtr, _m.mpPtr);
            return new Complex(res.real, res.imag);
        }
        /// <summary>
        ///elliptic_pi(n, m)
        /// </summary>
        ///<param name="n">const acb_t</param>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_pi(dynamic n, dynamic m) { return m_elliptic_pi(t(typeof(dcplx), n), t(typeof(dcplx), m)); }
        #endregion
        #region m_elliptic_f
        /// <summary>
        ///elliptic_f(phi, m)
        /// </summary>
        ///<param name="phi">const acb_t</param>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_f(Complex phi, Complex m)
        {
            ArbPrec.Init();
            fcplx_t res = new();
            fcplx_t _phi = new(phi);
            fcplx_t _m = new(m);
            // The pointer order is result, phi, m; passing m first would evaluate F at swapped
            // arguments without any error.
            Lib_FCplx_Acb_MEllipticF(res.mpPtr, _phi.mpPtr, _m.mpPtr);
            return new Complex(res.real, res.imag);
        }
        /// <summary>
        ///elliptic_f(phi, m)
        /// </summary>
        ///<param name="phi">const acb_t</param>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_f(dynamic phi, dynamic m) { return m_elliptic_f(t(typeof(dcplx), phi), t(typeof(dcplx), m)); }
        #endregion
        #region m_elliptic_e_inc
        /// <summary>
        ///elliptic_e_inc(phi, m)
        /// </summary>
        ///<param name="phi">const acb_t</param>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_e_inc(Complex phi, Complex m)
        {
            ArbPrec.Init();
            fcplx_t res = new();
            fcplx_t _phi = new(phi);
            fcplx_t _m = new(m);
            // This is the same order as F: result, phi, m.
            Lib_FCplx_Acb_MEllipticEInc(res.mpPtr, _phi.mpPtr, _m.mpPtr);
            return new Complex(res.real, res.imag);
        }
        /// <summary>
        ///elliptic_e_inc(phi, m)
        /// </summary>
        ///<param name="phi">const acb_t</param>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_e_inc(dynamic phi, dynamic m) { return m_elliptic_e_inc(t(typeof(dcplx), phi), t(typeof(dcplx), m)); }
        #endregion
        #region m_elliptic_pi_inc
        /// <summary>
        ///elliptic_pi_inc(n, phi, m)
        /// </summary>
        ///<param name="n">const acb_t</param>
        ///<param name="phi">const acb_t</param>
        ///<param name="m">const acb_t</param>
        public static Complex m_elliptic_pi_inc(Complex n, Complex phi, Complex m)
        {
            ArbPrec.Init();
            fcplx_t res = new();
            fcplx_t _n = new(n);
            fcplx_t _phi = new(phi);
            fcplx_t _m = new(m);
            // There are four pointers, in the order result, n, phi, m, matching the order of the
            // managed parameters.
            Lib_FCplx_Acb_MEllipticPiInc(res.mpPtr, _n.mpPtr, _phi.mpPtr, _m.mpPtr);
            return new Complex(res.real, res.imag);
        }
        #endregion
    }
}
