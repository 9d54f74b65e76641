using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    // Elementary Functions double precision:
    public partial class sflintc
    {
        // Single double precision for 'x ^ y ' : -
        public static SingleC pow(dynamic x, dynamic y) => pow(scplx.t(x), scplx.t(y));
        // Single double precision for ' x ^ y - 1' : -
        public static SingleC powm1(dynamic x, dynamic y) => powm1(scplx.t(x), scplx.t(y));
        // FLINT C package Single precision for ' x ^ y - 1' : - 
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Powm1(IntPtr res, IntPtr x, IntPtr y);
        // Single precision for ' x ^ y - 1' : - Importing FLINT C libray
        public static SingleC powm1(SingleC x, SingleC y)
        {
            // The native routine writes into res's memory through mpPtr, so res must be allocated
            // before the call; the int status it returns is ignored.
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Powm1(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }

        // Single double precision for ' (1 + x) ^ y ' : - 
        public static SingleC pow1p(dynamic x, dynamic y) => pow1p(scplx.t(x), scplx.t(y));

        // Single double precision for '(1 + x) ^ y  - 1' : -
        public static SingleC pow1pm1(dynamic x, dynamic y) => pow1pm1(scplx.t(x), scplx.t(y));

        // FLINT C package Single precision for ' (1+ x) ^ y ' : -
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Pow1p(IntPtr res, IntPtr x, IntPtr y);

        // Single precision for ' (1 + x) ^ y ' : - Importing FLINT C libray
        public static SingleC pow1p(SingleC x, SingleC y)
        {
            // Computing (1 + x) ^ y natively, instead of forming 1 + x first, keeps precision when
            // x is tiny, since adding 1 in SingleC would round x away.
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Pow1p(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }


        // FLINT C package Single precision for ' (1+ x) ^ y - 1' : -
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Pow1pm1(IntPtr res, IntPtr x, IntPtr y);

        // Single precision for ' (1+ x) ^ y - 1 ' : - Importing FLINT C libray
        public static SingleC pow1pm1(SingleC x, SingleC y)
        {
            // For small x and y the result is near zero, and the fused native call keeps those low
            // digits that subtracting 1 from pow1p would cancel.
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Pow1pm1(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }

        // DLL refers to FLINT C Library.

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Sin(IntPtr res, IntPtr x);

        /// <summary>
        /// The overload taking SingleC is chosen when the static type is SingleC; other inputs go
        /// through the dynamic overload below.
        /// </summary>
        public static SingleC sin(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Sin(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// scplx.t converts the loosely typed input to SingleC, and the call then binds to the
        /// SingleC overload rather than recursing here.
        /// </summary>
        public static SingleC sin(dynamic x) => sin(scplx.t(x));

        // DLL refers to FLINT C Library. 
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Cos(IntPtr res, IntPtr x);

        public static SingleC cos(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Cos(res.mpPtr, x.mpPtr);
            return res;
        }

        public static SingleC cos(dynamic x) => cos(scplx.t(x));

        // DLL refers to FLINT C Library. 
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Tan(IntPtr res, IntPtr x);

        /// <summary>
        /// No dynamic overload exists for tan, so callers must pass a SingleC.
        /// </summary>
        public static SingleC tan(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Tan(res.mpPtr, x.mpPtr);
            return res;
        }


    }
}
