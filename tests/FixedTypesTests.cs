/*
 * Checks the fixed-precision types from single to octuple, real and complex: how 1/3 rounds and
 * prints in each, arithmetic mixed with int, double and real-by-complex operands, and the
 * comparison operators, including NaN.
 */
using FixedPrecNet;
using Xunit;

// Reference values computed with mpmath at the type's own precision.
public class FixedTypesTests
{
    [Fact]
    public void EachTypeRoundsToItsPrecisionAndPrintsRoundTripDigits()
    {
        // Each string shows the type's round-trip digits. The trailing digits differ from 3
        // because 1/3 was rounded in binary.
        Assert.Equal("(0.333333343, 0)", ((SingleC)1 / 3).ToString());
        Assert.Equal("0.333333333333333333342", ((Extended)1 / 3).ToString());
        Assert.Equal("0.333333333333333333333333333333333317", ((Quadruple)1 / 3).ToString());
        Assert.Equal("0.3333333333333333333333333333333333333333333333333333333333333333333333326", ((Octuple)1 / 3).ToString());
        // The double on the left converts to Extended, and 1.5 divided by the rounded 1/3 rounds
        // back to exactly 4.5.
        Assert.Equal("4.5", (1.5 / ((Extended)1 / 3)).ToString());
    }

    [Fact]
    public void ArithmeticWithIntDoubleAndMixedRealComplex()
    {
        Extended x = (Extended)1 / 3;
        Assert.Equal("0.833333333333333333369", (x + 0.5).ToString());
        Assert.Equal("-0.666666666666666666631", (x - 1).ToString());
        Assert.Equal("0.666666666666666666685", (2 * x).ToString());
        OctupleC z = (OctupleC)1 / 3;
        Octuple r = (Octuple)1 / 7;
        Assert.Equal("(0.04761904761904761904761904761904761904761904761904761904761904761904761902, 0)", (r * z).ToString());
        Assert.Equal("(-0.3333333333333333333333333333333333333333333333333333333333333333333333213, 0)", (2 - z / r).ToString());
        SingleC w = (SingleC)1 / 3;
        Assert.Equal("(-0.888888896, 0)", (w * w - 1).ToString());
    }

    [Fact]
    public void ComparisonsAreExactAndNaNIsUnordered()
    {
        Extended x = (Extended)1 / 3;
        Assert.True(x < 1 && 0 < x && x > 0.25 && 0.5 >= x && x <= x);
        // A double converts exactly into Extended, so 0.1 compares equal to it. (Quadruple)0.1
        // keeps the double's error, so it differs from 1/10 computed in Quadruple.
        Assert.True(x != 1.0 / 3 && (Extended)0.1 == 0.1 && (Quadruple)0.1 != (Quadruple)1 / 10);
        Extended nan = (Extended)0 / 0;
        // NaN is unordered: ==, < and >= are all false, and only != is true.
        Assert.False(nan == nan || nan < 0 || nan >= 0);
        Assert.True(nan != nan);
        Assert.True((ExtendedC)2 == 2 && (ExtendedC)1 / 3 != 1.0 / 3);
    }
}
