/*
 * Evaluates Gegenbauer, Jacobi, Legendre and Chebyshev W functions in double precision.
 * gegenbauer_c and jacobi_p call ArbPrec.Init() and then native exports in ArbPrecNetGCCK8.dll,
 * which write the result into a local passed by reference. chebyshev_w, legendre_p and legendre_q
 * instead pass a matching aflint method and their arguments to aflint.DRealViaArbS2. The int and
 * dynamic overloads run each argument through t and forward the converted values.
 */
using FixedPrecNet;
using System.Numerics;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Runtime.InteropServices.ComTypes;
using static ArbPrecNet.dflint;
using static FixedPrecNet.dreal;

namespace ArbPrecNet
{
    public partial class dflint
    {

        /// <summary>
        /// Every argument goes by ref, so the native side receives pointers to doubles and writes
        /// its result through res; its int return value is discarded by the callers below.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_GegenbauerC(ref double res, ref double n, ref double m, ref double x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FReal_Arb_JacobiP(ref double res, ref double n, ref double a, ref double b, ref double x);


        public static double chebyshev_v(int n, dynamic y)
        {
            // The overload that runs is chosen from the types t returns.
            return chebyshev_v(t(n), t(y));
        }

        
        public static double chebyshev_w(double n, double x, bool scaled = false)
        {
            // The scaled flag does not reach the delegated call; only n and x do.
            return aflint.DRealViaArbS2(new cb1SArb2S(aflint.chebyshev_w), n, x);
        }

        public static double chebyshev_w(int n, dynamic y)
        {
            return chebyshev_w(t(n), t(y));
        }





        public static double gegenbauer_c(double n, double m, double x)
        {
            ArbPrec.Init();
            // res starts at 0, so if the routine leaves it unwritten the method returns 0.
            double res = 0;
            // The status code is ignored, so only res is returned.
            Lib_FReal_Arb_GegenbauerC(ref res, ref n, ref m, ref x);
            return res;
        }

        public static double gegenbauer_c(dynamic n, dynamic m, dynamic x)
        {
            return gegenbauer_c(t(n), t(m), t(x));
        }




        public static double jacobi_p(double n, double a, double b, double x)
        {
            ArbPrec.Init();
            // res starts at 0, so the method returns 0 unless the native call writes to it.
            double res = 0;
            Lib_FReal_Arb_JacobiP(ref res, ref n, ref a, ref b, ref x);
            return res;
        }

        public static double jacobi_p(dynamic n, dynamic a, dynamic b, dynamic x)
        {
            return jacobi_p(t(n), t(a), t(b), t(x));
        }





        public static double legendre_p(double n, double x)
        {
            // Same delegation pattern as chebyshev_w, using aflint.legendre_p.
            return aflint.DRealViaArbS2(new cb1SArb2S(aflint.legendre_p), n, x);
        }

        public static double legendre_p(dynamic n, dynamic y)
        {
            return legendre_p(t(n), t(y));
        }


        /* Legendre Q function of the second kind */
        public static double legendre_q(double n, double x)
        {
            // Only n and x are passed on.
            return aflint.DRealViaArbS2(new cb1SArb2S(aflint.legendre_q), n, x);
        }
    }
}
