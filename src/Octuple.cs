namespace FixedPrecNet
{
    /// <summary>A real of 237 bits (IEEE binary256).</summary>
    public sealed class Octuple : FixedReal<Octuple>
    {
        public Octuple() : base(237) { }
    }
}
