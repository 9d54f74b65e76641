/*
 * Complex trigonometric functions on SingleC values are exposed here by calling native routines
 * through P/Invoke. Each SingleC overload creates a new SingleC for the result and passes its
 * pointer and the argument's pointer to the matching native entry point, which writes into the
 * result. The method then returns that result. The dynamic overloads first convert their argument
 * with scplx.t, then forward to the SingleC overload of the same name.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
namespace ArbPrecNet
{
    public partial class sflintc
    {

        /// <summary>
        /// Every native entry point below uses the cdecl convention and the same argument order:
        /// result pointer first, argument pointer second. Each one returns an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Cot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Cot(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Sec", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Sec(IntPtr res, IntPtr x);


        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Csc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Csc(IntPtr res, IntPtr x);


        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Sinc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Sinc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_SinPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_SinPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_CosPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_CosPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_TanPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_TanPi(IntPtr res, IntPtr x);

        /// <summary>
        /// Accepts an argument of any type and converts it with scplx.t, so overload resolution
        /// reaches the tan overload that takes a SingleC.
        /// </summary>
        public static SingleC tan(dynamic x)
        {
            return tan(scplx.t(x));
        }

        public static SingleC cot(SingleC x)
        {
            // The native routine needs a separate result object to write into, so a new SingleC is
            // created here rather than reusing x.
            SingleC r = new SingleC();
            Lib_SCplx_Acb_Cot(r.mpPtr, x.mpPtr);
            return r;
        }
        /// <summary>
        /// The dynamic overload lets callers pass values that are not already SingleC; scplx.t
        /// turns them into one before the typed cot runs.
        /// </summary>
        public static SingleC cot(dynamic x)
        {
            return cot(scplx.t(x));
        }

        public static SingleC sec(SingleC x)
        {
            SingleC r = new SingleC();
            Lib_SCplx_Acb_Sec(r.mpPtr, x.mpPtr);
            return r;
        }
        public static SingleC sec(dynamic x)
        {
            return sec(scplx.t(x));
        }


        public static SingleC csc(SingleC x)
        {
            SingleC r = new SingleC();
            Lib_SCplx_Acb_Csc(r.mpPtr, x.mpPtr);
            return r;
        }
        public static SingleC csc(dynamic x)
        {
            return csc(scplx.t(x));
        }


        /// <summary>
        /// Follows the same pattern as cot: the native sinc writes into the new SingleC, and that
        /// object is returned.
        /// </summary>
        public static SingleC sinc(SingleC x)
        {
            SingleC r = new SingleC();
            Lib_SCplx_Acb_Sinc(r.mpPtr, x.mpPtr);
            return r;
        }
        public static SingleC sinc(dynamic x)
        {
            return sinc(scplx.t(x));
        }

        public static SingleC sinpi(SingleC x)
        {
            SingleC r = new SingleC();
            Lib_SCplx_Acb_SinPi(r.mpPtr, x.mpPtr);
            return r;
        }
        public static SingleC sinpi(dynamic x)
        {
            return sinpi(scplx.t(x));
        }

        public static SingleC cospi(SingleC x)
        {
            SingleC r = new SingleC();
            Lib_SCplx_Acb_CosPi(r.mpPtr, x.mpPtr);
            return r;
        }
        public static SingleC cospi(dynamic x)
        {
            return cospi(scplx.t(x));
        }

        /// <summary>
        /// Unlike the functions above, tanpi has only the SingleC overload, so a caller must
        /// convert other types with scplx.t first.
        /// </summary>
        public static SingleC tanpi(SingleC x)
        {
            SingleC r = new SingleC();
            Lib_SCplx_Acb_TanPi(r.mpPtr, x.mpPtr);
            return r;
        }
    }
}
