using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        // acb transcendental and mathematical functions
        [DllImportAttribute("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_OCplx_Acb_Logbase")]
        internal static extern int Lib_OCplx_Acb_Logbase(IntPtr res, IntPtr x, IntPtr b);
        /// <summary>
        /// Every native routine writes its result through the first pointer and reads the inputs
        /// from the rest. The wrappers always pass a freshly created OctupleC as that first
        /// pointer, so the result never shares storage with an input.
        /// </summary>
        [DllImportAttribute("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_OCplx_Acb_Log")]
        internal static extern int Lib_OCplx_Acb_Log(IntPtr res, IntPtr x);
        /// <summary>
        /// The calling convention must stay Cdecl to match how the native exports are declared. A
        /// mismatch corrupts the stack on every call.
        /// </summary>
        [DllImportAttribute("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_OCplx_Acb_Log10")]
        internal static extern int Lib_OCplx_Acb_Log10(IntPtr res, IntPtr x);
        /// <summary>
        /// The int each native routine returns is discarded by every wrapper. The value in res is
        /// the only result callers see.
        /// </summary>
        [DllImportAttribute("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_OCplx_Acb_Log2")]
        internal static extern int Lib_OCplx_Acb_Log2(IntPtr res, IntPtr x);
        /// <summary>
        /// A separate log1p entry is kept because forming 1+x first and then taking the log drops
        /// the low digits of a tiny x. The native routine avoids that rounding.
        /// </summary>
        [DllImportAttribute("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_OCplx_Acb_Log1p")]
        internal static extern int Lib_OCplx_Acb_Log1p(IntPtr res, IntPtr x);
        /// <summary>
        /// This gives the same accuracy benefit for x near zero, in base 10.
        /// </summary>
        [DllImportAttribute("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_OCplx_Acb_Log10p1")]
        internal static extern int Lib_OCplx_Acb_Log10p1(IntPtr res, IntPtr x);
        /// <summary>
        /// This gives the same accuracy benefit for x near zero, in base 2.
        /// </summary>
        [DllImportAttribute("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_OCplx_Acb_Log2p1")]
        internal static extern int Lib_OCplx_Acb_Log2p1(IntPtr res, IntPtr x);

        /// <summary>
        /// The argument is dynamic, so the conversion through ocplx.t and the choice of overload
        /// happen at run time. A bad input fails only when the call runs.
        /// </summary>
        public static OctupleC exprel(dynamic x)
            => exprel(ocplx.t(x));

        /// <summary> Logarithm base b. </summary> 
        public static OctupleC logbase(OctupleC x, OctupleC b) 
        { var r = new OctupleC(); Lib_OCplx_Acb_Logbase(r.mpPtr, x.mpPtr, b.mpPtr); return r; }

        /// <summary> Logarithm base b. </summary> 
        public static OctupleC logbase(dynamic x, dynamic b)
            => logbase(ocplx.t(x), ocplx.t(b));

        /// <summary> Natural logarithm base e. </summary> 
        public static OctupleC log(OctupleC x) 
        { var r = new OctupleC(); Lib_OCplx_Acb_Log(r.mpPtr, x.mpPtr); return r; }

        /// <summary> Natural logarithm base e. </summary> 
        public static OctupleC log(dynamic x)
            => log(ocplx.t(x));

        /// <summary> Base 10 logarithm base 10. </summary> 
        public static OctupleC log10(OctupleC x) 
        { var r = new OctupleC(); Lib_OCplx_Acb_Log10(r.mpPtr, x.mpPtr); return r; }

        /// <summary> Base 10 logarithm base 10. </summary> 
        public static OctupleC log10(dynamic x)
            => log10(ocplx.t(x));

        /// <summary> Logarithm base 2. </summary> 
        public static OctupleC log2(OctupleC x) 
        { var r = new OctupleC(); Lib_OCplx_Acb_Log2(r.mpPtr, x.mpPtr); return r; }

        /// <summary> Logarithm base 2. </summary> 
        public static OctupleC log2(dynamic x)
            => log2(ocplx.t(x));

        /// <summary> Natural logarithm of 1+x. </summary> 
        public static OctupleC log1p(OctupleC x) 
        { var r = new OctupleC(); Lib_OCplx_Acb_Log1p(r.mpPtr, x.mpPtr); return r; }

        /// <summary> Natural logarithm of 1+x. </summary> 
        public static OctupleC log1p(dynamic x)
            => log1p(ocplx.t(x));

        /// <summary> Base 10 logarithm of 1+x. </summary> 
        public static OctupleC log10p1(OctupleC x) 
        { var r = new OctupleC(); Lib_OCplx_Acb_Log10p1(r.mpPtr, x.mpPtr); return r; }

        /// <summary> Base 10 logarithm of 1+x. </summary> 
        public static OctupleC log10p1(dynamic x)
            => log10p1(ocplx.t(x));
        /// <summary> Base 2 logarithm of 1+x. </summary> 
        public static OctupleC log2p1(OctupleC x) 
        { var r = new OctupleC(); Lib_OCplx_Acb_Log2p1(r.mpPtr, x.mpPtr); return r; }
    }
}
