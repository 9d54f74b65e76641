namespace FixedPrecNet
{
    /// <summary>Helpers of ExtendedC: t, t(re, im) and constants.</summary>
    public class ecplx : FixedCplxFuncs<ExtendedC, Extended>
    {
    }
}
