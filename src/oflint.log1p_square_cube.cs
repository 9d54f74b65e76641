/*
 * Exposes native arbitrary-precision routines for base-2 logarithms, log1p-style logarithms,
 * squaring and cubing as static methods on Octuple values. Each Octuple overload builds a new
 * Octuple and hands its mpPtr to the matching native call as the output, with the argument's mpPtr
 * as the input, then returns that new object. The dynamic overloads first convert their argument
 * with oreal.t and then forward the result to the matching method.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        // dll

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_OReal_Arb_Log2(IntPtr res, IntPtr x);
        /// <summary>
        /// Every entry point here takes the result pointer first and the input pointer second, and
        /// the wrappers below pass their arguments in that order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_OReal_Arb_Log1p(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_OReal_Arb_Log10p1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_OReal_Arb_Log2p1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_OReal_Arb_Log1mexp(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_OReal_Arb_Square(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_OReal_Arb_Cube(IntPtr res, IntPtr x);

        /// <summary>
        /// Because x is dynamic, both the oreal.t call and the choice of log10 overload are bound
        /// at run time, from the type that oreal.t actually returns.
        /// </summary>
        public static Octuple log10 (dynamic x) { return log10(oreal.t(x)); }
        public static Octuple log2 (Octuple x)
        {
            // The native call writes into this newly constructed Octuple rather than into x, so
            // the caller's argument is passed only as the input.
            Octuple res = new Octuple();
            Lib_OReal_Arb_Log2(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple log2 (dynamic x) { return log2(oreal.t(x)); }
        public static Octuple log1p (Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Log1p(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple log1p (dynamic x) { return log1p(oreal.t(x)); }
        public static Octuple log10p1 (Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Log10p1(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple log10p1 (dynamic x) { return log10p1(oreal.t(x)); }
        public static Octuple log2p1 (Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Log2p1(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple log2p1 (dynamic x) { return log2p1(oreal.t(x)); }
        public static Octuple log1mexp (Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Log1mexp(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple log1mexp (dynamic x) { return log1mexp(oreal.t(x)); }
        /// <summary>
        /// Squaring is done by a single native call rather than by multiplying x by itself in
        /// managed code.
        /// </summary>
        public static Octuple sqr (Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Square(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple sqr (dynamic x) { return sqr(oreal.t(x)); }
        public static Octuple cube (Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Cube(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
