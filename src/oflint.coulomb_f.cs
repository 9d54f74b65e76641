/*
 * Computes a Coulomb function value by filling a new Octuple through a native call; the dynamic
 * overload first routes each argument through oreal.t.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {

        public static Octuple coulomb_f(Octuple l, Octuple eta, Octuple x)
        {
            Octuple retval = new Octuple();
            Lib_OReal_Arb_CoulombF(retval.mpPtr, l.mpPtr, eta.mpPtr, x.mpPtr);
            return retval;
        }
        public static Octuple coulomb_f(dynamic l, dynamic eta, dynamic x) { return coulomb_f(oreal.t(l), oreal.t(eta), oreal.t(x)); }
    }
}
