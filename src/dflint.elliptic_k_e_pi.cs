/*
 * Exposes elliptic integral routines as plain double functions, each backed by a native
 * Lib_FReal_Arb_* entry point. Every double overload calls ArbPrec.Init, then passes a zeroed
 * result slot and its arguments by ref so the native routine can write the answer back. Each
 * dynamic overload converts its arguments with dreal.t and forwards them to a double overload.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double m_elliptic_pi_inc(double n, double phi, double m)
        {
            // Init runs before each native call, so no particular call order is needed from
            // callers.
            ArbPrec.Init();

            // res is the output slot filled through the ref argument. The inputs are by-value
            // parameter copies, so the native call never touches the caller's variables.
            double res = 0;
            Lib_FReal_Arb_MEllipticPiInc(ref res, ref n, ref phi, ref m);
            return res;
        }
        public static double m_elliptic_pi_inc(dynamic n, dynamic phi, dynamic m)
        {
            // Each argument is converted on its own, then the converted values pick the overload
            // to call.
            return m_elliptic_pi_inc(dreal.t(n), dreal.t(phi), dreal.t(m));
        }
        public static double elliptic_k(double k)
        {
            ArbPrec.Init();

            double res = 0;
            Lib_FReal_Arb_EllipticK(ref res, ref k);
            return res;
        }
        public static double elliptic_k(dynamic k)
        {
            return elliptic_k(dreal.t(k));
        }
        public static double elliptic_e(double k)
        {
            ArbPrec.Init();

            double res = 0;
            Lib_FReal_Arb_EllipticE(ref res, ref k);
            return res;
        }
        public static double elliptic_e(dynamic k)
        {
            return elliptic_e(dreal.t(k));
        }
        public static double elliptic_pi(double n, double k)
        {
            ArbPrec.Init();

            double res = 0;
            Lib_FReal_Arb_EllipticPi(ref res, ref n, ref k);
            return res;
        }
        public static double elliptic_pi(dynamic n, dynamic k)
        {
            return elliptic_pi(dreal.t(n), dreal.t(k));
        }
        public static double elliptic_f(double phi, double k)
        {
            ArbPrec.Init();

            double res = 0;
            Lib_FReal_Arb_EllipticF(ref res, ref phi, ref k);
            return res;
        }
        public static double elliptic_f(dynamic phi, dynamic k)
        {
            return elliptic_f(dreal.t(phi), dreal.t(k));
        }
        public static double elliptic_e_inc(double phi, double k)
        {
            ArbPrec.Init();

            double res = 0;
            Lib_FReal_Arb_EllipticEInc(ref res, ref phi, ref k);
            return res;
        }
        public static double m_elliptic_e_inc(dynamic phi, dynamic m)
        {
            return m_elliptic_e_inc(dreal.t(phi), dreal.t(m));
        }

    }
}
