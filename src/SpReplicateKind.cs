namespace ArbPrecNet
{
    /// <summary>Which repeat counts replicate uses: both, the vertical only, the horizontal only.</summary>
    public enum SpReplicateKind { ReplicateFull = 1, ReplicateByRow = 2, ReplicateByCol = 3 }
}
