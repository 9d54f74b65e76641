/*
 * Declares the native entries of the dense-matrix library and wraps them for the managed matrix
 * classes. Matrix objects are reached through late-bound mpPtr reads, and their kind comes from
 * GMITypes. Native status codes are turned into ArgumentException by Check. For decompositions
 * with several results, the result matrices are allocated before the native call and stored in the
 * caller's map only after the status passes. The polynomial and FFT wrappers all funnel into one
 * native entry and differ only in an op code.
 */
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    /// <summary>
    /// Native entries of the dense matrices. A matrix handle's kind is given by its GMITypes code:
    /// 1 ArbMat, 0 ArbMatC, 16 MpfrMat, 15 MpfrMatC.
    /// </summary>
    internal static class Interop
    {
        /// <summary>
        /// Returns a new native matrix of the given kind code. It is paired with Lib_Eigen_Clear
        /// under the same code, as the MpfrMat and MpfrMatC finalizers do.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Eigen_Init(int type);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_Clear(int type, IntPtr m);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_FromScalar(int type, IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_RealToComplex(IntPtr res, IntPtr x);
        /// <summary>
        /// The returned native string belongs to the library and must be released with
        /// Lib_Eigen_FreeString; MatToString does both.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Eigen_ToString(int type, IntPtr m);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_FreeString(IntPtr s);
        /// <summary>
        /// The raw entry returns a status instead of throwing. Only the wrappers below call it, and
        /// they pass that status through Check.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8", EntryPoint = "Lib_Eigen_BasicArithmetic", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Lib_Eigen_BasicArithmetic_(int optype, int type, IntPtr res, int op, IntPtr a, IntPtr b);

        /// <summary>Codes 7-10 add, subtract, multiply, divide; 11 det, 12 rcond, 13 inverse, 14 solve.</summary>
        internal static void Lib_Eigen_BasicArithmetic(int optype, int type, IntPtr res, int op, IntPtr a, IntPtr b)
        {
            // No names are passed here. Statuses 1 and 2 become exceptions, and a status of 0
            // returns normally.
            Check(Lib_Eigen_BasicArithmetic_(optype, type, res, op, a, b), null);
        }

        /// <summary>
        /// Casts the enums to the int codes the native side expects; for example, OpType._ABs
        /// becomes 1.
        /// </summary>
        internal static void Lib_Eigen_BasicArithmetic(OpType optype, ArbRandShapeType type, IntPtr res, ArithmeticType op, IntPtr a, IntPtr b)
        {
            Lib_Eigen_BasicArithmetic((int)optype, (int)type, res, (int)op, a, b);
        }

        // ==== dense MPFR matrices (decompositions, special fills, polynomials, FFT) ====
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Lib_Eigen_MultipleResults(int optype, int type, int akind, int op, string names, IntPtr a, IntPtr b, IntPtr[] outs);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Lib_Eigen_SetSpecialValue(int optype, int type, IntPtr res, int code, int n, int m);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Lib_Eigen_PolyFFT(int op, int type, IntPtr res, int rkind, IntPtr a, IntPtr b, int bkind);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_ConvertMatrixAndPoly(IntPtr dst, int code, int dsttype, int srctype, IntPtr src);

        /// <summary>
        /// Reads mpPtr by late binding, so any matrix or scalar object that has that member works.
        /// An object without it fails with a runtime binder exception.
        /// </summary>
        private static IntPtr Ptr(object x) => (IntPtr)((dynamic)x).mpPtr;
        /// <summary>
        /// Kind is the GMITypes code of x's runtime type, which tells the native side how to read
        /// the handle.
        /// </summary>
        private static int Kind(object x) => GMITypes.GMIMat(x.GetType());

        // Native status: 1 not square, 2 singular (or not positive definite), 3 + k the k-th name.
        private static void Check(int status, string[] names)
        {
            if (status == 1) throw new ArgumentException("the matrix is not square, or the operands' sizes do not match");
            if (status == 2) throw new ArgumentException("the matrix is singular (or not positive definite)");
            // For a status of 3 + k, the k-th requested name is reported. With names {"L","U"},
            // status 4 gives names[1], so the message names "U".
            if (status >= 3) throw new ArgumentException("the operation gives no result named '" + names[status - 3] + "'");
        }

        /// <summary>
        /// Runs decomposition op on a (and b) and stores each result named in results (separated by
        /// commas or spaces) in map under its name, as a matrix of kind type (16 MpfrMat, 15 MpfrMatC).
        /// </summary>
        internal static void Call_Eigen_MultipleResults(int optype, int type, object map, int op, string results, object a, object b)
        {
            // Splits on commas, spaces and semicolons and drops empties. "L, U;P" becomes L, U, P,
            // and it is rejoined as "L,U,P" for the native call. An empty string asks for no
            // results.
            string[] names = results.Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
            object[] mats = new object[names.Length];
            IntPtr[] outs = new IntPtr[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                // A type of 16 makes real result matrices; any other value makes complex ones.
                mats[i] = type == 16 ? new MpfrMat() : new MpfrMatC();
                outs[i] = Ptr(mats[i]);
            }
            // The outs array holds the handles of the matrices allocated above. The native side
            // fills them in place and reports its status.
            Check(Lib_Eigen_MultipleResults(optype, type, Kind(a), op, string.Join(",", names), Ptr(a), Ptr(b), outs), names);
            // The map is written only after Check succeeds, so on an error it is left as it was.
            // It must have a string-keyed indexer, like MatResults.
            for (int i = 0; i < names.Length; i++) ((dynamic)map)[names[i]] = (dynamic)mats[i];
        }

        /// <summary>Fills mat: 1 zeros, 2 ones, 3 identity, 9 random, 10 linear, 15 symmetric, 16 self-adjoint, 17 positive definite.</summary>
        internal static void Call_Eigen_SetSpecialValue(long optype, long type, object mat, int code, int n, int m)
        {
            Lib_Eigen_SetSpecialValue((int)optype, (int)type, Ptr(mat), code, n, m);
        }

        /// <summary>
        /// b is optional. When it is null, a zero pointer and kind 0 are passed instead of its
        /// handle and kind.
        /// </summary>
        private static void PolyFFT(int op, int type, object res, object a, object b = null)
        {
            Lib_Eigen_PolyFFT(op, type, Ptr(res), Kind(res), Ptr(a), b == null ? IntPtr.Zero : Ptr(b), b == null ? 0 : Kind(b));
        }

        /// <summary>
        /// Op codes for PolyFFT: 1 builds a monic polynomial from roots, 2 evaluates a polynomial
        /// at x, 3 solves for roots, 4 is the forward FFT and 5 the inverse. Real and complex
        /// variants pass the same code, and the native side tells them apart by the kinds of res
        /// and b.
        /// </summary>
        internal static void Call_Eigen_Real_Roots_To_MonicPolynomial(int type, object res, object roots) => PolyFFT(1, type, res, roots);
        internal static void Call_Eigen_Cplx_Roots_To_MonicPolynomial(int type, object res, object roots) => PolyFFT(1, type, res, roots);
        internal static void Call_Eigen_Real_Poly_Eval(int type, object res, object poly, object x) => PolyFFT(2, type, res, poly, x);
        internal static void Call_Eigen_Real_Poly_Eval_Complex(int type, object res, object poly, object x) => PolyFFT(2, type, res, poly, x);
        internal static void Call_Eigen_Cplx_Poly_Eval_Complex(int type, object res, object poly, object x) => PolyFFT(2, type, res, poly, x);
        internal static void Call_Eigen_Real_PolynomialSolver(int type, object res, object poly) => PolyFFT(3, type, res, poly);
        internal static void Call_Eigen_Cplx_PolynomialSolver(int type, object res, object poly) => PolyFFT(3, type, res, poly);
        internal static void Call_Eigen_Real_FFT_Real_Fwd(int type, object res, object a) => PolyFFT(4, type, res, a);
        internal static void Call_Eigen_Cplx_FFT_Fwd(int type, object res, object a) => PolyFFT(4, type, res, a);
        internal static void Call_Eigen_Real_FFT_Real_Inv(int type, object res, object a) => PolyFFT(5, type, res, a);
        internal static void Call_Eigen_Cplx_FFT_Inv(int type, object res, object a) => PolyFFT(5, type, res, a);

        internal static string MatToString(int type, IntPtr m)
        {
            // The text is copied into a managed string before the native buffer is freed.
            // Reversing these two steps would read freed memory. A zero pointer yields a null
            // string.
            IntPtr s = Lib_Eigen_ToString(type, m);
            string text = Marshal.PtrToStringAnsi(s);
            Lib_Eigen_FreeString(s);
            return text;
        }
    }
}
