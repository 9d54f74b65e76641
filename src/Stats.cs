namespace ArbPrecNet
{
    /// <summary>The dimension GetInfo reads; size is rows * cols.</summary>
    public enum Stats { rows = 1, cols = 2, size = 3 }
}
