// .NET interface class for functions defined in Arb library module "Number theory functions"
// General note: mpPtr has type IntPtr, which is equivalent to C pointer type (void*).
// Uses: ArbPrecNet, FixedPrecNet

using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        // -----------------------------------------------------------------
        // API
        // -----------------------------------------------------------------
        // wrappers for "Dirichlet L functions"

        // function method for riemann_xi : C -> C, wrapper

        public static ExtendedC riemann_xi(dynamic k)
        {
            // The dynamic overload converts its input with ecplx.t and forwards to the ExtendedC
            // overload, so overload resolution is deferred to run time.
            return eflintc.riemann_xi(ecplx.t(k));
        }

        // function method for dirichlet_eta : C -> C, wrapper

        public static ExtendedC dirichlet_eta(ExtendedC tau) 
        { 
            // The result is allocated first because the native call writes its output through
            // res.mpPtr and does not allocate it.
            ExtendedC res = new ExtendedC();
            // Argument order follows the native convention: output pointer first, then inputs;
            // swapping them would overwrite tau.
            Lib_XCplx_Acb_DirichletEta(res.mpPtr, tau.mpPtr);
            return res;
        } 

        /// <summary>
        /// Any value ecplx.t accepts can be passed; a value it cannot convert fails at run time,
        /// not at compile time.
        /// </summary>
        public static ExtendedC dirichlet_eta(dynamic k)
        {
            return eflintc.dirichlet_eta(ecplx.t(k));
        }

        // function method for dirichlet_etam1 : C -> C, wrapper

        public static ExtendedC dirichlet_etam1(ExtendedC tau) 
        { 
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_DirichletEtam1(res.mpPtr, tau.mpPtr);
            return res;
        } 

        /// <summary>
        /// The etam1 variant is exposed separately from dirichlet_eta, with the same conversion and
        /// forwarding pattern.
        /// </summary>
        public static ExtendedC dirichlet_etam1(dynamic k)
        {
            return eflintc.dirichlet_etam1(ecplx.t(k));
        }

        // function method for dirichlet_beta : C -> C, wrapper

        public static ExtendedC dirichlet_beta(ExtendedC tau) 
        { 
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_DirichletBeta(res.mpPtr, tau.mpPtr);
            return res;
        } 

        public static ExtendedC dirichlet_beta(dynamic k)
        {
            return eflintc.dirichlet_beta(ecplx.t(k));
        }

        // function method for dirichlet_lambda : C -> C, wrapper

        public static ExtendedC dirichlet_lambda(ExtendedC tau) 
        { 
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_DirichletLambda(res.mpPtr, tau.mpPtr);
            return res;
        } 

        public static ExtendedC dirichlet_lambda(dynamic k)
        {
            return eflintc.dirichlet_lambda(ecplx.t(k));
        }

        // function method for hardy_z : C -> C, wrapper

        public static ExtendedC hardy_z(ExtendedC tau) 
        { 
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_HardyZ(res.mpPtr, tau.mpPtr);
            return res;
        } 

        public static ExtendedC hardy_z(dynamic k)
        {
            return eflintc.hardy_z(ecplx.t(k));
        }

        // function method for hardy_theta : C -> C, wrapper

        public static ExtendedC hardy_theta(ExtendedC tau) 
        { 
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_HardyTheta(res.mpPtr, tau.mpPtr);
            return res;
        } 

        public static ExtendedC hardy_theta(dynamic k)
        {
            return eflintc.hardy_theta(ecplx.t(k));
        }

        // -----------------------------------------------------------------

        // function method for zeta_zero : N -> C, wrapper

        public static ExtendedC zeta_zero(int n) 
        { 
            // There is no dynamic overload here; n must already be an int and is passed straight
            // to the native call.
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_ZetaZero_ui(res.mpPtr, n);
            return res;
        } 

        // -----------------------------------------------------------------

        // function method for hyperg_0f1 : C x C -> C, wrapper

        public static ExtendedC hyperg_0f1(ExtendedC a,ExtendedC x) 
        { 
            // Both inputs are read through their pointers while only res receives the result, so a
            // and x are passed to the native call unchanged.
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Hypgeom0F1(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        } 

    } // class
} // namespace
