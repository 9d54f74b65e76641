/*
 * Exposes Hermite, Laguerre, offset logarithmic-integral and Coulomb special functions on MpfrC
 * values by handing their native pointers to exported C functions of a bundled library. Each MpfrC
 * overload allocates a fresh result, lets the native routine write into it through its pointer,
 * and returns it. The dynamic overloads convert their arguments first and forward to the typed
 * ones.
 */
namespace ArbPrecNet
{
    using System;
    using System.Numerics;
    using System.Runtime.InteropServices;
    
    public partial class mflintc {
        //Special functions
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_LogIntegralOffset(IntPtr res, IntPtr x);
        
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_HermiteH(IntPtr res, IntPtr n, IntPtr x);
        
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_LaguerreL(IntPtr res, IntPtr n, IntPtr m, IntPtr x);
        
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_CoulombF(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
        
        public static MpfrC log_integral(dynamic x) => log_integral(t(x));

        public static MpfrC log_integral_offset(MpfrC x)
        {
            MpfrC res = new MpfrC();
            // The native routine fills res through its pointer, so res must be created before the
            // call.
            Lib_Mpfc_Acb_LogIntegralOffset(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC log_integral_offset(dynamic x) => log_integral_offset(t(x));

        public static MpfrC hermite_h(MpfrC n, MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_HermiteH(res.mpPtr, n.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC hermite_h(dynamic n, dynamic x) => hermite_h(t(n), t(x));

        /// <summary>
        /// Rescales the H polynomial by 2^(-n/2) at x/√2; for n = 2, x = √2 this gives H_2(1) = 2,
        /// times 1/2, so 1.
        /// </summary>
        public static MpfrC hermite_he(MpfrC n, MpfrC x) => exp2(-n / 2) * hermite_h(n, x / sqrt(2));

        /// <summary>
        /// Unlike the other dynamic overloads, this one converts with mcplx.t instead of t.
        /// </summary>
        public static MpfrC hermite_he(dynamic n, dynamic x) => hermite_he(mcplx.t(n), mcplx.t(x));

        public static MpfrC laguerre_l(MpfrC n, MpfrC m, MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_LaguerreL(res.mpPtr, n.mpPtr, m.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC laguerre_l(dynamic n, dynamic m, dynamic x) => laguerre_l(t(n), t(m), t(x));

        public static MpfrC coulomb_f(MpfrC l, MpfrC eta, MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_CoulombF(res.mpPtr, l.mpPtr, eta.mpPtr, x.mpPtr);
            return res;
        }
    }
}
