/*
 * Tests for real and complex special functions and constants. Every input is built from a decimal
 * string and compared either by the leading digits of its printed midpoint or, after conversion to
 * double, to 14 decimal places. Where no real result exists, the real functions are expected to
 * return NaN.
 */
using ArbPrecNet;
using Xunit;

// Special functions and constants of aflint/aflintc against mpmath (40 digits); each value is
// checked to 24 significant digits of the 80-digit working precision.
public class SpecialTests
{
    /// <summary>
    /// Parsing from text keeps inputs such as 1.3 from first being rounded to a binary double.
    /// </summary>
    static Arb A(string s) => aflint.t(s);
    static ArbC C(string re, string im = "0") => aflintc.t(re, im);
    /// <summary>
    /// Comparing to 14 decimal places is used for values exact or short in decimal, such as 105 or
    /// -0.344.
    /// </summary>
    static void Eq(double expect, Arb x) => Assert.Equal(expect, x.AsDouble(), 14);
    /// <summary>
    /// Only the midpoint is printed, without a radius. The expected prefix includes any minus sign.
    /// </summary>
    static void Eq(string expect, Arb x) => Assert.StartsWith(expect, x.MidOnlyToString().TrimStart());
    static void Eq(string re, string im, ArbC z) { Eq(re, z.real); Eq(im, z.imag); }
    static void NaN(Arb x) => Assert.True(double.IsNaN(x.AsDouble()));

    [Fact]
    public void Constants()
    {
        Eq("3.141592653589793238462643", aflint.pi);
        Eq("0.915965594177219015054603", aflint.catalan);
        Eq("1.282427129100622636875342", aflint.glaisher);
        Eq("2.685452001065306445309714", aflint.khinchin);
        Eq("1.202056903159594285399738", aflint.apery);
        Eq("1.618033988749894848204586", aflint.phi);
        // The degree constant is pi/180.
        Eq("0.017453292519943295769236", aflint.degree);
    }

    [Fact]
    public void AiryAndScorer()
    {
        Eq("0.217727033728116861432257", aflint.airy_gi(A("1.3")));
        Eq("0.050632642165826674991978", aflint.airy_hi_prime(A("-2.1")));
        Eq("0.244184897671408433384218", aflint.airy_ai(A("1.5"), true));   // Ai e^(2/3 x^1.5)
        Eq("0.071749497008105409673555", aflint.airy_ai(A("1.5"), false));
        NaN(aflint.airy_ai(A("-2.5"), true));                                  // e^(2/3 x^1.5) not real
        Eq("0.124430304909144913515490", "-0.024553841233155814297734", aflintc.airy_gi(C("2.7", "0.5")));
    }

    [Fact]
    public void Bessel()
    {
        // The order comes first and the argument second. The last flag chooses the scaled form, as
        // marked on the K call.
        Eq("0.456851884112953365230825", aflint.bessel_jv(A("2.5"), A("3.7"), false));
        Eq("-0.016290435558067022085739", aflint.bessel_jv_prime(A("2.5"), A("3.7"), false));
        Eq("1.322647681932279241139560", aflint.bessel_kv(A("2.5"), A("3.7"), true));    // K e^x
        Eq("-0.042557769302095888694017", aflint.bessel_kv_prime(A("2.5"), A("3.7"), false));
        Eq("-0.208177066427057200024168", aflint.besseltheta(A("2.5"), A("3.7"), false));
        NaN(aflint.bessel_yv(A("2.5"), A("-3.7"), false));                             // complex there
        Eq("0.577912949788117777281597", "0.574010204102496102939774", aflintc.hankel_h2(C("2.5"), C("2.7", "0.5"), false));
        Eq("-0.139649737742671444900711", "-0.510118355759067726853355", aflintc.sph_hankel_h1(C("3"), C("2.7", "0.5"), false));
        // Only the real part is compared for these calls.
        Eq("0.651510558400771804940542", aflintc.sph_bessel_kn(C("3"), C("2.2"), false).real);
        Eq("0.210602196341638453668528", aflintc.sph_bessel_in_prime(C("3"), C("2.2"), false).real);
    }

    [Fact]
    public void Kelvin()
    {
        Eq("-0.677112497335070273782199", "0.081935744689069518307430", aflintc.kelvin_ber(C("1.5"), C("2.7", "0.5"), false));
        Eq("0.128702317714844839362035", "-0.076198541922159153164878", aflintc.kelvin_kei(C("1.5"), C("2.7", "0.5"), false));
        Eq("-0.155496044293585511863023", aflintc.kelvin_kei_prime(C("1.5"), C("2.7"), false).real);
        Eq("0.030015973445290641753115", aflintc.kelvin_ber_prime(C("1.5"), C("2.7"), true).real);   // times e^(-x/sqrt2)
    }

    [Fact]
    public void StruveAngerWeberLommel()
    {
        Eq("1.194344271703277836476455", aflint.struve_h(A("1.5"), A("3.7")));
        // Swapping order and argument gives a different value from the line above.
        Eq("0.008336958057654540403522", aflint.struve_h(A("3.7"), A("1.5")));   // order first
        Eq("-0.668299613586264028130159", aflint.struve_m(A("1.5"), A("3.7")));
        Eq("0.123202833480112851247768", aflint.struve_h(A("0.5"), A("30")));
        Eq("0.156865704166806065287771", aflint.anger_j(A("1.3"), A("3.7")));
        Eq("-0.451393239363935405008537", aflint.weber_e(A("1.3"), A("3.7")));
        Eq("2.017886821914404963816314", aflint.lommel_s1(A("0.7"), A("1.3"), A("3.7")));
        Eq("0.853315746121572634610948", "-0.084941272594158640417161", aflintc.lommel_s2(C("0.7"), C("1.3"), C("2.7", "0.5")));
    }

    [Fact]
    public void WhittakerAndParabolicCylinder()
    {
        Eq("0.590425168809131849791071", aflint.whittaker_w(A("0.7"), A("1.3"), A("3.7")));
        Eq("4.158880024394480258554000", "1.303682860750401723002561", aflintc.whittaker_m(C("0.7"), C("1.3"), C("2.7", "0.5")));
        Eq("0.572668533170966965619754", aflint.pcfd(A("1.3"), A("2.7")));
        Eq("36.41618974348167245403083", aflint.pcfu(A("1.3"), A("-2.7")));   // series branch, x < 0
        Eq("10.79123114562996494174007", aflint.pcfv(A("1.3"), A("2.7")));
        Eq("0.600908779283316642222915", aflint.pcfw(A("-0.8"), A("-1.7")));
        Eq("0.067549073753143211857459", "-0.042445727387232354418041", aflintc.pcfw(C("1.3"), C("2.7", "0.5")));
    }

    [Fact]
    public void LegendreToroidalChebyshev()
    {
        Eq("-0.103418586910523548274851", aflint.legendre_q(A("2.5"), A("0.3")));
        Eq("1.699713674911455812383532", aflint.legendre_plm(A("2.5"), A("1.5"), A("0.3")));
        Eq("-0.013630907261354989205590", "-0.016156343251333449516067", aflintc.legendre_qlm(C("2.5"), C("1.5"), C("2.7", "0.5"), 1));
        Eq("1.751472100292632632189287", aflint.toroidal_plm(A("2"), A("1"), A("1.3")));
        Eq("-0.537461429285522744502430", aflint.toroidal_qlm(A("2"), A("1"), A("1.3")));
        // V_3(x) = 8x^3 - 4x^2 - 4x + 1 gives 0.216 - 0.36 - 1.2 + 1 = -0.344. W_3 = 8x^3 + 4x^2 -
        // 4x - 1 gives -1.624.
        Eq(-0.344, aflint.chebyshev_v(A("3"), A("0.3")));
        Eq(-1.624, aflint.chebyshev_w(A("3"), A("0.3")));
    }

    [Fact]
    public void DawsonFaddeeva()
    {
        Eq("0.483397517384824136010463", aflint.dawson(A("1.3")));
        // At a real argument, the real part is e^(-1.69) and the imaginary part is 2/sqrt(pi)
        // times the Dawson value above.
        Eq("0.184519523992989267629813", "0.545455688042726418133419", aflintc.faddeeva(C("1.3")));
    }

    [Fact]
    public void FactorialsAndGammaRatios()
    {
        // Gamma(1+x) - 1 is about -0.5772...*x, so the leading digits match Euler's constant. The
        // prefix does not include the exponent.
        Eq("-5.772156649015328606065120", aflint.gamma1pm1(A("1e-30")));        // no cancellation
        // 5.5! is Gamma(6.5).
        Eq("287.8852778150443609963195", aflint.factorial(A("5.5")));
        // 7!! = 7*5*3*1.
        Eq(105, aflint.doublefactorial(A("7")));
        Eq("70.40678159139428319158361", aflint.doublefactorial(A("6.5")));
        // The product 3*2*1*0*(-1) contains a zero factor.
        Eq(0, aflint.falling_factorial(A("3"), A("5")));
        // Gamma(7.5)/Gamma(2.5) = 6.5*5.5*4.5*3.5*2.5 = 1407.65625.
        Eq(1407.65625, aflint.gamma_ratio(A("7.5"), A("2.5")));
        // This is Gamma(7.5)/Gamma(10), about 1871.25/362880.
        Eq("0.005156675225412776527987", aflint.gamma_delta_ratio(A("7.5"), A("2.5")));
        // binomial(-3, 2) = (-3)(-4)/2 = 6.
        Eq(6, aflint.binomial(A("-3"), A("2")));
    }
}
