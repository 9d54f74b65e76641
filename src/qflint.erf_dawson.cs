/*
 * Wraps error-function routines, their inverses, erfi, the Dawson function and the Fresnel S
 * integral for Quadruple values. Most Quadruple overloads create a new result and let a
 * Lib_QReal_Arb_* routine write into it through mpPtr. Each dynamic overload first converts its
 * argument with qreal.t and then calls the matching Quadruple overload.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint
    {
        public static Quadruple erf(Quadruple x)
        {
            // The result is created before the call so the routine has a target to write into
            // through res.mpPtr.
            Quadruple res = new Quadruple();
            qflint.Lib_QReal_Arb_Erf(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Because x is dynamic, which erf overload runs is decided at run time from the type that
        /// qreal.t returns.
        /// </summary>
        public static Quadruple erf(dynamic x)
        {
            return qflint.erf(qreal.t(x));
        }

        public static Quadruple erfc(Quadruple x)
        {
            Quadruple res = new Quadruple();
            qflint.Lib_QReal_Arb_Erfc(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Quadruple erfc(dynamic x)
        {
            return qflint.erfc(qreal.t(x));
        }

        public static Quadruple erf_inv(Quadruple x)
        {
            Quadruple res = new Quadruple();
            qflint.Lib_QReal_Arb_Erfinv(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Quadruple erf_inv(dynamic x)
        {
            return qflint.erf_inv(qreal.t(x));
        }

        public static Quadruple erfc_inv(Quadruple x)
        {
            Quadruple res = new Quadruple();
            qflint.Lib_QReal_Arb_Erfcinv(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Quadruple erfc_inv(dynamic x)
        {
            return qflint.erfc_inv(qreal.t(x));
        }

        public static Quadruple erfi(Quadruple x)
        {
            Quadruple res = new Quadruple();
            qflint.Lib_QReal_Arb_Erfi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Quadruple erfi(dynamic x)
        {
            return qflint.erfi(qreal.t(x));
        }

        public static Quadruple dawson(Quadruple x)
        {
            // Unlike the neighbouring methods, this calls no Lib_QReal routine directly; it passes
            // aflint.dawson as a delegate to QRealViaArbS1, which produces the Quadruple.
            return aflint.QRealViaArbS1(aflint.dawson, x);
        }

        public static Quadruple dawson(dynamic x)
        {
            return qflint.dawson(qreal.t(x));
        }

        public static Quadruple fresnel_s(Quadruple x)
        {
            Quadruple res = new Quadruple();
            qflint.Lib_QReal_Arb_FresnelS(res.mpPtr, x.mpPtr);
            return res;
        }
    };
};
