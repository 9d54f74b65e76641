/*
 * Checks the Octuple (237-bit) real functions in oflint and the complex ones in oflintc against
 * 78-digit reference strings. Near converts each string with oreal.t and accepts a relative error
 * of a few units at the bottom of the significand. A complex result is checked part by part
 * through the same helper. The last facts check exact integer results, rounding helpers, NaN
 * outside the real domain, and that double, int and string arguments reach the typed overloads.
 */
using ArbPrecNet;
using FixedPrecNet;
using Xunit;

// Octuple precision (oflint, oflintc). References computed with mpmath at 500 bits, rounded to
// 237 bits and printed to 78 digits, so a double-precision result fails every check.
public class OctupleTests
{
    static readonly Octuple Ulp = oreal.t("1.81e-71"); // 2^-235: two units at the bottom of a binade
    /// <summary>
    /// The tolerance is |e| × Ulp × ulps. For expected ≈ 1.65 with the default ulps 4, that is
    /// about 1.2e-70.
    /// </summary>
    static void Near(string expected, Octuple got, int ulps = 4)
    {
        // Parsing the string keeps all 78 digits, so the reference is not cut to double precision.
        Octuple e = oreal.t(expected);
        Assert.True(oreal.fabs(got - e) <= oreal.fabs(e) * Ulp * ulps, $"expected {expected}, got {got}");
    }
    /// <summary>
    /// Each part is judged against its own expected magnitude, so a small imaginary part gets a
    /// small tolerance.
    /// </summary>
    static void Near(string re, string im, OctupleC got)
    {
        Near(re, got.real);
        Near(im, got.imag);
    }
    static readonly OctupleC I1 = ocplx.t(1, 1);

    [Fact]
    public void Elementary()
    {
        // Arguments such as 0.5 or 3 are exact in binary, so passing them as double or int adds no
        // rounding.
        Near("1.64872127070012814684865078781416357165377610071014801157507931164066101669556", oflint.exp(0.5));
        Near("1.09861228866810969139524523692252570464749055782274945173469433363749429706208", oflint.log(3));
        Near("2.15443469003188372175929356651935049525934494219210858248923550634641111135229", oflint.cbrt(10));
        // pow1p(x, y) here equals (1 + 0.5)^2.5, the same value as the double test's pow(1.5,
        // 2.5).
        Near("2.75567596063107536047194458404412781596169091573875389448677913815733043205069", oflint.pow1p(0.5, 2.5));
        Near("0.80471895621705018730037966661309381976280067713425886095632394573708949223148",
             "1.10714871779409050301706546017853704007004764540143264667653920743371033554003", oflintc.log(ocplx.t(1, 2)));
    }

    [Fact]
    public void TrigonometricHyperbolicAndInverses()
    {
        Near("0.841470984807896506652502321630298999622563060798371065672751709991910405360166", oflint.sin(1));
        Near("1.10714871779409050301706546017853704007004764540143264667653920743371033554003", oflint.atan(2));
        Near("1.31695789692481670862504634730796844402698197146751647976847225692046018778277", oflint.acosh(2));
        Near("0.271752585319511716528843722498588920709464111461779453098084627075467058181303",
             "1.08392332733869454347575206121197172134496752747538985631972204253895609529464", oflintc.tan(I1));
    }

    [Fact]
    public void GammaBetaZetaPolylog()
    {
        Near("11.6317283965674489291442241094262652621089183058031655289031136209097302834886", oflint.gamma(4.5));
        Near("0.196349540849362077403915211454968930262323087460944113810934037019238524882658", oflint.beta(2.5, 1.5));
        Near("0.644934066848226436472415166646025189218949901206798437735558229370007471590814", oflint.polygamma(1, 2));
        Near("1.20205690315959428539973816151144999076498629234049888179227155534183820127899", oflintc.zeta(3).real);
        Near("0.582240526465012505902656320159680108744198474806126425434347047873171046285744", oflintc.polylog(2, 0.5).real);
        Near("0.515327366694329354172860363037727214789234208077662776968046709594997706466083", oflintc.legendre_chi(2, 0.5).real);
        Near("0.498015668118356042713691117462198091952962967587650092892642954998458300191336",
             "-0.154949828301810685124955130483886605195879652079324930265880276798860801156138", oflintc.gamma(I1));
    }

    [Fact]
    public void ErrorExponentialIntegralsAndFresnel()
    {
        Near("0.520499877813046537682746653891964528736451575757963700058805725647193520765977", oflint.erf(0.5));
        Near("1.89511781635593675546652093433163426901706058173270759164622843188251383157745", oflint.exp_integral_ei(1));
        Near("0.438259147390354766076756696625152637493786572452416567334407326265805937600522", oflint.fresnel_s(1));
        Near("0.190453469237834686284108861969162442437777309750714731345898170029983131906105",
             "1.31615128169794764488027108024367036902770652925201637814733976262254313804563", oflintc.erfi(I1));
    }

    [Fact]
    public void BesselAiryStruve()
    {
        Near("0.127349283688408215647240947230194459599134502342674356758689404647512800068159", oflint.sph_bessel_jn(2, 1.5));
        Near("0.563891888420213893040791978865896191611879676203373065834736550548391382177638", oflint.bessel_yv_prime(1, 2));
        Near("0.609555999826597295608994871438783157149077405333711536819390109605681057106363", oflint.airy_hi(0.5));
        Near("0.646763728283562117122833285853097383662135964750787141999716013648624687830702", oflint.struve_h(1, 2));
    }

    [Fact]
    public void Hypergeometric()
    {
        Near("2.36445389280520928459715937138496832433537497941332855882225640304588870786453", oflintc.hyperg_1f1(0.5, 1.5, 2).real);
        Near("1.09861228866810969139524523692252570464749055782274945173469433363749429706208", oflintc.hyperg_2f1(0.5, 1, 1.5, 0.25).real);
    }

    [Fact]
    public void EllipticAndJacobi()
    {
        // The parameter is passed as the string "0.3" so that it rounds at Octuple precision
        // rather than carrying a double's error.
        Near("0.878435435568697762904296053951577887219587160464645827096065370993025970449449", oflint.jacobi_cn(0.5, "0.3"));
        Near("0.887603625679086796455396475007497386622793286283697425406259893814070443821714", oflint.jacobi_cd(0.5, "0.3"));
        Near("1.35064388104767550252017473533872584134952236692435454532325370885787788775888", oflintc.m_elliptic_e(0.5).real);
    }

    [Fact]
    public void OrthogonalPolynomials()
    {
        Near("-1.29903810567665797014558475612940427520710394035778547104185523458894976028246", oflint.legendre_plm(2, 1, 0.5));
        Near("1.47916666666666666666666666666666666666666666666666666666666666666666666968523", oflint.laguerre_l(3, 1, 0.5));
        Near("-1", oflintc.chebyshev_t(3, 0.5).real);
    }

    [Fact]
    public void IntegerFunctionsConstantsAndC99Helpers()
    {
        // pi to its last bit: exactly pi rounded to 237 bits
        Assert.True(oflint.acos(-1) == oreal.t("3.14159265358979323846264338327950288419716939937510582097494459230781639812253"));
        // For a negative real, phase gives pi, which must match acos(−1) exactly.
        Assert.True(oflint.phase(-1) == oflint.acos(-1));
        // The binomial must come out as the exact integer, not a near value.
        Assert.True(oflint.binomial(30, 12) == 86493225);
        Assert.True(oflint.fitsint64(oreal.t("1e15")) && !oflint.fitsint32(oreal.t("1e15")));
        // sign(−3) gives −1, and lrint turns it into an integer for Assert.Equal.
        Assert.Equal(-1, oflint.lrint(oflint.sign(-3)));
        // floor(−2.5) is −3 (toward negative infinity), while rint(2.5) is 2 (tie to even).
        Assert.True(oflint.floor(-2.5) == -3 && oflint.rint(2.5) == 2);
        // |3+4i| = 5 must be exact.
        Assert.True(oflintc.abs(ocplx.t(3, 4)) == 5 && oflint.abs(oreal.t(-2)) == 2);
        Assert.True(oflintc.conj(I1) == ocplx.t(1, -1));
        Near("0.785398163397448309615660845819875721049292349843776455243736148076954099530633", oflintc.phase(I1));
    }

    [Fact]
    public void OutsideTheRealDomainIsNaN()
    {
        Assert.True(oflint.log(-1).isnan());
        Assert.True(oflint.acosh(0.5).isnan());
        // The test expects NaN from sph_bessel_kn at the non-integer order 0.5.
        Assert.True(oflint.sph_bessel_kn(0.5, 1).isnan());
        // An infinite double argument must give an infinite result rather than NaN.
        Assert.True(oflint.isinf(oflint.sph_bessel_in(1, double.PositiveInfinity)));
    }

    [Fact]
    public void DynamicOverloadsReachTheTypedValues()
    {
        Octuple typed = oflint.gamma(oreal.t("4.5"));
        // The double 4.5 and the string "4.5" both convert exactly, so both must equal the typed
        // call.
        Assert.True(oflint.gamma(4.5) == typed && oflint.gamma("4.5") == typed);
        // gamma(5) = 4! = 24 must come out exact.
        Assert.True(oflint.gamma(5) == 24);
        Assert.True(oflintc.tan("0.5") == oflintc.tan(ocplx.t(0.5)));
    }
}
