using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet {
    public partial class mflintc {
        #region "PInvoke declarations"
        /// <summary>
        /// All four imports use Cdecl, which must match how the native library exports them; on
        /// 32-bit x86 a mismatch corrupts the stack. Each takes the result pointer first, then the
        /// inputs.
        /// </summary>
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);

        #endregion

        #region pcfw
        /// <summary>
        ///     Mpfr C# Wrapper for mflint pcfw(a,x).
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="x">x.</param>
        /// <returns>Returns an MpfrC object.</returns>
        public static MpfrC pcfw(MpfrC a, MpfrC x) => aflintc.MCplxViaArbCS2(new cb1SArbC2S(aflintc.pcfw), a, x);
        public static MpfrC pcfw(dynamic a, dynamic x) {
            // The arguments are dynamic, so this call is bound at run time on the actual types
            // mcplx.t returns. The result is therefore dynamic, hence the cast back to MpfrC.
            return (MpfrC)pcfw(mcplx.t(a), mcplx.t(x));
        }
        #endregion

        #region Hypergeometric Functions

        /// <summary>
        ///     Mpfr C# Wrapper for mflint Hypergeometric Functions, 2F1(a,b,c,x).
        /// </summary>
        /// <param name="a">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <param name="b">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <param name="c">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <param name="x">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <returns>
        ///     Returns an MpfrC object.
        /// </returns>
        public static MpfrC hyperg_2f1(MpfrC a, MpfrC b, MpfrC c, MpfrC x) {
            // A fresh MpfrC receives the value, which the native routine writes through res.mpPtr.
            // Its int return is not examined. For example, a=1, b=1, c=2, x=0.5 gives -ln(0.5)/0.5
            // ≈ 1.386.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Hypgeom2F1(res.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///     Mpfr C# Wrapper for mflint Hypergeometric Functions, 2F1(a,b,c,x).
        /// </summary>
        /// <param name="a">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <param name="b">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <param name="c">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <param name="x">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <returns>
        ///     Returns an MpfrC object.
        /// </returns>
        public static MpfrC hyperg_2f1(dynamic a, dynamic b, dynamic c, dynamic x) {
            // This call is bound at run time, and the typed overload is picked when the t results
            // are MpfrC.
            return hyperg_2f1(t(a), t(b), t(c), t(x));
        }

        /// <summary>
        ///     Mpfr C# Wrapper for mflint Hypergeometric Functions, 2F1(a,b,c,z) - regularized.
        /// </summary>
        /// <param name="a">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <param name="b">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <param name="c">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <param name="x">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <returns>
        ///     <see cref="MpfrC"/>
        /// </returns>
        public static MpfrC hyperg_2f1r(MpfrC a, MpfrC b, MpfrC c, MpfrC x) {
            // The regularized form is 2F1 divided by Gamma(c), so it stays finite where c is zero
            // or a negative integer and the plain form has poles. With a=1, b=1, c=2, x=0.5 it
            // equals 1.386/Gamma(2) = 1.386.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Hypgeom2F1r(res.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///     Mpfr C# Wrapper for mflint Hypergeometric Functions, 2F1(a,b,c,z) - regularized.
        /// </summary>
        /// <param name="a">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <param name="b">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <param name="c">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <param name="x">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <returns>
        ///     <see cref="MpfrC"/>
        /// </returns>
        public static MpfrC hyperg_2f1r(dynamic a, dynamic b, dynamic c, dynamic x) {
            // This uses the same run-time binding as the plain dynamic overload.
            return hyperg_2f1r(t(a), t(b), t(c), t(x));
        }

        #endregion

        #region Chebyshev Polynomials

        /// <summary>
        ///     Mpfr C# Wrapper for mflint Chebyshev Polynomials (1st kind).
        /// </summary>
        /// <param name="n">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <param name="x">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <returns>
        ///     <see cref="MpfrC"/>
        /// </returns>
        public static MpfrC chebyshev_t(MpfrC n, MpfrC x) {
            // T_n(x) = cos(n·arccos x); for n = 2 and x = 3 the value is 2·9 − 1 = 17.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_ChebyshevT(res.mpPtr, n.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///     Mpfr C# Wrapper for mflint Chebyshev Polynomials (1st kind).
        /// </summary>
        /// <param name="n">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <param name="x">
        ///     Can be <see cref="mint"/>, <see cref="mreal"/> or <see cref="MpfrC"/>.
        /// </param>
        /// <returns>
        ///     <see cref="MpfrC"/>
        /// </returns>
        public static MpfrC chebyshev_t(dynamic n, dynamic x) {
            // The typed overload is chosen at run time from the actual types of the t results.
            return chebyshev_t(t(n), t(x));
        }

        /// <summary>
        ///     Mpfr C# Wrapper for mflint Chebyshev Polynomials (2nd kind).
        /// </summary>
        /// <param name="n">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <param name="x">
        ///     <see cref="MpfrC"/>
        /// </param>
        /// <returns>
        ///     <see cref="MpfrC"/>
        /// </returns>
        public static MpfrC chebyshev_u(MpfrC n, MpfrC x) {
            // For the second kind, n = 2 and x = 3 give 4·9 − 1 = 35.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_ChebyshevU(res.mpPtr, n.mpPtr, x.mpPtr);
            return res;
        }

        #endregion
    }
}
