/*
 * Exposes the beta function and gamma(1+x)−1 for Quadruple values. beta hands a fresh result
 * buffer and its inputs to a native routine. Its dynamic overload converts both arguments with
 * qreal.t and reuses the typed version. gamma1pm1 instead goes through aflint.
 */
using System.Runtime.CompilerServices;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint
    {
        // beta : QReal -> QReal -> QReal
        public static FixedPrecNet.Quadruple beta(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
        {
            Quadruple ret = new Quadruple();
            // The native routine fills ret in place through its pointer, with the output pointer
            // first and then x and y.
            Lib_QReal_Arb_Beta(ret.mpPtr, x.mpPtr, y.mpPtr);
            return ret;
        }

        // beta : QReal -> QReal -> QReal
        public static FixedPrecNet.Quadruple beta(dynamic x, dynamic y)
        {
            // Any call with a dynamic argument is bound at run time and yields dynamic, so the
            // cast restores the Quadruple return type.
            return (Quadruple)qflint.beta(qreal.t(x), qreal.t(y));
        }

        // gamma1pm1 : QReal -> QReal
        public static FixedPrecNet.Quadruple gamma1pm1(FixedPrecNet.Quadruple x)
        {
            // The cb1SArb1S delegate wrapping aflint.gamma1pm1 is passed to aflint.QRealViaArbS1,
            // which is given x and produces the Quadruple result.
            return aflint.QRealViaArbS1(new cb1SArb1S(aflint.gamma1pm1), x);
        }
    }
}
