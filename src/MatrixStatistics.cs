namespace ArbPrecNet
{
    /// <summary>The statistic Stats computes over every coefficient, stored or not. PartialMode 0 or 1 gives one value, 2 one per column, 3 one per row.</summary>
    public enum MatrixStatistics { sum = 1, prod = 2, mean = 3, minCoeff = 4, maxCoeff = 5, squaredNorm = 6, Norm = 7, stableNorm = 8 }
}
