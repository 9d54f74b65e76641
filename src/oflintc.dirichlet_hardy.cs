using System.Numerics;
using FixedPrecNet;
    
namespace ArbPrecNet
{  
    public partial class oflintc
    {

        /// <summary>
        /// Overload for loosely typed input: converts through ocplx.t and calls the OctupleC
        /// overload, which must exist in another part of this partial class.
        /// </summary>
        public static OctupleC riemann_xi(dynamic k)
        {
            return riemann_xi(ocplx.t(k));
        }

        public static OctupleC dirichlet_eta(OctupleC tau)
        {
            // Each call allocates a fresh OctupleC for the native routine to write into, so the
            // argument is never overwritten.
            OctupleC temp0 = new OctupleC();
            Lib_OCplx_Acb_DirichletEta(temp0.mpPtr, tau.mpPtr);
            return temp0;
        }

          public static OctupleC dirichlet_eta(dynamic k)
        {
            return dirichlet_eta(ocplx.t(k));
        }

        /// <summary>
        /// Computes eta minus one directly in the native library rather than as dirichlet_eta minus
        /// one, so nothing is lost to cancellation when eta is near one.
        /// </summary>
        public static OctupleC dirichlet_etam1(OctupleC tau)
        {
            OctupleC temp0 = new OctupleC();
            Lib_OCplx_Acb_DirichletEtam1(temp0.mpPtr, tau.mpPtr);
            return temp0;
        }

        public static OctupleC dirichlet_etam1(dynamic k)
        {
            return dirichlet_etam1(ocplx.t(k));
        }

        public static OctupleC dirichlet_beta(OctupleC tau)
        {
            OctupleC temp0 = new OctupleC();
            Lib_OCplx_Acb_DirichletBeta(temp0.mpPtr, tau.mpPtr);
            return temp0;
        }

        public static OctupleC dirichlet_beta(dynamic k)
        {
            return dirichlet_beta(ocplx.t(k));
        }

        public static OctupleC dirichlet_lambda(OctupleC tau)
        {
            OctupleC temp0 = new OctupleC();
            Lib_OCplx_Acb_DirichletLambda(temp0.mpPtr, tau.mpPtr);
            return temp0;
        }

        public static OctupleC dirichlet_lambda(dynamic k)
        {
            return dirichlet_lambda(ocplx.t(k));
        }

        public static OctupleC hardy_z(OctupleC tau)
        {
            OctupleC temp0 = new OctupleC();
            Lib_OCplx_Acb_HardyZ(temp0.mpPtr, tau.mpPtr);
            return temp0;
        }

        public static OctupleC hardy_z(dynamic k){
            return hardy_z(ocplx.t(k));
        }

        public static OctupleC hardy_theta(OctupleC tau)
        {
            OctupleC temp0 = new OctupleC();
            Lib_OCplx_Acb_HardyTheta(temp0.mpPtr, tau.mpPtr);
            return temp0;
        }

        public static OctupleC hardy_theta(dynamic k)
        {
            return hardy_theta(ocplx.t(k));
        }

        /// <summary>
        /// n is passed as a signed int to a routine suffixed ui, so zero or negative values reach
        /// it without any check here.
        /// </summary>
        public static OctupleC zeta_zero(int n)
        {
            OctupleC temp0 = new OctupleC();
            Lib_OCplx_Acb_ZetaZero_ui(temp0.mpPtr, n);
            return temp0;
        }

        /// <summary>
        /// Unlike the other functions, there is no dynamic overload here, so both arguments must
        /// already be OctupleC.
        /// </summary>
        public static OctupleC hyperg_0f1(OctupleC a, OctupleC x)
        {
            OctupleC temp0 = new OctupleC();
            Lib_OCplx_Acb_Hypgeom0F1(temp0.mpPtr, a.mpPtr, x.mpPtr);
            return temp0;
        }

    }
}
