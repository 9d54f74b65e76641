/*
 * Maps C99-style functions for Quadruple onto native MPFR entry points. Each function first
 * converts its arguments with t. Results made of one value come from the local From, which hands
 * the pointer of a new Quadruple to the native setter. frexp and modf allocate their Quadruple
 * outputs themselves, and the int and long functions return the native value directly.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>Helpers of Quadruple: t, constants, tests and C99-style functions.</summary>
    public class qreal : FixedRealFuncs<Quadruple>
    {
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Round(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Lround(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern long Lib_Mpfr_Llround(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Copysign(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Fdim(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Frexp(IntPtr res, IntPtr x, out int e);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Logb(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Ilogb(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Ldexp(IntPtr res, IntPtr x, int e);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Modf(IntPtr f, IntPtr x, IntPtr i);

        /// <summary>
        /// Shorthand for Quadruple.From: the lambda is handed the pointer of the result being built
        /// and writes into it.
        /// </summary>
        static Quadruple From(Action<IntPtr> set) => Quadruple.From(set);

        public static QuadrupleC onej => qcplx.onej;

        /// <summary>Nearest integer, halfway cases away from zero.</summary>
        public static Quadruple round(object x) { Quadruple a = t(x); return From(p => Lib_Mpfr_Round(p, a.mpPtr)); }
        /// <summary>
        /// Reads an int straight from the native call, so no Quadruple is allocated for the result.
        /// </summary>
        public static int lround(object x) => Lib_Mpfr_Lround(t(x).mpPtr);
        public static long llround(object x) => Lib_Mpfr_Llround(t(x).mpPtr);

        /// <summary>
        /// Both arguments are converted before the lambda runs, so the lambda only captures their
        /// pointers.
        /// </summary>
        public static Quadruple copysign(object x, object y) { Quadruple a = t(x), b = t(y); return From(p => Lib_Mpfr_Copysign(p, a.mpPtr, b.mpPtr)); }
        /// <summary>x - y if x &gt; y, else +0.</summary>
        public static Quadruple fdim(object x, object y) { Quadruple a = t(x), b = t(y); return From(p => Lib_Mpfr_Fdim(p, a.mpPtr, b.mpPtr)); }
        /// <summary>Mantissa in [0.5, 1) and exponent: frexp(8) = (0.5, 4).</summary>
        public static Tuple<Quadruple, int> frexp(object x)
        {
            Quadruple a = t(x), m = new Quadruple();
            // m is allocated before the call because the native side writes the mantissa into an
            // existing value and returns the exponent through e.
            Lib_Mpfr_Frexp(m.mpPtr, a.mpPtr, out int e);
            return Tuple.Create(m, e);
        }
        public static Quadruple logb(object x) { Quadruple a = t(x); return From(p => Lib_Mpfr_Logb(p, a.mpPtr)); }
        public static int ilogb(object x) => Lib_Mpfr_Ilogb(t(x).mpPtr);
        /// <summary>x 2^e; scalbn and scalbln are the same for a binary type.</summary>
        public static Quadruple ldexp(object x, object e) { Quadruple a = t(x); return From(p => Lib_Mpfr_Ldexp(p, a.mpPtr, Convert.ToInt32(e))); }
        /// <summary>
        /// Convert.ToInt32 in ldexp throws OverflowException for an exponent outside the int range,
        /// so scalbn and scalbln share that limit.
        /// </summary>
        public static Quadruple scalbn(object x, object e) => ldexp(x, e);
        public static Quadruple scalbln(object x, object e) => ldexp(x, e);
        /// <summary>(integral part, fractional part), both with the sign of x.</summary>
        public static Tuple<Quadruple, Quadruple> modf(object x)
        {
            Quadruple a = t(x), f = new Quadruple(), i = new Quadruple();
            // The native entry takes the fractional output first and the integral output last; the
            // tuple reorders them to (integral, fractional), so modf(-2.5) gives (-2, -0.5).
            Lib_Mpfr_Modf(f.mpPtr, a.mpPtr, i.mpPtr);
            return Tuple.Create(i, f);
        }
    }
}
