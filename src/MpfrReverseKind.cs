namespace ArbPrecNet
{
    /// <summary>Reverse both orders, each row (the column order), or each column (the row order).</summary>
    public enum MpfrReverseKind { ReverseFull = 1, ReverseByRow = 2, ReverseByCol = 3 }
}
