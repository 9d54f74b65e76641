/*
 * Adds Airy and Kelvin functions to mflint at MPFR precision. The complex Airy derivatives and Bi
 * pass an arb-backed routine from aflintc, together with the argument and the scaled flag, to
 * MCplxViaArbCS1Bool1. Airy zeros come from native exports that write into a new Mpfr through its
 * pointer. The real Kelvin functions convert both arguments to complex, call the complex versions
 * in mflintc and keep only the real part.
 */
using System;
using System.Runtime.InteropServices;
using static ArbPrecNet.aflint;
using static ArbPrecNet.aflintc;
using System.Numerics;
using FixedPrecNet;
namespace ArbPrecNet {
    public partial class mflint {
        /// <summary>
        /// Each native entry point takes a destination pointer and a zero index n, and returns an
        /// int that the wrappers below discard.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_AiryAiZero(IntPtr res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_AiryAiPrimeZero(IntPtr res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_AiryBiZero(IntPtr res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_AiryBiPrimeZero(IntPtr res, int n);

        public static MpfrC airy_ai_prime(MpfrC x, bool scaled = false) => MCplxViaArbCS1Bool1(aflintc.airy_ai_prime, x, scaled);
        /// <summary>
        /// Converts any other argument with mcplx.t and hands it to the MpfrC overload, so both
        /// paths evaluate the same way.
        /// </summary>
        public static MpfrC airy_ai_prime(dynamic x, bool scaled = false) => airy_ai_prime(mcplx.t(x), scaled);
        public static MpfrC airy_bi(MpfrC x, bool scaled = false) => MCplxViaArbCS1Bool1(aflintc.airy_bi, x, scaled);
        public static MpfrC airy_bi(dynamic x, bool scaled = false) => airy_bi(mcplx.t(x), scaled);
        public static MpfrC airy_bi_prime(MpfrC x, bool scaled = false) => MCplxViaArbCS1Bool1(aflintc.airy_bi_prime, x, scaled);
        public static MpfrC airy_bi_prime(dynamic x, bool scaled = false) => airy_bi_prime(mcplx.t(x), scaled);
        /// <summary>
        /// The result object is created first and filled in place through mpPtr, so its precision
        /// is whatever new Mpfr() sets up.
        /// </summary>
        public static Mpfr airy_ai_zero(int n) {
            var y = new Mpfr();
            Lib_Mpfr_Arb_AiryAiZero(y.mpPtr, n);
            return y;
        }
        public static Mpfr airy_ai_prime_zero(int n) {
            var y = new Mpfr();
            Lib_Mpfr_Arb_AiryAiPrimeZero(y.mpPtr, n);
            return y;
        }
        public static Mpfr airy_bi_zero(int n) {
            var y = new Mpfr();
            Lib_Mpfr_Arb_AiryBiZero(y.mpPtr, n);
            return y;
        }
        public static Mpfr airy_bi_prime_zero(int n) {
            var y = new Mpfr();
            Lib_Mpfr_Arb_AiryBiPrimeZero(y.mpPtr, n);
            return y;
        }
        /// <summary>
        /// Only .real of the complex result is returned, so any imaginary part is dropped.
        /// </summary>
        public static Mpfr kelvin_ber(Mpfr v, Mpfr x, bool scaled = false) => mflintc.kelvin_ber(mcplx.t(v), mcplx.t(x), scaled).real;
        /// <summary>
        /// Both arguments go through mreal.t first, so the typed overload above does the complex
        /// work.
        /// </summary>
        public static Mpfr kelvin_ber(dynamic v, dynamic x, bool scaled = false) => kelvin_ber(mreal.t(v), mreal.t(x), scaled);
        public static Mpfr kelvin_bei(Mpfr v, Mpfr x, bool scaled = false) => mflintc.kelvin_bei(mcplx.t(v), mcplx.t(x), scaled).real;
        public static Mpfr kelvin_bei(dynamic v, dynamic x, bool scaled = false) => kelvin_bei(mreal.t(v), mreal.t(x), scaled);
        public static Mpfr kelvin_ker(Mpfr v, Mpfr x, bool scaled = false) => mflintc.kelvin_ker(mcplx.t(v), mcplx.t(x), scaled).real;
        public static Mpfr kelvin_ker(dynamic v, dynamic x, bool scaled = false) => kelvin_ker(mreal.t(v), mreal.t(x), scaled);
        /// <summary>
        /// The scaled flag is forwarded unchanged to the complex routine, which decides what
        /// scaling means.
        /// </summary>
        public static Mpfr kelvin_kei(Mpfr v, Mpfr x, bool scaled = false) => mflintc.kelvin_kei(mcplx.t(v), mcplx.t(x), scaled).real;
    }
}
