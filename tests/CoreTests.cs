/*
 * xUnit tests for the ball types Arb and ArbC and the Mpfr, MpfrC and MpfrVec types. They check
 * text output, enclosure of exact values, and operators that mix these types with plain numbers
 * and complex values. They also check comparisons that cannot be decided and scalar-with-matrix
 * operators. Expected strings carry 80 significant digits, and each expected value can be worked
 * out by hand.
 */
using System.Globalization;
using System.Numerics;
using ArbPrecNet;
using Xunit;

// Reference values computed with mpmath at 170 bits.
public class CoreTests
{
    [Fact]
    public void ArbBallArithmeticEnclosesTheValue()
    {
        Arb third = aflint.t(1) / aflint.t(3);
        // The text form is the midpoint in brackets, followed by "+/-" and the radius; the radius
        // is left out of the assertion.
        Assert.StartsWith("[0.33333333333333333333333333333333333333333333333333333333333333333333333333333333 +/-", third.ToString());
        Assert.Equal("0.33333333333333333333333333333333333333333333333333333333333333333333333333333333", third.MidOnlyToString());
        // The strict inequalities require a nonzero radius, since one third has no exact binary
        // form.
        Assert.True(third.Infimum() < third.Mid && third.Mid < third.Supremum());
        Assert.Equal($"Arb('{third}')", third.__repr__());
        Assert.Equal(0.3333333333333333, third.AsDouble(), 15);
        // A culture using comma for decimals and dot for grouping checks that AsDouble still gives
        // 1.5; the finally block restores the thread's culture so later tests are unaffected.
        CultureInfo culture = CultureInfo.CurrentCulture, comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        comma.NumberFormat.NumberGroupSeparator = ".";
        CultureInfo.CurrentCulture = comma;
        try { Assert.Equal(1.5, (aflint.t(3) / 2).AsDouble()); }
        finally { CultureInfo.CurrentCulture = culture; }
        // 2*3+1 is exact, so the expected text is only a leading space and 80 digits, with no
        // bracket or radius.
        Assert.Equal(" 7." + new string('0', 79), (aflint.t(2) * 3 + 1).ToString());
    }

    [Fact]
    public void ArbMidAndRadSettersWriteThisBall()
    {
        var x = aflint.t(1);
        x.Mid = aflint.t(5);
        // Both setters must change x itself, so a ball of radius 0.5 about 5 has to enclose [4.5,
        // 5.5]; the checks use <= and >= to allow for widening.
        x.Rad = aflint.t("0.5");
        Assert.Equal("5." + new string('0', 79), x.Mid.MidOnlyToString());
        Assert.True(x.Infimum() <= 4.5 && x.Supremum() >= 5.5);
    }

    [Fact]
    public void ArbDivisionByZeroGivesInf()
    {
        Assert.True(aflint.t(1) / aflint.t(0) > 1e300);
        Assert.True(aflint.t(1) / 0 > 1e300);
        // A negative numerator over zero still compares above 1e300.
        Assert.True(-2 / aflint.t(0) > 1e300);
    }

    [Fact]
    public void OverlappingBallsAreNeitherEqualNorUnequal()
    {
        Arb a = aflint.t(1) / aflint.t(3);
        Arb b = aflint.t(2) / aflint.t(6);
        // 1/3 and 2/6 are overlapping balls with nonzero radii, so neither equality nor inequality
        // can be proven, and both operators return false.
        Assert.False(a == b);
        Assert.False(a != b);
        // Exact values have zero radius, so the comparison can be decided.
        Assert.True(aflint.t(2) == 2);
        Assert.True(aflint.t(2) != aflint.t(3));
        Assert.True(aflint.t(1) < 2 && 3 > aflint.t(2));
    }

    [Fact]
    public void ArbCArithmeticAndMixedOperands()
    {
        // (1+2i)/(3-i) = (1+2i)(3+i)/10 = (1+7i)/10, giving midpoints 0.1 and 0.7.
        ArbC z = aflintc.t(1, 2) / aflintc.t(3, -1);
        Assert.True(z.real == aflint.t("0.1") || z.real.Infimum() <= aflint.t("0.1"));
        Assert.Equal("0.1" + new string('0', 79), z.real.MidOnlyToString());
        Assert.Equal("0.7" + new string('0', 79), z.imag.MidOnlyToString());
        // real minus complex and real over complex keep the operand order
        ArbC d = aflint.t(1) - aflintc.t(3, 4);
        Assert.True(d == aflintc.t(-2, -4));
        // 25/(3+4i) = 25(3-4i)/25 = 3-4i, checked by enclosure rather than by equality.
        ArbC q = aflint.t(25) / aflintc.t(3, 4);
        Assert.True(q.real.Infimum() <= 3 && q.real.Supremum() >= 3 && q.imag.Infimum() <= -4 && q.imag.Supremum() >= -4);
        Assert.True(aflintc.t(2, 0) == 2);
        Assert.True((aflintc.t(1, 1) + aflint.t(1)) == aflintc.t(2, 1));
    }

    [Fact]
    public void MpfrTextForms()
    {
        // 2/3 + 1/7 = 17/21, which is 1.1001111...p-1 in binary and 0xc.f3cf...p-4 in hex.
        Mpfr q = mreal.t(2) / 3 + mreal.t(1) / 7;
        Assert.Equal("0.80952380952380952380952380952380952380952380952380952380952380952380952380952381", q.ToString());
        Assert.StartsWith("1.100111100111100111100111100111", q.AsBinaryString());
        Assert.EndsWith("p-1", q.AsBinaryString());
        Assert.Equal("0xc.f3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3cf3d00000000000000p-4", q.AsHexString());
        Assert.Equal("Mpfr('0.5')", mreal.t(0.5).__repr__());
        Assert.EndsWith("p+1000", mreal.t("1e302").AsHexString());
        Assert.EndsWith("p-136", mreal.t("-1e-40").AsHexString());
    }

    [Fact]
    public void MpfrMixedTypeOperators()
    {
        // 3 - 1/7 = 20/7 = 2.857142...
        Assert.Equal("2.8571428571428571428571428571428571428571428571428571428571428571428571428571429", (3 - mreal.t(1) / 7).ToString());
        Assert.True(mreal.t(2) * 3 == 6);
        Assert.True(0.5 < mreal.t(1) && mreal.t(1) >= 1);
        Assert.True(mreal.t("1.5") == mreal.t(3) / 2);
        MpfrC z = mreal.t(1) - mcplx.t(3, 4);
        Assert.Equal("(-2, -4)", z.ToString());
        // 1/(3+4i) = (3-4i)/25 = 0.12 - 0.16i.
        Assert.Equal("(0.12, -0.16)", (mreal.t(1) / mcplx.t(3, 4)).ToString());
        Assert.Equal("(3, 3)", (mcplx.t(1, 2) + mcplx.t(2, 1)).ToString());
        Assert.True(mcplx.t(new Complex(1, 2)) == mcplx.t(1, 2));
        Assert.True(mcplx.t(1, 2) != mcplx.t(1, 3));
        // Comparing with null must return a result rather than throw.
        Assert.True(mcplx.t(1, 2) != null && !(mcplx.t(1, 2) == null));
        Mpfr nan = mreal.t(double.NaN);
        // NaN is unequal to everything, including itself, so == is false and != is true.
        Assert.False(nan == nan);
        Assert.True(nan != nan && nan != mreal.t(1));
    }

    [Fact]
    public void MpfrVecStoresValues()
    {
        var v = new MpfrVec(4);
        v[2] = mreal.t(1) / 3;
        Assert.Equal(4, v.Size);
        Assert.True(v[2] == mreal.t(1) / 3);
        // A slot that was never written compares equal to zero.
        Assert.True(v[0] == 0);
    }

    [Fact]
    public void ScalarWithMatrixOperators()
    {
        // A one-element matrix prints its entry followed by a newline, so 0.25 + 1.5 prints as
        // "1.75\n".
        Assert.Equal("1.75\n", (mreal.t(0.25) + mreal.mat_t(mreal.t("1.5"))).ToString());
        Assert.Equal("-1.25\n", (mreal.t(0.25) - mreal.mat_t(mreal.t("1.5"))).ToString());
        Assert.Equal("(0.75, 1.5)\n", (mcplx.t(1, 2) * mreal.mat_t(mreal.t("0.75"))).ToString());
        Assert.Equal("(-0.5, 2)\n", (mcplx.t(1, 2) - mcplx.mat_t(mcplx.t(1.5, 0))).ToString());
        Assert.Equal("(-4, 2)\n", (mcplx.t(1, 2) - mreal.mat_t(mreal.t(5))).ToString());
        Assert.Equal("(0.25, 0.5)\n", (mcplx.t(1, 2) / mreal.mat_t(mreal.t(4))).ToString());
        // The expected text implies a row holding 1 and 2, with entries separated by two spaces:
        // 1+2i-1 = 2i and 1+2i-2 = -1+2i.
        Assert.Equal("(0, 2)  (-1, 2)\n", (mcplx.t(1, 2) - MpfrMatFactory.FillLinear(1, 2)).ToString());
        Assert.Equal("(1, 2)  (0.5, 1)\n", (mcplx.t(1, 2) / MpfrMatFactory.FillLinear(1, 2)).ToString());
        // Arb matrix text is trimmed before checking: 2*3 = 6, 2-3 = -1, and (2+i)+3 = 5+i.
        Assert.StartsWith("6.0", (aflint.t(2) * aflint.mat_t(aflint.t(3))).ToString().Trim());
        Assert.StartsWith("-1.0", (aflint.t(2) - aflint.mat_t(aflint.t(3))).ToString().Trim());
        Assert.StartsWith("(5.0", (aflintc.t(2, 1) + aflintc.mat_t(aflintc.t(3, 0))).ToString().Trim());
    }
}
