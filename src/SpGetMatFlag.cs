namespace ArbPrecNet
{
    /// <summary>The part of a sparse matrix that Get_Block reads and Put_Block writes; sAll (the copy) is the whole matrix.</summary>
    public enum SpGetMatFlag { sAll = 0, sGetblock = 1, sRow = 2, sCol = 3, sDiagonaloffset = 4, sTriangularView = 5 }
}
