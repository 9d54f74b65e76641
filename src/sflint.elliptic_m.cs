/*
 * Wraps native single-precision routines for complete and incomplete elliptic integrals. Each
 * float overload calls ArbPrec.Init, passes a zeroed result and its inputs by reference to a
 * native entry point, and returns the filled result. Each dynamic overload converts its arguments
 * with sreal.t and forwards them.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        public static float agm(dynamic x, dynamic y)
        {
            // Because the arguments are dynamic, the overload is chosen at run time from the type
            // sreal.t returns for each argument.
            return agm(sreal.t(x), sreal.t(y));
        }

        public static float m_elliptic_k(float m)
        {
            ArbPrec.Init();
            // C# requires a ref argument to be definitely assigned, so the result starts at zero
            // before the native call writes it.
            float res = 0.0f;
            Lib_SReal_Arb_MEllipticK(ref res, ref m);
            return res;
        }

        public static float m_elliptic_k(dynamic x)
        {
            return m_elliptic_k(sreal.t(x));
        }

        public static float m_elliptic_e(float m)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_MEllipticE(ref res, ref m);
            return res;
        }

        public static float m_elliptic_e(dynamic x)
        {
            return m_elliptic_e(sreal.t(x));
        }

        public static float m_elliptic_pi(float n, float m)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_MEllipticPi(ref res, ref n, ref m);
            return res;
        }

        public static float m_elliptic_pi(dynamic x, dynamic y)
        {
            return m_elliptic_pi(sreal.t(x), sreal.t(y));
        }

        public static float m_elliptic_f(float phi, float m)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_MEllipticF(ref res, ref phi, ref m);
            return res;
        }

        public static float m_elliptic_f(dynamic phi, dynamic m)
        {
            return m_elliptic_f(sreal.t(phi), sreal.t(m));
        }

        public static float m_elliptic_e_inc(float phi, float m)
        {
            ArbPrec.Init();
            float res = 0.0f;
            Lib_SReal_Arb_MEllipticEInc(ref res, ref phi, ref m);
            return res;
        }

        public static float m_elliptic_e_inc(dynamic phi, dynamic m)
        {            
            return m_elliptic_e_inc(sreal.t(phi), sreal.t(m));
        }

        public static float m_elliptic_pi_inc(float n, float phi, float m)
        {
            ArbPrec.Init();
            float res = 0.0f;
            // The result slot comes first, followed by n, phi and m in the C# parameter order.
            Lib_SReal_Arb_MEllipticPiInc(ref res, ref n, ref phi, ref m);
            return res;
        }
    }
}
