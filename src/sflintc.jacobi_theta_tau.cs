/*
 * Exposes native complex-number routines from ArbPrecNetGCCK8.dll as static methods on sflintc.
 * Each typed method creates a fresh SingleC for the result, passes its mpPtr together with the
 * inputs' mpPtr values to the matching native entry point, and returns that object. The dynamic
 * overloads route their arguments through t and then call the typed method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using FixedPrecNet;

using static FixedPrecNet.scplx;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        /// <summary>
        /// Each import uses Cdecl, and its IntPtr parameters are passed in the order result, then
        /// inputs; the native exports must keep this calling convention and parameter order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_Theta1QTau(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_Theta2QTau(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_Theta3QTau(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_Theta4QTau(IntPtr res, IntPtr z, IntPtr tau);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_QfromK(IntPtr res, IntPtr k);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SCplx_Acb_TfromUQ(IntPtr res, IntPtr u, IntPtr q);

        public static SingleC JacobiTheta1Tau(SingleC z, SingleC tau)
        {
            // The result object is created before the call so that its pointer already exists when
            // it is handed to the native routine as the first, output argument.
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Theta1QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }

        public static SingleC JacobiTheta1Tau(dynamic z, dynamic tau)
        {
            // Because the arguments are dynamic, the overload is picked at run time from the types
            // that t returns, not at compile time.
            return (JacobiTheta1Tau(t(z), t(tau)));
        }

        public static SingleC JacobiTheta2Tau(SingleC z, SingleC tau)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Theta2QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }

        public static SingleC JacobiTheta2Tau(dynamic z, dynamic tau)
        {
            return (JacobiTheta2Tau(t(z), t(tau)));
        }


        public static SingleC JacobiTheta3Tau(SingleC z, SingleC tau)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Theta3QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }

        public static SingleC JacobiTheta3Tau(dynamic z, dynamic tau)
        {
            return (JacobiTheta3Tau(t(z), t(tau)));
        }


        public static SingleC JacobiTheta4Tau(SingleC z, SingleC tau)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Theta4QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }

        public static SingleC JacobiTheta4Tau(dynamic z, dynamic tau)
        {
            return (JacobiTheta4Tau(t(z), t(tau)));
        }


        public static SingleC QfromK(SingleC k)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_QfromK(res.mpPtr, k.mpPtr);
            return res;
        }

        public static SingleC QfromK(dynamic k)
        {
            // The call is bound at run time, like the other dynamic overloads.
            return (QfromK(t(k)));
        }

        public static SingleC TfromUQ(SingleC u, SingleC q)
        {
            // The result pointer goes first, then u and q in that order, matching the import's
            // declared parameters.
            SingleC res = new SingleC();
            Lib_SCplx_Acb_TfromUQ(res.mpPtr, u.mpPtr, q.mpPtr);
            return res;
        }
    }
}
