/*
 * Checks the Quadruple (113-bit significand) functions in qflint and qflintc against 40-digit
 * reference strings. Near sets its tolerance from the binary exponent of the expected value, and
 * the complex overload applies it to each part. Further facts cover exact pi, exact integer
 * results, C99-style helpers, NaN outside the real domain, and the agreement of int, double and
 * string arguments with the typed qreal.t calls.
 */
using System;
using ArbPrecNet;
using FixedPrecNet;
using Xunit;

// Quadruple precision (qflint, qflintc). Reference values computed with mpmath at 300 bits.
public class QuadrupleTests
{
    // within ulps units in the last place of a 113-bit significand
    static void Near(string expected, Quadruple actual, int ulps = 4)
    {
        // ilogb gives the binary exponent of the expected value, and a 113-bit significand has its
        // last place at 2^(exponent − 112). For 1.6487 (exponent 0) with ulps 4, tol = 4 × 2^-112
        // = 2^-110.
        Quadruple e = qreal.t(expected), d = actual - e, tol = qreal.ldexp(ulps, qreal.ilogb(e) - 112);
        Assert.True(-tol <= d && d <= tol, $"expected {expected}, got {actual}");
    }
    /// <summary>
    /// The real and imaginary parts are each held to their own ulp scale.
    /// </summary>
    static void Near(string re, string im, QuadrupleC actual)
    {
        Near(re, actual.real);
        Near(im, actual.imag);
    }
    static readonly QuadrupleC I1 = qcplx.t(1, 1);

    [Fact]
    public void ElementaryCarryQuadruplePrecision()
    {
        Near("1.648721270700128146848650787814163571654", qflint.exp(qreal.t("0.5")));
        Near("1.098612288668109691395245236922525704647", qflint.log(qreal.t(3)));
        Near("2.755675960631075360471944584044127815962", qflint.pow(qreal.t(1.5), qreal.t(2.5)));
        Near("2.154434690031883721759293566519350495259", qflint.cbrt(qreal.t(10)));
        Near("0.8047189562170501873003796666130938197628", "1.10714871779409050301706546017853704007", qflintc.log(qcplx.t(1, 2)));
        // pi to its last bit, not a double's
        Quadruple pi = qflint.acos(qreal.t(-1));
        // pi prints with the type's round-trip digits.
        Assert.Equal("3.1415926535897932384626433832795028", pi.ToString());
        // pi equals the arbitrary-precision pi rounded to Quadruple and differs from the double
        // Math.PI.
        Assert.True(pi == qflint.t(aflint.pi) && pi != Math.PI);
    }

    [Fact]
    public void TrigonometricHyperbolicAndInverses()
    {
        Near("0.8414709848078965066525023216302989996226", qflint.sin(qreal.t(1)));
        Near("1.10714871779409050301706546017853704007", qflint.atan(qreal.t(2)));
        Near("1.175201193643801456882381850595600815156", qflint.sinh(qreal.t(1)));
        Near("1.316957896924816708625046347307968444027", qflint.acosh(qreal.t(2)));
        Near("0.6349639147847361082550822029915097815171", "1.298457581415977294826042365807815620313", qflintc.sinh(I1));
    }

    [Fact]
    public void GammaBetaZetaPolylog()
    {
        // 0.375 is exact in binary, so the double argument adds no error.
        Near("2.370436184416600908646473504176652509887", qflint.gamma(qreal.t(0.375)));
        Near("1.570796326794896619231321691639751442099", qflint.beta(qreal.t(0.5), qreal.t(1.5)));
        Near("0.5822405264650125059026563201596801087442", qflint.polylog(qreal.t(2), qreal.t(0.5)));
        Near("0.1439364270771890603243896664837215790356", "-0.7220997435316730891261751345803249250132", qflintc.zeta(qcplx.t(0.5, 1)));
    }

    [Fact]
    public void ErrorAndExponentialIntegralsFresnel()
    {
        Near("0.5204998778130465376827466538919645287365", qflint.erf(qreal.t(0.5)));
        Near("1.895117816355936755466520934331634269017", qflint.exp_integral_ei(qreal.t(1)));
        Near("0.4382591473903547660767566966251526374938", qflint.fresnel_s(qreal.t(1)));
        Near("1.316151281697947644880271080243670369028", "0.1904534692378346862841088619691624424378", qflintc.erf(I1));
    }

    [Fact]
    public void BesselAiryStruveKelvin()
    {
        Near("0.5130161365618277516656918486272844223548", qflint.bessel_jv(qreal.t(0.5), qreal.t(2)));
        Near("0.1352924163128814155241474235154663061749", qflint.airy_ai(qreal.t(1)));
        Near("0.6467637282835621171228332858530973836621", qflint.struve_h(qreal.t(1), qreal.t(2)));
        Near("0.7517341827138082285509989012307465759596", qflintc.kelvin_ber(qcplx.t(0), qcplx.t(2)).real);
    }

    [Fact]
    public void Hypergeometric()
    {
        Near("1.297442541400256293697301575628327143308", qflint.hyperg_1f1(qreal.t(1), qreal.t(2), qreal.t(0.5)));
        Near("1.022006375603658111037097797761677464744", "0.2723082249992764449443469886997853565246",
            qflintc.hyperg_2f1(qcplx.t(0.5), qcplx.t(0.5), qcplx.t(1.5), I1));
    }

    [Fact]
    public void EllipticJacobiTheta()
    {
        Near("1.854074677301371918433850347195260046218", qflint.m_elliptic_k(qreal.t(0.5)));
        Near("0.4769815947229507151626500546299127670931", qflint.jacobi_sn(qreal.t(0.5), qreal.t(0.375)));
        Near("1.266892452425829740783090276650556078639", qflint.jacobi_theta3(qreal.t(0.5), qreal.t(0.25)));
    }

    [Fact]
    public void OrthogonalPolynomials()
    {
        Near("-7", "-4", qflintc.chebyshev_t(qcplx.t(3), qcplx.t(0.5, 1)));
        Near("-0.40625", qflintc.gegenbauer_c(qcplx.t(2), qcplx.t(0.5), qcplx.t(0.25)).real);
    }

    [Fact]
    public void IntegerFunctionsAndC99Helpers()
    {
        // factorial(5) and C(10, 3) are both exactly 120.
        Assert.True(qflint.factorial(qreal.t(5)) == 120 && qflint.binomial(qreal.t(10), qreal.t(3)) == 120);
        var fe = qflint.frexp(qreal.t(8));
        Assert.True(fe.Item1 == 0.5 && fe.Item2 == 4);
        // ldexp(3, −1) = 1.5, and scalbn(1, 200) must equal the exact power 2^200.
        Assert.True(qflint.ldexp(qreal.t(3), -1) == 1.5 && qflint.scalbn(qreal.t(1), 200) == qflint.pow(qreal.t(2), qreal.t(200)));
        var mf = qflint.modf(qreal.t(-2.75));
        // modf(−2.75) splits into −2 and −0.75, both exact and both keeping the sign.
        Assert.True(mf.Item1 == -2 && mf.Item2 == -0.75);
        // Ties go away from zero in round and lround (2.5 → 3, −2.5 → −3) but to even in rint (2.5
        // → 2).
        Assert.True(qflint.round(qreal.t(2.5)) == 3 && qflint.lround(qreal.t(-2.5)) == -3 && qflint.rint(qreal.t(2.5)) == 2);
        // copysign reads the sign bit even from −0.0. fdim(1, 3) is 0 because 1 < 3.
        Assert.True(qflint.copysign(qreal.t(2), qreal.t(-0.0)) == -2 && qflint.fdim(qreal.t(1), qreal.t(3)) == 0);
        // Since 10 = 1.25 × 2^3, logb(10) = 3, and ilogb(0.25) = −2.
        Assert.True(qflint.logb(qreal.t(10)) == 3 && qflint.ilogb(qreal.t(0.25)) == -2);
        // sqrt1pm1 of a tiny argument keeps all of its 113 bits
        Near("4.99999999999999999999999999999874998486e-31", qflint.sqrt1pm1(qreal.t("1e-30")));
    }

    [Fact]
    public void OutsideTheRealDomainIsNaN()
    {
        Assert.True(qflint.isnan(qflint.sqrt(qreal.t(-1))) && qflint.isnan(qflint.log(qreal.t(-1))));
        // The test expects NaN from bessel_yv at the negative argument −1.
        Assert.True(qflint.isnan(qflint.acosh(qreal.t(0.5))) && qflint.isnan(qflint.bessel_yv(qreal.t(0), qreal.t(-1))));
        Assert.True(qflint.isnan(qflint.sph_bessel_jn_prime(qreal.t(0.5), qreal.t(1))));
    }

    [Fact]
    public void DynamicOverloadsReachTheTypedValues()
    {
        Assert.True(qflint.exp(1) == qflint.exp(qreal.t(1)) && qflint.exp(0.5) == qflint.exp(qreal.t(0.5)));
        // The string "0.1" rounds at Quadruple, while the double 0.1 carries its binary error, so
        // the two erf results must differ.
        Assert.True(qflint.erf("0.1") == qflint.erf(qreal.t("0.1")) && qflint.erf("0.1") != qflint.erf(0.1));
        Assert.True(qflint.bessel_jv(0.5, 2) == qflint.bessel_jv(qreal.t(0.5), qreal.t(2)));
        Assert.True(qflint.sph_bessel_jn_prime(1, 2) == qflint.sph_bessel_jn_prime(qreal.t(1), qreal.t(2)));
        // lambert_wk takes the branch number as its second argument.
        Assert.True(qflintc.sinh(1) == qflintc.sinh(qcplx.t(1)) && qflintc.lambert_wk(1, 1) == qflintc.lambert_wk(qcplx.t(1), 1));
    }
}
