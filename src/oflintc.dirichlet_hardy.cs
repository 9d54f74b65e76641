/*
 * Exposes complex-valued functions as static members of oflintc, each taking and returning
 * OctupleC values. Each OctupleC overload allocates a new result, passes its mpPtr ahead of the
 * argument pointers to a Lib_OCplx_Acb_ routine that fills it, and returns it. Each dynamic
 * overload converts its argument with ocplx.t and forwards it to the typed overload of the same
 * name.
 */
using System.Numerics;
using FixedPrecNet;
    
namespace ArbPrecNet
{  
    public partial class oflintc
    {

        /// <summary>
        /// Overload for loosely typed input: converts through ocplx.t and calls the OctupleC
        /// overload.
        /// </summary>
        public static OctupleC riemann_xi(dynamic k)
        {
            return riemann_xi(ocplx.t(k));
        }

        public static OctupleC dirichlet_eta(OctupleC tau)
        {
            // The output is a new object, not tau, so each call returns its own value.
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_DirichletEta(res.mpPtr, tau.mpPtr);
            return res;
        }

          public static OctupleC dirichlet_eta(dynamic k)
        {
            // Because k is dynamic, the conversion and the choice of overload happen at run time
            // rather than at compile time.
            return dirichlet_eta(ocplx.t(k));
        }

        public static OctupleC dirichlet_etam1(OctupleC tau)
        {
            OctupleC res = new OctupleC();
            // The output pointer goes first and the input second, the same order as in the other
            // wrappers here.
            Lib_OCplx_Acb_DirichletEtam1(res.mpPtr, tau.mpPtr);
            return res;
        }

        public static OctupleC dirichlet_etam1(dynamic k)
        {
            return dirichlet_etam1(ocplx.t(k));
        }

        public static OctupleC dirichlet_beta(OctupleC tau)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_DirichletBeta(res.mpPtr, tau.mpPtr);
            return res;
        }

        public static OctupleC dirichlet_beta(dynamic k)
        {
            return dirichlet_beta(ocplx.t(k));
        }

        public static OctupleC dirichlet_lambda(OctupleC tau)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_DirichletLambda(res.mpPtr, tau.mpPtr);
            return res;
        }

        public static OctupleC dirichlet_lambda(dynamic k)
        {
            return dirichlet_lambda(ocplx.t(k));
        }

        public static OctupleC hardy_z(OctupleC tau)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_HardyZ(res.mpPtr, tau.mpPtr);
            return res;
        }

        public static OctupleC hardy_z(dynamic k){
            return hardy_z(ocplx.t(k));
        }

        public static OctupleC hardy_theta(OctupleC tau)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_HardyTheta(res.mpPtr, tau.mpPtr);
            return res;
        }

        public static OctupleC hardy_theta(dynamic k)
        {
            return hardy_theta(ocplx.t(k));
        }

        public static OctupleC zeta_zero(int n)
        {
            OctupleC res = new OctupleC();
            // n goes to the routine as is, since no range check is made here; zero or negative
            // values are not rejected.
            Lib_OCplx_Acb_ZetaZero_ui(res.mpPtr, n);
            return res;
        }

        public static OctupleC hyperg_0f1(OctupleC a, OctupleC x)
        {
            OctupleC res = new OctupleC();
            // After the output pointer, a comes before x; swapping them changes which value the
            // routine treats as each argument.
            Lib_OCplx_Acb_Hypgeom0F1(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }

    }
}
