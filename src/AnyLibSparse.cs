/*
 * Binds the native sparse-matrix entries for real and complex mpreal matrices and gives them
 * checked C# entry points. Each native function that can fail is imported privately under a short
 * name. It is then re-exposed under its native name through a one-line wrapper that hands the
 * returned status to Check, which turns codes 1, 2 and 3 into exceptions and lets any other code
 * through. The allocation, release, info and dense-conversion entries are exposed directly. The
 * Print helpers write a dense matrix's text with each number re-formatted to a chosen count of
 * significant digits, and the global alias lets every file in the project write MpfrMatFlag
 * unqualified.
 */
global using MpfrMatFlag = ArbPrecNet.AnyLibSparse.MpfrMatFlag;
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace ArbPrecNet
{
    /// <summary>
    /// Native entries of the sparse matrices MpfrSpMat (Eigen::SparseMatrix of mpreal) and
    /// MpfrSpMatC (of std::complex&lt;mpreal&gt;), bodies in native/sparse.cpp. Entries that can fail
    /// return a status that Check turns into an exception.
    /// </summary>
    public static class AnyLibSparse
    {
        /// <summary>
        /// Library name shared by every import here. ArbPrec.Resolve maps both this spelling and
        /// the one ending in .dll to libArbPrecNetGCCK8.so beside the assembly, so these entries
        /// reach the same loaded native library as the rest of the code.
        /// </summary>
        const string L = "ArbPrecNetGCCK8";

        public enum EigenLibSelection { sMpSpMatC = 15, sMpSpMat = 16 }

        /// <summary>Fills (sized n x m: setConstant fills ones, setLinSpaced 1, 2, ... down the
        /// columns, setRandom uniform in [0, 1)) and transforms of another matrix. Also reached
        /// as MpfrMatFlag.</summary>
        public enum MpfrMatFlag
        {
            setZero = 1, setConstant = 2, setIdentity = 3, Resize = 4, conservativeResize = 5,
            transpose = 6, adjoint = 7, conjugate = 8, setRandom = 9, setLinSpaced = 10,
            asDiagonal = 11, reverse = 12, replicate = 13, setRandomSymmetric = 15
        }

        /// <summary>Addition, Subtraction and MatrixMultiply compute a op b; the coefficient-wise
        /// ops and dot are called as (x, this) and compute this op x (dot: sum of conj(this) * x).</summary>
        public enum MatrixBasicArithmetic { Addition = 7, Subtraction = 8, MatrixMultiply = 9, cwiseQuotient = 10, cwiseProduct = 15, dot = 16 }

        /// <summary>
        /// These ten imports return handles, info values or nothing, and callers use them with no
        /// status check. A pointer from an Init entry is the handle that the Clear entry of the
        /// same kind, real or complex, takes back.
        /// </summary>
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Lib_EigenSparse_MpAny_Init_Func(int sel);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_EigenSparse_MpAny_Clear(int sel, IntPtr m);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_EigenSparse_MpAny_GetInfo(int sel, int type, IntPtr m);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern void EigenSparseLib_MpAny_SparseFromDense(int sel, IntPtr m, IntPtr dense);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern void EigenSparseLib_MpAny_DenseFromSparse(int sel, IntPtr dense, IntPtr m);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Lib_EigenSparse_MpAny_Cplx_Init_Func(int sel);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_EigenSparse_MpAny_Cplx_Clear(int sel, IntPtr m);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_EigenSparse_MpAny_Cplx_GetInfo(int sel, int type, IntPtr m);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern void EigenSparseLib_MpAny_Cplx_SparseFromDense(int sel, IntPtr m, IntPtr dense);
        [DllImport(L, CallingConvention = CallingConvention.Cdecl)] internal static extern void EigenSparseLib_MpAny_Cplx_DenseFromSparse(int sel, IntPtr dense, IntPtr m);

        /// <summary>
        /// The raw imports below are private and renamed through EntryPoint, so the wrapper methods
        /// further down can carry the native names themselves. A caller outside this class that
        /// uses those names always goes through Check.
        /// </summary>
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_SetSpecialValue", CallingConvention = CallingConvention.Cdecl)] static extern int SetSpecialValue(int sel, IntPtr m, int flag, int n, int k);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_SetSpecialValue2")] static extern int SetSpecialValue2(int sel, IntPtr r, int flag, int v, int h, int kind, IntPtr a);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_Get_Block", CallingConvention = CallingConvention.Cdecl)] static extern int Get_Block(int sel, IntPtr r, int flag, int i, int j, int p, int q, IntPtr a);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_Put_Block", CallingConvention = CallingConvention.Cdecl)] static extern int Put_Block(int sel, IntPtr m, int flag, int i, int j, int p, int q, IntPtr v);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_BasicArithmetic", CallingConvention = CallingConvention.Cdecl)] static extern int BasicArithmetic(int sel, IntPtr r, int op, IntPtr a, IntPtr b);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_Stats", CallingConvention = CallingConvention.Cdecl)] static extern int StatsOf(int sel, IntPtr r, int kind, int mode, IntPtr a);
        [DllImport(L, EntryPoint = "EigenSparseLib_MpAny_Solve", CallingConvention = CallingConvention.Cdecl)] static extern int Solve(int sel, IntPtr x, IntPtr a, IntPtr b, int kind);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_Cplx_SetSpecialValue", CallingConvention = CallingConvention.Cdecl)] static extern int CSetSpecialValue(int sel, IntPtr m, int flag, int n, int k);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2")] static extern int CSetSpecialValue2(int sel, IntPtr r, int flag, int v, int h, int kind, IntPtr a);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_Cplx_Get_Block", CallingConvention = CallingConvention.Cdecl)] static extern int CGet_Block(int sel, IntPtr r, int flag, int i, int j, int p, int q, IntPtr a);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_Cplx_Put_Block", CallingConvention = CallingConvention.Cdecl)] static extern int CPut_Block(int sel, IntPtr m, int flag, int i, int j, int p, int q, IntPtr v);
        [DllImport(L, EntryPoint = "Lib_EigenSparse_MpAny_Cplx_BasicArithmetic", CallingConvention = CallingConvention.Cdecl)] static extern int CBasicArithmetic(int sel, IntPtr r, int op, IntPtr a, IntPtr b);
        [DllImport(L, EntryPoint = "EigenSparseLib_MpAny_Cplx_Solve", CallingConvention = CallingConvention.Cdecl)] static extern int CSolve(int sel, IntPtr x, IntPtr a, IntPtr b, int kind);

        /// <summary>
        /// Maps a native status to an exception. Only 1, 2 and 3 throw; 0 and any other value fall
        /// out of the switch and return normally, so a further native code has no effect here
        /// unless a case is added for it.
        /// </summary>
        static void Check(int status)
        {
            switch (status)
            {
                // The first argument of this constructor is the parameter name; passing null
                // leaves it unset, so only the message text describes the failure.
                case 1: throw new ArgumentOutOfRangeException(null, "block or index outside the sparse matrix");
                case 2: throw new ArgumentException("matrix shapes do not fit the operation");
                case 3: throw new ArithmeticException("the sparse solver failed: singular matrix or no convergence");
            }
        }

        /// <summary>
        /// Each wrapper passes its arguments through unchanged and checks the status only after the
        /// native call has returned. It adds no argument checking of its own, so every exception
        /// reports what the native side returned.
        /// </summary>
        internal static void Lib_EigenSparse_MpAny_SetSpecialValue(int sel, IntPtr m, int flag, int n, int k) => Check(SetSpecialValue(sel, m, flag, n, k));
        internal static void Lib_EigenSparse_MpAny_SetSpecialValue2(int sel, IntPtr r, int flag, int v, int h, int kind, IntPtr a) => Check(SetSpecialValue2(sel, r, flag, v, h, kind, a));
        internal static void Lib_EigenSparse_MpAny_Get_Block(int sel, IntPtr r, int flag, int i, int j, int p, int q, IntPtr a) => Check(Get_Block(sel, r, flag, i, j, p, q, a));
        internal static void Lib_EigenSparse_MpAny_Put_Block(int sel, IntPtr m, int flag, int i, int j, int p, int q, IntPtr v) => Check(Put_Block(sel, m, flag, i, j, p, q, v));
        internal static void Lib_EigenSparse_MpAny_BasicArithmetic(int sel, IntPtr r, int op, IntPtr a, IntPtr b) => Check(BasicArithmetic(sel, r, op, a, b));
        internal static void Lib_EigenSparse_MpAny_Stats(int sel, IntPtr r, int kind, int mode, IntPtr a) => Check(StatsOf(sel, r, kind, mode, a));
        internal static void EigenSparseLib_MpAny_Solve(int sel, IntPtr x, IntPtr a, IntPtr b, int kind) => Check(Solve(sel, x, a, b, kind));
        internal static void Lib_EigenSparse_MpAny_Cplx_SetSpecialValue(int sel, IntPtr m, int flag, int n, int k) => Check(CSetSpecialValue(sel, m, flag, n, k));
        internal static void Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2(int sel, IntPtr r, int flag, int v, int h, int kind, IntPtr a) => Check(CSetSpecialValue2(sel, r, flag, v, h, kind, a));
        internal static void Lib_EigenSparse_MpAny_Cplx_Get_Block(int sel, IntPtr r, int flag, int i, int j, int p, int q, IntPtr a) => Check(CGet_Block(sel, r, flag, i, j, p, q, a));
        internal static void Lib_EigenSparse_MpAny_Cplx_Put_Block(int sel, IntPtr m, int flag, int i, int j, int p, int q, IntPtr v) => Check(CPut_Block(sel, m, flag, i, j, p, q, v));
        internal static void Lib_EigenSparse_MpAny_Cplx_BasicArithmetic(int sel, IntPtr r, int op, IntPtr a, IntPtr b) => Check(CBasicArithmetic(sel, r, op, a, b));
        internal static void EigenSparseLib_MpAny_Cplx_Solve(int sel, IntPtr x, IntPtr a, IntPtr b, int kind) => Check(CSolve(sel, x, a, b, kind));

        /// <summary>Print of the dense matrices with a title and the given significant digits,
        /// as MpfrSpMat.Print and MpfrSpMatC.Print call it.</summary>
        internal static void Print(this MpfrMat m, string Title, int digits = 6) => Print(Title, m.ToString(), digits);
        internal static void Print(this MpfrMatC m, string Title, int digits = 6) => Print(Title, m.ToString(), digits);

        /// <summary>
        /// Writes the title on its own line, then the matrix text with only its number tokens
        /// replaced.
        /// </summary>
        static void Print(string Title, string text, int digits)
        {
            Console.WriteLine(Title);
            // The pattern matches each maximal run of characters that are not whitespace,
            // parentheses or commas, which leaves each number as one token. Every token is passed
            // to mreal.t, and the result is printed with the format "%.<digits>RG", so digits = 3
            // gives "%.3RG". The spaces, newlines, parentheses and commas around the tokens are
            // copied unchanged, and Console.Write adds no final newline, so the text's own ending
            // decides where the next output starts.
            Console.Write(Regex.Replace(text, @"[^\s(),]+", t => mreal.t(t.Value).Get_Num_Str("%." + digits + "RG")));
        }
    }
}
