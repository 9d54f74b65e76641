using FixedPrecNet;
using System.Numerics;
namespace ArbPrecNet {
#if BUILD_TYPE_EXPORTED
    public partial class qflint {
#else
    public partial class qflint
    {
#endif // BUILD_TYPE_EXPORTED
        public static Quadruple trigamma(Quadruple x) { return qflintc.trigamma((object)x).real; }
        public static Quadruple trigamma(dynamic x) { return qflint.trigamma(qreal.t(x)); } 
        public static Quadruple digamma(Quadruple x) { Quadruple res = new Quadruple(); Lib_QReal_Arb_Digamma(res.mpPtr, x.mpPtr); return res; }
        public static Quadruple digamma(dynamic x) { return qflint.digamma(qreal.t(x)); }
        public static Quadruple harmonic(Quadruple x) { return qflintc.harmonic((object)x).real; }
        public static Quadruple harmonic(dynamic x) { return qflint.harmonic(qreal.t(x)); }
        public static Quadruple polylog(Quadruple s, Quadruple z) { Quadruple res = new Quadruple(); Lib_QReal_Arb_Polylog(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        public static Quadruple polylog(dynamic s, dynamic z) { return qflint.polylog(qreal.t(s), qreal.t(z)); }
        public static Quadruple trilog(Quadruple x) { return qflintc.trilog((object)x).real; }
        public static Quadruple trilog(dynamic x) { return qflint.trilog(qreal.t(x)); }
        public static Quadruple dilog(Quadruple x) { Quadruple res = new Quadruple(); Lib_QReal_Arb_Dilog(res.mpPtr, x.mpPtr); return res; }
        public static Quadruple dilog(dynamic x) { return qflint.dilog(qreal.t(x)); }
        public static Quadruple clausen_sin(Quadruple s, Quadruple z) { return qflintc.clausen_sin((object)s, (object)z).real; }
        public static Quadruple clausen_sin(dynamic s, dynamic z) { return qflint.clausen_sin(qreal.t(s), qreal.t(z)); }
        public static Quadruple clausen_cos(Quadruple s, Quadruple z) { return qflintc.clausen_cos((object)s, (object)z).real; }
    }
}
