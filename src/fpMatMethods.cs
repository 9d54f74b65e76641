using System;
using System.Linq;
using System.Security;

namespace ArbPrecNet
{
	// Specialized Methods for Floating-Point and Integer Matrix types
	// We test only the Real versions of these in the MKL_Interop version.

	public abstract class fpMatMethods<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType>
		: GenericMatMethods<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType>
        where RetScalarType : new() where RetMatType   : new() where RetRealType  : new() where RetMapType   : new()
    {
        public fpMatMethods()
        {
        }

        // Helper function to fetch the "underlying" C++ pointer from the wrapper .NET class.

        // Note, this takes an "object" as it is calling the dynamic .mpPtr field defined in
        // each .NET type, rather than as a type-specific method to avoid the need of casting
        // derived types back to base to extract the mpPtr .   Since its calling .mpPtr on a
        // dynamic object (and casting the result to .NET IntPtr type), though, it needs to
        // unbox as (dynamic x) it, so that its adequately clear to the Binder that it has to
        // / cannot perform compile-time binding of the .mpPtr access on the object, and the
        // compiler will fail on this line otherwise.  

        private nint GetPtr(object x)
        {
            // The member lookup is bound at run time. An object without mpPtr throws a
            // RuntimeBinderException here instead of failing to compile.
            nint p = (nint)((dynamic)x).mpPtr;
            return p;
        }

        public RetMapType LDLT(string results, MatType b)
        {
            // The result object is created before the call so the native side can fill it. This is
            // why the return types require new().
            RetMapType retVal = new();
            // The type code comes from the scalar BaseType through GMI, not GMIMat. These calls
            // pass the .NET objects rather than native pointers. The operation code is 8 here, 2
            // for PartialPivLU and 3 for FullPivLU.
            Interop.Call_Eigen_MultipleResults(1, GMITypes.GMI(typeof(BaseType)), retVal, 8, results, this, b);
            return retVal;
        }

        public RetMapType PartialPivLU(string results, MatType b)
        {
            RetMapType retVal = new();
            Interop.Call_Eigen_MultipleResults(1, GMITypes.GMI(typeof(BaseType)), retVal, 2, results, this, b);
            return retVal;
        }

        public RetMapType FullPivLU(string results, MatType b)
        {
            RetMapType retVal = new();
            Interop.Call_Eigen_MultipleResults(1, GMITypes.GMI(typeof(BaseType)), retVal, 3, results, this, b);
            return retVal;
        }

        public RetMatType Det()
        {
            RetMatType retVal = new();
            // Single-operand operations pass this matrix's pointer in both operand slots. Codes
            // 11, 12 and 13 select determinant, condition estimate and inverse.
            Interop.Lib_Eigen_BasicArithmetic(1, GMITypes.GMI(typeof(BaseType)), GetPtr(retVal), 11, mpPtr, this.mpPtr);
            return retVal;
        }

        public RetMatType Rcond()
        {
            RetMatType retVal = new();
            Interop.Lib_Eigen_BasicArithmetic(1, GMITypes.GMI(typeof(BaseType)), GetPtr(retVal), 12, mpPtr, this.mpPtr);
            return retVal;
        }

        public RetMatType Inverse()
        {
            RetMatType retVal = new();
            Interop.Lib_Eigen_BasicArithmetic(1, GMITypes.GMI(typeof(BaseType)), GetPtr(retVal), 13, mpPtr, this.mpPtr);
            return retVal;
        }

        public RetMatType Solve( MatType b)
        {
            RetMatType retVal = new();
            // Only Solve sends a second matrix, given as the native pointer of b, under code 14.
            Interop.Lib_Eigen_BasicArithmetic(1, GMITypes.GMI(typeof(BaseType)), GetPtr(retVal), 14, mpPtr, GetPtr(b));
            return retVal;
        }
    }
}
