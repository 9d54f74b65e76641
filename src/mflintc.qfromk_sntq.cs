/*
 * Wraps native Lib_Mpfc_Acb_* elliptic and theta routines for MpfrC values. Each typed method
 * creates a fresh MpfrC, passes its mpPtr first and the inputs' mpPtr values after it, then
 * returns that object. Each object overload passes its arguments through t as dynamic and forwards
 * to the overload chosen at run time.
 */
namespace ArbPrecNet
{
    public partial class mflintc
    {

        #region ======================================== Jacobl Theta Functions ==========================================

        public static MpfrC JacobiTheta4Tau(object z, object tau)
        {
            // The dynamic casts defer overload choice until run time, based on the actual types
            // that t returns.
            return JacobiTheta4Tau(t((dynamic)z), t((dynamic)tau));
        }

        public static MpfrC QfromK(MpfrC k)
        {
            // The result object exists before the native call so the call has a target pointer,
            // and it goes back to the caller.
            MpfrC t1 = new MpfrC();
            Lib_Mpfc_Acb_QfromK(t1.mpPtr, k.mpPtr);
            return t1;
        }

        public static MpfrC QfromK(object k)
        {
            return mflintc.QfromK(t((dynamic)k));
        }

        public static MpfrC TfromUQ(MpfrC u, MpfrC q)
        {
            MpfrC t1 = new MpfrC();
            Lib_Mpfc_Acb_TfromUQ(t1.mpPtr, u.mpPtr, q.mpPtr);
            return t1;
        }
       
        public static MpfrC TfromUQ(object n, object k)
        {
            // n and k are passed positionally, becoming u and q.
            return mflintc.TfromUQ(t((dynamic)n), t((dynamic)k));
        }

        public static MpfrC SnTQ(MpfrC t, MpfrC q)
        {
            MpfrC t1 = new MpfrC();
            Lib_Mpfc_Acb_SnTQ(t1.mpPtr, t.mpPtr, q.mpPtr);
            return t1;
        }
       
        public static MpfrC SnTQ(object t, object q)
        {
            // The parameter named t hides the method t, so the call must be qualified with
            // mflintc.
            return mflintc.SnTQ(mflintc.t((dynamic)t), mflintc.t((dynamic)q));
        }

        public static MpfrC CnTQ(MpfrC t, MpfrC q)
        {
            MpfrC t1 = new MpfrC();
            Lib_Mpfc_Acb_CnTQ(t1.mpPtr, t.mpPtr, q.mpPtr);
            return t1;
        }
       
        public static MpfrC CnTQ(object t, object q)
        {
            return mflintc.CnTQ(mflintc.t((dynamic)t), mflintc.t((dynamic)q));
        }
        
        public static MpfrC DnTQ(MpfrC t, MpfrC q)
        {
            MpfrC t1 = new MpfrC();
            Lib_Mpfc_Acb_DnTQ(t1.mpPtr, t.mpPtr, q.mpPtr);
            return t1;
        }
       
        public static MpfrC DnTQ(object t, object q)
        {
            return mflintc.DnTQ(mflintc.t((dynamic)t), mflintc.t((dynamic)q));
        }

        public static MpfrC jacobi_sn(MpfrC x, MpfrC k)
        {
            MpfrC t1 = new MpfrC();
            Lib_Mpfc_Acb_JacobiSN(t1.mpPtr, x.mpPtr, k.mpPtr);
            return t1;
        }       
        #endregion
    }
}
