/*
 * Adds matrix decompositions, eigen-solvers, polynomial and FFT routines to generic matrix types,
 * plus static constructors for special matrices. Nearly every method creates an empty result
 * object of a generic return type and hands it to an Interop entry point. It passes a type id from
 * GMITypes and the operand matrices with it, then returns the object once the native call has
 * filled it. fpMatMethods2 is extended by fpMatMethods3, which both RealMatMethods3 and
 * CplxMatMethods extend, so real and complex matrices share one set of routines. Each of the last
 * two adds its own eigen, polynomial and FFT calls. Only the complex class reads and writes parts
 * of a matrix directly, by passing raw mpPtr pointers to a conversion routine.
 */
using System;

namespace ArbPrecNet
{
    /// <summary>
    /// The new() constraints on the return types let each method construct its result object before
    /// passing it to native code, which fills it in place. MatType is the type accepted as a second
    /// operand.
    /// </summary>
    public abstract class fpMatMethods2<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType> : fpMatMethods<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType>
        where RetScalarType : new()
        where RetMatType : new()
        where RetRealType : new()
        where RetMapType : new()
    {
        /// <summary>
        /// Reads mpPtr through dynamic binding, so the member is resolved at run time and a missing
        /// member throws a RuntimeBinderException then rather than failing at compile time.
        /// </summary>
        private IntPtr GetPtr(dynamic x) { return (IntPtr)x.mpPtr; }
        /// <summary>
        /// Calls the native multi-result routine with operation code 7, this matrix as first
        /// operand and b as second. The results string is forwarded unchanged, and the returned map
        /// holds whatever the native side wrote into the freshly created object. The type id is
        /// taken from BaseType, so the generic instantiation decides which native variant runs.
        /// </summary>
        public RetMapType LLT(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 7, results, this, b);

            return map;
        }


        /// <summary>
        /// Same call shape as LLT, differing only in operation code 4.
        /// </summary>
        public RetMapType HouseholderQR(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 4, results, this, b);

            return map;
        }

        /// <summary>
        /// Same call shape as LLT with operation code 5.
        /// </summary>
        public RetMapType ColPivHouseholderQR(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 5, results, this, b);

            return map;
        }

        /// <summary>
        /// Same call shape as LLT with operation code 6.
        /// </summary>
        public RetMapType FullPivHouseholderQR(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 6, results, this, b);

            return map;
        }

        /// <summary>
        /// Same call shape as LLT with operation code 13.
        /// </summary>
        public RetMapType COD(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 13, results, this, b);

            return map;
        }
    }

    /// <summary>
    /// Unlike fpMatMethods2, this layer is not abstract, so it can be instantiated directly. It
    /// adds further routines that all go through the same multi-result entry point.
    /// </summary>
    public class fpMatMethods3<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType> : fpMatMethods2<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType>
        where RetScalarType : new()
        where RetMatType : new()
        where RetRealType : new()
        where RetMapType : new()
    {
        private IntPtr GetPtr(dynamic x) { return (IntPtr)x.mpPtr; }
        /// <summary>
        /// With no second matrix to supply, this is passed as both operands, which keeps the
        /// two-matrix native signature the same for every operation code.
        /// </summary>
        public RetMapType JacobiSVD(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 9, results, this, this);

            return map;
        }

        /// <summary>
        /// Thin and full variants take the same arguments and differ only in operation code, 14
        /// here against 15 in JacobiSvdFull.
        /// </summary>
        public RetMapType JacobiSvdThin(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 14, results, this, b);

            return map;
        }

        public RetMapType JacobiSvdFull(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 15, results, this, b);

            return map;
        }

        /// <summary>
        /// One-operand routine like JacobiSVD: this is passed twice, with operation code 100.
        /// </summary>
        public RetMapType Hessenberg(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 100, results, this, this);

            return map;
        }

        public RetMapType Schur(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 101, results, this, this);

            return map;
        }

        /// <summary>
        /// Code 103; its output can be fed back as b to the two FromTridiag methods below, which
        /// take a second matrix.
        /// </summary>
        public RetMapType Tridiag(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 103, results, this, this);

            return map;
        }

        /// <summary>
        /// Two-operand form with code 104, pairing this matrix with b. The eigen-system variant
        /// below is identical except for code 105.
        /// </summary>
        public RetMapType SelfAdjointEigenValuesFromTridiag(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 104, results, this, b);

            return map;
        }

        public RetMapType SelfAdjointEigenSystemFromTridiag(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 105, results, this, b);

            return map;
        }

        /// <summary>
        /// Single-matrix self-adjoint routines use codes 106 and 107 and pass this twice. Their
        /// generalized counterparts, 108 and 109, take b as the second operand.
        /// </summary>
        public RetMapType SelfAdjointEigenValues(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 106, results, this, this);

            return map;
        }

        public RetMapType SelfAdjointEigenSystem(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 107, results, this, this);

            return map;
        }

        public RetMapType GeneralizedSelfAdjointEigenValues(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 108, results, this, b);

            return map;
        }

        public RetMapType GeneralizedSelfAdjointEigenSolver(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 109, results, this, b);

            return map;
        }
    }

    /// <summary>
    /// The Cplx type parameters name the complex counterparts of the real types. Routines whose
    /// output may be complex return CplxRetMapType or CplxRetMatType instead of the real result
    /// types, and need new() on those too.
    /// </summary>
    public abstract class RealMatMethods3<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType,
        CplxRetMapType, CplxMyType, CplxMatType, CplxRetMatType> : fpMatMethods3<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType>
        where RetScalarType : new()
        where RetMatType : new()
        where RetRealType : new()
        where RetMapType : new() 
        where CplxRetMapType : new()
        where CplxRetMatType : new()
    {
        private IntPtr GetPtr(dynamic x) { return (IntPtr)x.mpPtr; }

        /// <summary>
        /// Real-only two-operand routine with code 102, returning a real map.
        /// </summary>
        public RetMapType RealQZ(string results, MatType b)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 102, results, this, b);

            return map;
        }

        /// <summary>
        /// Returns a real map even though it is an eigen routine, unlike EigenValues and
        /// EigenSystem below, which switch to the complex map type.
        /// </summary>
        public RetMapType PseudoEigenSystem(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 115, results, this, this);

            return map;
        }

        /// <summary>
        /// Passes the type id of CplxMyType rather than BaseType, so the native call is dispatched
        /// for the complex type that matches the CplxRetMapType being filled. This real matrix is
        /// still passed as the operand, twice.
        /// </summary>
        public CplxRetMapType EigenValues(string results)
        {
            CplxRetMapType map = new CplxRetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(CplxMyType)),
                map, 112, results, this, this);

            return map;
        }

        public CplxRetMapType EigenSystem(string results)
        {
            CplxRetMapType map = new CplxRetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(CplxMyType)),
            map, 113, results, this, this);

            return map;
        }

        /// <summary>
        /// B is typed as RealMatType rather than MatType and goes in as the second operand, with
        /// this as the first. The complex type id is used as in EigenValues.
        /// </summary>
        public CplxRetMapType GenEigenValues(string results, RealMatType B)
        {
            CplxRetMapType map = new CplxRetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(CplxMyType)),
                map, 112, results, this, B);

            return map;
        }

        public CplxRetMapType GenEigenSystem(string results, RealMatType B)
        {
            CplxRetMapType map = new CplxRetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(CplxMyType)),
                map, 117, results, this, B);

            return map;
        }

        /// <summary>
        /// Uses a dedicated entry point with no operation code or results string; this matrix is
        /// the only operand and the output stays a real matrix.
        /// </summary>
        public RetMatType RootsToMonicPolynomial()
        {
            RetMatType map = new RetMatType();

            Interop.Call_Eigen_Real_Roots_To_MonicPolynomial(
                GMITypes.GMI(typeof(BaseType)),
                map, this);

            return map;
        }

        /// <summary>
        /// Overloads are chosen by the static type of roots. A real root matrix gives a real
        /// result, while the complex overload below routes to a separate entry point and returns a
        /// complex matrix. In both, this matrix stays the first operand.
        /// </summary>
        public RetMatType PolyEval(RealMatType roots)
        {
            RetMatType map = new RetMatType();

            Interop.Call_Eigen_Real_Poly_Eval(
                GMITypes.GMI(typeof(BaseType)),
                map, this, roots);

            return map;
        }

        public CplxRetMatType PolyEval(CplxMatType roots)
        {
            CplxRetMatType map = new CplxRetMatType();

            Interop.Call_Eigen_Real_Poly_Eval_Complex(
                GMITypes.GMI(typeof(BaseType)),
                map, this, roots);

            return map;
        }

        /// <summary>
        /// Fills a complex matrix even though the input is real, because the entry point writes
        /// into a CplxRetMatType.
        /// </summary>
        public CplxRetMatType PolynomialSolver()
        {
            CplxRetMatType map = new CplxRetMatType();

            Interop.Call_Eigen_Real_PolynomialSolver(
                GMITypes.GMI(typeof(BaseType)),
                map, this);

            return map;
        }

        /// <summary>
        /// Forward real transform: takes this real matrix and fills a complex matrix, with the type
        /// id still taken from the real BaseType.
        /// </summary>
        public CplxRetMatType FFTFwd()
        {
            CplxRetMatType map = new CplxRetMatType();

            Interop.Call_Eigen_Real_FFT_Real_Fwd(
                GMITypes.GMI(typeof(BaseType)), map, this);
            
            return map;
        }
    }


    /// <summary>
    /// Complex counterpart of RealMatMethods3. RetRealMatType is the real matrix filled by
    /// FFTRealInv, and RetRealType is the real type used for the real and imag parts.
    /// </summary>
    public abstract class CplxMatMethods<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType, RetRealMatType> : fpMatMethods3<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType>
        where RetScalarType : new()
        where RetMatType : new()
        where RetRealType : new()
        where RetMapType : new()
        where RetRealMatType : new()
    {
        /// <summary>
        /// Used by the real and imag accessors to turn result and value objects into raw pointers
        /// for the conversion routine. An object without mpPtr, or a null one, fails in the dynamic
        /// binding before any native call.
        /// </summary>
        private IntPtr GetPtr(dynamic x) { return (IntPtr)x.mpPtr; }

        /// <summary>
        /// Unlike the real class, the type id comes from BaseType, because the operand and the
        /// results already share the complex type. The codes here are 110 and 111.
        /// </summary>
        public RetMapType EigenValues(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 110, results, this, this);

            return map;
        }

        public RetMapType EigenSystem(string results)
        {
            RetMapType map = new RetMapType();

            Interop.Call_Eigen_MultipleResults(1,
                GMITypes.GMI(typeof(BaseType)),
                map, 111, results, this, this);

            return map;
        }

        /// <summary>
        /// All polynomial results stay in RetMatType, since the input is already complex; there is
        /// no real overload as in RealMatMethods3.
        /// </summary>
        public RetMatType RootsToMonicPolynomial()
        {
            RetMatType map = new RetMatType();

            Interop.Call_Eigen_Cplx_Roots_To_MonicPolynomial(
                GMITypes.GMI(typeof(BaseType)),
                map, this);

            return map;
        }

        public RetMatType PolyEval(MatType roots)
        {
            RetMatType map = new RetMatType();

            Interop.Call_Eigen_Cplx_Poly_Eval_Complex(
                GMITypes.GMI(typeof(BaseType)),
                map, this, roots);

            return map;
        }

        public RetMatType PolynomialSolver()
        {
            RetMatType map = new RetMatType();

            Interop.Call_Eigen_Cplx_PolynomialSolver(
                GMITypes.GMI(typeof(BaseType)),
                map, this);

            return map;
        }

        /// <summary>
        /// The only routine in this class with a real output. It calls the real-transform inverse
        /// entry point with this complex matrix and fills a RetRealMatType.
        /// </summary>
        public RetRealMatType FFTRealInv()
        {
            RetRealMatType map = new RetRealMatType();

            Interop.Call_Eigen_Real_FFT_Real_Inv(
                GMITypes.GMI(typeof(BaseType)), 
                map, this);
                
            return map;
        }

        /// <summary>
        /// Forward and inverse complex transforms differ only by entry point; both fill the complex
        /// RetMatType.
        /// </summary>
        public RetMatType FFTFwd()
        {
            RetMatType map = new RetMatType();

            Interop.Call_Eigen_Cplx_FFT_Fwd(
                GMITypes.GMI(typeof(BaseType)), 
                map, this);

            return map;
        }


        public RetMatType FFTCplxInv()
        {
            RetMatType map = new RetMatType();

            Interop.Call_Eigen_Cplx_FFT_Inv(
                GMITypes.GMI(typeof(BaseType)), 
                map, this);

            return map;
        }

        /// <summary>
        /// The getter fills a new RetRealType by passing its pointer first and this matrix's mpPtr
        /// last; it uses conversion code 6. The setter swaps the two pointers and uses code 5,
        /// writing value into this matrix. The same type id is given for both sides of each call.
        /// </summary>
        public RetRealType real
        {
            get
            {
                RetRealType m = new RetRealType();
                int gmitype;

                gmitype = GMITypes.GMI(typeof(BaseType));

                Interop.Lib_ConvertMatrixAndPoly(
                    GetPtr(m), 6, gmitype, gmitype, mpPtr);
                return m;
            }
            set
            {
                int gmitype;

                gmitype = GMITypes.GMI(typeof(BaseType));

                Interop.Lib_ConvertMatrixAndPoly(mpPtr, 5, gmitype, gmitype, GetPtr(value));
            }
        }

        /// <summary>
        /// Same scheme as real, with code 8 for reading the part out and code 7 for writing it
        /// back.
        /// </summary>
        public RetRealType imag
        {
            get
            {
                RetRealType m = new RetRealType();
                int gmitype;

                gmitype = GMITypes.GMI(typeof(BaseType));

                Interop.Lib_ConvertMatrixAndPoly(
                    GetPtr(m), 8, gmitype, gmitype, mpPtr);
                return m;
            }
            set
            {
                int gmitype;

                gmitype = GMITypes.GMI(typeof(BaseType));

                Interop.Lib_ConvertMatrixAndPoly(
                    mpPtr, 7, gmitype, gmitype, GetPtr(value));
            }
        }
    }

    /// <summary>
    /// Static factories that create an empty RetMatType and have native code size it n by m and
    /// fill it with a pattern chosen by the code in each inline comment. The type id comes from
    /// GMIMat on BaseMatType rather than from GMI on an element type.
    /// </summary>
    public abstract class RealMatClass1<BaseType, RetType, RetRealType, BaseMatType, RetMatType, RetRealMatType>
                            where RetType : new()
                            where RetRealType : new()
                            where RetMatType : new()
                            where RetRealMatType : new()
    {
        /// <summary>
        /// n and m are forwarded unchanged with no range check here, so zero or negative sizes
        /// reach the native side exactly as given.
        /// </summary>
        public static RetMatType Zeros(int n, int m)
        {
            RetMatType mat = new RetMatType();
            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 1, n, m);    //Zero Matrix = 1

            return mat;
        }

        public static RetMatType Ones(int n, int m)
        {
            RetMatType mat = new RetMatType();
            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 2, n, m);    //Ones Matrix = 2

            return mat;
        }

        public static RetMatType Identity(int n, int m)
        {
            RetMatType mat = new RetMatType();

            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 3, n, m);    //Identity Matrix = 3

            return mat;
        }

        /// <summary>
        /// Same call as Identity, with code 3, so the two return the same kind of matrix for equal
        /// n and m.
        /// </summary>
        public static RetMatType Eye(int n, int m)
        {
            RetMatType mat = new RetMatType();

            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 3, n, m);    //Identity Matrix = 3

            return mat;
        }

        public static RetMatType Random(int n, int m)
        {
            RetMatType mat = new RetMatType();

            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 9, n, m);    //Random Matrix = 9

            return mat;
        }

        /// <summary>
        /// Square by construction: n is passed for both dimensions, so RandomSymmetric(4) requests
        /// a 4 by 4 matrix with code 15.
        /// </summary>
        public static RetMatType RandomSymmetric(int n)
        {
            RetMatType mat = new RetMatType();

            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 15, n, n);    //Random Symmetric Matrix = 15

            return mat;
        }

        /// <summary>
        /// Square like RandomSymmetric, with code 16.
        /// </summary>
        public static RetMatType RandomSelfAdjoint(int n)
        {
            RetMatType mat = new RetMatType();

            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 16, n, n);    //Random SelfAdjoint Matrix = 16

            return mat;
        }

        /// <summary>
        /// Square like RandomSymmetric, with code 17.
        /// </summary>
        public static RetMatType RandomSelfAdjointPosDef(int n)
        {
            RetMatType mat = new RetMatType();

            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 17, n, n);    //Random SelfAdjoint PosDef Matrix = 17

            return mat;
        }

        /// <summary>
        /// Uses code 10; the fill values themselves are decided entirely on the native side.
        /// </summary>
        public static RetMatType FillLinear(int n, int m)
        {
            RetMatType mat = new RetMatType();
            Interop.Call_Eigen_SetSpecialValue(1,
                                GMITypes.GMIMat(typeof(BaseMatType)),
                                mat, 10, n, m);    //Linear Matrix = 10

            return mat;
        }
    } 
}
