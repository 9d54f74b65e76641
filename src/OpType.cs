namespace ArbPrecNet
{
    /// <summary>Operand layout of Interop.Lib_Eigen_BasicArithmetic.</summary>
    public enum OpType
    {
        _ABs = 1,
    }
}
