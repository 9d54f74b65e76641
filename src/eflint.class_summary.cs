namespace ArbPrecNet
{
    using FixedPrecNet;

    /// <summary>
    /// All functions that use the <code>ereal</code> types
    /// </summary>
    public partial class eflint
    {
    }
}
