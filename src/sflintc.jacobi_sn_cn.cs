using System;
using System.Runtime.InteropServices;
using ComplexType = FixedPrecNet.SingleC;
namespace ArbPrecNet
{
    /// <summary>
    /// static methods like the C++ flintC library static methods.
    /// </summary>
    public partial class sflintc
    {
        /* Jacobian elliptic functions ***********************************************/

        // res = sn(t, q)
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_SnTQ(IntPtr res, IntPtr t, IntPtr q);

        /// <summary>
        /// the elliptic sine
        /// </summary>
        public static ComplexType SnTQ(ComplexType t, ComplexType q)
        { ComplexType res = new(); Lib_SCplx_Acb_SnTQ(res.mpPtr, t.mpPtr, q.mpPtr); return res; }

        /// <summary>
        /// the elliptic sine
        /// </summary>
        public static ComplexType SnTQ(dynamic t, dynamic q)
        { return SnTQ(FixedPrecNet.scplx.t(t), FixedPrecNet.scplx.t(q)); }

        // res = cn(t, q)
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_CnTQ(IntPtr res, IntPtr t, IntPtr q);

        /// <summary>
        /// the elliptic cosine
        /// </summary>
        public static ComplexType CnTQ(ComplexType t, ComplexType q)
        { ComplexType res = new(); Lib_SCplx_Acb_CnTQ(res.mpPtr, t.mpPtr, q.mpPtr); return res; }

        /// <summary>
        /// the elliptic cosine
        /// </summary>
        public static ComplexType CnTQ(dynamic t, dynamic q)
        { return CnTQ(FixedPrecNet.scplx.t(t), FixedPrecNet.scplx.t(q)); }

        // res = dn(t, q)
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_DnTQ(IntPtr res, IntPtr t, IntPtr q);

        /// <summary>
        /// the elliptic dn
        /// </summary>
        public static ComplexType DnTQ(ComplexType t, ComplexType q)
        { ComplexType res = new(); Lib_SCplx_Acb_DnTQ(res.mpPtr, t.mpPtr, q.mpPtr); return res; }

        /// <summary>
        /// the elliptic dn
        /// </summary>
        public static ComplexType DnTQ(dynamic t, dynamic q)
        { return DnTQ(FixedPrecNet.scplx.t(t), FixedPrecNet.scplx.t(q)); }

        // call acb complex JacobiSN function
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);
        //  jacobi_sn(x,k)
        public static ComplexType jacobi_sn(ComplexType x, ComplexType k)
        { ComplexType res = new(); Lib_SCplx_Acb_JacobiSN(res.mpPtr, x.mpPtr, k.mpPtr); return res; }
        /// <summary>
        /// the Jacobi sn
        /// </summary>
        public static ComplexType jacobi_sn(dynamic x, dynamic k)
        { return jacobi_sn(FixedPrecNet.scplx.t(x), FixedPrecNet.scplx.t(k)); }

        /// <summary>
        /// Native entry point for cn(x, k), taking the modulus k rather than a nome; the result is
        /// written into res, which the caller must allocate before the call. As with the other
        /// imports, every pointer must refer to a live complex value, and nothing is returned.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_JacobiCN(IntPtr res, IntPtr x, IntPtr k);
        /// <summary>
        /// the Jacobi cn 
        /// </summary>
        public static ComplexType jacobi_cn(ComplexType x, ComplexType k)
        { ComplexType res = new(); Lib_SCplx_Acb_JacobiCN(res.mpPtr, x.mpPtr, k.mpPtr); return res; }

        /// <summary>
        /// general version of TfromUQ; n and k are converted with <see cref="FixedPrecNet.scplx"/>
        /// </summary>
        public static ComplexType TfromUQ(dynamic n, dynamic k) =>
            TfromUQ(FixedPrecNet.scplx.t(n), FixedPrecNet.scplx.t(k));
    }
}
