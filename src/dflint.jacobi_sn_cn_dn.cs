/*
 * Computes Jacobi elliptic functions and theta4 in double precision through native routines. Each
 * double overload calls ArbPrec.Init, then passes the argument and parameter by reference to a
 * native function that writes its result into a local slot. The dynamic overloads convert both
 * inputs with FixedPrecNet.dreal.t and pass them on to the same-named method.
 */
namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double jacobi_theta4(dynamic x, dynamic q) {
            return (dflint.jacobi_theta4(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(q)));
        }

        public static double jacobi_sn(double x, double k)
        {
            // Init comes first on every call, so callers need no separate setup step.
            ArbPrec.Init();
            double res = 0.0;
            // x and k are value parameters, so passing them by ref can change only these local
            // copies and never the caller's variables.
            Lib_FReal_Arb_JacobiSN(ref res, ref x, ref k);
            return (res);
        }

        public static double jacobi_sn(dynamic x, dynamic k) {
            // Both inputs go through the same conversion before delegating, so they reach the
            // double routine as one consistent type.
            return (dflint.jacobi_sn(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(k)));
        }
        public static double jacobi_cn(double x, double k)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_JacobiCN(ref res, ref x, ref k);
            return (res);
        }
        public static double jacobi_cn(dynamic x, dynamic k)
        {
            return (dflint.jacobi_cn(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(k)));
        }
        public static double jacobi_dn(double x, double k)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_JacobiDN(ref res, ref x, ref k);
            return (res);
        }
        public static double jacobi_dn(dynamic x, dynamic k)
        {
            return (dflint.jacobi_dn(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(k)));
        }
        public static double jacobi_ns(double x, double k)
        {
            ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_JacobiNS(ref res, ref x, ref k);
            return (res);
        }
        public static double jacobi_ns(dynamic x, dynamic k)
        {
            return (dflint.jacobi_ns(FixedPrecNet.dreal.t(x), FixedPrecNet.dreal.t(k)));
        }

        public static double jacobi_nc(double x, double k)
        {
            ArbPrec.Init();
            double res = 0.0;
            // res begins at 0.0 and holds whatever the native routine writes into it.
            Lib_FReal_Arb_JacobiNC(ref res, ref x, ref k);
            return (res);
        }
    }
}
