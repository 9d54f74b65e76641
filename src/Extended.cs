namespace FixedPrecNet
{
    /// <summary>A real of 64 bits (x87 extended significand).</summary>
    public sealed class Extended : FixedReal<Extended>
    {
        public Extended() : base(64) { }
    }
}
