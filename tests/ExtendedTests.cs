using ArbPrecNet;
using FixedPrecNet;
using Xunit;

// Reference values computed with mpmath at 64 bits (Extended's significand).
public class ExtendedTests
{
    [Fact]
    public void TConvertsEveryNumberTypeRoundingOnceToExtended()
    {
        Assert.Equal("0.100000000000000000001", ereal.t("0.1").ToString());
        Assert.Equal("0.100000000000000000001", ereal.t(0.1m).ToString());
        Assert.Equal("0.100000000000000000001", ereal.t(mreal.t("0.1")).ToString());
        Assert.Equal("0.100000000000000000001", ereal.t(aflint.t("0.1")).ToString());
        Assert.Equal("0.100000000000000005551", ereal.t(0.1).ToString());
        Assert.Equal("0.100000001490116119385", ereal.t(0.1f).ToString());
        Assert.Equal("9223372036854775807", ereal.t(long.MaxValue).ToString());
        Assert.True(ereal.t((Octuple)1 / 3) == (Extended)1 / 3);
        Assert.Equal("(1, 0.100000000000000000001)", ecplx.t(1, "0.1").ToString());
        Assert.Equal("(0.100000000000000000001, 0)", ecplx.t(ereal.t("0.1")).ToString());
    }
}
