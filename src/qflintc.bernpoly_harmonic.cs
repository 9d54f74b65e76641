/*
 * Wraps native complex special functions as static QuadrupleC methods. Each typed wrapper creates
 * a fresh result object and passes its mpPtr, with the inputs' mpPtr values, to a Cdecl entry
 * point in ArbPrecNetGCCK8.dll. It then returns that object. The dynamic overloads pass every
 * argument through t with typeof(qcplx) and forward the results to the same-named method.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
using System.Diagnostics.Eventing.Reader;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        /// <summary>
        /// Every import takes the result pointer first and the input pointers after it. The native
        /// side writes into res instead of returning a value, and no wrapper in this file reads the
        /// int it returns.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_InverseTanIntegral")]
        internal static extern int Lib_QCplx_Acb_InverseTanIntegral(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_HurwitzZeta")]
        internal static extern int Lib_QCplx_Acb_HurwitzZeta(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// The order n follows x as a plain 32-bit int, not a pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_BernoulliPoly_ui")]
        internal static extern int Lib_QCplx_Acb_BernoulliPoly_ui(IntPtr res, IntPtr x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_EulerPoly_ui")]
        internal static extern int Lib_QCplx_Acb_EulerPoly_ui(IntPtr res, IntPtr x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_Harmonic")]
        internal static extern int Lib_QCplx_Acb_Harmonic(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_Harmonic2")]
        internal static extern int Lib_QCplx_Acb_Harmonic2(IntPtr res, IntPtr z, IntPtr r);

        // #specfun-special-legendre-chilm

        public static QuadrupleC legendre_chi(QuadrupleC s, QuadrupleC z) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_LegendreChi(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        public static QuadrupleC legendre_chi(dynamic s, dynamic z)
        {
            // Because the arguments are dynamic, the runtime picks the legendre_chi overload to
            // call from the types t yields.
            return legendre_chi(t(typeof(qcplx), s), t(typeof(qcplx), z));
        }

        // #specfun-sp-inverse-tan-int

        public static QuadrupleC inverse_tan_integral(QuadrupleC s, QuadrupleC z) 
        {
            // A new object is needed for each call because the native routine writes its result
            // into the memory behind res.mpPtr.
            var res = new QuadrupleC();
            Lib_QCplx_Acb_InverseTanIntegral(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        // #specfun-special-inverse-tan-int

        public static QuadrupleC inverse_tan_integral(dynamic s, dynamic z)
        {
            return inverse_tan_integral(t(typeof(qcplx), s), t(typeof(qcplx), z)); 
        }


        // #specfun-sp-zeta-hurwitzz 

        public static QuadrupleC hurwitz_zeta(QuadrupleC s, QuadrupleC z)
        {
            var res = new QuadrupleC();
            // s must come before z as in the import. Both are IntPtr, so swapping them would raise
            // no error.
            Lib_QCplx_Acb_HurwitzZeta(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        // #specfun-special-zetahurwitz

        public static QuadrupleC hurwitz_zeta(dynamic s, dynamic z)
        {
            return hurwitz_zeta(t(typeof(qcplx), s), t(typeof(qcplx), z)); 
        }

        
    
        // #specfun-sp-bernpoly-n

        public static QuadrupleC bernpoly(QuadrupleC x, int n) 
        {
            var res = new QuadrupleC();
            // n is passed on unchanged, so no range check on it is made in this method.
            Lib_QCplx_Acb_BernoulliPoly_ui(res.mpPtr, x.mpPtr, n);
            return res;
        }

        // #specfun-special-bernpolyn

        public static QuadrupleC bernpoly(dynamic x, int n)
        {
            // Only x goes through t; n is forwarded as given.
            return bernpoly(t(typeof(qcplx), x), n);
        }


        // #specfun-sp-euler-polyn

        public static QuadrupleC eulerpoly(QuadrupleC x, int n)
        {
            var res = new QuadrupleC();
            // The steps follow bernpoly: allocate the result, let the native call fill it, then
            // return it.
            Lib_QCplx_Acb_EulerPoly_ui(res.mpPtr, x.mpPtr, n);
            return res;
        }

        // #specfun-special-euler-polyn

        public static QuadrupleC eulerpoly(dynamic x, int n)
        {
            return eulerpoly(t(typeof(qcplx), x), n);
        }



        // #specfun-sp-harmonic

        public static QuadrupleC harmonic(QuadrupleC x)
        {
            var res = new QuadrupleC();
            // Only one input pointer is passed, after the result pointer.
            Lib_QCplx_Acb_Harmonic(res.mpPtr, x.mpPtr);
            return res;
        }

        // #specfun-special-harmonic

        public static QuadrupleC harmonic(dynamic x)
        {
            // The single argument goes through t before the typed harmonic is chosen at runtime.
            return harmonic(t(typeof(qcplx), x));
        }

        // #specfun-sp-harmonic-rr

        public static QuadrupleC harmonic2(QuadrupleC z, QuadrupleC r)
        {
            var res = new QuadrupleC();
            // z and r go in that order, and both must already be QuadrupleC values since this
            // method takes no dynamic form.
            Lib_QCplx_Acb_Harmonic2(res.mpPtr, z.mpPtr, r.mpPtr);
            return res;
        }

    }
}
