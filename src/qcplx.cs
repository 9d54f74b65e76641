namespace FixedPrecNet
{
    /// <summary>Helpers of QuadrupleC: t, t(re, im) and constants.</summary>
    public class qcplx : FixedCplxFuncs<QuadrupleC, Quadruple>
    {
    }
}
