using FixedPrecNet;


namespace ArbPrecNet
{
    public partial class eflint
    {
        static public Extended elliptic_pi(Extended n, Extended k) { Extended res = new Extended(); Lib_XReal_Arb_EllipticPi(res.mpPtr, n.mpPtr, k.mpPtr); return res; }
        /// <summary>
        /// Binding is done at run time; an argument ereal.t cannot convert fails only when the call
        /// runs.
        /// </summary>
        static public Extended elliptic_pi(dynamic n, dynamic k)
        {
            // Both arguments are converted with ereal.t first, so overload resolution picks the
            // Extended version rather than calling this one again.
            return eflint.elliptic_pi(ereal.t(n), ereal.t(k));
        }
        static public Extended elliptic_f(Extended phi, Extended k)
        {
            Extended res = new Extended();
            // The native routine writes its result into res's buffer, so res must be constructed
            // before the call; the routine returns nothing itself.
            eflint.Lib_XReal_Arb_EllipticF(res.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }
        static public Extended elliptic_f(dynamic phi, dynamic k)
        {
            return eflint.elliptic_f(ereal.t(phi), ereal.t(k));
        }
        /// <summary>
        /// elliptic_e_inc(phi, k) - EllipticE[phi, k^2] Legendre function
        /// </summary>
        static public Extended elliptic_e_inc(Extended phi, Extended k)
        {
            Extended res = new Extended();
            eflint.Lib_XReal_Arb_EllipticEInc(res.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }

        /// <summary>
        /// elliptic_e_inc(phi, k) - EllipticE[phi, k^2] Legendre function
        /// </summary>
        static public Extended elliptic_e_inc(dynamic phi, dynamic k) {
            return eflint.elliptic_e_inc(ereal.t(phi), ereal.t(k));
        }

        static public Extended elliptic_pi_inc(Extended n, Extended phi, Extended k)
        {
            Extended res = new Extended();
            // Arguments go in the order n, phi, k, matching EllipticPi[n, phi, k^2]; swapping n
            // and k still compiles, since all are Extended.
            eflint.Lib_XReal_Arb_EllipticPiInc(res.mpPtr, n.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }
        static public Extended elliptic_pi_inc(dynamic n, dynamic phi, dynamic k)
        {
            return eflint.elliptic_pi_inc(ereal.t(n), ereal.t(phi), ereal.t(k));
        }
        /// <summary>
        /// The RC function is the Carlson standard elliptic integral function RC(x,y)
        /// </summary>
        static public Extended elliptic_rc(Extended x, Extended y)
        {
            Extended res = new Extended();
            // x and y are passed in order because RC is not symmetric in its two arguments.
            eflint.Lib_XReal_Arb_Elliptic_RC(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        static public Extended elliptic_rc(dynamic x, dynamic y)
        {
            return eflint.elliptic_rc(ereal.t(x), ereal.t(y));
        }
        /// <summary>
        /// The RF function is the Carlson standard elliptic integral function RF(x,y,z) using
        /// the Carlson elliptic function:1/2[0,INF) (t+ x)^(-1/2) (t+ y)^(-1/2) (t+ z)^(-1/2) dt
        /// </summary>
        static public Extended elliptic_rf(Extended x, Extended y, Extended z)
        {
            Extended res = new Extended();
            eflint.Lib_XReal_Arb_Elliptic_RF(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
            return res;
        }
    } // class eflint
} // namespace ArbPrecNet
