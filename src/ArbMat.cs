using System;

namespace ArbPrecNet
{
    /// <summary>
    /// A native dense matrix (GMITypes code 1) owned through mpPtr and freed by the finalizer.
    /// </summary>
    public partial class ArbMat
    {
        internal IntPtr mpPtr = IntPtr.Zero;

        public ArbMat()
        {
            ArbPrec.Init();
            mpPtr = Interop.Lib_Eigen_Init(1);
        }

        ~ArbMat()
        {
            Interop.Lib_Eigen_Clear(1, mpPtr);
        }

        public static ArbMat operator -(ArbMat m) => aflint.t(-1) * m;

        public override string ToString() => Interop.MatToString(1, mpPtr);
    }
}
