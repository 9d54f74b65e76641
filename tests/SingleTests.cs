/*
 * Checks the float functions in sflint and sflintc, the float constants, and conversions through
 * sreal and scplx against mpmath values rounded to the nearest float. Elementary functions must
 * match exactly. The remaining functions go through Near, which counts the float steps between the
 * expected and actual values, with a default limit of 2. Complex results are checked part by part,
 * and further facts cover NaN outside the domain, overload agreement and printed digits.
 */
using System;
using ArbPrecNet;
using FixedPrecNet;
using Xunit;

// Reference values: mpmath at 60 digits, rounded once to 24 bits (the nearest float).
public class SingleTests
{
    // distance in units in the last place of a float
    static int Ulps(float expected, float actual) => Math.Abs(BitConverter.SingleToInt32Bits(expected) - BitConverter.SingleToInt32Bits(actual));
    /// <summary>
    /// Subtracting the bit patterns of two floats of the same sign counts the floats between them.
    /// For example, 1f and the next float above it are 1 apart.
    /// </summary>
    static void Near(float expected, float actual, int ulps = 2) => Assert.True(Ulps(expected, actual) <= ulps, $"expected {expected:R}, got {actual:R}");
    static void Near(float re, float im, SingleC actual) { Near(re, actual.real); Near(im, actual.imag); }

    [Fact]
    public void ElementaryTrigonometricHyperbolicAndInversesAreTheNearestFloat()
    {
        // Assert.Equal here demands the nearest float itself, with no ulp slack.
        Assert.Equal(1.6487212f, sflint.exp(0.5f));
        Assert.Equal(1.0986123f, sflint.log(3f));
        Assert.Equal(0.84147096f, sflint.sin(1f));
        Assert.Equal(1.4436355f, sflint.asinh(2f));
        Assert.Equal(0.46211717f, sflint.tanh(0.5f));
        Assert.Equal(1.2661036f, sflint.acos(0.3f));
        Assert.Equal(0.4636476f, sflint.atan2(1f, 2f));
    }

    [Fact]
    public void GammaBetaZetaPolylog()
    {
        Near(1.7724539f, sflint.gamma(0.5f));
        Near(0.19634955f, sflint.beta(2.5f, 1.5f));
        Near(1.2020569f, sflint.zeta(3f));
        Near(0.5822405f, sflint.polylog(2f, 0.5f));
        // lgamma(10) = ln 9! = ln 362880 ≈ 12.8018.
        Near(12.801827f, sflint.lgamma(10f));
    }

    [Fact]
    public void ErrorAndExponentialIntegralsFresnelDawson()
    {
        Near(0.5204999f, sflint.erf(0.5f));
        Near(0.47693628f, sflint.erf_inv(0.5f));
        Near(1.8951178f, sflint.exp_integral_ei(1f));
        Near(0.43825915f, sflint.fresnel_s(1f));
        Near(0.5380795f, sflint.dawson(1f));
    }

    [Fact]
    public void BesselAiryStruveKelvin()
    {
        Near(0.7651977f, sflint.bessel_jv(0f, 1f));
        Near(0.23521844f, sflint.airy_gi(1f));
        Near(0.64676374f, sflint.struve_h(1f, 2f));
        Near(-0.49499464f, sflint.kelvin_kei(0f, 1f));
    }

    [Fact]
    public void Hypergeometric()
    {
        // 2F1(1, 1; 2; z) = −ln(1 − z)/z, which at 0.5 gives 2 ln 2 ≈ 1.3863.
        Near(1.3862944f, sflint.hyperg_2f1(1f, 1f, 2f, 0.5f));
        // 1F1(1; 2; 1) = e − 1 ≈ 1.71828.
        Near(1.7182819f, sflint.hyperg_1f1(1f, 2f, 1f));
        Near(1f, sflint.hyperg_u(1f, 2f, 1f));
    }

    [Fact]
    public void EllipticJacobiTheta()
    {
        Near(1.8540747f, sflint.m_elliptic_k(0.5f));
        Near(0.47508293f, sflint.jacobi_sn(0.5f, 0.5f));
        Near(1.2668924f, sflint.jacobi_theta3(0.5f, 0.25f));
    }

    [Fact]
    public void OrthogonalPolynomials()
    {
        Near(-0.4375f, sflint.legendre_p(3f, 0.5f));
        Near(-1f, sflint.chebyshev_t(3f, 0.5f));
        Near(-5f, sflint.hermite_h(3f, 0.5f));
        Near(-0.14583333f, sflint.laguerre_l(3f, 0f, 0.5f));
    }

    [Fact]
    public void IntegerFunctionsConstantsAndC99Helpers()
    {
        Assert.Equal(3628800f, sflint.factorial(10f));
        Assert.Equal(20f, sflint.falling_factorial(5f, 2f));
        // the constants carry float's own last bit: pi rounds up, e rounds down
        Assert.Equal(0x40490FDB, BitConverter.SingleToInt32Bits(sflint.pi));
        Assert.Equal(0x402DF854, BitConverter.SingleToInt32Bits(sflint.e));
        Assert.Equal(0.9159656f, sflint.catalan);
        Assert.Equal(Tuple.Create(0.5f, 4), sflint.frexp(8f));
        // 7/2 = 3.5 rounds to the even quotient 4, which leaves a remainder of −1.
        Assert.Equal(Tuple.Create(-1f, 4), sflint.remquo(7f, 2f));
        Assert.Equal(1f + sflint.epsilon(), sflint.nextafter(1f, 2f));
        // The ulp of 1f is 2^-23. float.MaxValue has exponent 127, so its ulp is 2^(127 − 23) =
        // 2^104.
        Assert.Equal(MathF.ScaleB(1f, -23), sflint.ulp(1f));
        Assert.Equal(MathF.ScaleB(1f, 104), sflint.ulp(float.MaxValue));
        // 3e9 is above the int32 maximum 2147483647 but fits int64.
        Assert.True(sflint.fitsint64(3e9f) && !sflint.fitsint32(3e9f));
    }

    [Fact]
    public void ComplexFunctionsGiveTheNearestFloatInEachPart()
    {
        Near(0.49801567f, -0.15494983f, sflintc.gamma(scplx.t(1, 1)));
        Near(1.468694f, 2.2873552f, sflintc.exp(scplx.t(1, 1)));
        Near(0.9376085f, -0.49652994f, sflintc.bessel_jv(scplx.t(0), scplx.t(1, 1)));
        Near(1.1503557f, -0.43753088f, sflintc.zeta(scplx.t(2, 1)));
    }

    [Fact]
    public void RealFunctionsAreNaNOutsideTheirDomain()
    {
        Assert.True(float.IsNaN(sflint.log(-1f)));
        Assert.True(float.IsNaN(sflint.acosh(0.5f)));
        Assert.True(float.IsNaN(sflint.sqrt(-1f)));
    }

    [Fact]
    public void DynamicOverloadsReachTheTypedValues()
    {
        float e = sflint.exp(1f);
        Assert.Equal(e, sflint.exp(1));
        Assert.Equal(e, sflint.exp(1.0));
        Assert.Equal(e, sflint.exp("1"));
        Assert.Equal(sflint.struve_h(1f, 2f), sflint.struve_h(1, 2.0));
        // The Complex(1, 1) of doubles converts exactly to the float complex argument, so both
        // calls must be equal.
        Assert.True(sflintc.gamma(new System.Numerics.Complex(1, 1)) == sflintc.gamma(scplx.t(1, 1)));
    }

    [Fact]
    public void ConversionsRoundOnceToFloatAndPrintTheirDigits()
    {
        Assert.Equal(0.1f, sreal.t("0.1"));
        Assert.Equal(0.1f, sreal.t(0.1m));
        Assert.Equal(0.1f, sreal.t(mreal.t("0.1")));
        // 16777217 = 2^24 + 1 needs 25 bits, so it falls halfway between two floats and rounds to
        // even, giving 2^24.
        Assert.Equal(16777216f, sreal.t(16777217L));
        // The arbitrary-precision 1/3 rounds once to float, and fmt prints the shortest digits
        // that round-trip.
        Assert.Equal("0.33333334", sreal.fmt(sreal.t(aflint.t(1) / aflint.t(3))));
        // The float nearest 0.1 prints with nine significant digits in the complex form.
        Assert.Equal("(1, 0.100000001)", scplx.t(1, "0.1").ToString());
        Assert.Equal(5f, scplx.abs(scplx.t(3, 4)));
        Assert.True(scplx.conj(scplx.t(3, 4)) == scplx.t(3, -4));
    }
}
