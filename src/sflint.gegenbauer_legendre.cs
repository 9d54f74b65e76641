/*
 * Evaluates Chebyshev, Gegenbauer, Jacobi and Legendre functions in single precision. Gegenbauer
 * and Jacobi call native entry points directly, while the Chebyshev and Legendre functions pass
 * their float arguments, with the matching aflint function, to aflint.SRealViaArbS2 or
 * SRealViaArbS3. Each object overload converts its arguments with sreal.t through dynamic
 * dispatch, so the conversion is picked by each argument's runtime type, and then calls the float
 * version.
 */
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        /// <summary>
        /// The native routines take every argument by reference to a float and write the value into
        /// res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_SReal_Arb_GegenbauerC(ref float res, ref float n, ref float m, ref float x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_SReal_Arb_JacobiP(ref float res, ref float n, ref float a, ref float b, ref float x);

        public static float chebyshev_w(float n, float x, bool scaled = false)
        {
            return aflint.SRealViaArbS2(aflint.chebyshev_w, n, x);
        }

        public static float chebyshev_w(int n, object y)
        {
            // The int degree also goes through sreal.t, so both arguments reach the float
            // overload.
            return chebyshev_w(sreal.t(n), sreal.t((dynamic)y));
        }

        public static float gegenbauer_c(float n, float m, float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            // res starts at zero and the result comes back only through it.
            Lib_SReal_Arb_GegenbauerC(ref res, ref n, ref m, ref x);
            return res;
        }


        public static float gegenbauer_c(object n, object m, object x)
        {
            return gegenbauer_c(sreal.t((dynamic)n), sreal.t((dynamic)m), sreal.t((dynamic)x));
        }

        public static float jacobi_p(float n, float a, float b, float x)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_JacobiP(ref res, ref n, ref a, ref b, ref x);
            return res;
        }

        public static float jacobi_p(object n, object a, object b, object x)
        {
            return jacobi_p(sreal.t((dynamic)n), sreal.t((dynamic)a), sreal.t((dynamic)b), sreal.t((dynamic)x));
        }

        public static float legendre_p(float n, float x)
        {
            return aflint.SRealViaArbS2(aflint.legendre_p, n, x);
        }

        public static float legendre_p(object n, object y)
        {
            return legendre_p(sreal.t((dynamic)n), sreal.t((dynamic)y));
        }

        public static float legendre_q(float n, float x)
        {
            return aflint.SRealViaArbS2(aflint.legendre_q, n, x);
        }

        public static float legendre_q(object n, object y)
        {
            return legendre_q(sreal.t((dynamic)n), sreal.t((dynamic)y));
        }

        public static float legendre_plm(float n, float m, float x)
        {
            // Passes n, m and x, in that order, to the three-argument helper.
            return aflint.SRealViaArbS3(aflint.legendre_plm, n, m, x);
        }
    }
}
