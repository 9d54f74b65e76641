/*
 * Exposes incomplete elliptic integrals and the Carlson symmetric forms RC, RF, RG and RD as
 * static double functions backed by native Arb routines. Each double overload here calls
 * ArbPrec.Init, then has the native routine deliver its result into a local through ref. The
 * dynamic overloads pass every argument through t with typeof(dreal) and re-invoke the same-named
 * function.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double elliptic_e_inc(dynamic phi, dynamic k)
        {
            return elliptic_e_inc(t(typeof(dreal), phi), t(typeof(dreal), k));
        }

        public static double elliptic_pi_inc(double n, double phi, double k)
        {
            // Init runs before the native call on each invocation, so whichever function is called
            // first, the library has been set up.
            ArbPrec.Init();

            double res = 0.0;
            // The result comes back through res by ref; n, phi and k are by-value parameters, so
            // the native call can write only to this method's copies, never to the caller's
            // variables.
            Lib_FReal_Arb_EllipticPiInc(ref res, ref n, ref phi, ref k);

            return res;
        }

        public static double elliptic_pi_inc(dynamic n, dynamic phi, dynamic k)
        {
            return elliptic_pi_inc(t(typeof(dreal), n), t(typeof(dreal), phi), t(typeof(dreal), k));
        }

        public static double elliptic_rc(double x, double y)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Elliptic_RC(ref res, ref x, ref y);
            return res;
        }

        public static double elliptic_rc(dynamic x, dynamic y)
        {
            return elliptic_rc(t(typeof(dreal), x), t(typeof(dreal), y));
        }

        public static double elliptic_rf(double x, double y, double z)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Elliptic_RF(ref res, ref x, ref y, ref z);
            return res;
        }

        public static double elliptic_rf(dynamic x, dynamic y, dynamic z)
        {
            return elliptic_rf(t(typeof(dreal), x), t(typeof(dreal), y), t(typeof(dreal), z));
        }

        public static double elliptic_rg(double x, double y, double z)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Elliptic_RG(ref res, ref x, ref y, ref z);
            return res;
        }

        public static double elliptic_rg(dynamic x, dynamic y, dynamic z)
        {
            return elliptic_rg(t(typeof(dreal), x), t(typeof(dreal), y), t(typeof(dreal), z));
        }

        /// <summary>
        /// Follows the same pattern as RC, RF and RG: Init first, then the result is returned
        /// through ref.
        /// </summary>
        public static double elliptic_rd(double x, double y, double z)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_Elliptic_RD(ref res, ref x, ref y, ref z);
            return res;
        }
    }
}
