/*
 * Real-valued wrappers for the Clausen, Bose–Einstein, Fermi–Dirac, Legendre chi and inverse
 * tangent integral functions. Each float overload calls the same-named sflintc method, which
 * returns a SingleC, and keeps only its real part. Each dynamic overload passes both arguments
 * through t and forwards them to the same-named overload.
 */
using System.Numerics;
using FixedPrecNet;
using static FixedPrecNet.sreal;

namespace ArbPrecNet
{
    public partial class sflint
    {
        public static float clausen_sin(dynamic s, dynamic z)
        {
            return clausen_sin(t(s), t(z));
        }

        public static float clausen_cos(float s, float z)
        {
            // Only the real part is returned, so any imaginary part of the result is dropped.
            SingleC u = sflintc.clausen_cos(s, z);
            return u.real;
        }

        public static float clausen_cos(dynamic s, dynamic z)
        {
            return clausen_cos(t(s), t(z));
        }

        public static float clausen2(float x)
        {
            // The order is fixed at 2, so clausen2(x) equals clausen_sin(2, x).
            return clausen_sin(t(2), t(x));

        }

        public static float clausen2(dynamic x)
        {
            return clausen_sin(t(2), t(x));
        }

        public static float bose_einstein(float s, float z)
        {
            SingleC u = sflintc.bose_einstein(s, z);
            return u.real;
        }

        public static float bose_einstein(dynamic s, dynamic z)
        {
            return bose_einstein(t(s), t(z));
        }

        public static float fermi_dirac(float s, float z)
        {
            SingleC u = sflintc.fermi_dirac(s, z);
            return u.real;
        }

        public static float fermi_dirac(dynamic s, dynamic z)
        {
            return fermi_dirac(t(s), t(z));
        }

        public static float legendre_chi(float s, float z)
        {
            SingleC u = sflintc.legendre_chi(s, z);
            return u.real;
        }

        public static float legendre_chi(dynamic s, dynamic z)
        {
            return legendre_chi(t(s), t(z));
        }


        public static float inverse_tan_integral(float s, float z)
        {
            // Unlike the other functions here, this one has only a float overload and no dynamic
            // one.
            SingleC u = sflintc.inverse_tan_integral(s, z);
            return u.real;
        }
    }


}
