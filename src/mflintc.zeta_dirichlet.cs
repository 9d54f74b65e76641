/*
 * Wraps native special-function routines for MpfrC values. Each MpfrC overload allocates a new
 * MpfrC, hands its native pointer to the matching library routine as the output slot along with
 * the argument's pointer, and returns that new object. Most functions also have a dynamic overload
 * that first passes its argument through t and then calls the same-named method again.
 */
using System.Numerics;

namespace ArbPrecNet {
    public partial class mflintc
    {
        static public MpfrC zeta (dynamic x)
        {
           // When t yields an MpfrC, the call binds to an MpfrC overload, and the cast states the
           // result type explicitly.
           return (MpfrC) mflintc.zeta(mflintc.t(x));
        }

        static public MpfrC zetam1(MpfrC x)
        {
            // A fresh result object is made on each call, so the result has its own native storage
            // rather than sharing the argument's.
            MpfrC y = new MpfrC();
            // The output pointer comes first and the input second, and the native routine fills y
            // in place.
            mflintc.Lib_Mpfc_Acb_Zetam1(y.mpPtr, x.mpPtr);
            return y;
        }
        static public MpfrC zetam1(dynamic x)
        {
            // Same pattern as the other dynamic overloads: t supplies the value, and then the
            // MpfrC overload does the work.
            return (MpfrC) mflintc.zetam1(mflintc.t(x));
        }

        static public MpfrC riemann_xi(MpfrC tau)
        {
            MpfrC y = new MpfrC();
            mflintc.Lib_Mpfc_Acb_DirichletXi(y.mpPtr, tau.mpPtr);
            return y;
        }
        static public MpfrC riemann_xi(dynamic k)
        {
           return (MpfrC) mflintc.riemann_xi(mflintc.t(k));
        }
  
        static public MpfrC dirichlet_eta(MpfrC tau)
        {
            MpfrC y = new MpfrC();
            mflintc.Lib_Mpfc_Acb_DirichletEta(y.mpPtr, tau.mpPtr);
            return y;
        }
        static public MpfrC dirichlet_eta(dynamic k)
        {
            return (MpfrC) mflintc.dirichlet_eta(mflintc.t(k));
        }

        static public MpfrC dirichlet_etam1(MpfrC tau)
        {
            MpfrC y = new MpfrC();
            mflintc.Lib_Mpfc_Acb_DirichletEtam1(y.mpPtr, tau.mpPtr);
            return y;
        }
        static public MpfrC dirichlet_etam1(dynamic k)
        {
            return (MpfrC) mflintc.dirichlet_etam1(mflintc.t(k));
        }

        static public MpfrC dirichlet_beta(MpfrC tau)
        {
            MpfrC y = new MpfrC();
            mflintc.Lib_Mpfc_Acb_DirichletBeta(y.mpPtr, tau.mpPtr);
            return y;
        }
        static public MpfrC dirichlet_beta(dynamic k)
        {
            return (MpfrC) mflintc.dirichlet_beta(mflintc.t(k));
        }

        static public MpfrC dirichlet_lambda(MpfrC tau)
        {
            MpfrC y = new MpfrC();
            mflintc.Lib_Mpfc_Acb_DirichletLambda(y.mpPtr, tau.mpPtr);
            return y;
        }
        static public MpfrC dirichlet_lambda(dynamic k)
        {
            return (MpfrC) mflintc.dirichlet_lambda(mflintc.t(k));
        }

        static public MpfrC hardy_z(MpfrC tau)
        {
            MpfrC y = new MpfrC();
            mflintc.Lib_Mpfc_Acb_HardyZ(y.mpPtr, tau.mpPtr);
            return y;
        }
        static public MpfrC hardy_z(dynamic k)
        {
            return (MpfrC) mflintc.hardy_z(mflintc.t(k));
        }

        static public MpfrC hardy_theta(MpfrC tau)
        {
            MpfrC y = new MpfrC();
            mflintc.Lib_Mpfc_Acb_HardyTheta(y.mpPtr, tau.mpPtr);
            // Only the value written into y is returned; the routine's own return is not read.
            return y;
        }
    }
    }
