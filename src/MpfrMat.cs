using System;

namespace ArbPrecNet
{
    /// <summary>
    /// A native dense matrix (GMITypes code 16) owned through mpPtr and freed by the finalizer.
    /// </summary>
    public partial class MpfrMat : RealMatMethods3<Mpfr, Mpfr, MpfrMat, MpfrMat, Mpfr, MpfrMat, MpfrMat, MatResults<MpfrMat>,
        MatResults<MpfrMatC>, MpfrC, MpfrMatC, MpfrMatC>
    {
        public MpfrMat()
        {
            ArbPrec.Init();
            mpPtr = Interop.Lib_Eigen_Init(16);
        }

        ~MpfrMat()
        {
            Interop.Lib_Eigen_Clear(16, mpPtr);
        }

        public static MpfrMat operator -(MpfrMat m) => mreal.t(-1) * m;

        public void Print()
        {
            Console.Write(ToString());
        }

        public override string ToString() => Interop.MatToString(16, mpPtr);
    }
}
