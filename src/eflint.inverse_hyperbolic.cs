/*
 * Exposes inverse hyperbolic functions and gamma on Extended values by forwarding each one to a
 * native routine. Each typed wrapper creates a fresh Extended, passes its native pointer as the
 * output slot together with the input's pointer, and returns that new object. The dynamic
 * overloads first convert their argument with ereal.t and then call the matching typed overload.
 */
using FixedPrecNet;
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class eflint
    {

        /// <summary>
        /// Every native entry point here uses the C calling convention, takes the result pointer
        /// first and the operand pointer second, and returns an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_XReal_Arb_Asinh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_XReal_Arb_Acosh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_XReal_Arb_Atanh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_XReal_Arb_Acsch(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_XReal_Arb_Asech(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_XReal_Arb_Acoth(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_XReal_Arb_Gamma(IntPtr res, IntPtr x);


        /// <summary>
        /// Converts the argument with ereal.t and then calls acot again with the converted value.
        /// </summary>
        public static Extended acot(dynamic x) { return acot(ereal.t(x)); }

        /// <summary>
        /// The result is a newly constructed Extended so that its mpPtr gives the native call
        /// storage to write into, while x is passed only as the operand.
        /// </summary>
        public static Extended asinh(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Asinh(res.mpPtr, x.mpPtr); return res; }
        public static Extended asinh(dynamic x) { return asinh(ereal.t(x)); }

        public static Extended acosh(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Acosh(res.mpPtr, x.mpPtr); return res; }
        public static Extended acosh(dynamic x) { return acosh(ereal.t(x)); }

        public static Extended atanh(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Atanh(res.mpPtr, x.mpPtr); return res; }
        public static Extended atanh(dynamic x) { return atanh(ereal.t(x)); }

        public static Extended acsch(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Acsch(res.mpPtr, x.mpPtr); return res; }
        public static Extended acsch(dynamic x) { return acsch(ereal.t(x)); }

        public static Extended asech(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Asech(res.mpPtr, x.mpPtr); return res; }
        public static Extended asech(dynamic x) { return asech(ereal.t(x)); }

        public static Extended acoth(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Acoth(res.mpPtr, x.mpPtr); return res; }
        public static Extended acoth(dynamic x) { return acoth(ereal.t(x)); }

        /// <summary>
        /// Uses the same result-then-operand argument order as the other wrappers.
        /// </summary>
        public static Extended gamma(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Gamma(res.mpPtr, x.mpPtr); return res; }
    }
}
