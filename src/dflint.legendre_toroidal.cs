/*
 * Exposes Legendre and toroidal functions at double precision. Each double overload hands its
 * three arguments and the matching aflint routine to DRealViaArbS3. Each dynamic overload converts
 * its arguments with dreal.t, calls the same-named method again and casts that result to double.
 */
using System.Numerics;
using FixedPrecNet;
using ArbPrecNet;
using static ArbPrecNet.aflint;

namespace ArbPrecNet
{
    public partial class dflint
    {

        public static double legendre_q(dynamic n, dynamic y)
        {
            // Because the arguments are dynamic, C# picks the legendre_q overload called here at
            // run time, from the types that dreal.t returns.
            return (double)legendre_q(dreal.t(n), dreal.t(y));
        }

        public static double legendre_plm(double n, double m, double x)
        {
            return DRealViaArbS3(aflint.legendre_plm, n, m, x);
        }
        public static double legendre_plm(dynamic n, dynamic m, dynamic x)
        {
            return (double)legendre_plm(dreal.t(n), dreal.t(m), dreal.t(x));
        }

        public static double legendre_qlm(double n, double m, double x)
        {
            return DRealViaArbS3(aflint.legendre_qlm, n, m, x);
        }
        public static double legendre_qlm(dynamic n, dynamic m, dynamic x)
        {
            return (double)legendre_qlm(dreal.t(n), dreal.t(m), dreal.t(x));
        }
        public static double toroidal_plm(double l, double m, double x)
        {
            return DRealViaArbS3(aflint.toroidal_plm, l, m, x);
        }
        public static double toroidal_plm(dynamic l, dynamic m, dynamic x)
        {
            return (double)toroidal_plm(dreal.t(l), dreal.t(m), dreal.t(x));
        }
        public static double toroidal_qlm(double l, double m, double x)
        {
            return DRealViaArbS3(aflint.toroidal_qlm, l, m, x);
        }
    }
}
