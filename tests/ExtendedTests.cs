/*
 * Checks the 64-bit-significand Extended type. Values are converted into it through ereal.t and
 * ecplx.t from strings, decimals, doubles, floats, longs and other precision types, and the eflint
 * and eflintc functions are evaluated in it. Conversions are compared by their printed digits.
 * Function values go through Near, which works with a relative tolerance in units of 2^-63.
 */
using ArbPrecNet;
using FixedPrecNet;
using Xunit;

// Reference values computed with mpmath at 64 bits (Extended's significand).
public class ExtendedTests
{
    [Fact]
    public void TConvertsEveryNumberTypeRoundingOnceToExtended()
    {
        // Sources written in decimal digits round once to the same Extended, while the double 0.1
        // and the float 0.1f carry their own binary error into the printed digits.
        Assert.Equal("0.100000000000000000001", ereal.t("0.1").ToString());
        Assert.Equal("0.100000000000000000001", ereal.t(0.1m).ToString());
        Assert.Equal("0.100000000000000000001", ereal.t(mreal.t("0.1")).ToString());
        Assert.Equal("0.100000000000000000001", ereal.t(aflint.t("0.1")).ToString());
        Assert.Equal("0.100000000000000005551", ereal.t(0.1).ToString());
        Assert.Equal("0.100000001490116119385", ereal.t(0.1f).ToString());
        // long.MaxValue = 2^63 − 1 fits the 64-bit significand exactly, so it prints with no
        // rounding.
        Assert.Equal("9223372036854775807", ereal.t(long.MaxValue).ToString());
        // Octuple 1/3 rounded down to Extended must equal 1/3 computed directly in Extended.
        Assert.True(ereal.t((Octuple)1 / 3) == (Extended)1 / 3);
        Assert.Equal("(1, 0.100000000000000000001)", ecplx.t(1, "0.1").ToString());
        Assert.Equal("(0.100000000000000000001, 0)", ecplx.t(ereal.t("0.1")).ToString());
        Assert.Equal("3.14159265358979323851", ereal.pi.ToString());   // pi to its last bit, not a double's
    }

    // got within ulps units in the last place (2^-63 relative) of the reference value
    static void Near(string expected, Extended got, int ulps = 4)
    {
        // The tolerance scales with the expected value. For e ≈ 2.718 with ulps 4, tol ≈ 2.718 × 4
        // × 2^-63 ≈ 1.18e-18.
        Extended e = ereal.t(expected), d = got - e, tol = e * (ulps * System.Math.Pow(2, -63));
        // A negative expected value gives a negative tol, so the sign is flipped before the
        // comparison.
        if (tol < 0) tol = -tol;
        // The two comparisons together check |d| ≤ tol without taking an absolute value of d.
        Assert.True(d <= tol && -d <= tol, $"{got} vs {expected}");
    }

    [Fact]
    public void FunctionGroupsGiveTheKnownValueRoundedToExtended()
    {
        Near("2.71828182845904523536028747135", eflint.exp((Extended)1));
        Near("0.693147180559945309417232121458", eflint.log((Extended)2));
        Near("0.463647609000806116214256231461", eflint.atan(ereal.t(0.5)));
        Near("1.44363547517881034249327674027", eflint.asinh((Extended)2));
        Near("1.77245385090551602729816748334", eflint.gamma(ereal.t(0.5)));
        Near("1.20205690315959428539973816151", eflint.zeta((Extended)3));
        Near("0.58224052646501250590265632016", eflint.polylog((Extended)2, ereal.t(0.5)));
        Near("0.520499877813046537682746653892", eflint.erf(ereal.t(0.5)));
        Near("1.89511781635593675546652093433", eflint.exp_integral_ei((Extended)1));
        Near("1.27172345631213711073143338209", eflint.hyperg_0f1((Extended)2, ereal.t(0.5)));
        Near("1.8540746773013719184338503472", eflintc.m_elliptic_k(ecplx.t(0.5)).real);
        Near("2.92896825396825396825396825397", eflint.harmonic((Extended)10));
        Near("0.0757575757575757575757575757576", eflint.bernoulli(10));
        // floor rounds toward negative infinity, so −2.5 gives −3. fma(2, 3, 1) gives 2×3+1 = 7.
        Assert.Equal("-3", ereal.floor(-2.5).ToString());
        Assert.Equal("7", ereal.fma(2, 3, 1).ToString());
        Assert.True(ereal.isnan(eflint.log((Extended)(-1))));
        // A double 0.5, an int 2 and the string "0.5" all convert exactly, so the overloads must
        // match the typed calls bit for bit.
        Assert.True(eflint.erf(0.5) == eflint.erf(ereal.t(0.5)) && eflint.polylog(2, "0.5") == eflint.polylog((Extended)2, ereal.t("0.5")));
    }

    [Fact]
    public void BesselAiryStruveKelvin()
    {
        Near("0.513016136561827751665691848627", eflint.bessel_jv(ereal.t(0.5), (Extended)2));
        Near("0.135292416312881415524147423515", eflint.airy_ai((Extended)1));
        Near("0.710243185937890888738526677812", eflintc.struve_l(ecplx.t(0), ecplx.t(1)).real);
        Near("0.98438178121308688396555565914", eflint.kelvin_ber((Extended)0, (Extended)1));
    }
}
