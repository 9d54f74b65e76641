namespace FixedPrecNet
{
    /// <summary>Helpers of Extended: t, constants, tests and C99-style functions.</summary>
    public class ereal : FixedRealFuncs<Extended>
    {
    }
}
