using FixedPrecNet;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class qflint
    {
        #region Arb Library Import Declarations

        // ============================================================================
        // Exported Arb Functions
        // ============================================================================


        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Log10(
            nint res, nint x);

        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Log2(
            nint res, nint x);

        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Log1p(
            nint res, nint x);

        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Log10p1(
            nint res, nint x);

        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Log2p1(
            nint res, nint x);

        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Log1mexp(
            nint res, nint x);

        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Square(
            nint res, nint x);


        #endregion

        /// <summary>
        /// log(Quadruple) is resolved in another part of this partial class; this overload only
        /// supplies the loosely typed entry point.
        /// </summary>
        public static Quadruple log(dynamic x)
        {
            // The dynamic overloads convert through qreal.t first, so overload resolution happens
            // at run time and any conversion failure surfaces from qreal.t rather than from the
            // logarithm.
            return log(qreal.t(x));
        }

        /// <summary>
        /// <para>Ground truth: Arbitrary Precision Floating-Point Arithmetic using Arb Library</para>
        /// </summary>
        /// <param name="x"></param>
        /// <returns>Returns the result of <paramref name="x"/> log base 10</returns>
        public static Quadruple log10(Quadruple x)
        {
            Quadruple r = new();

            // The native call writes its result into the storage behind r.mpPtr, so r must be a
            // freshly constructed Quadruple and not x itself; the int status it returns is
            // discarded here and in every wrapper below.
            Lib_QReal_Arb_Log10(r.mpPtr, x.mpPtr);
            return r;
        }
        public static Quadruple log10(dynamic x)
        {
            return log10(qreal.t(x));
        }

        /// <summary>
        /// <para>Ground truth: Arbitrary Precision Floating-Point Arithmetic using Arb Library</para>
        /// </summary>
        /// <param name="x"></param>
        /// <returns>Returns the result of <paramref name="x"/> log base 2</returns>
        public static Quadruple log2(Quadruple x)
        {
            Quadruple r = new();

            Lib_QReal_Arb_Log2(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple log2(dynamic x)
        {
            return log2(qreal.t(x));
        }

        /// <summary>
        /// <para>Ground truth: Arbitrary Precision Floating-Point Arithmetic using Arb Library</para>
        /// </summary>
        /// <param name="x"></param>
        /// <returns>Returns the natural log of <paramref name="x"/> plus 1</returns>
        public static Quadruple log1p(Quadruple x)
        {
            Quadruple r = new();

            // Passing x directly to the native log1p keeps precision for tiny x, where forming 1 +
            // x first would round away most of x; for example x = 1e-40 gives roughly 1e-40, not
            // 0.
            Lib_QReal_Arb_Log1p(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple log1p(dynamic x)
        {
            return log1p(qreal.t(x));
        }

        /// <summary>
        /// <para>Ground truth: Arbitrary Precision Floating-Point Arithmetic using Arb Library</para>
        /// </summary>
        /// <param name="x"></param>
        /// <returns>Returns the result of <paramref name="x"/> adds 1, followed by the log base 10.</returns>
        public static Quadruple log10p1(Quadruple x)
        {
            Quadruple r = new();

            // The one-plus step happens inside the native routine, so callers should pass x rather
            // than a precomputed 1 + x.
            Lib_QReal_Arb_Log10p1(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple log10p1(dynamic x)
        {
            return log10p1(qreal.t(x));
        }

        /// <summary>
        /// <para>Ground truth: Arbitrary Precision Floating-Point Arithmetic using Arb Library</para>
        /// </summary>
        /// <param name="x"></param>
        /// <returns>Returns the result of <paramref name="x"/> adds 1, followed by the log base 2.</returns>
        public static Quadruple log2p1(Quadruple x)
        {
            Quadruple r = new();

            Lib_QReal_Arb_Log2p1(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple log2p1(dynamic x)
        {
            return log2p1(qreal.t(x));
        }

        /// <summary>
        /// <para>Ground truth: Arbitrary Precision Floating-Point Arithmetic using Arb Library</para>
        /// </summary>
        /// <param name="x"></param>
        /// <returns>Returns the log of (1 - exp(x))</returns>
        public static Quadruple log1mexp(Quadruple x)
        {
            Quadruple r = new();

            // The result is real only for x below zero, since 1 - exp(x) must be positive; for
            // example x = -ln 2 gives ln(1/2).
            Lib_QReal_Arb_Log1mexp(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Quadruple log1mexp(dynamic x)
        {
            return log1mexp(qreal.t(x));
        }

        public static Quadruple sqr(Quadruple x)
        {
            Quadruple r = new();

            Lib_QReal_Arb_Square(r.mpPtr, x.mpPtr);
            return r;
        }

    }// end of class qflint
}// end of namespace ArbPrecNet
