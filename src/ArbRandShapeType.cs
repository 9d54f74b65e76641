namespace ArbPrecNet
{
    /// <summary>Type code passed with an Arb matrix; the code of Arb in GMITypes.</summary>
    public enum ArbRandShapeType
    {
        _NO_USE = 1,
    }
}
