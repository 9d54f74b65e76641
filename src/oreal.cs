using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    /// <summary>Helpers of Octuple: t, constants, tests and C99-style functions.</summary>
    public class oreal : FixedRealFuncs<Octuple>
    {
        // plain MPFR entries on the 237-bit mpfr_t, rounded to the result's precision
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int Lib_Mpfr_Fabs(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void Lib_Mpfr_Sign(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int Lib_Mpfr_Atan2(IntPtr res, IntPtr y, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int Lib_Mpfr_Hypot(IntPtr res, IntPtr x, IntPtr y);

        public static Octuple fabs(object x) { Octuple a = t(x); return Octuple.From(p => Lib_Mpfr_Fabs(p, a.mpPtr)); }
        /// <summary>-1, 0 or 1 as Octuple; NaN for NaN.</summary>
        public static Octuple sign(object x) { Octuple a = t(x); return Octuple.From(p => Lib_Mpfr_Sign(p, a.mpPtr)); }
        /// <summary>The argument of x as a complex number: 0 for x &gt;= +0, pi for x &lt;= -0.</summary>
        public static Octuple phase(object x) => atan2(zero, x);
        internal static Octuple atan2(object y, object x) { Octuple a = t(y), b = t(x); return Octuple.From(p => Lib_Mpfr_Atan2(p, a.mpPtr, b.mpPtr)); }
        internal static Octuple hypot(object x, object y) { Octuple a = t(x), b = t(y); return Octuple.From(p => Lib_Mpfr_Hypot(p, a.mpPtr, b.mpPtr)); }
    }
}
