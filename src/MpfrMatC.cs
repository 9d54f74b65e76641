using System;

namespace ArbPrecNet
{
    /// <summary>
    /// A native dense matrix (GMITypes code 15) owned through mpPtr and freed by the finalizer.
    /// </summary>
    public partial class MpfrMatC : CplxMatMethods<MpfrC, MpfrC, MpfrMatC, MpfrMat, MpfrC, MpfrMatC, MpfrMat, MatResults<MpfrMatC>, MpfrMat>
    {
        public MpfrMatC()
        {
            ArbPrec.Init();
            mpPtr = Interop.Lib_Eigen_Init(15);
        }

        ~MpfrMatC()
        {
            Interop.Lib_Eigen_Clear(15, mpPtr);
        }

        public static MpfrMatC operator -(MpfrMatC m) => mcplx.t(-1) * m;

        public void Print()
        {
            Console.Write(ToString());
        }

        public override string ToString() => Interop.MatToString(15, mpPtr);
    }
}
