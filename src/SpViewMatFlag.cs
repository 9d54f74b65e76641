namespace ArbPrecNet
{
    /// <summary>The triangular view; a unit view reads ones on the diagonal and writes only the strict part.</summary>
    public enum SpViewMatFlag { sView_Lower = 1, sView_Upper = 2, sView_StrictlyLower = 3, sView_StrictlyUpper = 4, sView_UnitLower = 5, sView_UnitUpper = 6 }
}
