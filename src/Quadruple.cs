namespace FixedPrecNet
{
    /// <summary>A real of 113 bits (IEEE binary128).</summary>
    public sealed class Quadruple : FixedReal<Quadruple>
    {
        public Quadruple() : base(113) { }
    }
}
