/*
 * Computes elliptic integrals on Quadruple values. Each typed method creates a fresh Quadruple and
 * passes its mpPtr first, followed by the argument pointers, to a Lib_QReal_Arb_* routine of this
 * class, then returns that same object. The dynamic overloads convert every argument with qreal.t
 * and forward to the matching typed overload, so both forms give the same result. No state is
 * shared between calls.
 */
namespace ArbPrecNet
{
    public partial class qflint
    {
        /// <summary>
        /// The result starts as a new Quadruple, and its pointer goes in the output position, ahead
        /// of k's pointer.
        /// </summary>
        public static FixedPrecNet.Quadruple elliptic_e(FixedPrecNet.Quadruple k) { FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple(); Lib_QReal_Arb_EllipticE(res.mpPtr, k.mpPtr); return res; }

        /// <summary>
        /// Converts a loosely typed k with qreal.t and forwards to the Quadruple overload above; the
        /// call binds at run time, so a type that qreal.t rejects fails only when called.
        /// </summary>
        public static FixedPrecNet.Quadruple elliptic_e(dynamic k)
        {
            return elliptic_e(FixedPrecNet.qreal.t(k));
        }

        public static FixedPrecNet.Quadruple elliptic_pi(FixedPrecNet.Quadruple n, FixedPrecNet.Quadruple k)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            ArbPrecNet.qflint.Lib_QReal_Arb_EllipticPi(res.mpPtr, n.mpPtr, k.mpPtr);
            return res;
        }
        /// <summary>
        /// Both arguments go through qreal.t in the order n, then k, before the typed overload
        /// runs.
        /// </summary>
        public static FixedPrecNet.Quadruple elliptic_pi(dynamic n, dynamic k)
        {
            return elliptic_pi(FixedPrecNet.qreal.t(n), FixedPrecNet.qreal.t(k));
        }

        /// <summary>
        /// This dynamic overload comes before its typed form, but declaration order does not affect
        /// resolution: two Quadruple arguments still bind to the typed method.
        /// </summary>
        public static FixedPrecNet.Quadruple elliptic_f(dynamic phi, dynamic k)
        {
            return elliptic_f(FixedPrecNet.qreal.t(phi), FixedPrecNet.qreal.t(k));
        }

        public static FixedPrecNet.Quadruple elliptic_f(FixedPrecNet.Quadruple phi, FixedPrecNet.Quadruple k)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            ArbPrecNet.qflint.Lib_QReal_Arb_EllipticF(res.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }

        public static FixedPrecNet.Quadruple elliptic_e_inc(dynamic phi, dynamic k)
        {
            return elliptic_e_inc(FixedPrecNet.qreal.t(phi), FixedPrecNet.qreal.t(k));
        }
        public static FixedPrecNet.Quadruple elliptic_e_inc(FixedPrecNet.Quadruple phi, FixedPrecNet.Quadruple k)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            ArbPrecNet.qflint.Lib_QReal_Arb_EllipticEInc(res.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }


        /// <summary>
        /// The arguments keep the order n, phi, k, the same order the typed overload passes their
        /// pointers on.
        /// </summary>
        public static FixedPrecNet.Quadruple elliptic_pi_inc(dynamic n, dynamic phi, dynamic k)
        {
            return elliptic_pi_inc(FixedPrecNet.qreal.t(n), FixedPrecNet.qreal.t(phi), FixedPrecNet.qreal.t(k));
        }
        public static FixedPrecNet.Quadruple elliptic_pi_inc(FixedPrecNet.Quadruple n, FixedPrecNet.Quadruple phi, FixedPrecNet.Quadruple k)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            ArbPrecNet.qflint.Lib_QReal_Arb_EllipticPiInc(res.mpPtr, n.mpPtr, phi.mpPtr, k.mpPtr);
            return res;
        }

        /// <summary>
        /// This method has no dynamic overload, so callers must supply Quadruple values for x and y
        /// themselves.
        /// </summary>
        public static FixedPrecNet.Quadruple elliptic_rc(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            ArbPrecNet.qflint.Lib_QReal_Arb_Elliptic_RC(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }

    }

}
