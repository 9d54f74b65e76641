/*
 * Wraps a native sparse matrix of real multiple-precision values behind an IntPtr handle and
 * forwards its operations to AnyLibSparse entry points, passing the sMpSpMat selector first on
 * each call. Each instance gets its handle in Init, after ArbPrec.Init, and hands it to Clear only
 * in the finalizer. Methods that yield a matrix first construct an empty MpfrSpMat or MpfrMat and
 * pass its handle to the native call as the output slot, ahead of this object's handle as input.
 * Setters, fills and resizes write into this object's own handle instead. Accessors, fills,
 * transforms, arithmetic, statistics and solvers differ only in the flag, kind or int slot values
 * they send.
 */
using System;
using System.Runtime.ExceptionServices;

namespace ArbPrecNet
{
    /// <summary>
    /// Holds a single native handle, and the class is a reference type, so assigning a variable
    /// shares that handle and both names see every in-place change. The MpfrSpMat(MpfrSpMat)
    /// constructor is the way to get a second handle.
    /// </summary>
    public class MpfrSpMat
    {
        /// <summary>
        /// Calls ArbPrec.Init before requesting a new sparse handle, so the shared setup runs first
        /// on every construction. That includes the empty temporaries the methods below create. The
        /// returned pointer replaces the IntPtr.Zero the field starts with.
        /// </summary>
        private void Init() { ArbPrec.Init(); mpPtr = AnyLibSparse.Lib_EigenSparse_MpAny_Init_Func((int)AnyLibSparse.EigenLibSelection.sMpSpMat); }
        /// <summary>
        /// Allocates an empty handle, then resizes it through the Resize flag to m by n. The sizes
        /// reach the native call exactly as passed, with no check here for zero or negative values.
        /// </summary>
        private void Init(int m, int n = 1)
        {
            Init();
            int ResizeFlag = (int)AnyLibSparse.MpfrMatFlag.Resize;
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, ResizeFlag, m, n);
        }

        /// <summary>
        /// Native handle owned by this instance and passed to Clear by the finalizer. It is public
        /// so that operators and other wrappers can place it in input or output slots. A raw copy
        /// of it kept after this wrapper is finalized refers to a handle that has already been
        /// cleared.
        /// </summary>
        public IntPtr mpPtr = System.IntPtr.Zero;
        public MpfrSpMat()
        { Init(); }

        public MpfrSpMat(int m, int n)
        { Init(m, n); }

        /// <summary>
        /// Fills the new handle from src through Put_Block, using flag 0 and all four coordinates
        /// 0; set_block uses the same call with a named flag. src keeps its own handle.
        /// </summary>
        public MpfrSpMat(MpfrSpMat src)
        {
            Init();
            AnyLibSparse.Lib_EigenSparse_MpAny_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, 0, 0, 0, 0, 0, src.mpPtr);
        }

        /// <summary>
        /// Builds the sparse handle from a dense MpfrMat. The destination goes first and the dense
        /// source second, the output-before-input order that every result-writing native call in
        /// this class follows.
        /// </summary>
        public MpfrSpMat(MpfrMat src)
        {
            Init();
            AnyLibSparse.EigenSparseLib_MpAny_SparseFromDense((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, src.mpPtr);
        }

        /// <summary>
        /// Runs on the finalizer thread whenever the collector reclaims the wrapper, and nothing
        /// releases the handle earlier. Every temporary returned by the methods below therefore
        /// holds native memory until it is collected.
        /// </summary>
        ~MpfrSpMat()
        { AnyLibSparse.Lib_EigenSparse_MpAny_Clear((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr); }

        /// <summary>
        /// Returns a new MpfrMat wrapper with its own handle, filled by DenseFromSparse with the
        /// destination passed before the source.
        /// </summary>
        public MpfrMat ToDense()
        {
            MpfrMat mtemp = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_DenseFromSparse((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mtemp.mpPtr, mpPtr);
            return mtemp;
        }

        /// <summary>
        /// Each call converts the whole matrix to dense first, so its cost follows rows times
        /// columns rather than the number of stored entries. digits goes to MpfrMat.Print
        /// unchanged.
        /// </summary>
        public void Print(string Title, int digits = 6)
        {
            MpfrMat mtemp = ToDense();
            mtemp.Print(Title, digits);
        }

        #region  Matrix Accessors

        /// <summary>
        /// Each read of rows, cols or size is a separate native GetInfo query keyed by a Stats
        /// value. Nothing is cached, so inside loops read the value once into a local.
        /// </summary>
        public int rows
        {
            get
            { int type = (int)Stats.rows;return AnyLibSparse.Lib_EigenSparse_MpAny_GetInfo((int)AnyLibSparse.EigenLibSelection.sMpSpMat, type, mpPtr); }
        }

        public int cols
        {
            get
            { int type = (int)Stats.cols; return AnyLibSparse.Lib_EigenSparse_MpAny_GetInfo((int)AnyLibSparse.EigenLibSelection.sMpSpMat, type, mpPtr); }
        }

        public int size
        {
            get
            { int type = (int)Stats.size; return AnyLibSparse.Lib_EigenSparse_MpAny_GetInfo((int)AnyLibSparse.EigenLibSelection.sMpSpMat, type, mpPtr); }
        }

        /// <summary>
        /// Fills a new sparse matrix from this one using the sGetblock flag. i, j, p and q reach
        /// the native call unchanged and are not validated here.
        /// </summary>
        public MpfrSpMat get_block(int i, int j, int p, int q)
        {
            MpfrSpMat mtemp = new MpfrSpMat();
            int flag = (int)SpGetMatFlag.sGetblock;
            AnyLibSparse.Lib_EigenSparse_MpAny_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mtemp.mpPtr, flag, i, j, p, q, mpPtr);
            return mtemp;
        }

        /// <summary>
        /// Writes value into this matrix in place through Put_Block. It sends the same sGetblock
        /// flag that get_block uses, so reading and writing are told apart by the entry point, not
        /// by the flag.
        /// </summary>
        public void set_block(int i, int j, int p, int q, MpfrSpMat value)
        {
            int flag = (int)SpGetMatFlag.sGetblock;
            AnyLibSparse.Lib_EigenSparse_MpAny_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, flag, i, j, p, q, value.mpPtr);
        }

        /// <summary>
        /// Uses the shared block entry point with the first two coordinates set to 0, the row index
        /// in the third slot and 1 in the fourth. For get_row(3) the native call receives sRow, 0,
        /// 0, 3, 1.
        /// </summary>
        public MpfrSpMat get_row(int i)
        {
            MpfrSpMat mtemp = new MpfrSpMat();
            int flag = (int)SpGetMatFlag.sRow;
            AnyLibSparse.Lib_EigenSparse_MpAny_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mtemp.mpPtr, flag, 0, 0, i, 1, mpPtr);
            return mtemp;
        }

        /// <summary>
        /// Mirrors get_row, using the same flag and slot layout, with value's handle as the source
        /// written into this matrix.
        /// </summary>
        public void set_row(int i, MpfrSpMat value)
        {
            int flag = (int)SpGetMatFlag.sRow;
            AnyLibSparse.Lib_EigenSparse_MpAny_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, flag, 0, 0, i, 1, value.mpPtr);
        }

        /// <summary>
        /// The column index goes in the same third slot that the row accessors use, so only the
        /// sCol flag tells the two apart.
        /// </summary>
        public MpfrSpMat get_col(int j)
        {
            MpfrSpMat mtemp = new MpfrSpMat();
            int flag = (int)SpGetMatFlag.sCol;
            AnyLibSparse.Lib_EigenSparse_MpAny_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mtemp.mpPtr, flag, 0, 0, j, 1, mpPtr);
            return mtemp;
        }

        public void set_col(int j, MpfrSpMat value)
        {
            int flag = (int)SpGetMatFlag.sCol;
            AnyLibSparse.Lib_EigenSparse_MpAny_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, flag, 0, 0, j, 1, value.mpPtr);
        }

        /// <summary>
        /// The offset q goes in the fourth slot, not the third. With the default, the call carries
        /// sDiagonaloffset and four zeros.
        /// </summary>
        public MpfrSpMat get_diagonal(int q = 0)
        {
            MpfrSpMat mtemp = new MpfrSpMat();
            int flag = (int)SpGetMatFlag.sDiagonaloffset;
            AnyLibSparse.Lib_EigenSparse_MpAny_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mtemp.mpPtr, flag, 0, 0, 0, q, mpPtr);
            return mtemp;
        }

        /// <summary>
        /// Writes value along the diagonal chosen by q, into this matrix in place, using the same
        /// slot layout as get_diagonal.
        /// </summary>
        public void set_diagonal(int q, MpfrSpMat value)
        {
            int flag = (int)SpGetMatFlag.sDiagonaloffset;
            AnyLibSparse.Lib_EigenSparse_MpAny_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, flag, 0, 0, 0, q, value.mpPtr);
        }

        /// <summary>
        /// View is a plain int holding an SpViewMatFlag value, lower by default, and is placed in
        /// the fourth slot. Any int is accepted and forwarded as it is.
        /// </summary>
        public MpfrSpMat get_triangularView(int View = (int)SpViewMatFlag.sView_Lower)
        {
            MpfrSpMat mtemp = new MpfrSpMat();
            int flag = (int)SpGetMatFlag.sTriangularView;
            AnyLibSparse.Lib_EigenSparse_MpAny_Get_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mtemp.mpPtr, flag, 0, 0, 0, View, mpPtr);
            return mtemp;
        }

        /// <summary>
        /// Uses the View slot layout of get_triangularView but writes value into this matrix in
        /// place.
        /// </summary>
        public void set_triangularView(int View, MpfrSpMat value)
        {
            int flag = (int)SpGetMatFlag.sTriangularView;
            AnyLibSparse.Lib_EigenSparse_MpAny_Put_Block((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, flag, 0, 0, 0, View, value.mpPtr);
        }

        #endregion

        #region Matrix Operations

        /// <summary>
        /// The fill and resize methods send a MpfrMatFlag code and the two sizes n and m to
        /// SetSpecialValue, and they change this handle in place.
        /// </summary>
        public void setZero(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.setZero, n, m); }

        /// <summary>
        /// Selects the setConstant flag. Only the two sizes cross the boundary; no value argument
        /// is supplied from this side.
        /// </summary>
        public void setOnes(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.setConstant, n, m); }
        public void setIdentity(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.setIdentity, n, m); }

        public void resize(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.Resize, n, m); }

        /// <summary>
        /// Identical to resize except for the conservativeResize flag it sends.
        /// </summary>
        public void conservative_resize(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.conservativeResize, n, m); }

        public void Random(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.setRandom, n, m); }

        /// <summary>
        /// Passes n for both sizes, so the requested shape is always n by n.
        /// </summary>
        public void RandomSymmetric(int n)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.setRandomSymmetric, n, n); }

        // a = [b..c]
        public void FillLinear(int n, int m)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.setLinSpaced, n, m); }

        // a.ResizeLike(b);
        public void ResizeLike(MpfrSpMat m1)
        { AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, mpPtr, (int)MpfrMatFlag.Resize, 0, 0, 0, m1.mpPtr); }

        // a = b.asDiagonal();
        public MpfrSpMat asDiagonal()
        {
            // The result goes into a fresh wrapper whose handle is the output slot of
            // SetSpecialValue2, with three zero ints and this handle as the source. The transforms
            // below repeat this pattern and change only the flag or the kind slot.
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.asDiagonal, 0, 0, 0, mpPtr);
            return retmat;
        }

        // a = b.adjoint();
        public MpfrSpMat adjoint()
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.adjoint, 0, 0, 0, mpPtr);
            return retmat;
        }

        // a = b.conjugate();
        public MpfrSpMat conjugate()
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.conjugate, 0, 0, 0, mpPtr);
            return retmat;
        }

        // a = b.transpose();
        public MpfrSpMat transpose()
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.transpose, 0, 0, 0, mpPtr);
            return retmat;
        }

        // a = b.reverse();
        public MpfrSpMat reverse_full()
        {
            // The fourth int slot picks the kind of reversal. The full, row-wise and column-wise
            // variants all send the reverse flag with zero counts.
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.reverse, 0, 0, (int)MpfrReverseKind.ReverseFull, mpPtr);
            return retmat;
        }

        public MpfrSpMat reverse_rowwise()
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.reverse, 0, 0, (int)MpfrReverseKind.ReverseByRow, mpPtr);
            return retmat;
        }

        public MpfrSpMat reverse_colwise()
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.reverse, 0, 0, (int)MpfrReverseKind.ReverseByCol, mpPtr);
            return retmat;
        }

        // a = b.replicate();
        public MpfrSpMat replicate_full(int Vertical, int Horizontal)
        {
            // Vertical goes in the first int slot, Horizontal in the second and the replicate kind
            // in the third. replicate_full(2, 3) sends 2, 3, ReplicateFull.
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.replicate, Vertical, Horizontal, (int)SpReplicateKind.ReplicateFull, mpPtr);
            return retmat;
        }
        /// <summary>
        /// Sends Horizontal as 0, so replicate_rowwise(4) sends 4, 0, ReplicateByRow.
        /// </summary>
        public MpfrSpMat replicate_rowwise(int Vertical)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.replicate, Vertical, 0, (int)SpReplicateKind.ReplicateByRow, mpPtr);
            return retmat;
        }
        /// <summary>
        /// Sends Vertical as 0 and puts Horizontal in the second slot, with ReplicateByCol.
        /// </summary>
        public MpfrSpMat replicate_colwise(int Horizontal)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_SetSpecialValue2((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MpfrMatFlag.replicate, 0, Horizontal, (int)SpReplicateKind.ReplicateByCol, mpPtr);
            return retmat;
        }
        #endregion Matrix Operations

        #region Simple Arithmetic

        /// <summary>
        /// Returns a new matrix and does not reassign either operand variable. A null operand
        /// throws NullReferenceException when its mpPtr is read, before any native call is made.
        /// Checking that the sizes are compatible is left to the native side.
        /// </summary>
        public static MpfrSpMat operator +(MpfrSpMat M1, MpfrSpMat M2)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.Addition, M1.mpPtr, M2.mpPtr);
            return retmat;
        }

        public static MpfrSpMat operator -(MpfrSpMat m1, MpfrSpMat m2)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.Subtraction, m1.mpPtr, m2.mpPtr);
            return retmat;
        }

        /// <summary>
        /// Passes the left operand first, which matters because matrix products do not commute.
        /// </summary>
        public static MpfrSpMat operator *(MpfrSpMat m1, MpfrSpMat m2)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.MatrixMultiply, m1.mpPtr, m2.mpPtr);
            return retmat;
        }
        #endregion Simple Arithmetic

        #region Matrix Products

        // retmat = a.cwiseproduct(b)

        public MpfrSpMat cwiseProduct(MpfrSpMat x)
        {
            // Puts x in the first operand slot and this matrix in the second, the reverse of the
            // operators above. For an element-wise product the order does not change the values.
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.cwiseProduct, x.mpPtr, mpPtr);
            return retmat;
        }

        // retmat = a.dot(b) // dot product 'a*b
        public MpfrSpMat dotProduct(MpfrSpMat x)
        {
            // The result comes back as a sparse matrix wrapper rather than a scalar, so read it
            // through ToDense or Print.
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.dot, x.mpPtr, mpPtr);
            return retmat;
        }
        /// <summary>
        /// Sends x first and this matrix second. For a quotient, the slot order decides which
        /// operand divides which, so keep this order when editing the call.
        /// </summary>
        public MpfrSpMat cwiseQuotient(MpfrSpMat x)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_BasicArithmetic((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)AnyLibSparse.MatrixBasicArithmetic.cwiseQuotient, x.mpPtr, mpPtr);
            return retmat;
        }

        #endregion Matrix Products

        #region  Statistics
        // retmat = a.sum()); // partialmode: No=0 ; Coeff total = 1 ; Columns=2(vector of coefficient of column sums) ; Rows= 3(vector of coefficient of row sums)
        public MpfrSpMat sum(int PartialMode)
        {
            // PartialMode is forwarded unchecked as an int, and the shape of the new result matrix
            // depends on it.
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_Stats((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MatrixStatistics.sum, PartialMode, mpPtr);
            return retmat;
        }

        // retmat = a.prod());
        public MpfrSpMat prod(int PartialMode)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_Stats((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MatrixStatistics.prod, PartialMode, mpPtr);
            return retmat;
        }

        // retmat = m.mean());
        public MpfrSpMat mean(int PartialMode)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_Stats((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MatrixStatistics.mean, PartialMode, mpPtr);
            return retmat;
        }
        // retmat = a.minCoeff());
        public MpfrSpMat minCoeff(int PartialMode)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_Stats((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MatrixStatistics.minCoeff, PartialMode, mpPtr);
            return retmat;
        }

        // retmat = a.maxCoeff());
        public MpfrSpMat maxCoeff(int PartialMode)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_Stats((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MatrixStatistics.maxCoeff, PartialMode, mpPtr);
            return retmat;
        }

        // retmat = a.squaredNorm());
        public MpfrSpMat squaredNorm(int PartialMode)
        {
            // The statistics methods share one Stats entry point and differ only in the
            // MatrixStatistics code they send. The receiver is always passed as the source and the
            // new wrapper as the output.
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_Stats((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MatrixStatistics.squaredNorm, PartialMode, mpPtr);
            return retmat;
        }

        // retmat = a.Norm());
        public MpfrSpMat Norm(int PartialMode)
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_Stats((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MatrixStatistics.Norm, PartialMode, mpPtr);
            return retmat;
        }

        // retmat = a.stableNorm());
        public MpfrSpMat stableNorm(int PartialMode)   
        {
            MpfrSpMat retmat = new MpfrSpMat();
            AnyLibSparse.Lib_EigenSparse_MpAny_Stats((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, (int)MatrixStatistics.stableNorm, PartialMode, mpPtr);
            return retmat;
        }

        // Least square solver, return x approx = inv(a) * b
        public MpfrMat solve(MpfrMat b)
        {
            // Sends the SolveSparseQR kind, the same one SparseQR_Solver uses, so the two methods
            // make identical calls. b and the result are dense MpfrMat wrappers.
            MpfrMat retmat = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SolveSparseQR);
            return retmat;
        }

        /// <summary>
        /// Each solver makes one Solve call with an empty output wrapper, this matrix as the
        /// system, b as the right-hand side and a SpSolverKind value last. Nothing here checks that
        /// the matrix suits the chosen method, such as being symmetric positive definite for LLT.
        /// </summary>
        public MpfrMat SimplicialLLT_Solver(MpfrMat b)
        {
            MpfrMat retmat = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SimplicialLLT_Solver);
            return retmat;
        }
        public MpfrMat SimplicialLDLT_Solver(MpfrMat b)
        {
            MpfrMat retmat = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SimplicialLDLT_Solver);
            return retmat;
        }

        public MpfrMat SparseLU_Solver(MpfrMat b)
        {
            MpfrMat retmat = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SparseLU_Solver);
            return retmat;
        }

        public MpfrMat SparseQR_Solver(MpfrMat b)
        {
            MpfrMat retmat = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.SolveSparseQR);
            return retmat;
        }

        /// <summary>
        /// The conjugate gradient kinds are iterative, and nothing here sets a tolerance or an
        /// iteration limit.
        /// </summary>
        public MpfrMat ConjugateGradient_Solver(MpfrMat b)
        {
            MpfrMat retmat = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.ConjugateGradient_Solver);
            return retmat;
        }
        public MpfrMat LeastSquaresConjugateGradient_Solver(MpfrMat b)
        {
            MpfrMat retmat = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.LeastSquaresConjugateGradient_Solver);
            return retmat;
        }

        /// <summary>
        /// BiCGSTAB is also an iterative kind and gets the same argument layout as the other
        /// solvers.
        /// </summary>
        public MpfrMat BiCGSTAB_Solver(MpfrMat b)
        {
            MpfrMat retmat = new MpfrMat();
            AnyLibSparse.EigenSparseLib_MpAny_Solve((int)AnyLibSparse.EigenLibSelection.sMpSpMat, retmat.mpPtr, mpPtr, b.mpPtr, (int)SpSolverKind.BiCGSTAB_Solver);
            return retmat;
        }
        #endregion  Statistics
    }
}
