using System;
using ArbPrecNet;
using Xunit;

// Double precision (dflint, dflintc): the C99-style helpers of dreal.
public class DoubleTests
{
    [Fact]
    public void C99Helpers()
    {
        Assert.Equal(Tuple.Create(0.5, 4), dflint.frexp(8.0));
        Assert.Equal(Tuple.Create(-2.0, -0.5), dflint.modf(-2.5));
        Assert.Equal(2.0, dflint.rint(2.5));
        Assert.Equal(-3.0, dflint.round(-2.5));
        Assert.Equal(3, dflint.lround(2.5));
        Assert.Equal(-4.0, dflint.floor(-3.5));
        Assert.True(dflint.fitsint64(1e10) && !dflint.fitsint32(1e10));
        Assert.True(dflint.isunordered(1.0, double.NaN) && !dflint.isnumber(double.PositiveInfinity));
    }

    [Fact]
    public void TwoArgumentHelpersKeepTheirArgumentOrder()
    {
        Assert.Equal(2.0, dflint.fdim(5.0, 3.0));
        Assert.Equal(1.0, dflint.fmod(7.0, -2.0));
        Assert.Equal(-3.0, dflint.copysign(3.0, -1.0));
        Assert.Equal(24.0, dflint.ldexp(3.0, 3));
    }

    [Fact]
    public void DynamicOverloadsReachTheTypedOnes()
    {
        Assert.Equal(dflint.frexp(8.0), dflint.frexp((object)8));
        Assert.Equal(dflint.fmod(7.0, 2.0), dflint.fmod((object)7, "2"));
        Assert.Equal(dflint.ceil(2.25), dflint.ceil((object)2.25f));
        Assert.Equal(dflint.ldexp(3.0, 3), dflint.ldexp((object)3L, (object)3));
    }
}
