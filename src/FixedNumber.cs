/*
 * Holds what every fixed-precision real and complex has in common: the pointer to its native value
 * and its precision in bits. It also declares the native entries that its generic subclasses call.
 * The constructor sets up the native library before a subclass allocates its value. Text turns an
 * mpfr_t into decimal text with a digit count derived from the given precision.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// What the fixed-precision reals and complexes share: the native value behind mpPtr, its
    /// precision in bits and the text form of an mpfr_t at that precision.
    /// </summary>
    public abstract class FixedNumber
    {
        /// <summary>
        /// Lets code that sees only a FixedNumber, such as FixedCplxFuncs.t, tell a complex from a
        /// real, so that a complex can be copied with the complex entry.
        /// </summary>
        internal abstract bool IsComplex { get; }

        // entries of the subclasses, here because a generic class cannot hold a DllImport
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Mpfc_Init2(int prec);

        /// <summary>
        /// These imports name the library with .dll while others omit it; ArbPrec.Resolve maps both
        /// spellings to the same loaded .so, so all entries share one native state.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Mpfr_Init2(int prec);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isnan(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isinf(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isneginf(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isinteger(IntPtr x);
        // plain MPFR entries of the C99-style helpers (FixedRealFuncs); they round to the
        // precision of their result
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Finite(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isposinf(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Iszero(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isone(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isnormal(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isnumber(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isregular(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isunordered(IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Signbit(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_FitsInt32(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_FitsInt64(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Lrint(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern long Lib_Mpfr_Llrint(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Ceil(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Floor(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Trunc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Rint(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Nearbyint(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Fmax(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Fmin(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Fma(IntPtr res, IntPtr x, IntPtr y, IntPtr z);

        // pointer to the native mpfr_t or mpc_t, made by the subclass's Init entry
        internal IntPtr mpPtr = IntPtr.Zero;
        /// <summary>
        /// Precision in bits that the subclass also passes to its Init2 entry. Text uses it to
        /// choose the digit count, so it has to match the allocated value.
        /// </summary>
        internal readonly int prec;

        /// <summary>
        /// Runs before any subclass constructor body, so the native library is set up before the
        /// subclass allocates mpPtr; ArbPrec.Init does its work only on the first call.
        /// </summary>
        protected FixedNumber(int prec)
        {
            ArbPrec.Init();
            this.prec = prec;
        }

        /// <summary>
        /// The decimal text of x with enough digits to round-trip prec bits, ceil(1 + prec log10 2):
        /// 9, 21, 36, 73 digits for 24, 64, 113, 237 bits.
        /// </summary>
        internal static string Text(IntPtr x, int prec)
        {
            // Builds the format from the precision. For 64 bits, 64 × log10 2 ≈ 19.27, plus 1 is
            // 20.27, rounded up to 21, which gives "%.21RG": at most 21 significant digits in
            // general (G) form.
            string tstr = "%." + ((int)Math.Ceiling(1 + prec * Math.Log10(2))).ToString() + "RG";
            // Asks the native side how long the formatted text is, then adds one as room for the
            // terminating null of a C string, and passes that count as the buffer size.
            int n = Mpfr.Lib_Mpfr_SizeInBase10(tstr, x) + 1;
            StringBuilder strb = new StringBuilder(n);
            Mpfr.Lib_Mpfr_Get_Str(strb, (uint)n, tstr, x);
            return strb.ToString();
        }
    }
}
