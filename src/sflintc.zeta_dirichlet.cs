/*
 * Exposes complex special functions as static methods. Each allocates a new SingleC and passes its
 * native handle, along with the argument's handle, to a native routine that fills in the result.
 * Most functions also have an overload taking dynamic, which converts the argument with scplx.t
 * and forwards it to the SingleC version.
 */
using FixedPrecNet;
namespace ArbPrecNet
{
    public partial class sflintc
    {
        public static SingleC superfactorial(dynamic x)
        {
            // Because x is dynamic, both calls bind at run time, so the SingleC overload is chosen
            // only when scplx.t returns a SingleC at run time.
            return superfactorial(scplx.t(x));
        }

        public static SingleC zeta(SingleC x)
        {
            // The result starts empty and the native call writes it, so the caller gets a fresh
            // object rather than a changed argument.
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Zeta(res.mpPtr, x.mpPtr);
            return res;
        }
        public static SingleC zeta(dynamic x)
        {
            return zeta(scplx.t(x));
        }
        public static SingleC zetam1(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Zetam1(res.mpPtr, x.mpPtr);
            return res;
        }
        public static SingleC zetam1(dynamic x)
        {
            return zetam1(scplx.t(x));
        }

        public static SingleC riemann_xi(SingleC tau)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_DirichletXi(res.mpPtr, tau.mpPtr);
            return res;
        }
        public static SingleC riemann_xi(dynamic k)
        {
            return riemann_xi(scplx.t(k));
        }
        public static SingleC dirichlet_eta(SingleC tau)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_DirichletEta(res.mpPtr, tau.mpPtr);
            return res;
        }
        public static SingleC dirichlet_eta(dynamic k)
        {
            return dirichlet_eta(scplx.t(k));
        }
        public static SingleC dirichlet_etam1(SingleC tau)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_DirichletEtam1(res.mpPtr, tau.mpPtr);
            return res;
        }
        public static SingleC dirichlet_etam1(dynamic k)
        {
            return dirichlet_etam1(scplx.t(k));
        }
        public static SingleC dirichlet_beta(SingleC tau)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_DirichletBeta(res.mpPtr, tau.mpPtr);
            return res;
        }

        public static SingleC dirichlet_beta(dynamic k)
        {
            return dirichlet_beta(scplx.t(k));
        }
        public static SingleC dirichlet_lambda(SingleC tau)
        {
            SingleC res = new SingleC();
            // The native routine writes into res through its handle, as in the other functions.
            Lib_SCplx_Acb_DirichletLambda(res.mpPtr, tau.mpPtr);
            return res;
        }
    }
}
