/*
 * Evaluates Chebyshev, Gegenbauer, Jacobi and Legendre polynomials on MpfrC values. Gegenbauer and
 * Jacobi call native routines directly, passing the result's pointer as an output argument.
 * Chebyshev V/W and Legendre wrap an aflintc function in a cb1SArbC2S delegate and hand it to
 * aflintc.MCplxViaArbCS2. Dynamic overloads convert their arguments and forward to the typed
 * overloads.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        /// <summary>
        /// res is an output slot, so callers must pass the pointer of an already-constructed MpfrC.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_GegenbauerC(IntPtr res, IntPtr n, IntPtr m, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_JacobiP(IntPtr res, IntPtr n, IntPtr a, IntPtr b, IntPtr x);

        /// <summary>
        /// Converts both arguments with t and forwards to the MpfrC overload.
        /// </summary>
        public static MpfrC chebyshev_u(dynamic n, dynamic x) { return chebyshev_u(t(n), t(x)); }
        public static MpfrC chebyshev_v(MpfrC n, MpfrC x,
                bool scaled = false)
        { return aflintc.MCplxViaArbCS2(new cb1SArbC2S(aflintc.chebyshev_v), n, x); }
        /// <summary>
        /// Both the int degree and y go through mcplx.t so the MpfrC overload is chosen.
        /// </summary>
        public static MpfrC chebyshev_v(int n, dynamic y) { return chebyshev_v(mcplx.t(n), mcplx.t(y)); }
        public static MpfrC chebyshev_w(MpfrC n, MpfrC x,
                bool scaled = false)
        { return aflintc.MCplxViaArbCS2(new cb1SArbC2S(aflintc.chebyshev_w), n, x); }
        public static MpfrC chebyshev_w(int n, dynamic y) { return chebyshev_w(mcplx.t(n), mcplx.t(y)); }

        public static MpfrC gegenbauer_c(MpfrC n, MpfrC m, MpfrC x)
        {
            // Created before the call because the native routine fills it through mpPtr instead of
            // returning a value.
            MpfrC result = new MpfrC();
            Lib_Mpfc_Acb_GegenbauerC(result.mpPtr, n.mpPtr, m.mpPtr, x.mpPtr);
            return result;
        }
        public static MpfrC gegenbauer_c(dynamic n, dynamic m, dynamic x)
        { return gegenbauer_c(t(n), t(m), t(x)); }

        public static MpfrC jacobi_p(MpfrC n, MpfrC a, MpfrC b, MpfrC x)
        {
            MpfrC result = new MpfrC();
            Lib_Mpfc_Acb_JacobiP(result.mpPtr, n.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return result;
        }
        public static MpfrC jacobi_p(dynamic n, dynamic a, dynamic b, dynamic x)
        { return jacobi_p(t(n), t(a), t(b), t(x)); }

        /// <summary>
        /// Same delegate route as chebyshev_v, with aflintc.legendre_p as the callback.
        /// </summary>
        public static MpfrC legendre_p(MpfrC n, MpfrC x)
        { return aflintc.MCplxViaArbCS2(new cb1SArbC2S(aflintc.legendre_p), n, x); }
    }
}
