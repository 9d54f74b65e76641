/*
 * Wraps native complex power routines from a 64-bit GCC/Clang-built DLL for OctupleC values
 * through P/Invoke. Each typed wrapper allocates a fresh OctupleC, passes its pointer as the
 * destination before the operand pointers, and returns it. The object overloads cast arguments to
 * dynamic before calling ocplx.t, so the overload used is picked at run time from each argument's
 * actual type. compound_si reuses pow1p instead of an integer power routine.
 */
using System;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet {
    public partial class oflintc {
        #region GCC/Clang 64-bit DLL
        /// <summary>
        /// Every import takes the result pointer first and uses Cdecl; the int each returns is not
        /// read by the wrappers in this file.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Square", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Square(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Cube", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Cube(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Hypot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Hypot(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Pow_si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Pow_si(IntPtr res, IntPtr x, int n);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Pow", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Pow(IntPtr res, IntPtr x, IntPtr y);
#endregion // GCC/Clang 64-bit DLL

        #region log2
        /// <summary>
        /// The dynamic cast defers overload resolution of ocplx.t to run time, so a wrong argument
        /// type fails only when called.
        /// </summary>
        public static OctupleC log2p1(object x) => log2p1(ocplx.t((dynamic)x));
        #endregion // log2

        #region sqr
        /// <summary>
        /// The result is a new OctupleC, so x is never written here even though only pointers cross
        /// to native code.
        /// </summary>
        public static OctupleC sqr(OctupleC x) {
            var res = new OctupleC();
            Lib_OCplx_Acb_Square(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC sqr(object x) => sqr(ocplx.t((dynamic)x));
        #endregion // sqr

        #region cube
        public static OctupleC cube(OctupleC x) {
            var res = new OctupleC();
            Lib_OCplx_Acb_Cube(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC cube(object x) => cube(ocplx.t((dynamic)x));
        #endregion // cube

        #region hypot
        public static OctupleC hypot(OctupleC x, OctupleC y) {
            var res = new OctupleC();
            Lib_OCplx_Acb_Hypot(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }

        public static OctupleC hypot(object x, object y) => hypot(ocplx.t((dynamic)x), ocplx.t((dynamic)y));
        #endregion // hypot

        #region pow_si
        /// <summary>
        /// The exponent crosses as a 32-bit int, so n is limited to the int range.
        /// </summary>
        public static OctupleC pow_si(OctupleC x, int n) {
            var res = new OctupleC();
            Lib_OCplx_Acb_Pow_si(res.mpPtr, x.mpPtr, n);
            return res;
        }

        public static OctupleC pow_si(object x, int n) => pow_si(ocplx.t((dynamic)x), n);
        #endregion // pow_si

        /// <summary>
        /// Compute (1 + x)^y.
        /// </summary>
        public static OctupleC pow1p(OctupleC x, OctupleC y) { OctupleC z = new OctupleC(); Lib_OCplx_Acb_Pow1p(z.mpPtr, x.mpPtr, y.mpPtr); return z; }

        #region compound_si
        /// <summary>
        /// Goes through the general (1 + x)^y routine, so compound_si(0.05, 10) gives 1.05^10,
        /// about 1.6289.
        /// </summary>
        public static OctupleC compound_si(OctupleC x, int n) => pow1p(ocplx.t(x), ocplx.t(n));

        public static OctupleC compound_si(object x, int n) => pow1p(ocplx.t((dynamic)x), ocplx.t(n));
        #endregion // compound_si

        #region pow
        /// <summary>
        /// Both the base and the exponent are complex.
        /// </summary>
        public static OctupleC pow(OctupleC x, OctupleC y) {
            var res = new OctupleC();
            Lib_OCplx_Acb_Pow(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
#endregion // pow
    }



}
