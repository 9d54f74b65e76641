/*
 * Wraps native library routines for incomplete elliptic integrals and the RC, RF and RG forms as
 * static methods that return Mpfr. Each typed overload allocates a new Mpfr, passes its pointer
 * and the argument pointers to the native call, and returns that object once the native call has
 * written the value into it. The dynamic overloads pass each argument through t and cast it to
 * dynamic, so the runtime picks the matching typed overload.
 */
namespace ArbPrecNet
{
    public partial class mflint
    {
        public static Mpfr elliptic_f(dynamic phi, dynamic k) { return (dynamic)mflint.elliptic_f(((dynamic)mflint.t(phi)), ((dynamic)mflint.t(k))); }

        public static Mpfr elliptic_e_inc(Mpfr phi, Mpfr k)
        {
            // The native call writes into res, so res has to be constructed before its pointer is
            // taken.
            Mpfr res = new Mpfr();
            mflint.Lib_Mpfr_Arb_EllipticEInc((res).mpPtr, (phi).mpPtr, (k).mpPtr);
            return res;
        }

        public static Mpfr elliptic_e_inc(dynamic phi, dynamic k) { return (dynamic)mflint.elliptic_e_inc(((dynamic)mflint.t(phi)), ((dynamic)mflint.t(k))); }

        public static Mpfr elliptic_pi_inc(Mpfr n, Mpfr phi, Mpfr k)
        {
            Mpfr res = new Mpfr();
            mflint.Lib_Mpfr_Arb_EllipticPiInc((res).mpPtr, (n).mpPtr, (phi).mpPtr, (k).mpPtr);
            return res;
        }

        /// <summary>
        /// Arguments are forwarded in the order n, phi, k.
        /// </summary>
        public static Mpfr elliptic_pi_inc(dynamic n, dynamic phi, dynamic k) { return (dynamic)mflint.elliptic_pi_inc(((dynamic)mflint.t(n)), ((dynamic)mflint.t(phi)), ((dynamic)mflint.t(k))); }

        public static Mpfr elliptic_rc(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            mflint.Lib_Mpfr_Arb_Elliptic_RC((res).mpPtr, (x).mpPtr, (y).mpPtr);
            return res;
        }

        public static Mpfr elliptic_rc(dynamic x, dynamic y) { return (dynamic)mflint.elliptic_rc(((dynamic)mflint.t(x)), ((dynamic)mflint.t(y))); }

        public static Mpfr elliptic_rf(Mpfr x, Mpfr y, Mpfr z)
        {
            Mpfr res = new Mpfr();
            mflint.Lib_Mpfr_Arb_Elliptic_RF((res).mpPtr, (x).mpPtr, (y).mpPtr, (z).mpPtr);
            return res;
        }

        public static Mpfr elliptic_rf(dynamic x, dynamic y, dynamic z) { return (dynamic)mflint.elliptic_rf(((dynamic)mflint.t(x)), ((dynamic)mflint.t(y)), ((dynamic)mflint.t(z))); }

        public static Mpfr elliptic_rg(Mpfr x, Mpfr y, Mpfr z)
        {
            Mpfr res = new Mpfr();
            mflint.Lib_Mpfr_Arb_Elliptic_RG((res).mpPtr, (x).mpPtr, (y).mpPtr, (z).mpPtr);
            return res;
        }
    }
}
