/* The function table: each function once (cf_F on acb_t, rf_F on arb_t), instantiated for
   the real types FReal SReal XReal QReal OReal Mpfr and the complex types FCplx SCplx XCplx
   QCplx OCplx Mpfc.  x[0..3] are the inputs in the order of the C# declarations, n the int. */
#include <acb_hypgeom.h>
#include <arb_hypgeom.h>
#include <acb_elliptic.h>
#include <acb_modular.h>
#include <acb_dirichlet.h>
#include "funcs.h"

#define CF(F) static void cf_##F(acb_ptr r, acb_srcptr x, slong n, slong p)
#define RF(F) static void rf_##F(arb_ptr r, arb_srcptr x, slong n, slong p)
/* complex function from an Acb call; its real twin through the complex one */
#define C1(F, call) CF(F) { (void)n; call(r, x, p); }
#define C2(F, call) CF(F) { (void)n; call(r, x, x + 1, p); }
#define VIA(F) RF(F) { funcs_real_via(cf_##F, r, x, n, p); }
#define TMP(k) acb_struct t[k]; for (int i_ = 0; i_ < k; i_++) acb_init(t + i_)
#define TMPCLR(k) for (int i_ = 0; i_ < k; i_++) acb_clear(t + i_)

static void c_log_ui(acb_t r, ulong b, slong p) { acb_set_ui(r, b); acb_log(r, r, p); }
/* b^x (m1 = 0) or b^x - 1 (m1 = 1) */
static void c_expb(acb_t r, const acb_t x, ulong b, int m1, slong p)
{
    acb_t l; acb_init(l); c_log_ui(l, b, p); acb_mul(l, l, x, p);
    if (m1) acb_expm1(r, l, p); else acb_exp(r, l, p);
    acb_clear(l);
}
/* log(x) (p1 = 0) or log(1 + x) (p1 = 1) in base b */
static void c_logb(acb_t r, const acb_t x, ulong b, int p1, slong p)
{
    acb_t l; acb_init(l); c_log_ui(l, b, p);
    if (p1) acb_log1p(r, x, p); else acb_log(r, x, p);
    acb_div(r, r, l, p); acb_clear(l);
}
/* the reciprocal of f(x) or f of the reciprocal */
#define CINV(F, call) CF(F) { (void)n; call(r, x, p); acb_inv(r, r, p); }
#define CARG_INV(F, call) CF(F) { (void)n; acb_inv(r, x, p); call(r, r, p); }

/* ---- elementary ---- */
C1(Sqrt, acb_sqrt) C1(Rsqrt, acb_rsqrt) C1(Square, acb_sqr) C1(Cube, acb_cube)
C1(Exp, acb_exp) C1(Expm1, acb_expm1) C1(Log, acb_log) C1(Log1p, acb_log1p)
C2(Pow, acb_pow) C2(Agm, acb_agm)
CF(Cbrt) { acb_root_ui(r, x, 3, p); }
CF(Root_ui) { acb_root_ui(r, x, n, p); }
CF(Pow_si) { acb_pow_si(r, x, n, p); }
CF(Compound_si) { acb_add_ui(r, x, 1, p); acb_pow_si(r, r, n, p); }
CF(Exp2) { c_expb(r, x, 2, 0, p); }
CF(Exp10) { c_expb(r, x, 10, 0, p); }
CF(Exp2m1) { c_expb(r, x, 2, 1, p); }
CF(Exp10m1) { c_expb(r, x, 10, 1, p); }
CF(Log2) { c_logb(r, x, 2, 0, p); }
CF(Log10) { c_logb(r, x, 10, 0, p); }
CF(Log2p1) { c_logb(r, x, 2, 1, p); }
CF(Log10p1) { c_logb(r, x, 10, 1, p); }
CF(Logbase) { TMP(1); acb_log(t, x + 1, p); acb_log(r, x, p); acb_div(r, r, t, p); TMPCLR(1); }
CF(ExpRel) { if (acb_is_zero(x)) acb_one(r); else { acb_expm1(r, x, p); acb_div(r, r, x, p); } }
CF(Log1mexp) { acb_expm1(r, x, p); acb_neg(r, r); acb_log(r, r, p); }
CF(Pow1p) { acb_add_ui(r, x, 1, p); acb_pow(r, r, x + 1, p); }
CF(Pow1pm1) { acb_log1p(r, x, p); acb_mul(r, r, x + 1, p); acb_expm1(r, r, p); }
CF(Powm1) { acb_log(r, x, p); acb_mul(r, r, x + 1, p); acb_expm1(r, r, p); }
CF(Sqrt1pm1) { TMP(1); acb_add_ui(t, x, 1, p); acb_sqrt(t, t, p); acb_add_ui(t, t, 1, p); acb_div(r, x, t, p); TMPCLR(1); }
CF(Hypot) { TMP(1); acb_sqr(t, x, p); acb_sqr(r, x + 1, p); acb_add(r, r, t, p); acb_sqrt(r, r, p); TMPCLR(1); }
CF(Expj) { acb_mul_onei(r, x); acb_exp(r, r, p); }
CF(Expjpi) { acb_exp_pi_i(r, x, p); }
CF(UnitRoot_ui) { acb_unit_root(r, n, p); }

/* ---- trigonometric, hyperbolic and inverses ---- */
C1(Sin, acb_sin) C1(Cos, acb_cos) C1(Tan, acb_tan) C1(Cot, acb_cot) C1(Sec, acb_sec) C1(Csc, acb_csc)
C1(Sinh, acb_sinh) C1(Cosh, acb_cosh) C1(Tanh, acb_tanh) C1(Coth, acb_coth) C1(Sech, acb_sech) C1(Csch, acb_csch)
C1(SinPi, acb_sin_pi) C1(CosPi, acb_cos_pi) C1(TanPi, acb_tan_pi) C1(CotPi, acb_cot_pi)
CINV(SecPi, acb_cos_pi) CINV(CscPi, acb_sin_pi)
C1(Sinc, acb_sinc) C1(SincPi, acb_sinc_pi)
C1(Asin, acb_asin) C1(Acos, acb_acos) C1(Atan, acb_atan) C1(Asinh, acb_asinh) C1(Acosh, acb_acosh) C1(Atanh, acb_atanh)
CARG_INV(Acot, acb_atan) CARG_INV(Asec, acb_acos) CARG_INV(Acsc, acb_asin)
CARG_INV(Acoth, acb_atanh) CARG_INV(Asech, acb_acosh) CARG_INV(Acsch, acb_asinh)

/* ---- gamma, beta, zeta, polylog and friends ---- */
C1(Gamma, acb_gamma) C1(Rgamma, acb_rgamma) C1(Lgamma, acb_lgamma) C1(Digamma, acb_digamma)
C1(BarnesG, acb_barnes_g) C1(LogBarnesG, acb_log_barnes_g)
C2(Polygamma, acb_polygamma) C2(RisingFactorial, acb_rising)
C1(Zeta, acb_zeta) C2(HurwitzZeta, acb_hurwitz_zeta) C2(Polylog, acb_polylog)
C1(Dilog, acb_hypgeom_dilog) C1(DirichletEta, acb_dirichlet_eta) C1(DirichletXi, acb_dirichlet_xi)
CF(Trigamma) { TMP(1); acb_one(t); acb_polygamma(r, t, x, p); TMPCLR(1); }
CF(Trilog) { TMP(1); acb_set_ui(t, 3); acb_polylog(r, t, x, p); TMPCLR(1); }
CF(Zetam1) { acb_zeta(r, x, p); acb_sub_ui(r, r, 1, p); }
CF(DirichletEtam1) { acb_dirichlet_eta(r, x, p); acb_sub_ui(r, r, 1, p); }
CF(DirichletLambda) { TMP(1); acb_neg(t, x); c_expb(t, t, 2, 1, p); acb_neg(t, t); acb_zeta(r, x, p); acb_mul(r, r, t, p); TMPCLR(1); }
CF(DirichletBeta) /* 4^-s (zeta(s,1/4) - zeta(s,3/4)) */
{
    TMP(2); acb_set_d(t, 0.25); acb_hurwitz_zeta(r, x, t, p); acb_set_d(t, 0.75); acb_hurwitz_zeta(t + 1, x, t, p);
    acb_sub(r, r, t + 1, p); acb_neg(t, x); c_expb(t, t, 4, 0, p); acb_mul(r, r, t, p); TMPCLR(2);
}
CF(Beta) { TMP(1); acb_add(t, x, x + 1, p); acb_rgamma(t, t, p); acb_gamma(r, x, p); acb_mul(r, r, t, p); acb_gamma(t, x + 1, p); acb_mul(r, r, t, p); TMPCLR(1); }
CF(Harmonic) { TMP(1); acb_add_ui(r, x, 1, p); acb_digamma(r, r, p); arb_const_euler(acb_realref(t), p); acb_add(r, r, t, p); TMPCLR(1); }
CF(Harmonic2) /* H(z, r) = zeta(r) - zeta(r, z + 1) */
{ TMP(1); acb_add_ui(t, x, 1, p); acb_hurwitz_zeta(t, x + 1, t, p); acb_zeta(r, x + 1, p); acb_sub(r, r, t, p); TMPCLR(1); }
CF(Hyperfactorial) /* Gamma(z+1)^z / G(z+1) */
{ TMP(1); acb_add_ui(t, x, 1, p); acb_log_barnes_g(r, t, p); acb_lgamma(t, t, p); acb_mul(t, t, x, p); acb_sub(r, t, r, p); acb_exp(r, r, p); TMPCLR(1); }
CF(Superfactorial) { acb_add_ui(r, x, 2, p); acb_barnes_g(r, r, p); }
CF(BernoulliPoly_ui) { acb_bernoulli_poly_ui(r, n, x, p); }
CF(EulerPoly_ui) /* E_n(x) = 2/(n+1) (B_{n+1}(x) - 2^{n+1} B_{n+1}(x/2)) */
{
    TMP(1); acb_mul_2exp_si(t, x, -1); acb_bernoulli_poly_ui(t, n + 1, t, p); acb_mul_2exp_si(t, t, n + 1);
    acb_bernoulli_poly_ui(r, n + 1, x, p); acb_sub(r, r, t, p); acb_mul_ui(r, r, 2, p); acb_div_ui(r, r, n + 1, p); TMPCLR(1);
}
CF(Stieltjes_ui) { fmpz_t k; fmpz_init_set_ui(k, n); acb_dirichlet_stieltjes(r, k, x, p); fmpz_clear(k); }
CF(ZetaZero_ui) { fmpz_t k; fmpz_init_set_ui(k, n); acb_dirichlet_zeta_zero(r, k, p); fmpz_clear(k); }
CF(LambertW_ui) { fmpz_t k; fmpz_init_set_si(k, n); acb_lambertw(r, x, k, 0, p); fmpz_clear(k); }
CF(HardyTheta) { acb_dirichlet_hardy_theta(r, x, NULL, NULL, 1, p); }
CF(HardyZ) { acb_dirichlet_hardy_z(r, x, NULL, NULL, 1, p); }
CF(LerchPhi) { acb_dirichlet_lerch_phi(r, x + 1, x, x + 2, p); }  /* (s, z, a): Phi(z, s, a) */
CF(LerchZeta) /* (lambda, alpha, s): Phi(exp(2 pi i lambda), s, alpha) */
{ TMP(1); acb_mul_2exp_si(t, x, 1); acb_exp_pi_i(t, t, p); acb_dirichlet_lerch_phi(r, t, x + 2, x + 1, p); TMPCLR(1); }
/* Li_s(w1) + sg * Li_s(w2), times c */
static void c_li2(acb_t r, const acb_t s, const acb_t w1, const acb_t w2, int sg, const acb_t c, slong p)
{
    acb_t u; acb_init(u); acb_polylog(u, s, w2, p); acb_polylog(r, s, w1, p);
    if (sg > 0) acb_add(r, r, u, p); else acb_sub(r, r, u, p);
    acb_mul(r, r, c, p); acb_clear(u);
}
CF(LegendreChi) { TMP(2); acb_neg(t, x + 1); acb_set_d(t + 1, 0.5); c_li2(r, x, x + 1, t, -1, t + 1, p); TMPCLR(2); }
CF(InverseTanIntegral) /* (Li_s(iz) - Li_s(-iz)) / 2i */
{ TMP(3); acb_mul_onei(t, x + 1); acb_neg(t + 1, t); acb_set_d_d(t + 2, 0, -0.5); c_li2(r, x, t, t + 1, -1, t + 2, p); TMPCLR(3); }
static void c_clausen(acb_t r, const acb_t s, const acb_t z, int sine, slong p)
{
    acb_t a, b, c; acb_init(a); acb_init(b); acb_init(c);
    acb_mul_onei(a, z); acb_exp(a, a, p); acb_inv(b, a, p);
    if (sine) acb_set_d_d(c, 0, -0.5); else acb_set_d(c, 0.5);
    c_li2(r, s, a, b, sine ? -1 : 1, c, p); acb_clear(a); acb_clear(b); acb_clear(c);
}
CF(ClausenSin) { c_clausen(r, x, x + 1, 1, p); }
CF(ClausenCos) { c_clausen(r, x, x + 1, 0, p); }
CF(Clausen2) { TMP(1); acb_set_ui(t, 2); c_clausen(r, t, x, 1, p); TMPCLR(1); }
CF(BoseEinstein) { TMP(2); acb_add_ui(t, x, 1, p); acb_exp(t + 1, x + 1, p); acb_polylog(r, t, t + 1, p); TMPCLR(2); }
CF(FermiDirac) { TMP(2); acb_add_ui(t, x, 1, p); acb_exp(t + 1, x + 1, p); acb_neg(t + 1, t + 1); acb_polylog(r, t, t + 1, p); acb_neg(r, r); TMPCLR(2); }

/* ---- error, exponential, sine/cosine and logarithmic integrals, Fresnel ---- */
C1(Erf, acb_hypgeom_erf) C1(Erfc, acb_hypgeom_erfc) C1(Erfi, acb_hypgeom_erfi)
C1(ExpIntegralEi, acb_hypgeom_ei) C1(SinIntegral, acb_hypgeom_si) C1(CosIntegral, acb_hypgeom_ci)
C1(SinhIntegral, acb_hypgeom_shi) C1(CoshIntegral, acb_hypgeom_chi)
C2(ExpIntegralE, acb_hypgeom_expint)
CF(LogIntegral) { acb_hypgeom_li(r, x, 0, p); }
CF(LogIntegralOffset) { acb_hypgeom_li(r, x, 1, p); }
CF(FresnelS) { acb_hypgeom_fresnel(r, NULL, x, 1, p); }
CF(FresnelC) { acb_hypgeom_fresnel(NULL, r, x, 1, p); }
CF(Ndens) { TMP(1); acb_sqr(r, x, p); acb_mul_2exp_si(r, r, -1); acb_neg(r, r); acb_exp(r, r, p);
    arb_const_pi(acb_realref(t), p); acb_mul_2exp_si(t, t, 1); acb_rsqrt(t, t, p); acb_mul(r, r, t, p); TMPCLR(1); }
CF(Ndis) { TMP(1); acb_set_ui(t, 2); acb_rsqrt(t, t, p); acb_mul(r, x, t, p); acb_neg(r, r); acb_hypgeom_erfc(r, r, p); acb_mul_2exp_si(r, r, -1); TMPCLR(1); }

/* ---- incomplete gamma and beta ---- */
CF(GammaLower) { acb_hypgeom_gamma_lower(r, x, x + 1, 0, p); }
CF(GammaP) { acb_hypgeom_gamma_lower(r, x, x + 1, 1, p); }
CF(GammaUpper) { acb_hypgeom_gamma_upper(r, x, x + 1, 0, p); }
CF(GammaQ) { acb_hypgeom_gamma_upper(r, x, x + 1, 1, p); }
CF(GammaPPrime) /* z^(s-1) e^-z / Gamma(s) */
{ TMP(1); acb_sub_ui(t, x, 1, p); acb_pow(r, x + 1, t, p); acb_neg(t, x + 1); acb_exp(t, t, p); acb_mul(r, r, t, p); acb_rgamma(t, x, p); acb_mul(r, r, t, p); TMPCLR(1); }
CF(BetaLower) { acb_hypgeom_beta_lower(r, x, x + 1, x + 2, 0, p); }
CF(Ibeta) { acb_hypgeom_beta_lower(r, x, x + 1, x + 2, 1, p); }
CF(Ibetac) { TMP(1); acb_sub_ui(t, x + 2, 1, p); acb_neg(t, t); acb_hypgeom_beta_lower(r, x + 1, x, t, 1, p); TMPCLR(1); }
CF(IbetaPrime) /* x^(a-1) (1-x)^(b-1) / B(a,b) */
{
    TMP(3); acb_sub_ui(t, x, 1, p); acb_pow(r, x + 2, t, p); acb_sub_ui(t, x + 2, 1, p); acb_neg(t, t);
    acb_sub_ui(t + 1, x + 1, 1, p); acb_pow(t, t, t + 1, p); acb_mul(r, r, t, p);
    cf_Beta(t + 2, x, 0, p); acb_div(r, r, t + 2, p); TMPCLR(3);
}

/* ---- hypergeometric ---- */
CF(Hypgeom0F1) { acb_hypgeom_0f1(r, x, x + 1, 0, p); }
CF(Hypgeom0F1r) { acb_hypgeom_0f1(r, x, x + 1, 1, p); }
CF(Hypgeom1F1) { acb_hypgeom_m(r, x, x + 1, x + 2, 0, p); }
CF(Hypgeom1F1r) { acb_hypgeom_m(r, x, x + 1, x + 2, 1, p); }
CF(HypgeomU) { acb_hypgeom_u(r, x, x + 1, x + 2, p); }
CF(Hypgeom2F1) { acb_hypgeom_2f1(r, x, x + 1, x + 2, x + 3, 0, p); }
CF(Hypgeom2F1r) { acb_hypgeom_2f1(r, x, x + 1, x + 2, x + 3, ACB_HYPGEOM_2F1_REGULARIZED, p); }
CF(Hypgeom1F2) { acb_hypgeom_pfq(r, x, 1, x + 1, 2, x + 3, 0, p); }
CF(Hypgeom1F2r) { acb_hypgeom_pfq(r, x, 1, x + 1, 2, x + 3, 1, p); }
#define cf_Hyp2f1 cf_Hypgeom2F1
#define cf_Hyp2f1r cf_Hypgeom2F1r

/* ---- orthogonal polynomials, spherical harmonics, Coulomb, Airy ---- */
C2(ChebyshevT, acb_hypgeom_chebyshev_t) C2(ChebyshevU, acb_hypgeom_chebyshev_u) C2(HermiteH, acb_hypgeom_hermite_h)
CF(LaguerreL) { acb_hypgeom_laguerre_l(r, x, x + 1, x + 2, p); }
CF(GegenbauerC) { acb_hypgeom_gegenbauer_c(r, x, x + 1, x + 2, p); }
CF(JacobiP) { acb_hypgeom_jacobi_p(r, x, x + 1, x + 2, x + 3, p); }
static slong c_to_si(const acb_t a) { return arf_get_si(arb_midref(acb_realref(a)), ARF_RND_NEAR); }
CF(SphericalY) { acb_hypgeom_spherical_y(r, c_to_si(x), c_to_si(x + 1), x + 2, x + 3, p); }
CF(CoulombF) { acb_hypgeom_coulomb(r, NULL, NULL, NULL, x, x + 1, x + 2, p); }
CF(CoulombG) { acb_hypgeom_coulomb(NULL, r, NULL, NULL, x, x + 1, x + 2, p); }
CF(CoulombHpos) { acb_hypgeom_coulomb(NULL, NULL, r, NULL, x, x + 1, x + 2, p); }
CF(CoulombHneg) { acb_hypgeom_coulomb(NULL, NULL, NULL, r, x, x + 1, x + 2, p); }
CF(AiryAi) { acb_hypgeom_airy(r, NULL, NULL, NULL, x, p); }
CF(AiryAiPrime) { acb_hypgeom_airy(NULL, r, NULL, NULL, x, p); }
CF(AiryBi) { acb_hypgeom_airy(NULL, NULL, r, NULL, x, p); }
CF(AiryBiPrime) { acb_hypgeom_airy(NULL, NULL, NULL, r, x, p); }

/* ---- elliptic integrals: M... take the parameter m, the others the modulus k (m = k^2) ---- */
CF(MEllipticK) { acb_elliptic_k(r, x, p); }
CF(MEllipticE) { acb_elliptic_e(r, x, p); }
CF(MEllipticPi) { acb_elliptic_pi(r, x, x + 1, p); }
CF(MEllipticF) { acb_elliptic_f(r, x, x + 1, 0, p); }
CF(MEllipticEInc) { acb_elliptic_e_inc(r, x, x + 1, 0, p); }
CF(MEllipticPiInc) { acb_elliptic_pi_inc(r, x, x + 1, x + 2, 0, p); }
#define KFROM(F, last) CF(F) { acb_struct y[3]; for (int i = 0; i < 3; i++) acb_init(y + i); \
    for (int i = 0; i < 3; i++) acb_set(y + i, x + i); acb_sqr(y + last, y + last, p); \
    cf_M##F(r, y, n, p); for (int i = 0; i < 3; i++) acb_clear(y + i); }
KFROM(EllipticK, 0) KFROM(EllipticE, 0) KFROM(EllipticPi, 1) KFROM(EllipticF, 1) KFROM(EllipticEInc, 1) KFROM(EllipticPiInc, 2)
CF(Elliptic_RF) { acb_elliptic_rf(r, x, x + 1, x + 2, 0, p); }
CF(Elliptic_RG) { acb_elliptic_rg(r, x, x + 1, x + 2, 0, p); }
CF(Elliptic_RJ) { acb_elliptic_rj(r, x, x + 1, x + 2, x + 3, 0, p); }
CF(Elliptic_RC) { acb_elliptic_rf(r, x, x + 1, x + 1, 0, p); }
CF(Elliptic_RD) { acb_elliptic_rj(r, x, x + 1, x + 2, x + 2, 0, p); }

/* ---- theta functions (nome q, theta_j(z, q) with sin((2n+1) z)), Jacobi functions ---- */
/* th[0..3] = theta_1..4(z, q) and, with z0, th[4..7] = theta_1..4(0, q) */
static void c_thetas(acb_ptr th, const acb_t z, const acb_t q, int z0, slong p)
{
    acb_t tau, w; acb_init(tau); acb_init(w);
    acb_log(tau, q, p); acb_const_pi(w, p); acb_mul_onei(w, w); acb_div(tau, tau, w, p);  /* q = exp(i pi tau) */
    acb_const_pi(w, p); acb_div(w, z, w, p);
    acb_modular_theta(th, th + 1, th + 2, th + 3, w, tau, p);
    if (z0) { acb_zero(w); acb_modular_theta(th + 4, th + 5, th + 6, th + 7, w, tau, p); }
    acb_clear(tau); acb_clear(w);
}
#define THETA(F, j) CF(F) { acb_struct th[8]; for (int i = 0; i < 8; i++) acb_init(th + i); \
    c_thetas(th, x, x + 1, 0, p); acb_swap(r, th + j - 1); for (int i = 0; i < 8; i++) acb_clear(th + i); }
THETA(Theta1Q, 1) THETA(Theta2Q, 2) THETA(Theta3Q, 3) THETA(Theta4Q, 4)
/* theta_j(z, tau) in Arb's form (sin((2n+1) pi z)) */
#define THETATAU(F, j) CF(F) { acb_struct th[4]; for (int i = 0; i < 4; i++) acb_init(th + i); \
    acb_modular_theta(th, th + 1, th + 2, th + 3, x, x + 1, p); acb_swap(r, th + j - 1); for (int i = 0; i < 4; i++) acb_clear(th + i); }
THETATAU(Theta1QTau, 1) THETATAU(Theta2QTau, 2) THETATAU(Theta3QTau, 3) THETATAU(Theta4QTau, 4)
/* nome q = exp(-pi K'/K) of the modulus k */
CF(QfromK)
{
    TMP(2); acb_sqr(t, x, p); acb_elliptic_k(t + 1, t, p); acb_sub_ui(t, t, 1, p); acb_neg(t, t); acb_elliptic_k(r, t, p);
    acb_div(r, r, t + 1, p); acb_const_pi(t, p); acb_mul(r, r, t, p); acb_neg(r, r); acb_exp(r, r, p); TMPCLR(2);
}
/* t = u / theta_3(0, q)^2 */
CF(TfromUQ) { acb_struct th[8]; for (int i = 0; i < 8; i++) acb_init(th + i); acb_zero(th);
    c_thetas(th, th, x + 1, 0, p); acb_sqr(r, th + 2, p); acb_div(r, x, r, p); for (int i = 0; i < 8; i++) acb_clear(th + i); }
/* sn, cn, dn of t with nome q: v[0..3] = sn, cn, dn, 1 */
static void c_sncndn(acb_ptr v, const acb_t t, const acb_t q, slong p)
{
    acb_struct th[8]; for (int i = 0; i < 8; i++) acb_init(th + i);
    c_thetas(th, t, q, 1, p);
    acb_mul(v, th + 6, th, p); acb_div(v, v, th + 5, p); acb_div(v, v, th + 3, p);
    acb_mul(v + 1, th + 7, th + 1, p); acb_div(v + 1, v + 1, th + 5, p); acb_div(v + 1, v + 1, th + 3, p);
    acb_mul(v + 2, th + 7, th + 2, p); acb_div(v + 2, v + 2, th + 6, p); acb_div(v + 2, v + 2, th + 3, p);
    acb_one(v + 3); for (int i = 0; i < 8; i++) acb_clear(th + i);
}
#define JTQ(F, j) CF(F) { acb_struct v[4]; for (int i = 0; i < 4; i++) acb_init(v + i); \
    c_sncndn(v, x, x + 1, p); acb_swap(r, v + j); for (int i = 0; i < 4; i++) acb_clear(v + i); }
JTQ(SnTQ, 0) JTQ(CnTQ, 1) JTQ(DnTQ, 2)
/* Jacobi pq(u, k) = p/q with p, q in {s, c, d, n}; k the modulus */
static void c_jacobi(acb_t r, const acb_t u, const acb_t k, int pi, int qi, slong p)
{
    acb_struct v[6]; for (int i = 0; i < 6; i++) acb_init(v + i);
    cf_QfromK(v + 4, k, 0, p); acb_zero(v + 5);
    acb_struct uq[2]; acb_init(uq); acb_init(uq + 1); acb_set(uq, u); acb_set(uq + 1, v + 4);
    cf_TfromUQ(v + 5, uq, 0, p); c_sncndn(v, v + 5, v + 4, p);
    acb_div(r, v + pi, v + qi, p);
    for (int i = 0; i < 6; i++) acb_clear(v + i); acb_clear(uq); acb_clear(uq + 1);
}
#define JAC(F, a, b) CF(F) { c_jacobi(r, x, x + 1, a, b, p); }
JAC(JacobiSN, 0, 3) JAC(JacobiCN, 1, 3) JAC(JacobiDN, 2, 3) JAC(JacobiCD, 1, 2) JAC(JacobiCS, 1, 0) JAC(JacobiDC, 2, 1)
JAC(JacobiDS, 2, 0) JAC(JacobiNC, 3, 1) JAC(JacobiND, 3, 2) JAC(JacobiNS, 3, 0) JAC(JacobiSC, 0, 1) JAC(JacobiSD, 0, 2)

/* ---- Weierstrass and modular functions of tau ---- */
C2(WeierstrassP, acb_elliptic_p) C2(WeierstrassPInv, acb_elliptic_inv_p)
C2(WeierstrassPZeta, acb_elliptic_zeta) C2(WeierstrassPSigma, acb_elliptic_sigma)
CF(WeierstrassPPrime) { TMP(2); acb_elliptic_p_jet(t, x, x + 1, 2, p); acb_swap(r, t + 1); TMPCLR(2); }
CF(EllipticInvariantG2) { TMP(1); acb_elliptic_invariants(r, t, x, p); TMPCLR(1); }
CF(EllipticInvariantG3) { TMP(1); acb_elliptic_invariants(t, r, x, p); TMPCLR(1); }
CF(EllipticRootE1) { TMP(2); acb_elliptic_roots(r, t, t + 1, x, p); TMPCLR(2); }
CF(EllipticRootE2) { TMP(2); acb_elliptic_roots(t, r, t + 1, x, p); TMPCLR(2); }
CF(EllipticRootE3) { TMP(2); acb_elliptic_roots(t, t + 1, r, x, p); TMPCLR(2); }
C1(DedekindEta, acb_modular_eta) C1(KleinJ, acb_modular_j) C1(ModularDelta, acb_modular_delta) C1(ModularLambda, acb_modular_lambda)

/* ---- functions with a real form of their own ---- */
static void r_root(arb_t r, const arb_t x, ulong k, slong p)  /* odd roots of negatives are real */
{
    if ((k & 1) && arb_is_negative(x)) { arb_neg(r, x); arb_root_ui(r, r, k, p); arb_neg(r, r); }
    else arb_root_ui(r, x, k, p);
}
RF(Cbrt) { r_root(r, x, 3, p); }
RF(Root_ui) { r_root(r, x, n, p); }
RF(Atan2) { arb_atan2(r, x, x + 1, p); }   /* atan(x / y), the angle of (y, x) */
RF(LambertW0) { arb_lambertw(r, x, 0, p); }
RF(LambertWm1) { arb_lambertw(r, x, 1, p); }
RF(Erfinv) { arb_hypgeom_erfinv(r, x, p); }
RF(Erfcinv) { arb_hypgeom_erfcinv(r, x, p); }
RF(Bernoulli_ui) { arb_bernoulli_ui(r, n, p); }
RF(Euler_ui) { arb_euler_number_ui(r, n, p); }
RF(Bell_ui) { arb_bell_ui(r, n, p); }
RF(Partitions_ui) { arb_partitions_ui(r, n, p); }
RF(Primorial_ui) { arb_primorial_ui(r, n, p); }
static void r_airy_zero(arb_t r, slong n, int which, slong p)
{
    fmpz_t k; fmpz_init_set_si(k, n);
    arb_hypgeom_airy_zero(which == 0 ? r : NULL, which == 1 ? r : NULL, which == 2 ? r : NULL, which == 3 ? r : NULL, k, p);
    fmpz_clear(k);
}
RF(AiryAiZero) { r_airy_zero(r, n, 0, p); }
RF(AiryAiPrimeZero) { r_airy_zero(r, n, 1, p); }
RF(AiryBiZero) { r_airy_zero(r, n, 2, p); }
RF(AiryBiPrimeZero) { r_airy_zero(r, n, 3, p); }

/* ---- the table: shape and name; X lists the functions with a complex form (their real form
   goes through it unless written above), RO those with a real form only ---- */
#define COMMON(X) \
 X(1, Sqrt) X(1, Rsqrt) X(1, Square) X(1, Cube) X(1, Exp) X(1, Expm1) X(1, Log) X(1, Log1p) X(2, Pow) X(2, Agm) \
 X(1, Exp2) X(1, Exp10) X(1, Exp2m1) X(1, Exp10m1) X(1, Log2) X(1, Log10) X(1, Log2p1) X(1, Log10p1) X(2, Logbase) \
 X(1, ExpRel) X(2, Pow1p) X(2, Pow1pm1) X(2, Powm1) X(1, Sqrt1pm1) X(2, Hypot) X(1N, Pow_si) \
 X(1, Sin) X(1, Cos) X(1, Tan) X(1, Cot) X(1, Sec) X(1, Csc) X(1, Sinh) X(1, Cosh) X(1, Tanh) X(1, Coth) X(1, Sech) X(1, Csch) \
 X(1, SinPi) X(1, CosPi) X(1, TanPi) X(1, CotPi) X(1, SecPi) X(1, CscPi) X(1, Sinc) X(1, SincPi) \
 X(1, Asin) X(1, Acos) X(1, Atan) X(1, Asinh) X(1, Acosh) X(1, Atanh) X(1, Acot) X(1, Asec) X(1, Acsc) X(1, Acoth) X(1, Asech) X(1, Acsch) \
 X(1, Gamma) X(1, Rgamma) X(1, Lgamma) X(1, Digamma) X(1, BarnesG) X(1, LogBarnesG) X(2, Polygamma) X(2, RisingFactorial) X(2, Beta) \
 X(1, Zeta) X(2, HurwitzZeta) X(2, Polylog) X(1, Dilog) X(1N, BernoulliPoly_ui) X(3, LerchPhi) \
 X(1, Erf) X(1, Erfc) X(1, Erfi) X(1, ExpIntegralEi) X(1, SinIntegral) X(1, CosIntegral) X(1, SinhIntegral) X(1, CoshIntegral) \
 X(2, ExpIntegralE) X(1, LogIntegral) X(1, LogIntegralOffset) X(1, FresnelS) X(1, FresnelC) X(1, Ndens) X(1, Ndis) \
 X(2, GammaLower) X(2, GammaP) X(2, GammaUpper) X(2, GammaQ) X(2, GammaPPrime) X(3, BetaLower) X(3, Ibeta) X(3, Ibetac) X(3, IbetaPrime) \
 X(2, Hypgeom0F1) X(2, Hypgeom0F1r) X(3, Hypgeom1F1) X(3, Hypgeom1F1r) X(3, HypgeomU) X(4, Hypgeom2F1) X(4, Hypgeom2F1r) \
 X(4, Hypgeom1F2) X(4, Hypgeom1F2r) X(2, ChebyshevT) X(2, ChebyshevU) X(2, HermiteH) X(3, LaguerreL) X(3, GegenbauerC) X(4, JacobiP) \
 X(3, CoulombF) X(3, CoulombG) \
 X(1, EllipticK) X(1, EllipticE) X(2, EllipticPi) X(2, EllipticF) X(2, EllipticEInc) X(3, EllipticPiInc) \
 X(1, MEllipticK) X(1, MEllipticE) X(2, MEllipticPi) X(2, MEllipticF) X(2, MEllipticEInc) X(3, MEllipticPiInc) \
 X(2, Elliptic_RC) X(3, Elliptic_RD) X(3, Elliptic_RF) X(3, Elliptic_RG) X(4, Elliptic_RJ) \
 X(2, Theta1Q) X(2, Theta2Q) X(2, Theta3Q) X(2, Theta4Q) \
 X(2, JacobiSN) X(2, JacobiCN) X(2, JacobiDN) X(2, JacobiCD) X(2, JacobiCS) X(2, JacobiDC) \
 X(2, JacobiDS) X(2, JacobiNC) X(2, JacobiND) X(2, JacobiNS) X(2, JacobiSC) X(2, JacobiSD)
#define COMPLEX_ONLY(X) \
 X(1, Expj) X(1, Expjpi) X(0N, UnitRoot_ui) X(1N, Root_ui) X(1, Cbrt) \
 X(1, Trigamma) X(1, Trilog) X(1, Zetam1) X(1, DirichletEta) X(1, DirichletEtam1) X(1, DirichletLambda) X(1, DirichletBeta) \
 X(1, DirichletXi) X(1, Harmonic) X(2, Harmonic2) X(1, Hyperfactorial) X(1, Superfactorial) X(1N, EulerPoly_ui) \
 X(1N, Stieltjes_ui) X(0N, ZetaZero_ui) X(1N, LambertW_ui) X(1, HardyTheta) X(1, HardyZ) X(3, LerchZeta) \
 X(2, LegendreChi) X(2, InverseTanIntegral) X(2, ClausenSin) X(2, ClausenCos) X(1, Clausen2) X(2, BoseEinstein) X(2, FermiDirac) \
 X(4, SphericalY) X(3, CoulombHpos) X(3, CoulombHneg) X(1, AiryAi) X(1, AiryAiPrime) X(1, AiryBi) X(1, AiryBiPrime) \
 X(2, Theta1QTau) X(2, Theta2QTau) X(2, Theta3QTau) X(2, Theta4QTau) X(1, QfromK) X(2, TfromUQ) X(2, SnTQ) X(2, CnTQ) X(2, DnTQ) \
 X(2, WeierstrassP) X(2, WeierstrassPInv) X(2, WeierstrassPZeta) X(2, WeierstrassPSigma) X(2, WeierstrassPPrime) \
 X(1, EllipticInvariantG2) X(1, EllipticInvariantG3) X(1, EllipticRootE1) X(1, EllipticRootE2) X(1, EllipticRootE3) \
 X(1, DedekindEta) X(1, KleinJ) X(1, ModularDelta) X(1, ModularLambda)
#define REAL_ONLY(X) \
 X(1, Cbrt) X(1N, Root_ui) X(2, Atan2) X(1, LambertW0) X(1, LambertWm1) X(1, Erfinv) X(1, Erfcinv) \
 X(0N, Bernoulli_ui) X(0N, Euler_ui) X(0N, Bell_ui) X(0N, Partitions_ui) X(0N, Primorial_ui) \
 X(0N, AiryAiZero) X(0N, AiryAiPrimeZero) X(0N, AiryBiZero) X(0N, AiryBiPrimeZero) \
 X(1, Log1mexp) X(1N, Compound_si) X(4, Hyp2f1) X(4, Hyp2f1r)

/* real forms through the complex ones */
#define MKVIA(K, F) VIA(F)
COMMON(MKVIA)
VIA(Log1mexp) VIA(Compound_si) VIA(Hyp2f1) VIA(Hyp2f1r)

#define INST_R(T) COMMON(INST_R1_##T) REAL_ONLY(INST_R1_##T)
#define INST_C(T) COMMON(INST_C1_##T) COMPLEX_ONLY(INST_C1_##T)
#define INST_R1_FReal(K, F) R_##K(FReal, F)
#define INST_R1_SReal(K, F) R_##K(SReal, F)
#define INST_R1_XReal(K, F) R_##K(XReal, F)
#define INST_R1_QReal(K, F) R_##K(QReal, F)
#define INST_R1_OReal(K, F) R_##K(OReal, F)
#define INST_R1_Mpfr(K, F) R_##K(Mpfr, F)
#define INST_C1_FCplx(K, F) C_##K(FCplx, F)
#define INST_C1_SCplx(K, F) C_##K(SCplx, F)
#define INST_C1_XCplx(K, F) C_##K(XCplx, F)
#define INST_C1_QCplx(K, F) C_##K(QCplx, F)
#define INST_C1_OCplx(K, F) C_##K(OCplx, F)
#define INST_C1_Mpfc(K, F) C_##K(Mpfc, F)

INST_R(FReal) INST_R(SReal) INST_R(XReal) INST_R(QReal) INST_R(OReal) INST_R(Mpfr)
INST_C(FCplx) INST_C(SCplx) INST_C(XCplx) INST_C(QCplx) INST_C(OCplx) INST_C(Mpfc)
