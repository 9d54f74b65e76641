/*
 * Exposes complex special functions as static methods that allocate a fresh QuadrupleC result,
 * pass the native pointers of result and argument to a matching native routine, and return that
 * result. barnes_g, logbarnes_g, hyperfactorial, superfactorial, zeta and zetam1 each come as a
 * pair: the QuadrupleC overload makes the native call, and the dynamic overload converts its
 * argument with qcplx.t and forwards to it.
 */
namespace ArbPrecNet
{
    using FixedPrecNet;

    public partial class qflintc
    {
        public static QuadrupleC harmonic2(dynamic z, dynamic r)
        {
            // Converts both loosely typed arguments with qcplx.t, then calls the overload taking
            // two QuadrupleC values.
            return harmonic2(qcplx.t(z), qcplx.t(r));
        }

        public static QuadrupleC barnes_g(QuadrupleC x)
        {
            // A new result object is created on every call, so each call returns its own value
            // instead of reusing one.
            QuadrupleC  res  = new QuadrupleC();
            // The result pointer comes first and the input pointer second, the same order as every
            // native call in this class.
            Lib_QCplx_Acb_BarnesG(res.mpPtr, x.mpPtr);
            return res;
        }
        public static QuadrupleC barnes_g(dynamic x)
        {
            // Because x is dynamic, the call binds at run time, so a QuadrupleC returned by
            // qcplx.t selects the overload above.
            return barnes_g(qcplx.t(x));
        }
        public static QuadrupleC logbarnes_g(QuadrupleC x)
        {
            QuadrupleC  res  = new QuadrupleC();
            Lib_QCplx_Acb_LogBarnesG(res.mpPtr, x.mpPtr);
            return res;
        }
         
        public static QuadrupleC logbarnes_g(dynamic x)
        {
            return logbarnes_g(qcplx.t(x));
        }
        public static QuadrupleC hyperfactorial(QuadrupleC x)
        {
            QuadrupleC  res  = new QuadrupleC();
            Lib_QCplx_Acb_Hyperfactorial(res.mpPtr, x.mpPtr);
            return res;
        }
        public static QuadrupleC hyperfactorial(dynamic x)
        {
            return hyperfactorial(qcplx.t(x));
        }
        public static QuadrupleC superfactorial(QuadrupleC x)
        {
            QuadrupleC  res  = new QuadrupleC();
            Lib_QCplx_Acb_Superfactorial(res.mpPtr, x.mpPtr);
            return res;
        }
        public static QuadrupleC superfactorial(dynamic x)
        {
            return superfactorial(qcplx.t(x));
        }
        public static QuadrupleC zeta(QuadrupleC x)
        {
            QuadrupleC  res  = new QuadrupleC();
            Lib_QCplx_Acb_Zeta(res.mpPtr, x.mpPtr);
            return res;
        }
        public static QuadrupleC zeta(dynamic x)
        {
            return zeta(qcplx.t(x));
        }
        public static QuadrupleC zetam1(QuadrupleC x)
        {
            QuadrupleC  res  = new QuadrupleC();
            Lib_QCplx_Acb_Zetam1(res.mpPtr, x.mpPtr);
            return res;
        }
        public static QuadrupleC zetam1(dynamic x)
        {
            return zetam1(qcplx.t(x));
        }
        public static QuadrupleC riemann_xi(QuadrupleC tau)
        {
            QuadrupleC  res  = new QuadrupleC();
            // Only tau's pointer is passed as input, and the native routine named DirichletXi
            // writes into res.
            Lib_QCplx_Acb_DirichletXi(res.mpPtr, tau.mpPtr);
            return res;
        }

    }
}
