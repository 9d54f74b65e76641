namespace ArbPrecNet
{
    /// <summary>Operation codes of Interop.Lib_Eigen_BasicArithmetic.</summary>
    public enum ArithmeticType
    {
        _add = 7,
        _sub = 8,
        _dot = 9,
        _div = 10,
    }
}
