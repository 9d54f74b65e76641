/*
 * Exposes complex-valued native routines from ArbPrecNetGCCK8.dll as static methods on dflintc.
 * These cover theta-3 and theta-4 with a tau argument, and the QfromK, TfromUQ, SnTQ and CnTQ
 * entry points. Each Complex wrapper after the theta-3 one follows the same steps: it calls
 * ArbPrec.Init, wraps each argument in an fcplx_t, passes the native pointers with the result slot
 * first, and copies the result's real and imaginary parts into a System.Numerics.Complex. The
 * theta-3 wrapper hands the same work to fcplx_t.Eval. Each dynamic overload converts its
 * arguments with dcplx.t and calls the method again with the converted values.
 */
using FixedPrecNet;
using System.Linq;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// The managed name Lib_FCplx_Acb_Theta4Tau is bound to the exported symbol
        /// Lib_FCplx_Acb_Theta4QTau through EntryPoint, so the DLL must export the latter name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_FCplx_Acb_Theta4QTau")] internal static extern int Lib_FCplx_Acb_Theta4Tau(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_QfromK(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_TfromUQ(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_SnTQ(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_CnTQ(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        #region from fflintc.c


        /*
        ******************* t3 *******************
        */


        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Theta3QTau(System.IntPtr res, System.IntPtr z, System.IntPtr tau);
        /// <summary>
        /// fcplx_t.Eval supplies the result pointer r and the argument pointers p in the order
        /// given, so p[0] is z and p[1] is tau, matching the native (res, z, tau) order.
        /// </summary>
        public static System.Numerics.Complex JacobiTheta3Tau(System.Numerics.Complex z, System.Numerics.Complex tau) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_Theta3QTau(r, p[0], p[1]), z, tau);
        public static Complex JacobiTheta3Tau(dynamic z, dynamic tau)
        {
            return JacobiTheta3Tau(dcplx.t(z), dcplx.t(tau));
        }

        /*
        ******************* t4 *******************
        */

        public static Complex JacobiTheta4Tau(Complex z, Complex tau)
        {
            // Runs before any fcplx_t is constructed, as in every explicit wrapper in this file.
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tt = new fcplx_t(z), tau1 = new fcplx_t(tau);
            // The native call writes into res through its pointer; the int it returns is not read.
            Lib_FCplx_Acb_Theta4Tau(res.mpPtr, tt.mpPtr, tau1.mpPtr);
            return new Complex(res.real, res.imag);

        }
        /// <summary>
        /// A call whose arguments are both statically Complex binds to the Complex overload
        /// instead; other argument types land here and go through dcplx.t first.
        /// </summary>
        public static Complex JacobiTheta4Tau(dynamic z, dynamic tau)
        {
            return JacobiTheta4Tau(dcplx.t(z), dcplx.t(tau));
        }
        public static Complex QfromK(Complex k)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t kk = new fcplx_t(k);
            // Only one input pointer follows the result, unlike the two-argument wrappers around
            // it.
            Lib_FCplx_Acb_QfromK(res.mpPtr, kk.mpPtr);
            return new Complex(res.real, res.imag);

        }

        public static Complex QfromK(dynamic k)
        {
            return QfromK(dcplx.t(k));
        }

        public static Complex TfromUQ(Complex u, Complex q)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t uu = new fcplx_t(u), qq = new fcplx_t(q);
            // Argument order is u then q, matching the native declaration.
            Lib_FCplx_Acb_TfromUQ(res.mpPtr, uu.mpPtr, qq.mpPtr);
            return new Complex(res.real, res.imag);

        }
        public static Complex TfromUQ(dynamic u, dynamic q)
        {
            return TfromUQ(dcplx.t(u), dcplx.t(q));
        }
        public static Complex SnTQ(Complex t, Complex q)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tt = new fcplx_t(t), qq = new fcplx_t(q);
            // t is passed before q; swapping the two would still compile, since both are IntPtr.
            Lib_FCplx_Acb_SnTQ(res.mpPtr, tt.mpPtr, qq.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex SnTQ(dynamic t, dynamic q)
        {
            return SnTQ(dcplx.t(t), dcplx.t(q));

        }
        public static Complex CnTQ(Complex t, Complex q)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t();
            fcplx_t tt = new fcplx_t(t), qq = new fcplx_t(q);
            // Same layout as the sn wrapper above; only the native entry point differs.
            Lib_FCplx_Acb_CnTQ(res.mpPtr, tt.mpPtr, qq.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex CnTQ(dynamic t, dynamic q)
        {
            return CnTQ(dcplx.t(t), dcplx.t(q));
        }

        #endregion
    }
}
