using System;
using System.Linq;
using System.Runtime.InteropServices;
using FixedPrecNet;
namespace ArbPrecNet
{
    // This class contains the prototype declarations from the library
    public partial class eflintc
    {

        // ---------------------------------
        //           Basic Functions  Q(k), T(u,q), Sn(t,q), Cn(t,q), Dn(t,q)
        // ---------------------------------
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
        extern internal static void Lib_XCplx_Acb_QfromK(IntPtr res, IntPtr k);
        /// <summary>
        /// All native entry points use the C calling convention and take the result pointer as
        /// their first argument.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
        extern internal static void Lib_XCplx_Acb_TfromUQ(IntPtr res, IntPtr u, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
        extern internal static void Lib_XCplx_Acb_SnTQ(IntPtr res, IntPtr t, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
        extern internal static void Lib_XCplx_Acb_CnTQ(IntPtr res, IntPtr t, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
        extern internal static void Lib_XCplx_Acb_DnTQ(IntPtr res, IntPtr t, IntPtr q);

        // ---------------------------------
        //           Jacobi Theta 4 and variants
        // ---------------------------------
        /// <summary>
        /// This calculates the function Jacobi Theta4(z,q), where q=Exp(I Pi tau)
        /// </summary>
        /// <param name="z">the value of z</param>
        /// <param name="tau">the value of tau</param>
        public static ExtendedC JacobiTheta4Tau(dynamic z, dynamic tau)
        {
            // Both arguments are converted to complex first so that overload resolution reaches
            // the ExtendedC overload rather than this dynamic one again, which would recurse
            // without end.
            return (ExtendedC)JacobiTheta4Tau(t(typeof(ecplx), z), t(typeof(ecplx), tau));
        }

        /// <summary>
        /// Calculates the value of the variable q from the given value of k.
        /// </summary>
        /// <param name="k"></param>
        public static ExtendedC QfromK(ExtendedC k)
        {
            ExtendedC res = new ExtendedC();
            // The native routine writes its result into the storage behind res.mpPtr, so res must
            // be constructed before the call; the input is only read through its pointer.
            Lib_XCplx_Acb_QfromK(res.mpPtr, k.mpPtr);
            return res;
        } //end QfromK

        /// <summary>
        /// Calculates the value of the variable q from the given value of k.
        /// </summary>
        /// <param name="k"></param>
        public static ExtendedC QfromK(dynamic k)
        {
            // The cast back to ExtendedC is needed because a call with a dynamic argument yields a
            // dynamic result.
            return (ExtendedC)QfromK(t(typeof(ecplx), k));
        } //end QfromK



        /// <param name="u"></param>
        /// <param name="q"></param>
        public static ExtendedC TfromUQ(ExtendedC u, ExtendedC q)
        {
            ExtendedC res = new ExtendedC();
            // The native call fills res in place from u and q; the argument order must match the
            // declared prototype, result first.
            Lib_XCplx_Acb_TfromUQ(res.mpPtr, u.mpPtr, q.mpPtr);
            return res;
        }

        /// <param name="n"></param>
        /// <param name="k"></param>
        public static ExtendedC TfromUQ(dynamic n, dynamic k)
        {
            // Here n and k are passed positionally as u and q, so the first argument is the u
            // value and the second the nome.
            return (ExtendedC)TfromUQ(t(typeof(ecplx), n), t(typeof(ecplx), k));
        }


        /// <param name="t"></param>
        /// <param name="q"></param>
        public static ExtendedC SnTQ(ExtendedC t, ExtendedC q)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_SnTQ(res.mpPtr, t.mpPtr, q.mpPtr);
            return res;
        }

        /// <param name="t"></param>
        /// <param name="q"></param>
        public static ExtendedC SnTQ(dynamic t, dynamic q)
        {
            // Inside this method the parameter t hides the conversion helper t, so the helper must
            // be named through the class; an unqualified t(...) would try to invoke the argument.
            return (ExtendedC)SnTQ(eflintc.t(typeof(ecplx), t), eflintc.t(typeof(ecplx), q));
        }

        /// <param name="t"></param>
        /// <param name="q"></param>
        public static ExtendedC CnTQ(ExtendedC t, ExtendedC q)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_CnTQ(res.mpPtr, t.mpPtr, q.mpPtr);
            return res;
        }

        /// <param name="t"></param>
        /// <param name="q"></param>
        public static ExtendedC CnTQ(dynamic t, dynamic q)
        {
            return (ExtendedC)CnTQ(eflintc.t(typeof(ecplx), t), eflintc.t(typeof(ecplx), q));
        }

        /// <param name="t"></param>
        /// <param name="q"></param>
        public static ExtendedC DnTQ(ExtendedC t, ExtendedC q)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_DnTQ(res.mpPtr, t.mpPtr, q.mpPtr);
            return res;
        }

    }  // end class eflintc
}
