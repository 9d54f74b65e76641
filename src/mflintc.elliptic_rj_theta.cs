/*
 * Makes native routines callable from managed code: each typed wrapper creates a new MpfrC, lets
 * the native function write its result through that object's mpPtr, and returns it. The dynamic
 * overloads pass each argument through t and forward the results to a typed overload.
 */
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        /// <summary>
        /// The first pointer receives the output and the others are inputs; Cdecl has to match how
        /// the native export was built.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_Mpfc_Acb_Elliptic_RJ(IntPtr res, IntPtr x, IntPtr y, IntPtr z, IntPtr w);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_Mpfc_Acb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_Mpfc_Acb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_Mpfc_Acb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);


        public static MpfrC elliptic_rd(dynamic x, dynamic y, dynamic z)
        {
            // Since the arguments are dynamic, the t calls and this call are bound at run time, so
            // the overload is chosen from the types t actually returns.
            return elliptic_rd(t(x), t(y), t(z));
        }

        public static MpfrC elliptic_rj(MpfrC x, MpfrC y, MpfrC z, MpfrC w)
        {
            // The result gets its own object, so the native call never writes into x, y, z or w.
            MpfrC rr = new MpfrC();
            Lib_Mpfc_Acb_Elliptic_RJ(rr.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr, w.mpPtr);
            return rr;
        }

        public static MpfrC elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic w)
        {
            return elliptic_rj(t(x), t(y), t(z), t(w));
        }

        public static MpfrC jacobi_theta1(MpfrC x, MpfrC q)
        {
            MpfrC rr = new MpfrC();
            Lib_Mpfc_Acb_Theta1Q(rr.mpPtr, x.mpPtr, q.mpPtr);
            return rr;
        }

        public static MpfrC jacobi_theta1(dynamic x, dynamic q)
        {
            return jacobi_theta1(t(x), t(q));
        }

        public static MpfrC jacobi_theta2(MpfrC x, MpfrC q)
        {
            MpfrC rr = new MpfrC();
            Lib_Mpfc_Acb_Theta2Q(rr.mpPtr, x.mpPtr, q.mpPtr);
            return rr;
        }

        public static MpfrC jacobi_theta2(dynamic x, dynamic q)
        {
            return jacobi_theta2(t(x), t(q));
        }

        public static MpfrC jacobi_theta3(MpfrC x, MpfrC q)
        {
            MpfrC rr = new MpfrC();
            Lib_Mpfc_Acb_Theta3Q(rr.mpPtr, x.mpPtr, q.mpPtr);
            return rr;
        }
    }
}
