using System;

namespace ArbPrecNet
{
    /// <summary>
    /// A native dense matrix (GMITypes code 0) owned through mpPtr and freed by the finalizer.
    /// </summary>
    public partial class ArbMatC
    {
        internal IntPtr mpPtr = IntPtr.Zero;

        public ArbMatC()
        {
            ArbPrec.Init();
            mpPtr = Interop.Lib_Eigen_Init(0);
        }

        ~ArbMatC()
        {
            Interop.Lib_Eigen_Clear(0, mpPtr);
        }

        public static ArbMatC operator -(ArbMatC m) => aflintc.t(-1) * m;

        public override string ToString() => Interop.MatToString(0, mpPtr);
    }
}
