using System;

namespace ArbPrecNet
{
    /// <summary>
    /// Base of the dense matrix methods (fpMatMethods ... RealMatMethods3 / CplxMatMethods): holds
    /// the matrix's native handle, made and freed by the concrete class.
    /// </summary>
    public abstract class GenericMatMethods<BaseType, ScalarType, MatType, RealMatType, RetScalarType, RetMatType, RetRealType, RetMapType>
    {
        internal IntPtr mpPtr = IntPtr.Zero;
    }
}
