namespace ArbPrecNet
{
    /// <summary>Special MpfrMatC matrices: MpfrMatCFactory.Zeros(n, m), Identity, Random, FillLinear, ...</summary>
    public class MpfrMatCFactory : ComplexMatClass1<MpfrC, MpfrC, Mpfr, MpfrMatC, MpfrMatC, MpfrMat>
    {
    }
}
