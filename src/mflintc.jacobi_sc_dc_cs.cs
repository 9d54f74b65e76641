/*
 * Each MpfrC overload allocates a fresh MpfrC, passes its mpPtr as the output slot to a
 * Lib_Mpfc_Acb_Jacobi routine along with the mpPtr of x and k, and returns that new object. The
 * dynamic overloads pass both arguments through t and then call the same-named function again.
 */
namespace ArbPrecNet
{
    public partial class mflintc
    {
        /// <summary>
        /// Because x and k are dynamic, this call is bound at run time, so it reaches the MpfrC
        /// overload only when t returns MpfrC values.
        /// </summary>
        public static MpfrC jacobi_nd(dynamic x, dynamic k) { return jacobi_nd(t(x), t(k)); }

        public static MpfrC jacobi_sc(MpfrC x, MpfrC k)
        {
            // The result is a new object, separate from x and k, and the native routine writes
            // into it through resn.mpPtr.
            MpfrC resn = new MpfrC();
            Lib_Mpfc_Acb_JacobiSC(resn.mpPtr, x.mpPtr, k.mpPtr); return resn;
        }

        public static MpfrC jacobi_sc(dynamic x, dynamic k) { return jacobi_sc(t(x), t(k)); }

        public static MpfrC jacobi_sd(MpfrC x, MpfrC k)
        {
            MpfrC resn = new MpfrC();
            Lib_Mpfc_Acb_JacobiSD(resn.mpPtr, x.mpPtr, k.mpPtr); return resn;
        }

        public static MpfrC jacobi_sd(dynamic x, dynamic k)
        {
            return jacobi_sd(t(x), t(k));
        }

        public static MpfrC jacobi_dc(MpfrC x, MpfrC k)
        {
            MpfrC resn = new MpfrC();
            Lib_Mpfc_Acb_JacobiDC(resn.mpPtr, x.mpPtr, k.mpPtr);
            return resn;
        }

        public static MpfrC jacobi_dc(dynamic x, dynamic k) { return jacobi_dc(t(x), t(k)); }

        public static MpfrC jacobi_ds(MpfrC x, MpfrC k)
        {
            MpfrC resn = new MpfrC();
            Lib_Mpfc_Acb_JacobiDS(resn.mpPtr, x.mpPtr, k.mpPtr); return resn;
        }

        public static MpfrC jacobi_ds(dynamic x, dynamic k) { return jacobi_ds(t(x), t(k)); }

        /// <summary>
        /// This follows the same pattern, using Lib_Mpfc_Acb_JacobiCS.
        /// </summary>
        public static MpfrC jacobi_cs(MpfrC x, MpfrC k)
        {
            MpfrC resn = new MpfrC();
            Lib_Mpfc_Acb_JacobiCS(resn.mpPtr, x.mpPtr, k.mpPtr); return resn;
        }

    }
}
