/*
 * Wraps Lib_QReal_Arb_GammaPPrime: a new Quadruple receives the result through mpPtr, and the
 * dynamic overload converts s and z with qreal.t first.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint
    {
        public static Quadruple gamma_p_prime(Quadruple s, Quadruple z) { Quadruple res = new Quadruple(); Lib_QReal_Arb_GammaPPrime(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        public static Quadruple gamma_p_prime(dynamic s, dynamic z)
        {
            return qflint.gamma_p_prime(qreal.t(s), qreal.t(z));
        }
    };
};
