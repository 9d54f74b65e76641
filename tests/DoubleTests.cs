/*
 * Checks the double-precision real (dflint) and complex (dflintc) function sets against fixed
 * reference values, with one xunit Fact per function family. Most values go to a Near overload
 * that accepts a relative error of a few units in the last place. Exact helpers such as frexp,
 * rint and nextafter, NaN results and overload equality are checked with Assert.Equal or
 * Assert.True instead. The facts share only the I1 argument and the Near helpers, and they need no
 * call order.
 */
using System;
using System.Numerics;
using ArbPrecNet;
using Xunit;

// Double precision (dflint, dflintc). Reference values computed with mpmath at 200 bits.
public class DoubleTests
{
    /// <summary>
    /// Passes when actual lies within ulps × |expected| × 2.3e-16, which is slightly above the
    /// double epsilon 2^-52 ≈ 2.22e-16. For example, expected 1.0 with the default ulps 4 accepts
    /// an error up to about 9.2e-16.
    /// </summary>
    static void Near(double expected, double actual, double ulps = 4)
    {
        // A zero expectation would make the relative tolerance zero, so that case falls back to an
        // absolute check that rounds both values to 15 decimal places.
        if (expected == 0) { Assert.Equal(0.0, actual, 15); return; }
        // The R format prints round-trip digits, so a failure shows the exact doubles that
        // differed.
        Assert.True(Math.Abs(actual - expected) <= ulps * Math.Abs(expected) * 2.3e-16, $"expected {expected:R}, got {actual:R}");
    }
    static void Near(Complex expected, Complex actual)
    {
        // The tolerance is relative to the modulus of the whole expected value, not to each part.
        // For expected 1+i, |expected| ≈ 1.414, which gives tol ≈ 1.3e-15 on the distance between
        // actual and expected.
        double tol = 4 * Complex.Abs(expected) * 2.3e-16;
        Assert.True(Complex.Abs(actual - expected) <= tol, $"expected {expected}, got {actual}");
    }
    /// <summary>
    /// 1+i is the shared complex argument for the dflintc checks.
    /// </summary>
    static readonly Complex I1 = new Complex(1, 1);

    [Fact]
    public void Elementary()
    {
        Near(1.6487212707001282, dflint.exp(0.5));
        Near(1.0986122886681098, dflint.log(3.0));
        Near(2.7556759606310752, dflint.pow(1.5, 2.5));
        Near(2.154434690031884, dflint.cbrt(10.0));
        Near(1.00000000005e-10, dflint.expm1(1e-10));
        Near(9.9999999995e-11, dflint.log1p(1e-10));
        Near(new Complex(0.8047189562170501, 1.1071487177940904), dflintc.log(new Complex(1, 2)));
    }

    [Fact]
    public void TrigonometricHyperbolicAndInverses()
    {
        Near(0.8414709848078965, dflint.sin(1.0));
        Near(1.1071487177940904, dflint.atan(2.0));
        Near(1.1752011936438014, dflint.sinh(1.0));
        Near(1.3169578969248168, dflint.acosh(2.0));
        Near(new Complex(0.6349639147847361, 1.2984575814159773), dflintc.sinh(I1));
    }

    [Fact]
    public void GammaZetaPolylog()
    {
        Near(11.631728396567448, dflint.gamma(4.5));
        Near(0.19634954084936207, dflint.beta(2.5, 1.5));
        Near(0.9227843350984671, dflint.digamma(3.0));
        Near(0.6449340668482264, dflint.polygamma(1.0, 2.0));
        Near(1.2020569031595942, dflint.zeta(3.0));
        Near(0.5822405264650125, dflint.polylog(2.0, 0.5));
        Near(new Complex(0.49801566811835607, -0.15494982830181067), dflintc.gamma(I1));
        Near(new Complex(0.5440127520966659, 0.05951790907036719), dflintc.lerch_phi(new Complex(0.5, 0.2), 2, 1.5));   // Phi(z, s, a)
    }

    [Fact]
    public void ErrorExponentialTrigonometricLogarithmicIntegralsAndFresnel()
    {
        Near(0.5204998778130465, dflint.erf(0.5));
        Near(1.8951178163559368, dflint.exp_integral_ei(1.0));
        Near(1.6054129768026948, dflint.sin_integral(2.0));
        Near(6.165599504787298, dflint.log_integral(10.0));
        Near(0.43825914739035476, dflint.fresnel_s(1.0));
        Near(new Complex(1.3161512816979477, 0.19045346923783468), dflintc.erf(I1));
    }

    [Fact]
    public void Hypergeometric()
    {
        Near(2.980406103535168, dflint.hyperg_0f1(1.5, 2.0));
        Near(2.3644538928052095, dflint.hyperg_1f1(0.5, 1.5, 2.0));
        Near(0.7071067811865476, dflint.hyperg_u(0.5, 1.5, 2.0));
        Near(1.0986122886681098, dflint.hyperg_2f1(0.5, 1.0, 1.5, 0.25));
        Near(1.0868938252485485, dflint.hyperg_1f2(1.0, 2.0, 3.0, 0.5));
        Near(new Complex(0.5, -0.5), dflintc.hyperg_u(1, 2, I1));
    }

    [Fact]
    public void EllipticCarlsonJacobiTheta()
    {
        Near(1.8540746773013719, dflint.m_elliptic_k(0.5));
        Near(0.7269459354689082, dflint.elliptic_rf(1.0, 2.0, 3.0));
        Near(0.4750829360285365, dflint.jacobi_sn(0.5, 0.5));
        Near(1.1079772298263333, dflint.jacobi_theta3(0.5, 0.1));
        Near(new Complex(0.8385302472880662, -0.10999227379105499), dflintc.elliptic_rf(1, 2, I1));
    }

    [Fact]
    public void OrthogonalPolynomials()
    {
        Near(-5.0, dflint.hermite_h(3.0, 0.5));
        Near(-0.792, dflint.chebyshev_t(3.0, 0.3));
        Near(-0.125, dflint.laguerre_l(2.0, 0.5, 1.0));
        Near(-0.6625, dflint.jacobi_p(2.0, 0.5, 1.5, 0.3));
        Near(-0.365, dflint.gegenbauer_c(2.0, 0.5, 0.3));
        Near(new Complex(-11.0, 5.0), dflintc.chebyshev_t(3, I1));
    }

    [Fact]
    public void IntegerFunctionsAndC99Helpers()
    {
        Near(5.0 / 66, dflint.bernoulli(10));
        Near(5.0, dflint.eulernum(4));
        Near(42.0, dflint.partitions(10));
        Near(210.0, dflint.primorial(10));
        // frexp splits a value into a mantissa in [0.5, 1) and an exponent, so 8 = 0.5 × 2^4.
        Assert.Equal(Tuple.Create(0.5, 4), dflint.frexp(8.0));
        // In remquo, 7/2 = 3.5 rounds to the even quotient 4, which leaves a remainder of 7 − 4×2
        // = −1, and 4 is returned as the quotient part.
        Assert.Equal(Tuple.Create(-1.0, 4), dflint.remquo(7.0, 2.0));
        // The next double above 1 is 1 + 2^-52.
        Assert.Equal(1 + Math.Pow(2, -52), dflint.nextafter(1.0, 2.0));
        // modf returns the integer part and the fraction, both with the sign of the argument: −2.5
        // gives −2 and −0.5.
        Assert.Equal(Tuple.Create(-2.0, -0.5), dflint.modf(-2.5));
        // rint rounds a tie to even (2.5 → 2), while round moves a tie away from zero (−2.5 → −3).
        Assert.Equal(2.0, dflint.rint(2.5));
        Assert.Equal(-3.0, dflint.round(-2.5));
        // 1e10 is above the int32 maximum of about 2.147e9 but well inside the int64 range.
        Assert.True(dflint.fitsint64(1e10) && !dflint.fitsint32(1e10));
        // double.MaxValue has exponent 1023, so its ulp is 2^(1023−52) = 2^971. The negative sign
        // of the argument does not change the result.
        Assert.Equal(Math.ScaleB(1.0, 971), dflint.ulp(-double.MaxValue));
    }

    [Fact]
    public void RealFunctionsOutsideTheirDomainGiveNaN()
    {
        Assert.True(double.IsNaN(dflint.sqrt(-1.0)));
        Assert.True(double.IsNaN(dflint.log(-1.0)));
        Assert.True(double.IsNaN(dflint.acos(2.0)));
        Assert.True(double.IsNaN(dflint.atanh(2.0)));
    }

    [Fact]
    public void TwoArgumentFunctionsKeepTheirArgumentOrder()
    {
        // atan2 takes y first, so (1, 2) gives atan(1/2) ≈ 0.4636; swapped arguments would give
        // atan(2).
        Near(0.4636476090008061, dflint.atan2(1.0, 2.0));
        Near(8.0, dflint.pow(2.0, 3.0));
        // logbase takes the value first and the base second: log₂ 8 = 3.
        Near(3.0, dflint.logbase(8.0, 2.0));
        Assert.Equal(2.0, dflint.fdim(5.0, 3.0));
        // The fmod result takes the sign of the dividend, so 7 mod −2 gives +1.
        Assert.Equal(1.0, dflint.fmod(7.0, -2.0));
        Assert.Equal(-3.0, dflint.copysign(3.0, -1.0));
    }

    [Fact]
    public void DynamicOverloadsReachTheTypedOnes()
    {
        // An int, a string or a float converts exactly to the double argument, so each object
        // overload must equal the typed call bit for bit, not just nearly.
        Assert.Equal(dflint.sqrt(2.0), dflint.sqrt((object)2));
        Assert.Equal(dflint.sqrt(2.0), dflint.sqrt("2"));
        Assert.Equal(dflint.gamma(0.5), dflint.gamma((object)0.5f));
        Assert.Equal(dflint.frexp(8.0), dflint.frexp((object)8));
        Assert.Equal(dflint.fmod(7.0, 2.0), dflint.fmod((object)7, "2"));
        Assert.Equal(dflintc.gamma(new Complex(3, 0)), dflintc.gamma((object)3));
    }

    [Fact]
    public void BesselAiryStruveKelvinCoulomb()
    {
        Near(0.5130161365618278, dflint.bessel_jv(0.5, 2.0));
        Near(0.13529241631288141, dflint.airy_ai(1.0));
        Near(0.5916138272343635, dflint.airy_bi(1.2, true));   // Bi(x) exp(-2/3 x^1.5)
        Near(0.5083950891644868, dflint.airy_bi_prime(1.2, true));
        Near(0.5686566270482879, dflint.struve_h(0.0, 1.0));
        Near(0.9843817812130868, dflint.kelvin_ber(0.0, 1.0));
        Near(0.6185123212891975, dflint.coulomb_f(1.0, 0.5, 2.0));
        Near(new Complex(0.6141603349229036, 0.3650280288270878), dflintc.bessel_jv(1, I1));
    }

    [Fact]
    public void ScaledFlagOfBesselDerivatives()
    {
        // With the scaled flag, I′ is multiplied by exp(−x): 1.4842668750174028 × e^-2 ≈ 0.20087.
        Near(1.4842668750174028, dflintc.bessel_iv_prime(1, 2, false).Real);
        Near(0.20087367792920222, dflintc.bessel_iv_prime(1, 2, true).Real);
        Near(-1.6361534862632583, dflintc.bessel_kv_prime(0, 1, true).Real);
    }

    [Fact]
    public void Constants()
    {
        // The constants are read as properties, not called, and each is checked against its double
        // rounding.
        Near(Math.PI, dflint.pi);
        Near(0.915965594177219, dflint.catalan);
        Near(2.6854520010653062, dflint.khinchin);
        Near(1.2824271291006226, dflint.glaisher);
        Near(1.2020569031595942, dflint.apery);
        Near(0.5772156649015329, dflint.egamma);
        Near(1.618033988749895, dflint.phi);
        Near(120.0, dflint.factorial(5.0));
        // legendre_p is checked at the non-integer degree 2.5.
        Near(-0.33919846245223206, dflint.legendre_p(2.5, 0.5));
    }
}
