/*
 * Computes logarithm variants, squares and cubes of Extended values by calling into a native
 * library through P/Invoke. Each Extended overload creates a new Extended for the result and hands
 * its mpPtr, followed by the argument's mpPtr, to the native routine, which writes the answer into
 * the new object. The dynamic overloads pass x through ereal.t, then call a typed overload and
 * cast the outcome to Extended.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflint
    {
        /// <summary>
        /// Every native entry point here uses the Cdecl convention and takes the destination
        /// pointer first and the source pointer second; the int each returns is not read by these
        /// wrappers.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Log2(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Log1p(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Log10p1(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Log2p1(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Log1mexp(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Square(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Cube(IntPtr res, IntPtr x);

        public static Extended log10(dynamic x)
        {
            // Because the argument is dynamic, the log10 overload is chosen at run time from the
            // type of the value ereal.t returns.
            return (Extended)log10(ereal.t(x));
        }

        public static Extended log2(Extended x)
        {
            // A new result object is made per call, so x's pointer is only ever passed as the
            // source and x itself is not the destination.
            Extended res = new Extended();
            Lib_XReal_Arb_Log2(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended log2(dynamic x)
        {
            // As with log10, the overload called here is bound at run time, so the Extended
            // version is picked when ereal.t yields an Extended.
            return (Extended)log2(ereal.t(x));
        }

        public static Extended log1p(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Log1p(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended log1p(dynamic x)
        {
            return (Extended)log1p(ereal.t(x));
        }

        public static Extended log10p1(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Log10p1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended log10p1(dynamic x)
        {
            return (Extended)log10p1(ereal.t(x));
        }

        public static Extended log2p1(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Log2p1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended log2p1(dynamic x)
        {
            return (Extended)log2p1(ereal.t(x));
        }

        public static Extended log1mexp(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Log1mexp(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended log1mexp(dynamic x)
        {
            return (Extended)log1mexp(ereal.t(x));
        }

        public static Extended sqr(Extended x)
        {
            Extended res = new Extended();
            // The square is taken by the native routine in one call on x rather than by
            // multiplying x by itself in managed code.
            Lib_XReal_Arb_Square(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended sqr(dynamic x)
        {
            return (Extended)sqr(ereal.t(x));
        }

        public static Extended cube(Extended x)
        {
            Extended res = new Extended();
            // Same pattern as sqr: the cube lands in the new res object and x is left as the
            // source.
            Lib_XReal_Arb_Cube(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
