/*
 * Provides single-precision float wrappers for the Gauss hypergeometric function and for Chebyshev
 * functions of the first, second and third kinds. The first- and second-kind and hypergeometric
 * float overloads call ArbPrec.Init, then hand the result slot and inputs by reference to a Cdecl
 * native export that writes into the result. The dynamic overloads convert each argument with
 * sreal.t and forward it, while the third kind is routed through aflint rather than a native
 * export.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
using sreal = FixedPrecNet.sreal; //could use sreal

using static ArbPrecNet.aflint;
using static ArbPrecNet.ArbPrec;

namespace ArbPrecNet
{
    public partial class sflint
    {
        #region // hyperg_2f1
        /// <summary>
        /// EntryPoint binds this managed name to a differently spelled native export, and each ref
        /// float reaches the native side as a pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Hyp2f1r", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Hypgeom2F1r(ref float res, ref float a, ref float b, ref float c, ref float x);
        ///<Summary>Computes the hypergeometric function $_2F_1$ with the given parameters.</Summary>
        static public float hyperg_2f1(dynamic a, dynamic b, dynamic c, dynamic x)
        {
            return sflint.hyperg_2f1(sreal.t(a), sreal.t(b), sreal.t(c), sreal.t(x));
        }
        static public float hyperg_2f1r(float a, float b, float c, float x)
        {
            // Init runs on every call, so callers need no separate setup before using these
            // wrappers.
            ArbPrec.Init();
            // The native routine fills res through its reference, so the zero is only the starting
            // value.
            float res = 0;
            Lib_SReal_Arb_Hypgeom2F1r(ref res, ref a, ref b, ref c, ref x);
            return res;
        }
        /// <summary>
        /// Because sreal.t converts each argument, ints, doubles or other numerics can be passed,
        /// with overload binding done at runtime.
        /// </summary>
        static public float hyperg_2f1r(dynamic a, dynamic b, dynamic c, dynamic x) { return sflint.hyperg_2f1r(sreal.t(a), sreal.t(b), sreal.t(c), sreal.t(x)); }
        #endregion

        #region // chebyshev_t
        /// <summary>
        /// Without an EntryPoint, the native export must carry exactly this method's name.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_ChebyshevT(ref float res, ref float n, ref float x);
        /// <Summary>Chebyshev polynomial of the first kind, $T_n(x)$.
        /// </Summary>
        static public float chebyshev_t(float n, float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_ChebyshevT(ref res, ref n, ref x);
            return res;
        }
        static public float chebyshev_t(dynamic n, dynamic x) { return chebyshev_t(sreal.t(n), sreal.t(x)); }
        #endregion

        #region // chebyshev_u
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_ChebyshevU(ref float res, ref float n, ref float x);
        /// <Summary>Chebyshev polynomial of the second kind, U_n(x).
        /// </Summary>
        static public float chebyshev_u(float n, float x)
        {
            ArbPrec.Init();
            float res = 0;
            Lib_SReal_Arb_ChebyshevU(ref res, ref n, ref x);
            return res;
        }
        static public float chebyshev_u(dynamic n, dynamic x) { return chebyshev_u(sreal.t(n), sreal.t(x)); }
        #endregion

        #region // chebyshev_v
        /// <summary>
        /// The float arguments go to aflint.SRealViaArbS2 along with aflint.chebyshev_v wrapped in
        /// a cb1SArb2S delegate.
        /// </summary>
        static public float chebyshev_v(float n, float x, bool scaled = false)
        { return aflint.SRealViaArbS2(new cb1SArb2S(aflint.chebyshev_v), n, x); }
        //Chebyshev function of the third kind.
        static public float chebyshev_v(int n, dynamic y) { return sflint.chebyshev_v(sreal.t(n), sreal.t(y)); }
        #endregion

    }//class sflint
} //namespace ArbPrecNet
