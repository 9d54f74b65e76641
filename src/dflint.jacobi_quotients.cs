/*
 * Pairs static overloads for several quotient-named functions of a value x and a parameter k. The
 * double overloads initialize ArbPrec, then let a native routine write into a local result, which
 * they return. The dynamic overloads convert both arguments with dreal.t and forward them to the
 * same-named method.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double jacobi_nc(dynamic x, dynamic k)
        {
            // Since x and k are dynamic, the dreal.t calls and the choice of overload are bound at
            // runtime from the actual types of the converted values.
            return jacobi_nc(dreal.t(x), dreal.t(k));
        }
        public static double jacobi_nd(double x, double k)
        {
            // Init is called on every entry, so callers need no separate setup step before the
            // native call.
            ArbPrec.Init();
            double res = 0;
            // The native routine gets all three by reference and writes its result into res. x and
            // k are local copies of the parameters, so the caller's variables cannot change.
            Lib_FReal_Arb_JacobiND(ref res, ref x, ref k);
            return res;
        }
        public static double jacobi_nd(dynamic x, dynamic k)
        {
            return jacobi_nd(dreal.t(x), dreal.t(k));
        }
        public static double jacobi_sc(double x, double k)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_JacobiSC(ref res, ref x, ref k);
            return res;
        }

        public static double jacobi_sc(dynamic x, dynamic k)
        {
            return jacobi_sc(dreal.t(x), dreal.t(k));
        }
        public static double jacobi_sd(double x, double k)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_JacobiSD(ref res, ref x, ref k);
            return res;
        }
        public static double jacobi_sd(dynamic x, dynamic k)
        {
            return jacobi_sd(dreal.t(x), dreal.t(k));
        }
        public static double jacobi_dc(double x, double k)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_JacobiDC(ref res, ref x, ref k);
            return res;
        }
        public static double jacobi_dc(dynamic x, dynamic k)
        {
            return jacobi_dc(dreal.t(x), dreal.t(k));
        }
        public static double jacobi_ds(double x, double k)
        {
            ArbPrec.Init();
            double res = 0;
            Lib_FReal_Arb_JacobiDS(ref res, ref x, ref k);
            return res;
        }
    }
}
