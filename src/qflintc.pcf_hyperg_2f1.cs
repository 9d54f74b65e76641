/*
 * Computes complex-valued functions on FixedPrecNet.QuadrupleC values. pcfu, pcfv and pcfw wrap
 * the matching aflintc routine in a cb1SArbC2S delegate and hand it, with both arguments, to
 * aflintc.QCplxViaArbCS2. hyperg_2f1 and hyperg_2f1r create a fresh result and pass its mpPtr,
 * with each input's mpPtr, to a Lib_QCplx_Acb routine. Each dynamic overload converts every
 * argument with qcplx.t, then calls the QuadrupleC overload.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Runtime.InteropServices; using System.Text;

namespace ArbPrecNet
{
    public partial class qflintc
    {
        // Ported functions
        public static FixedPrecNet.QuadrupleC pcfu(FixedPrecNet.QuadrupleC a, FixedPrecNet.QuadrupleC x) { return aflintc.QCplxViaArbCS2(new cb1SArbC2S(aflintc.pcfu), a, x); }
        /// <summary>
        /// Both arguments are converted with qcplx.t before the QuadrupleC overload is chosen, so
        /// any input type qcplx.t accepts works here.
        /// </summary>
        public static FixedPrecNet.QuadrupleC pcfu(dynamic a, dynamic x)
        {
            return pcfu(FixedPrecNet.qcplx.t(a), FixedPrecNet.qcplx.t(x));
        }
        public static FixedPrecNet.QuadrupleC pcfv(dynamic a, dynamic x)
        {
            return pcfv(FixedPrecNet.qcplx.t(a), FixedPrecNet.qcplx.t(x));
        }
        public static FixedPrecNet.QuadrupleC pcfv(FixedPrecNet.QuadrupleC a, FixedPrecNet.QuadrupleC x) { return aflintc.QCplxViaArbCS2(new cb1SArbC2S(aflintc.pcfv), a, x); }
        public static FixedPrecNet.QuadrupleC pcfw(dynamic a, dynamic x)
        {
            return pcfw(FixedPrecNet.qcplx.t(a), FixedPrecNet.qcplx.t(x));
        }
        public static FixedPrecNet.QuadrupleC pcfw(FixedPrecNet.QuadrupleC a, FixedPrecNet.QuadrupleC x) { return aflintc.QCplxViaArbCS2(new cb1SArbC2S(aflintc.pcfw), a, x); }
        #region hyperg_2f1

        public static FixedPrecNet.QuadrupleC hyperg_2f1(FixedPrecNet.QuadrupleC a, FixedPrecNet.QuadrupleC b, FixedPrecNet.QuadrupleC c, FixedPrecNet.QuadrupleC x)
        {
            // Arb C Port
            FixedPrecNet.QuadrupleC r = new FixedPrecNet.QuadrupleC();
            // The routine writes its result through r.mpPtr, so r must be allocated before this
            // call.
            Lib_QCplx_Acb_Hypgeom2F1(r.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr);
            return (r);
        }
      
        public static FixedPrecNet.QuadrupleC hyperg_2f1(dynamic a, dynamic b,
                                                  dynamic c, dynamic x) { return (hyperg_2f1(FixedPrecNet.qcplx.t(a), FixedPrecNet.qcplx.t(b), FixedPrecNet.qcplx.t(c), FixedPrecNet.qcplx.t(x))); }

#endregion
#region hyperg_2f1r

                public static FixedPrecNet.QuadrupleC hyperg_2f1r(FixedPrecNet.QuadrupleC a, FixedPrecNet.QuadrupleC b, FixedPrecNet.QuadrupleC c, FixedPrecNet.QuadrupleC x)
        {
            // Arb C Port
            FixedPrecNet.QuadrupleC r = new FixedPrecNet.QuadrupleC();
            // Follows the hyperg_2f1 pattern, with Lib_QCplx_Acb_Hypgeom2F1r writing into r.
            Lib_QCplx_Acb_Hypgeom2F1r(r.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr);
            return (r);
        }

#endregion

    }
}
