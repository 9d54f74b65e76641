namespace ArbPrecNet
{
    /// <summary>Special MpfrMat matrices: MpfrMatFactory.Zeros(n, m), Identity, Random, FillLinear, ...</summary>
    public class MpfrMatFactory : RealMatClass1<Mpfr, Mpfr, Mpfr, MpfrMat, MpfrMat, MpfrMat>
    {
    }
}
