/*
 * Each public method evaluates a two-argument special function by allocating a new MpfrC for the
 * result and passing native pointers for the result and inputs to a Lib_Mpfc_Acb_* routine, which
 * fills the result. The overloads taking dynamic arguments convert each argument with t and
 * forward to the MpfrC overload of the same name.
 */
using System;
using static System.Math;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        public static MpfrC bose_einstein(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            // The result pointer comes first and the inputs follow in declared order. The native
            // routine writes into res, so res is allocated before the call and returned
            // afterwards.
            Lib_Mpfc_Acb_BoseEinstein(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        public static MpfrC bose_einstein(dynamic s, dynamic z)
        {
            // Both arguments go through t so that values that are not MpfrC can reach the
            // pointer-based overload above.
            return bose_einstein(t(s), t(z));
        }

        /// <summary>
        /// The Fermi-Dirac function.
        /// </summary>
        /// <param name="s">ACB</param>
        /// <param name="z">ACB</param>
        /// <returns>MpfrC</returns>
        public static MpfrC fermi_dirac(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            // This uses the same output-first argument order as bose_einstein.
            Lib_Mpfc_Acb_FermiDirac(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        public static MpfrC fermi_dirac(dynamic s, dynamic z)
        {
            return fermi_dirac(t(s), t(z));
        }

        public static MpfrC legendre_chi(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_LegendreChi(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        public static MpfrC legendre_chi(dynamic s, dynamic z)
        {
            return legendre_chi(t(s), t(z));
        }

        public static MpfrC inverse_tan_integral(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_InverseTanIntegral(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        public static MpfrC inverse_tan_integral(dynamic s, dynamic z)
        {
            return inverse_tan_integral(t(s), t(z));
        }

        public static MpfrC hurwitz_zeta(MpfrC s, MpfrC z)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_HurwitzZeta(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        public static MpfrC hurwitz_zeta(dynamic s, dynamic z)
        {
            return hurwitz_zeta(t(s), t(z));
        }

        public static MpfrC bernpoly(MpfrC x, int n)
        {
            MpfrC res = new MpfrC();
            // The integer n is passed to the native routine unchanged, and only x is converted to
            // a pointer.
            Lib_Mpfc_Acb_BernoulliPoly_ui(res.mpPtr, x.mpPtr, n);
            return res;
        }
        public static MpfrC bernpoly(dynamic x, int n)
        {
            // Only x needs conversion here, because n is already typed as int.
            return bernpoly(t(x), n);
        }

        public static MpfrC eulerpoly(MpfrC x, int n)
        {
            MpfrC res = new MpfrC();
            // This follows the same pattern as bernpoly, with n forwarded unchanged and the result
            // written into res.
            Lib_Mpfc_Acb_EulerPoly_ui(res.mpPtr, x.mpPtr, n);
            return res;
        }
    }
}
