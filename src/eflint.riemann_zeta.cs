/*
 * Exposes real-valued special functions on Extended values, covering zeta, zeta minus one, Hardy
 * theta and Z, Riemann xi, Dirichlet eta, hyperfactorial and superfactorial, plus a dynamic
 * overload of logbarnes_g. Most Extended overloads call the eflintc method of the same name and
 * keep only its real part, while zeta calls the native Arb routine directly. Each dynamic overload
 * passes its argument through ereal.t and calls the same-named eflint method again, so the
 * Extended overload is chosen when that result is Extended.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflint
    {

        #region !import
        /// <summary>
        /// Binds the native zeta entry point with the Cdecl convention, taking raw pointers to the
        /// result and the argument numbers.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Zeta", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Zeta(IntPtr res, IntPtr x);
        #endregion

        public static Extended logbarnes_g(dynamic x)
        {
            return eflint.logbarnes_g(ereal.t(x));
        }

        public static Extended hyperfactorial(Extended x)
        {
            // Delegates to the complex implementation and discards the imaginary part.
            return eflintc.hyperfactorial(x).real;
        }
        public static Extended hyperfactorial(dynamic x)
        {
            return eflint.hyperfactorial(ereal.t(x));
        }

        public static Extended superfactorial(Extended x)
        {
            return eflintc.superfactorial(x).real;
        }
        public static Extended superfactorial(dynamic x)
        {
            return eflint.superfactorial(ereal.t(x));
        }
        public static Extended zeta(Extended x)
        {
            // A freshly constructed Extended supplies the buffer that the native routine writes
            // into through mpPtr, so it must exist before the call.
            var res = new Extended();
            Lib_XReal_Arb_Zeta(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended zeta(dynamic x)
        {
            return eflint.zeta(ereal.t(x));
        }

        public static Extended zetam1(Extended x)
        {
            // Uses the complex path, not the native zeta binding above.
            return eflintc.zetam1(x).real;
        }
        public static Extended zetam1(dynamic x)
        {
            return eflint.zetam1(ereal.t(x));
        }

        public static Extended hardy_theta(Extended x)
        {
            return eflintc.hardy_theta(x).real;
        }
        public static Extended hardy_theta(dynamic x)
        {
            return eflint.hardy_theta(ereal.t(x));
        }

        public static Extended hardy_z(Extended x)
        {
            return eflintc.hardy_z(x).real;
        }
        public static Extended hardy_z(dynamic x)
        {
            return eflint.hardy_z(ereal.t(x));
        }

        public static Extended riemann_xi(Extended x)
        {
            return eflintc.riemann_xi(x).real;
        }
        public static Extended riemann_xi(dynamic x)
        {
            return eflint.riemann_xi(ereal.t(x));
        }

        public static Extended dirichlet_eta(Extended x)
        {
            return eflintc.dirichlet_eta(x).real;
        }
    }

}
