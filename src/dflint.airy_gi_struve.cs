/*
 * Provides double-valued Airy and Struve functions. Each double overload wraps the matching aflint
 * routine in a delegate and passes it, with its one or two arguments, to DRealViaArbS1 or
 * DRealViaArbS2. Each dynamic overload first converts every argument with dreal.t, then calls the
 * same-named method with the converted values.
 */
using System.Numerics;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using static ArbPrecNet.aflint;

namespace ArbPrecNet
{
    public partial class dflint
    {
        /// <summary>
        /// The argument is converted with dreal.t before the call, so the overload that runs is
        /// chosen by the type dreal.t returns, not by the dynamic type of x.
        /// </summary>
        public static double airy_gi(dynamic x)
        {
            return dflint.airy_gi(FixedPrecNet.dreal.t(x));
        }

        public static double airy_hi(double x)
        {
            // One-argument routines use the cb1SArb1S delegate with DRealViaArbS1; the
            // two-argument Struve routines below use cb1SArb2S with DRealViaArbS2.
            return DRealViaArbS1(new cb1SArb1S(aflint.airy_hi), x);
        }

        public static double airy_hi(dynamic x)
        {
            // Because x is dynamic, the dreal.t call and the airy_hi call on its result both bind
            // at run time, so the runtime type of the converted value picks the overload.
            return dflint.airy_hi(FixedPrecNet.dreal.t(x));
        }

        public static double airy_gi_prime(double x)
        {
            return DRealViaArbS1(new cb1SArb1S(aflint.airy_gi_prime), x);
        }

        public static double airy_gi_prime(dynamic x)
        {
            return dflint.airy_gi_prime(FixedPrecNet.dreal.t(x));
        }

        public static double airy_hi_prime(double x)
        {
            return DRealViaArbS1(new cb1SArb1S(aflint.airy_hi_prime), x);
        }

        public static double airy_hi_prime(dynamic x)
        {
            return dflint.airy_hi_prime(FixedPrecNet.dreal.t(x));
        }

        public static double struve_h(double v, double x)
        {
            return DRealViaArbS2(new cb1SArb2S(aflint.struve_h), v, x);
        }

        public static double struve_h(dynamic v, dynamic x)
        {
            // Each argument is converted on its own, v before x, and both keep that order in the
            // call.
            return dflint.struve_h(FixedPrecNet.dreal.t(v), FixedPrecNet.dreal.t(x));
        }

        public static double struve_l(double v, double x)
        {
            return DRealViaArbS2(new cb1SArb2S(aflint.struve_l), v, x);
        }

        public static double struve_l(dynamic v, dynamic x)
        {
            return dflint.struve_l(FixedPrecNet.dreal.t(v), FixedPrecNet.dreal.t(x));
        }

        public static double struve_k(double v, double x)
        {
            return DRealViaArbS2(new cb1SArb2S(aflint.struve_k), v, x);
        }

        public static double struve_k(dynamic v, dynamic x)
        {
            return dflint.struve_k(FixedPrecNet.dreal.t(v), FixedPrecNet.dreal.t(x));
        }

        public static double struve_m(double v, double x)
        {
            return DRealViaArbS2(new cb1SArb2S(aflint.struve_m), v, x);
        }
    }
}
