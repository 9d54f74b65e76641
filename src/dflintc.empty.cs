#region Using Directives

using static ArbPrecNet.ArbPrec;

using System.Numerics;

#endregion
namespace ArbPrecNet
{
    public partial class dflintc
    {
    }
}
