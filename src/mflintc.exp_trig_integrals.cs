/*
 * Exposes exponential, sine, cosine, hyperbolic sine, hyperbolic cosine and logarithmic integrals
 * of MpfrC values by calling native routines in ArbPrecNetGCCK8.dll. Each typed wrapper creates a
 * new MpfrC and passes its pointer as the destination, along with the input's pointer, to the
 * matching native entry point. It then returns that new object. The dynamic overloads send the
 * argument through t and then call the typed version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Numerics;
using Microsoft.CSharp;
using static ArbPrecNet.mcplx;
using static ArbPrecNet.mflintc;
namespace ArbPrecNet
{
    public partial class mflintc
    {
        /// <summary>
        /// Every import takes the destination pointer first and the source pointer second, using
        /// the Cdecl calling convention. The wrappers in this file do not read the int that these
        /// imports return.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_ExpIntegralEi(IntPtr res, IntPtr x); 
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_SinIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_CosIntegral(IntPtr res, IntPtr x); 
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_SinhIntegral(IntPtr res, IntPtr x); 
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_CoshIntegral(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_LogIntegral(IntPtr res, IntPtr x);

        /***** **** **** **** **** **** **** **** **** **** **** **** **** ****
          mpc exponential mixed function and log integrals functions
        **** **** **** **** **** **** **** **** **** **** **** **** **** ****/

        public static MpfrC exp_integral_en(dynamic s, dynamic z) { return exp_integral_en(t(s), t(z)); }
        
        /// <summary>
        /// E1 is computed as En with the order fixed at one, passed through mcplx.t.
        /// </summary>
        public static MpfrC exp_integral_e1(MpfrC z) { return exp_integral_en(mcplx.t(1), z); }
        public static MpfrC exp_integral_e1(dynamic z) { return exp_integral_e1(mcplx.t(z)); }

        /// <summary>
        /// A fresh MpfrC is the destination, so the native call writes into res and never into x's
        /// storage.
        /// </summary>
        public static MpfrC exp_integral_ei(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_ExpIntegralEi(res.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// The dynamic overloads below all follow one pattern: t(x) is passed on to the typed
        /// overload.
        /// </summary>
        public static MpfrC exp_integral_ei(dynamic x) { return exp_integral_ei(t(x)); }
        public static MpfrC sin_integral(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_SinIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC sin_integral(dynamic x) { return sin_integral(t(x)); }
        public static MpfrC cos_integral(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_CosIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC cos_integral(dynamic x) { return cos_integral(t(x)); }

        /// <summary>
        /// The hyperbolic variants use the same allocate, call and return sequence, with a
        /// different native routine.
        /// </summary>
        public static MpfrC sinh_integral(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_SinhIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC sinh_integral(dynamic x) { return sinh_integral(t(x)); }
        public static MpfrC cosh_integral(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_CoshIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC cosh_integral(dynamic x) { return cosh_integral(t(x)); }

        public static MpfrC log_integral(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_LogIntegral(res.mpPtr, x.mpPtr);
            return res;
        }

    }
}
