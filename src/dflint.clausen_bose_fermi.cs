/*
 * Gives real-valued forms of the Clausen, Bose–Einstein, Fermi–Dirac, Legendre chi and inverse
 * tangent integral functions: double overloads call the matching dflintc routine and return only
 * the Real part of its result, while dynamic overloads pass each argument through t and forward to
 * an overload of the same name.
 */
using FixedPrecNet;
using static FixedPrecNet.dreal;
namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double clausen_sin(dynamic s, dynamic z)
            => clausen_sin(t(s), t(z));
        /// <summary>
        /// Any imaginary part of the dflintc result is dropped, not checked.
        /// </summary>
        public static double clausen_cos(double s, double z)
            => dflintc.clausen_cos(s, z).Real;
        public static double clausen_cos(dynamic s, dynamic z)
            => clausen_cos(t(s), t(z));


        /// <summary>
        /// Fixes the order s at 2, so clausen2(x) gives the same value as clausen_sin(2, x).
        /// </summary>
        public static double clausen2(double x)
            => clausen_sin(t(2), t(x));

        public static double clausen2(dynamic x)
            => clausen_sin(t(2), t(x));


        public static double bose_einstein(double s, double z)
            => dflintc.bose_einstein(s, z).Real;

        public static double bose_einstein(dynamic s, dynamic z)
            => bose_einstein(t(s), t(z));


        public static double fermi_dirac(double s, double z)
            => dflintc.fermi_dirac(s, z).Real;

        public static double fermi_dirac(dynamic s, dynamic z)
            => fermi_dirac(t(s), t(z));


        public static double legendre_chi(double s, double z)
            => dflintc.legendre_chi(s, z).Real;

        public static double legendre_chi(dynamic s, dynamic z)
            => legendre_chi(t(s), t(z));


        public static double inverse_tan_integral(double s, double z)
            => dflintc.inverse_tan_integral(s, z).Real;
    }
}
