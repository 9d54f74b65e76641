/*
 * Exposes the Anger, Weber and Lommel functions, plus a dynamic struve_m overload, as static
 * double-returning methods. Each double overload passes the matching aflint function and its
 * arguments to aflint.DRealViaArbS2 or DRealViaArbS3, chosen by argument count. Each dynamic
 * overload first runs every argument through dreal.t, then calls the same name again.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        /// <summary>
        /// Because the arguments are dynamic, the inner call is bound at run time, and the overload
        /// is picked from the runtime types of the dreal.t results.
        /// </summary>
        public static double struve_m(dynamic v, dynamic x)
        {
            return struve_m(dreal.t(v), dreal.t(x));
        }
        public static double anger_j(double v, double x)
        {
            return aflint.DRealViaArbS2(aflint.anger_j, v, x);
        }
        public static double anger_j(dynamic v, dynamic x)
        {
            return anger_j(dreal.t(v), dreal.t(x));
        }
        public static double weber_e(double v, double x)
        {
            return aflint.DRealViaArbS2(aflint.weber_e, v, x);
        }
        public static double weber_e(dynamic v, dynamic x)
        {
            return weber_e(dreal.t(v), dreal.t(x));
        }
        /// <summary>
        /// With three arguments, the three-argument helper DRealViaArbS3 is used, and mu, nu, x are
        /// passed in the same order.
        /// </summary>
        public static double lommel_s1(double mu, double nu, double x)
        {
            return aflint.DRealViaArbS3(aflint.lommel_s1, mu, nu, x);
        }
        public static double lommel_s1(dynamic mu, dynamic nu, dynamic x)
        {
            return lommel_s1(dreal.t(mu), dreal.t(nu), dreal.t(x));
        }
        public static double lommel_s2(double mu, double nu, double x)
        {
            return aflint.DRealViaArbS3(aflint.lommel_s2, mu, nu, x);
        }
        public static double lommel_s2(dynamic mu, dynamic nu, dynamic x)
        {
            return lommel_s2(dreal.t(mu), dreal.t(nu), dreal.t(x));
        }
    }
}
