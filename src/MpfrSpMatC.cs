/*
 * Complex-valued counterpart of the real sparse wrapper. It holds one native handle, created
 * through the Cplx entry points with the sMpSpMatC selector and released in the finalizer. It
 * exchanges data with MpfrMatC for dense conversion, printing and solver input and output. Methods
 * that yield a matrix build an empty MpfrSpMatC or MpfrMatC first and pass its handle as the
 * output slot ahead of the inputs, while setters, fills and resizes write into this object's own
 * handle. Each group of methods reuses one entry point and varies only in its flag, kind or int
 * slot values, and no statistics methods are offered.
 */
using System;
using System.Runtime.ExceptionServices;

namespace ArbPrecNet
{
    /// <summary>
    /// A reference type over a single handle, so assignment shares it. MpfrSpMatC(MpfrSpMatC)
    /// produces a second handle, filled through Put_Block.
    /// </summary>
    public class MpfrSpMatC
    {
        /// <summary>
        /// Runs ArbPrec.Init before the complex handle is requested, on every construction,
        /// including the empty temporaries that results are written into.
        /// </summary>
        private void Init() { ArbPrec.Init(); mpPtr = AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Init_Func((int)AnyLibSparse.EigenLibSelection.sMpSpMatC); }
        /// <summary>
        /// Requests an empty complex handle, then applies the Resize flag with m and n exactly as
        /// given.
        /// </summary>
        private void Init(int m, int n = 1)
        {
            Init();
            int ResizeFlag = (int)AnyLibSparse.MpfrMatFlag.Resize;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, ResizeFlag, m, n);
        }

        /// <summary>
        /// Complex native handle, owned by the wrapper until the finalizer passes it to the Cplx
        /// Clear call. Other wrappers read it directly when building native calls.
        /// </summary>
        public IntPtr mpPtr = System.IntPtr.Zero;
        public MpfrSpMatC()
        { Init(); }

        public MpfrSpMatC(int m, int n)
        { Init(m, n); }

        /// <summary>
        /// Put_Block with flag 0 and zero coordinates fills the new handle from src and leaves
        /// src's handle in place.
        /// </summary>
        public MpfrSpMatC(MpfrSpMatC src)
        {
            Init();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }

        /// <summary>
        /// Converts a dense complex MpfrMatC into this new sparse handle, with the output slot
        /// passed first.
        /// </summary>
        public MpfrSpMatC(MpfrMatC src)
        {
            Init();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_SparseFromDense((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, src.mpPtr);
        }

        /// <summary>
        /// This is the only cleanup point, and it runs when the collector reaches the wrapper.
        /// Results from the many methods that return temporaries hold native memory until then.
        /// </summary>
        ~MpfrSpMatC()
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Clear((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr); }

        /// <summary>
        /// Returns a new MpfrMatC wrapper filled from this handle through the Cplx DenseFromSparse
        /// call.
        /// </summary>
        public MpfrMatC ToDense()
        {
            MpfrMatC mtemp = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_DenseFromSparse((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mtemp.mpPtr, mpPtr);
            return mtemp;
        }

        /// <summary>
        /// Makes a dense conversion on every call, then defers to MpfrMatC.Print with the same
        /// digits value.
        /// </summary>
        public void Print(string Title, int digits = 6)
        {
            MpfrMatC mtemp = ToDense();
            mtemp.Print(Title, digits);
        }
        #region  Matrix Accessors

        /// <summary>
        /// rows, cols and size each issue a Cplx GetInfo query keyed by a Stats value, and none of
        /// them caches the result.
        /// </summary>
        public int rows
        {
            get
            { int type = (int)Stats.rows;return AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_GetInfo((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, type, mpPtr); }
        }

        public int cols
        {
            get
            { int type = (int)Stats.cols; return AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_GetInfo((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, type, mpPtr); }
        }

        public int size
        {
            get
            { int type = (int)Stats.size; return AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_GetInfo((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, type, mpPtr); }
        }

        /// <summary>
        /// Extracts into a fresh wrapper with the sGetblock flag. The four ints are not checked
        /// against the matrix size here.
        /// </summary>
        public MpfrSpMatC get_block(int i, int j, int p, int q)
        {
            MpfrSpMatC mtemp = new MpfrSpMatC();
            int flag = (int)SpGetMatFlag.sGetblock;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mtemp.mpPtr, flag, i, j, p, q, mpPtr);
            return mtemp;
        }

        /// <summary>
        /// Writes value into this matrix in place at the given coordinates, using the same
        /// sGetblock value that get_block sends.
        /// </summary>
        public void set_block(int i, int j, int p, int q, MpfrSpMatC value)
        {
            int flag = (int)SpGetMatFlag.sGetblock;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, flag, i, j, p, q, value.mpPtr);
        }

        /// <summary>
        /// The row index sits in the third int slot, with 1 in the fourth and zeros before it.
        /// get_row(2) sends sRow, 0, 0, 2, 1.
        /// </summary>
        public MpfrSpMatC get_row(int i)
        {
            MpfrSpMatC mtemp = new MpfrSpMatC();
            int flag = (int)SpGetMatFlag.sRow;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mtemp.mpPtr, flag, 0, 0, i, 1, mpPtr);
            return mtemp;
        }

        public void set_row(int i, MpfrSpMatC value)
        {
            int flag = (int)SpGetMatFlag.sRow;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, flag, 0, 0, i, 1, value.mpPtr);
        }

        /// <summary>
        /// Column j uses the same third slot as a row index, and only the sCol flag separates the
        /// two.
        /// </summary>
        public MpfrSpMatC get_col(int j)
        {
            MpfrSpMatC mtemp = new MpfrSpMatC();
            int flag = (int)SpGetMatFlag.sCol;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mtemp.mpPtr, flag, 0, 0, j, 1, mpPtr);
            return mtemp;
        }

        public void set_col(int j, MpfrSpMatC value)
        {
            int flag = (int)SpGetMatFlag.sCol;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, flag, 0, 0, j, 1, value.mpPtr);
        }

        /// <summary>
        /// The offset q goes in the fourth slot. With the default, the call carries four zeros and
        /// sDiagonaloffset.
        /// </summary>
        public MpfrSpMatC get_diagonal(int q = 0)
        {
            MpfrSpMatC mtemp = new MpfrSpMatC();
            int flag = (int)SpGetMatFlag.sDiagonaloffset;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mtemp.mpPtr, flag, 0, 0, 0, q, mpPtr);
            return mtemp;
        }

        public void set_diagonal(int q, MpfrSpMatC value)
        {
            int flag = (int)SpGetMatFlag.sDiagonaloffset;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, flag, 0, 0, 0, q, value.mpPtr);
        }

        /// <summary>
        /// View takes any int, lower by default, and is placed in the fourth slot next to the
        /// sTriangularView flag.
        /// </summary>
        public MpfrSpMatC get_triangularView(int View = (int)SpViewMatFlag.sView_Lower)
        {
            MpfrSpMatC mtemp = new MpfrSpMatC();
            int flag = (int)SpGetMatFlag.sTriangularView;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mtemp.mpPtr, flag, 0, 0, 0, View, mpPtr);
            return mtemp;
        }

        /// <summary>
        /// Writes value into this matrix for the chosen view, using the same slot layout as the
        /// getter.
        /// </summary>
        public void set_triangularView(int View, MpfrSpMatC value)
        {
            int flag = (int)SpGetMatFlag.sTriangularView;
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, flag, 0, 0, 0, View, value.mpPtr);
        }

        #endregion

        #region Matrix Operations

        /// <summary>
        /// The fill methods pass two sizes and a MpfrMatFlag code to the Cplx SetSpecialValue call
        /// and change this matrix in place.
        /// </summary>
        public void setZero(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.setZero, n, m); }

        /// <summary>
        /// Sends setConstant with only the sizes; no constant is supplied from this side.
        /// </summary>
        public void setOnes(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.setConstant, n, m); }
        public void setIdentity(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.setIdentity, n, m); }

        public void resize(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.Resize, n, m); }

        /// <summary>
        /// Differs from resize only in sending the conservativeResize flag.
        /// </summary>
        public void conservative_resize(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.conservativeResize, n, m); }

        public void Random(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.setRandom, n, m); }

        /// <summary>
        /// Passes n twice, so the requested shape is square.
        /// </summary>
        public void RandomSymmetric(int n)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.setRandomSymmetric, n, n); }

        // a = [b..c]
        public void FillLinear(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.setLinSpaced, n, m); }

        // a.ResizeLike(b);
        public void ResizeLike(MpfrSpMatC m1)
        { AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, mpPtr, (int)MpfrMatFlag.Resize, 0, 0, 0, m1.mpPtr); }

        // a = b.asDiagonal();
        public MpfrSpMatC asDiagonal()
        {
            // Transforms fill a new wrapper: its handle is the output, three zero ints follow the
            // flag, and this handle is the last argument.
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.asDiagonal, 0, 0, 0, mpPtr);
            return retmat;
        }

        // a = b.adjoint();
        public MpfrSpMatC adjoint()
        {
            // For complex entries, adjoint, conjugate and transpose give different results, so the
            // flag chosen in each of these methods matters.
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.adjoint, 0, 0, 0, mpPtr);
            return retmat;
        }

        // a = b.conjugate();
        public MpfrSpMatC conjugate()
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.conjugate, 0, 0, 0, mpPtr);
            return retmat;
        }

        // a = b.transpose();
        public MpfrSpMatC transpose()
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.transpose, 0, 0, 0, mpPtr);
            return retmat;
        }

        // a = b.reverse();
        public MpfrSpMatC reverse_full()
        {
            // The reverse kind goes in the fourth slot, and the full, row and column variants
            // share the reverse flag.
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.reverse, 0, 0, (int)MpfrReverseKind.ReverseFull, mpPtr);
            return retmat;
        }

        public MpfrSpMatC reverse_rowwise()
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.reverse, 0, 0, (int)MpfrReverseKind.ReverseByRow, mpPtr);
            return retmat;
        }

        public MpfrSpMatC reverse_colwise()
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.reverse, 0, 0, (int)MpfrReverseKind.ReverseByCol, mpPtr);
            return retmat;
        }

        // a = b.replicate();
        public MpfrSpMatC replicate_full(int Vertical, int Horizontal)
        {
            // replicate_full(3, 2) sends 3 and 2 as Vertical and Horizontal with ReplicateFull.
            // The row-wise and column-wise forms send 0 for the count they do not use.
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.replicate, Vertical, Horizontal, (int)SpReplicateKind.ReplicateFull, mpPtr);
            return retmat;
        }
        public MpfrSpMatC replicate_rowwise(int Vertical)
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.replicate, Vertical, 0, (int)SpReplicateKind.ReplicateByRow, mpPtr);
            return retmat;
        }
        public MpfrSpMatC replicate_colwise(int Horizontal)
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)MpfrMatFlag.replicate, 0, Horizontal, (int)SpReplicateKind.ReplicateByCol, mpPtr);
            return retmat;
        }
        #endregion Matrix Operations

        #region Simple Arithmetic

        /// <summary>
        /// The operators return a new wrapper. A null operand throws NullReferenceException when
        /// its mpPtr is read, before any native call, and handling of mismatched sizes is left to
        /// the native side.
        /// </summary>
        public static MpfrSpMatC operator +(MpfrSpMatC M1, MpfrSpMatC M2)
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.Addition, M1.mpPtr, M2.mpPtr);
            return retmat;
        }

        public static MpfrSpMatC operator -(MpfrSpMatC m1, MpfrSpMatC m2)
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.Subtraction, m1.mpPtr, m2.mpPtr);
            return retmat;
        }

        /// <summary>
        /// Passes the left operand first, because matrix products do not commute.
        /// </summary>
        public static MpfrSpMatC operator *(MpfrSpMatC m1, MpfrSpMatC m2)
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.MatrixMultiply, m1.mpPtr, m2.mpPtr);
            return retmat;
        }
        #endregion Simple Arithmetic

        #region Matrix Products

        // retmat = a.cwiseproduct(b)

        public MpfrSpMatC cwiseProduct(MpfrSpMatC x)
        {
            // Puts x in the first operand slot and this matrix in the second, the reverse of the
            // order the operators use.
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.cwiseProduct, x.mpPtr, mpPtr);
            return retmat;
        }

        // retmat = a.dot(b) // dot product 'a*b
        public MpfrSpMatC dotProduct(MpfrSpMatC x)
        {
            // The dot result comes back wrapped as a sparse complex matrix, not as a scalar.
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.dot, x.mpPtr, mpPtr);
            return retmat;
        }

        /// <summary>
        /// Which operand divides which follows the native slot meaning, with x first and this
        /// matrix second, so keep that order when editing.
        /// </summary>
        public MpfrSpMatC cwiseQuotient(MpfrSpMatC x)
        {
            MpfrSpMatC retmat = new MpfrSpMatC();
            AnyLibSparse.Lib_EigenSparse_MpAny_Cplx_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.cwiseQuotient, x.mpPtr, mpPtr);
            return retmat;
        }

        #endregion Matrix Products

        // Least square solver, return x approx = inv(a) * b
        public MpfrMatC solve(MpfrMatC b)
        {
            // Sends the SolveSparseQR kind, which SparseQR_Solver also sends, so the two methods
            // issue the same call. b and the result are dense complex wrappers.
            MpfrMatC retmat = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SolveSparseQR);
            return retmat;
        }

        /// <summary>
        /// The solver methods differ only in the SpSolverKind value they send. None checks that the
        /// matrix meets the method's needs, such as being Hermitian positive definite for LLT.
        /// </summary>
        public MpfrMatC SimplicialLLT_Solver(MpfrMatC b)
        {
            MpfrMatC retmat = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SimplicialLLT_Solver);
            return retmat;
        }

        public MpfrMatC SimplicialLDLT_Solver(MpfrMatC b)
        {
            MpfrMatC retmat = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SimplicialLDLT_Solver);
            return retmat;
        }

        public MpfrMatC SparseLU_Solver(MpfrMatC b)
        {
            MpfrMatC retmat = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SparseLU_Solver);
            return retmat;
        }

        public MpfrMatC SparseQR_Solver(MpfrMatC b)
        {
            MpfrMatC retmat = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SolveSparseQR);
            return retmat;
        }

        /// <summary>
        /// The conjugate gradient kinds are iterative, and nothing here sets a tolerance or an
        /// iteration limit.
        /// </summary>
        public MpfrMatC ConjugateGradient_Solver(MpfrMatC b)
        {
            MpfrMatC retmat = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.ConjugateGradient_Solver);
            return retmat;
        }
        public MpfrMatC LeastSquaresConjugateGradient_Solver(MpfrMatC b)
        {
            MpfrMatC retmat = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.LeastSquaresConjugateGradient_Solver);
            return retmat;
        }

        /// <summary>
        /// BiCGSTAB is also iterative and, like the other kinds, receives an empty output wrapper,
        /// this matrix and b.
        /// </summary>
        public MpfrMatC BiCGSTAB_Solver(MpfrMatC b)
        {
            MpfrMatC retmat = new MpfrMatC();
            AnyLibSparse.EigenSparseLib_MpAny_Cplx_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMatC, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.BiCGSTAB_Solver);
            return retmat;
        }
    }
}
