/* Special functions of aflint (Arb) and aflintc (ArbC), among them those Arb lacks, computed
   from Arb's Bessel, Airy, Legendre, gamma, error and hypergeometric functions. Each function
   is written once over acb; Lib_Acb_<F> evaluates it, Lib_Arb_<F> keeps the real part of the
   same evaluation at real inputs, and gives NaN where the value is not real. Both raise the
   precision while the result is too wide for the working precision arbprec_prec. */
#include "arbprec.h"
#include <acb_hypgeom.h>

typedef void (*sfun)(acb_t r, const acb_t a, const acb_t b, const acb_t c, int flag, slong prec);

/* ---- helpers ---- */

/* r = x * exp(s) */
static void mul_exp(acb_t r, const acb_t x, const acb_t s, slong prec)
{
    acb_t e; acb_init(e); acb_exp(e, s, prec); acb_mul(r, x, e, prec); acb_clear(e);
}

/* s = -|Re z| (part 0) or -|Im z| (part 1), the exponents of the scaled forms */
static void neg_abs_part(acb_t s, const acb_t z, int part)
{
    arb_abs(acb_realref(s), part ? acb_imagref(z) : acb_realref(z)); arb_zero(acb_imagref(s)); acb_neg(s, s);
}

/* r = x * c with c = exp(i pi t) */
static void mul_exp_pi_i_d(acb_t r, const acb_t x, double t, slong prec)
{
    acb_t c; acb_init(c); acb_set_d(c, t); acb_exp_pi_i(c, c, prec); acb_mul(r, x, c, prec); acb_clear(c);
}

/* r = 1F2(a1, or 1 when a1 is NULL; b1, b2; z), regularized if reg */
static void pfq2(acb_t r, const acb_t a1, const acb_t b1, const acb_t b2, const acb_t z, int reg, slong prec)
{
    acb_t one; acb_ptr b = _acb_vec_init(2); acb_init(one); acb_one(one);
    acb_set(b, b1); acb_set(b + 1, b2);
    acb_hypgeom_pfq(r, a1 ? a1 : one, 1, b, 2, z, reg, prec);
    _acb_vec_clear(b, 2); acb_clear(one);
}

/* ---- Airy and Scorer ---- */

/* which: 0 Ai, 1 Ai', 2 Bi, 3 Bi'; scaled: Ai, Ai' times exp(zeta), Bi, Bi' times exp(-|Re zeta|),
   zeta = 2/3 z^(3/2) */
static void airy(acb_t r, const acb_t z, int which, int scaled, slong prec)
{
    acb_t v[4], s; int i;
    for (i = 0; i < 4; i++) acb_init(v[i]);
    acb_init(s);
    acb_hypgeom_airy(v[0], v[1], v[2], v[3], z, prec);
    acb_set(r, v[which]);
    if (scaled)
    {
        acb_sqrt(s, z, prec); acb_mul(s, s, z, prec); acb_mul_2exp_si(s, s, 1); acb_div_ui(s, s, 3, prec);
        if (which >= 2) neg_abs_part(s, s, 0);
        mul_exp(r, r, s, prec);
    }
    for (i = 0; i < 4; i++) acb_clear(v[i]);
    acb_clear(s);
}
static void f_airy_ai(acb_t r, const acb_t x, const acb_t b, const acb_t c, int sc, slong p) { airy(r, x, 0, sc, p); }
static void f_airy_ai_prime(acb_t r, const acb_t x, const acb_t b, const acb_t c, int sc, slong p) { airy(r, x, 1, sc, p); }
static void f_airy_bi(acb_t r, const acb_t x, const acb_t b, const acb_t c, int sc, slong p) { airy(r, x, 2, sc, p); }
static void f_airy_bi_prime(acb_t r, const acb_t x, const acb_t b, const acb_t c, int sc, slong p) { airy(r, x, 3, sc, p); }

/* Scorer Hi^(d)(z) = 1/pi sum_k z^k/k! 3^((k+d-2)/3) Gamma((k+d+1)/3), split by k mod 3 into
   2F3(1, (r+d+1)/3; (r+1)/3, (r+2)/3, (r+3)/3; z^3/9); Gi^(d) = Bi^(d) - Hi^(d). */
static void scorer(acb_t r, const acb_t z, int gi, int d, slong prec)
{
    acb_ptr a = _acb_vec_init(2), b = _acb_vec_init(3);
    acb_t w, t, c; int k, j;
    acb_init(w); acb_init(t); acb_init(c);
    acb_cube(w, z, prec); acb_div_ui(w, w, 9, prec);
    acb_zero(r);
    for (k = 0; k < 3; k++)
    {
        acb_one(a); acb_set_si(a + 1, k + d + 1); acb_div_ui(a + 1, a + 1, 3, prec);
        for (j = 0; j < 3; j++) { acb_set_si(b + j, k + 1 + j); acb_div_ui(b + j, b + j, 3, prec); }
        acb_hypgeom_pfq(t, a, 2, b, 3, w, 0, prec);
        acb_gamma(c, a + 1, prec); acb_mul(t, t, c, prec);          /* Gamma((k+d+1)/3) */
        acb_set_si(c, k + d - 2); acb_div_ui(c, c, 3, prec);
        acb_set_ui(a, 3); acb_pow(c, a, c, prec); acb_mul(t, t, c, prec);   /* 3^((k+d-2)/3) */
        acb_pow_ui(c, z, k, prec); acb_mul(t, t, c, prec);
        if (k == 2) acb_mul_2exp_si(t, t, -1);                        /* 1/k! */
        acb_add(r, r, t, prec);
    }
    acb_const_pi(c, prec); acb_div(r, r, c, prec);
    if (gi) { airy(t, z, 2 + d, 0, prec); acb_sub(r, t, r, prec); }
    _acb_vec_clear(a, 2); _acb_vec_clear(b, 3);
    acb_clear(w); acb_clear(t); acb_clear(c);
}
static void f_airy_gi(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p) { scorer(r, x, 1, 0, p); }
static void f_airy_gi_prime(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p) { scorer(r, x, 1, 1, p); }
static void f_airy_hi(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p) { scorer(r, x, 0, 0, p); }
static void f_airy_hi_prime(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p) { scorer(r, x, 0, 1, p); }

/* ---- Bessel ---- */

enum { BJ, BY, BI, BK };

/* kind BJ, BY, BI, BK of order nu at z, or its derivative; scaled: J, Y times exp(-|Im z|),
   I times exp(-|Re z|), K times exp(z) */
static void bessel(acb_t r, int kind, const acb_t nu, const acb_t z, int deriv, int scaled, slong prec)
{
    acb_t s;
    acb_init(s);
    if (deriv)
    {   /* J' = (J_(nu-1) - J_(nu+1))/2, I' = (I_(nu-1) + I_(nu+1))/2, K' = -(K_(nu-1) + K_(nu+1))/2 */
        acb_t m, u;
        acb_init(m); acb_init(u);
        acb_sub_ui(m, nu, 1, prec); bessel(u, kind, m, z, 0, 0, prec);
        acb_add_ui(m, nu, 1, prec); bessel(r, kind, m, z, 0, 0, prec);
        if (kind == BJ || kind == BY) acb_sub(r, u, r, prec); else acb_add(r, u, r, prec);
        if (kind == BK) acb_neg(r, r);
        acb_mul_2exp_si(r, r, -1);
        acb_clear(m); acb_clear(u);
    }
    else if (kind == BJ) acb_hypgeom_bessel_j(r, nu, z, prec);
    else if (kind == BY) acb_hypgeom_bessel_y(r, nu, z, prec);
    else if (kind == BI) acb_hypgeom_bessel_i(r, nu, z, prec);
    else acb_hypgeom_bessel_k(r, nu, z, prec);
    if (scaled)
    {
        if (kind == BK) acb_set(s, z); else neg_abs_part(s, z, kind != BI);
        mul_exp(r, r, s, prec);
    }
    acb_clear(s);
}
static void f_bessel_j(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { bessel(r, BJ, nu, x, 0, sc, p); }
static void f_bessel_y(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { bessel(r, BY, nu, x, 0, sc, p); }
static void f_bessel_i(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { bessel(r, BI, nu, x, 0, sc, p); }
static void f_bessel_k(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { bessel(r, BK, nu, x, 0, sc, p); }
static void f_bessel_j_prime(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { bessel(r, BJ, nu, x, 1, sc, p); }
static void f_bessel_y_prime(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { bessel(r, BY, nu, x, 1, sc, p); }
static void f_bessel_i_prime(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { bessel(r, BI, nu, x, 1, sc, p); }
static void f_bessel_k_prime(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { bessel(r, BK, nu, x, 1, sc, p); }

/* phase theta_nu(z) = atan(Y_nu(z) / J_nu(z)); a common scale factor cancels */
static void f_bessel_theta(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p)
{
    acb_t y; acb_init(y);
    bessel(y, BY, nu, x, 0, 0, p); bessel(r, BJ, nu, x, 0, 0, p);
    acb_div(r, y, r, p); acb_atan(r, r, p);
    acb_clear(y);
}

/* Hankel H1 (sign +1) or H2 (sign -1) = J +- iY; scaled times exp(-+iz) */
static void hankel(acb_t r, int sign, const acb_t nu, const acb_t z, int scaled, slong prec)
{
    acb_t y; acb_init(y);
    bessel(r, BJ, nu, z, 0, 0, prec); bessel(y, BY, nu, z, 0, 0, prec);
    acb_mul_onei(y, y);
    if (sign > 0) acb_add(r, r, y, prec); else acb_sub(r, r, y, prec);
    if (scaled) { acb_mul_onei(y, z); if (sign > 0) acb_neg(y, y); mul_exp(r, r, y, prec); }
    acb_clear(y);
}
static void f_hankel_h1(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { hankel(r, 1, nu, x, sc, p); }
static void f_hankel_h2(acb_t r, const acb_t nu, const acb_t x, const acb_t c, int sc, slong p) { hankel(r, -1, nu, x, sc, p); }

/* spherical f_n(z) = sqrt(pi/(2z)) F_(n+1/2)(z), f_n'(z) = sqrt(pi/(2z)) (F' - F/(2z));
   kind BJ..BK, or 5, 6 for the spherical Hankel functions h1, h2 */
static void sph(acb_t r, int kind, const acb_t n, const acb_t z, int deriv, int scaled, slong prec)
{
    acb_t nu, s, u;
    acb_init(nu); acb_init(s); acb_init(u);
    acb_set_d(nu, 0.5); acb_add(nu, nu, n, prec);
    if (kind > BK)
        hankel(r, kind == 5 ? 1 : -1, nu, z, scaled, prec);
    else
        bessel(r, kind, nu, z, 0, scaled, prec);
    if (deriv)
    {
        bessel(u, kind, nu, z, 1, scaled, prec);
        acb_mul_2exp_si(s, z, 1); acb_div(s, r, s, prec); acb_sub(r, u, s, prec);
    }
    acb_const_pi(s, prec); acb_div(s, s, z, prec); acb_mul_2exp_si(s, s, -1); acb_sqrt(s, s, prec);
    acb_mul(r, r, s, prec);
    acb_clear(nu); acb_clear(s); acb_clear(u);
}
#define SPH(name, kind, deriv) \
static void name(acb_t r, const acb_t n, const acb_t x, const acb_t c, int sc, slong p) { sph(r, kind, n, x, deriv, sc, p); }
SPH(f_sph_j, BJ, 0) SPH(f_sph_y, BY, 0) SPH(f_sph_i, BI, 0) SPH(f_sph_k, BK, 0)
SPH(f_sph_j_prime, BJ, 1) SPH(f_sph_y_prime, BY, 1) SPH(f_sph_i_prime, BI, 1) SPH(f_sph_k_prime, BK, 1)
SPH(f_sph_h1, 5, 0) SPH(f_sph_h2, 6, 0)

/* Kelvin: ber + i bei = J_v(z e^(3 pi i/4)), ker + i kei = e^(-v pi i/2) K_v(z e^(pi i/4)) for real
   v, z. A = that value, B = the same with every i negated (its conjugate for real v, z), so
   first = (A + B)/2, second = (A - B)/(2i) continue analytically to complex v, z. scaled: ber, bei
   times exp(-z/sqrt2), ker, kei times exp(z/sqrt2). */
static void kelvin(acb_t r, int k, int second, const acb_t v, const acb_t z, int deriv, int scaled, slong prec)
{
    acb_t A, B, w, c; int s;
    acb_init(A); acb_init(B); acb_init(w); acb_init(c);
    for (s = 1; s >= -1; s -= 2)
    {
        acb_ptr T = s > 0 ? A : B;
        double rot = s * (k ? 0.25 : 0.75);
        acb_set_d(c, rot); acb_exp_pi_i(c, c, prec); acb_mul(w, z, c, prec);
        bessel(T, k ? BK : BJ, v, w, deriv, 0, prec);
        if (deriv) acb_mul(T, T, c, prec);
        if (k) { acb_mul_2exp_si(c, v, -1); acb_mul_si(c, c, -s, prec); acb_exp_pi_i(c, c, prec); acb_mul(T, T, c, prec); }
    }
    if (second) { acb_sub(r, A, B, prec); acb_div_onei(r, r); } else acb_add(r, A, B, prec);
    acb_mul_2exp_si(r, r, -1);
    if (scaled)
    {
        acb_set_ui(c, 2); acb_rsqrt(c, c, prec); acb_mul(c, c, z, prec);
        if (!k) acb_neg(c, c);
        mul_exp(r, r, c, prec);
    }
    acb_clear(A); acb_clear(B); acb_clear(w); acb_clear(c);
}
#define KELVIN(name, k, second, deriv) \
static void name(acb_t r, const acb_t v, const acb_t x, const acb_t c, int sc, slong p) { kelvin(r, k, second, v, x, deriv, sc, p); }
KELVIN(f_ber, 0, 0, 0) KELVIN(f_bei, 0, 1, 0) KELVIN(f_ker, 1, 0, 0) KELVIN(f_kei, 1, 1, 0)
KELVIN(f_ber_prime, 0, 0, 1) KELVIN(f_bei_prime, 0, 1, 1) KELVIN(f_ker_prime, 1, 0, 1) KELVIN(f_kei_prime, 1, 1, 1)

/* ---- Struve, Anger, Weber, Lommel ---- */

/* H (sign -1) or L (sign +1) = (z/2)^(v+1) 1F2(1; 3/2, v+3/2; -+z^2/4) / (Gamma(3/2) Gamma(v+3/2));
   K = H - Y, M = L - I */
static void struve(acb_t r, int modified, int minus_bessel, const acb_t v, const acb_t z, slong prec)
{
    acb_t b1, b2, w, t;
    acb_init(b1); acb_init(b2); acb_init(w); acb_init(t);
    acb_set_d(b1, 1.5); acb_add(b2, v, b1, prec);
    acb_sqr(w, z, prec); acb_mul_2exp_si(w, w, -2); if (!modified) acb_neg(w, w);
    pfq2(r, NULL, b1, b2, w, 1, prec);
    acb_mul_2exp_si(t, z, -1); acb_add_ui(w, v, 1, prec); acb_pow(t, t, w, prec);
    acb_mul(r, r, t, prec);
    if (minus_bessel) { bessel(t, modified ? BI : BY, v, z, 0, 0, prec); acb_sub(r, r, t, prec); }
    acb_clear(b1); acb_clear(b2); acb_clear(w); acb_clear(t);
}
static void f_struve_h(acb_t r, const acb_t v, const acb_t x, const acb_t c, int f, slong p) { struve(r, 0, 0, v, x, p); }
static void f_struve_l(acb_t r, const acb_t v, const acb_t x, const acb_t c, int f, slong p) { struve(r, 1, 0, v, x, p); }
static void f_struve_k(acb_t r, const acb_t v, const acb_t x, const acb_t c, int f, slong p) { struve(r, 0, 1, v, x, p); }
static void f_struve_m(acb_t r, const acb_t v, const acb_t x, const acb_t c, int f, slong p) { struve(r, 1, 1, v, x, p); }

/* S1 = 1F2(1; 1+v/2, 1-v/2; -z^2/4) regularized, S2 = z/2 1F2(1; 3/2+v/2, 3/2-v/2; -z^2/4) regularized;
   Anger J = cos(pi v/2) S1 + sin(pi v/2) S2, Weber E = sin(pi v/2) S1 - cos(pi v/2) S2 */
static void anger_weber(acb_t r, int weber, const acb_t v, const acb_t z, slong prec)
{
    acb_t h, b1, b2, w, s1, s2, sn, cs;
    acb_init(h); acb_init(b1); acb_init(b2); acb_init(w); acb_init(s1); acb_init(s2); acb_init(sn); acb_init(cs);
    acb_mul_2exp_si(h, v, -1);
    acb_sqr(w, z, prec); acb_mul_2exp_si(w, w, -2); acb_neg(w, w);
    acb_add_ui(b1, h, 1, prec); acb_sub_ui(b2, h, 1, prec); acb_neg(b2, b2);
    pfq2(s1, NULL, b1, b2, w, 1, prec);
    acb_set_d(cs, 1.5); acb_add(b1, cs, h, prec); acb_sub(b2, cs, h, prec);
    pfq2(s2, NULL, b1, b2, w, 1, prec);
    acb_mul(s2, s2, z, prec); acb_mul_2exp_si(s2, s2, -1);
    acb_sin_cos_pi(sn, cs, h, prec);
    if (weber) { acb_mul(s1, s1, sn, prec); acb_mul(s2, s2, cs, prec); acb_sub(r, s1, s2, prec); }
    else { acb_mul(s1, s1, cs, prec); acb_mul(s2, s2, sn, prec); acb_add(r, s1, s2, prec); }
    acb_clear(h); acb_clear(b1); acb_clear(b2); acb_clear(w); acb_clear(s1); acb_clear(s2); acb_clear(sn); acb_clear(cs);
}
static void f_anger_j(acb_t r, const acb_t v, const acb_t x, const acb_t c, int f, slong p) { anger_weber(r, 0, v, x, p); }
static void f_weber_e(acb_t r, const acb_t v, const acb_t x, const acb_t c, int f, slong p) { anger_weber(r, 1, v, x, p); }

/* s1 = z^(mu+1) / ((mu+1)^2 - nu^2) 1F2(1; (mu-nu+3)/2, (mu+nu+3)/2; -z^2/4);
   S2 = s1 + 2^(mu-1) Gamma((mu-nu+1)/2) Gamma((mu+nu+1)/2) (sin((mu-nu) pi/2) J_nu - cos((mu-nu) pi/2) Y_nu) */
static void lommel(acb_t r, int second, const acb_t mu, const acb_t nu, const acb_t z, slong prec)
{
    acb_t b1, b2, w, t, u;
    acb_init(b1); acb_init(b2); acb_init(w); acb_init(t); acb_init(u);
    acb_sub(b1, mu, nu, prec); acb_add_ui(b1, b1, 3, prec); acb_mul_2exp_si(b1, b1, -1);
    acb_add(b2, mu, nu, prec); acb_add_ui(b2, b2, 3, prec); acb_mul_2exp_si(b2, b2, -1);
    acb_sqr(w, z, prec); acb_mul_2exp_si(w, w, -2); acb_neg(w, w);
    pfq2(r, NULL, b1, b2, w, 0, prec);
    acb_add_ui(t, mu, 1, prec); acb_pow(u, z, t, prec); acb_mul(r, r, u, prec);
    acb_sqr(t, t, prec); acb_sqr(u, nu, prec); acb_sub(t, t, u, prec); acb_div(r, r, t, prec);
    if (second)
    {
        acb_t s, c;
        acb_init(s); acb_init(c);
        acb_sub_ui(b1, b1, 1, prec); acb_sub_ui(b2, b2, 1, prec);
        acb_gamma(t, b1, prec); acb_gamma(u, b2, prec); acb_mul(t, t, u, prec);
        acb_sub_ui(u, mu, 1, prec); acb_set_ui(w, 2); acb_pow(u, w, u, prec); acb_mul(t, t, u, prec);
        acb_sub(u, mu, nu, prec); acb_mul_2exp_si(u, u, -1); acb_sin_cos_pi(s, c, u, prec);
        bessel(u, BJ, nu, z, 0, 0, prec); acb_mul(s, s, u, prec);
        bessel(u, BY, nu, z, 0, 0, prec); acb_mul(c, c, u, prec);
        acb_sub(s, s, c, prec); acb_mul(t, t, s, prec); acb_add(r, r, t, prec);
        acb_clear(s); acb_clear(c);
    }
    acb_clear(b1); acb_clear(b2); acb_clear(w); acb_clear(t); acb_clear(u);
}
static void f_lommel_s1(acb_t r, const acb_t mu, const acb_t nu, const acb_t x, int f, slong p) { lommel(r, 0, mu, nu, x, p); }
static void f_lommel_s2(acb_t r, const acb_t mu, const acb_t nu, const acb_t x, int f, slong p) { lommel(r, 1, mu, nu, x, p); }

/* ---- Whittaker and parabolic cylinder ---- */

/* M_{k,m}(z) or W_{k,m}(z) = e^(-z/2) z^(m+1/2) M or U(1/2+m-k, 1+2m, z) */
static void whittaker(acb_t r, int w, const acb_t k, const acb_t m, const acb_t z, slong prec)
{
    acb_t a, b, t;
    acb_init(a); acb_init(b); acb_init(t);
    acb_set_d(t, 0.5); acb_add(a, m, t, prec); acb_sub(a, a, k, prec);
    acb_mul_2exp_si(b, m, 1); acb_add_ui(b, b, 1, prec);
    if (w) acb_hypgeom_u(r, a, b, z, prec); else acb_hypgeom_m(r, a, b, z, 0, prec);
    acb_add(a, m, t, prec); acb_pow(a, z, a, prec); acb_mul(r, r, a, prec);
    acb_mul_2exp_si(t, z, -1); acb_neg(t, t); mul_exp(r, r, t, prec);
    acb_clear(a); acb_clear(b); acb_clear(t);
}
static void f_whittaker_m(acb_t r, const acb_t k, const acb_t m, const acb_t x, int f, slong p) { whittaker(r, 0, k, m, x, p); }
static void f_whittaker_w(acb_t r, const acb_t k, const acb_t m, const acb_t x, int f, slong p) { whittaker(r, 1, k, m, x, p); }

/* U(a,z): for Re z >= 0, 2^(-1/4-a/2) e^(-z^2/4) U(a/2+1/4, 1/2, z^2/2) (Kummer U); else
   U(a,0) e^(-z^2/4) M(a/2+1/4, 1/2, z^2/2) + U'(a,0) z e^(-z^2/4) M(a/2+3/4, 3/2, z^2/2) with
   U(a,0) = sqrt(pi) / (2^(a/2+1/4) Gamma(3/4+a/2)), U'(a,0) = -sqrt(pi) / (2^(a/2-1/4) Gamma(1/4+a/2)) */
static void pcf_u(acb_t r, const acb_t a, const acb_t z, slong prec)
{
    acb_t h, w, e, t, u, b;
    acb_init(h); acb_init(w); acb_init(e); acb_init(t); acb_init(u); acb_init(b);
    acb_mul_2exp_si(h, a, -1);                               /* a/2 */
    acb_sqr(w, z, prec); acb_mul_2exp_si(w, w, -1);           /* z^2/2 */
    acb_mul_2exp_si(e, w, -1); acb_neg(e, e);                 /* -z^2/4 */
    acb_set_d(t, 0.25); acb_add(t, h, t, prec);               /* a/2+1/4 */
    if (arb_is_nonnegative(acb_realref(z)))
    {
        acb_set_d(b, 0.5); acb_hypgeom_u(r, t, b, w, prec);
        acb_neg(t, t); acb_set_ui(u, 2); acb_pow(t, u, t, prec); acb_mul(r, r, t, prec);
    }
    else
    {
        acb_t s; acb_init(s);
        acb_set_d(b, 0.5); acb_hypgeom_m(r, t, b, w, 0, prec);
        acb_set_ui(u, 2); acb_pow(s, u, t, prec); acb_set_d(b, 0.75); acb_add(b, b, h, prec);
        acb_rgamma(b, b, prec); acb_div(s, b, s, prec); acb_mul(r, r, s, prec);   /* U(a,0)/sqrt(pi) */
        acb_set_d(t, 0.75); acb_add(t, h, t, prec); acb_set_d(b, 1.5); acb_hypgeom_m(s, t, b, w, 0, prec);
        acb_mul(s, s, z, prec);
        acb_set_d(t, -0.25); acb_add(t, h, t, prec); acb_pow(t, u, t, prec); acb_div(s, s, t, prec);
        acb_set_d(b, 0.25); acb_add(b, b, h, prec); acb_rgamma(b, b, prec); acb_mul(s, s, b, prec);
        acb_sub(r, r, s, prec);
        acb_const_pi(s, prec); acb_sqrt(s, s, prec); acb_mul(r, r, s, prec);
        acb_clear(s);
    }
    mul_exp(r, r, e, prec);
    acb_clear(h); acb_clear(w); acb_clear(e); acb_clear(t); acb_clear(u); acb_clear(b);
}
static void f_pcfu(acb_t r, const acb_t a, const acb_t x, const acb_t c, int f, slong p) { pcf_u(r, a, x, p); }
/* D_n(z) = U(-n-1/2, z) */
static void f_pcfd(acb_t r, const acb_t n, const acb_t x, const acb_t c, int f, slong p)
{
    acb_t a; acb_init(a); acb_set_d(a, -0.5); acb_sub(a, a, n, p); pcf_u(r, a, x, p); acb_clear(a);
}
/* V(a,z) = Gamma(1/2+a)/pi (sin(pi a) U(a,z) + U(a,-z)) */
static void f_pcfv(acb_t r, const acb_t a, const acb_t x, const acb_t c, int f, slong p)
{
    acb_t t, u; acb_init(t); acb_init(u);
    pcf_u(r, a, x, p); acb_sin_pi(t, a, p); acb_mul(r, r, t, p);
    acb_neg(u, x); pcf_u(t, a, u, p); acb_add(r, r, t, p);
    acb_set_d(t, 0.5); acb_add(t, t, a, p); acb_gamma(t, t, p); acb_mul(r, r, t, p);
    acb_const_pi(t, p); acb_div(r, r, t, p);
    acb_clear(t); acb_clear(u);
}
/* W(a,z) = sqrt(k/2) e^(pi a/4) (e^(i rho) U(ia, z e^(-pi i/4)) + e^(-i rho) U(-ia, z e^(pi i/4))),
   k = sqrt(1+e^(2 pi a)) - e^(pi a), rho = pi/8 + phi2/2, phi2 = (lgamma(1/2+ia) - lgamma(1/2-ia))/(2i) */
static void f_pcfw(acb_t r, const acb_t a, const acb_t x, const acb_t c, int f, slong p)
{
    acb_t ia, h, rho, t, u, k; int s;
    acb_init(ia); acb_init(h); acb_init(rho); acb_init(t); acb_init(u); acb_init(k);
    acb_mul_onei(ia, a); acb_set_d(h, 0.5);
    acb_add(t, h, ia, p); acb_lgamma(t, t, p); acb_sub(u, h, ia, p); acb_lgamma(u, u, p);
    acb_sub(rho, t, u, p); acb_div_onei(rho, rho); acb_mul_2exp_si(rho, rho, -2);     /* phi2/4 */
    acb_const_pi(t, p); acb_mul_2exp_si(t, t, -3); acb_add(rho, rho, t, p);             /* pi/8 + phi2/2 */
    acb_zero(r);
    for (s = 1; s >= -1; s -= 2)
    {
        mul_exp_pi_i_d(u, x, -0.25 * s, p);
        acb_mul_si(t, ia, s, p); pcf_u(t, t, u, p);
        acb_mul_onei(u, rho); acb_mul_si(u, u, s, p); mul_exp(t, t, u, p);
        acb_add(r, r, t, p);
    }
    acb_const_pi(t, p); acb_mul(t, t, a, p); acb_exp(u, t, p);                          /* e^(pi a) */
    acb_sqr(k, u, p); acb_add_ui(k, k, 1, p); acb_sqrt(k, k, p); acb_sub(k, k, u, p);
    acb_mul_2exp_si(k, k, -1); acb_sqrt(k, k, p); acb_mul(r, r, k, p);
    acb_mul_2exp_si(t, t, -2); mul_exp(r, r, t, p);
    acb_clear(ia); acb_clear(h); acb_clear(rho); acb_clear(t); acb_clear(u); acb_clear(k);
}

/* ---- Legendre, toroidal, Chebyshev ---- */

static void f_legendre_plm(acb_t r, const acb_t n, const acb_t m, const acb_t x, int type, slong p) { acb_hypgeom_legendre_p(r, n, m, x, type, p); }
static void f_legendre_qlm(acb_t r, const acb_t n, const acb_t m, const acb_t x, int type, slong p) { acb_hypgeom_legendre_q(r, n, m, x, type, p); }
static void f_legendre_p(acb_t r, const acb_t n, const acb_t x, const acb_t c, int f, slong p)
{
    acb_t m; acb_init(m); acb_hypgeom_legendre_p(r, n, m, x, 0, p); acb_clear(m);
}
static void f_legendre_q(acb_t r, const acb_t n, const acb_t x, const acb_t c, int f, slong p)
{
    acb_t m; acb_init(m); acb_hypgeom_legendre_q(r, n, m, x, 0, p); acb_clear(m);
}
/* P^m_(l-1/2)(x), Q^m_(l-1/2)(x), x > 1 (type 1) */
static void toroidal(acb_t r, int q, const acb_t l, const acb_t m, const acb_t x, slong p)
{
    acb_t n; acb_init(n); acb_set_d(n, 0.5); acb_sub(n, l, n, p);
    if (q) acb_hypgeom_legendre_q(r, n, m, x, 1, p); else acb_hypgeom_legendre_p(r, n, m, x, 1, p);
    acb_clear(n);
}
static void f_toroidal_plm(acb_t r, const acb_t l, const acb_t m, const acb_t x, int f, slong p) { toroidal(r, 0, l, m, x, p); }
static void f_toroidal_qlm(acb_t r, const acb_t l, const acb_t m, const acb_t x, int f, slong p) { toroidal(r, 1, l, m, x, p); }

/* V_n(x) = 2F1(-n, n+1; 1/2; (1-x)/2), W_n(x) = (2n+1) 2F1(-n, n+1; 3/2; (1-x)/2) */
static void chebyshev_vw(acb_t r, int w, const acb_t n, const acb_t x, slong p)
{
    acb_t a, b, c, z;
    acb_init(a); acb_init(b); acb_init(c); acb_init(z);
    acb_neg(a, n); acb_add_ui(b, n, 1, p); acb_set_d(c, w ? 1.5 : 0.5);
    acb_sub_ui(z, x, 1, p); acb_neg(z, z); acb_mul_2exp_si(z, z, -1);
    acb_hypgeom_2f1(r, a, b, c, z, 0, p);
    if (w) { acb_mul_2exp_si(a, n, 1); acb_add_ui(a, a, 1, p); acb_mul(r, r, a, p); }
    acb_clear(a); acb_clear(b); acb_clear(c); acb_clear(z);
}
static void f_chebyshev_v(acb_t r, const acb_t n, const acb_t x, const acb_t c, int f, slong p) { chebyshev_vw(r, 0, n, x, p); }
static void f_chebyshev_w(acb_t r, const acb_t n, const acb_t x, const acb_t c, int f, slong p) { chebyshev_vw(r, 1, n, x, p); }

/* ---- Dawson, Faddeeva ---- */

/* F(z) = sqrt(pi)/2 e^(-z^2) erfi(z) */
static void f_dawson(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p)
{
    acb_t t; acb_init(t);
    acb_hypgeom_erfi(r, x, p);
    acb_sqr(t, x, p); acb_neg(t, t); mul_exp(r, r, t, p);
    acb_const_pi(t, p); acb_sqrt(t, t, p); acb_mul(r, r, t, p); acb_mul_2exp_si(r, r, -1);
    acb_clear(t);
}
/* w(z) = e^(-z^2) erfc(-iz) */
static void f_faddeeva(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p)
{
    acb_t t; acb_init(t);
    acb_div_onei(t, x); acb_hypgeom_erfc(r, t, p);
    acb_sqr(t, x, p); acb_neg(t, t); mul_exp(r, r, t, p);
    acb_clear(t);
}

/* ---- factorials and gamma ratios ---- */

/* Gamma(1+x) - 1 = expm1(lgamma(1+x)), free of cancellation near 0 */
static void f_gamma1pm1(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p)
{
    acb_add_ui(r, x, 1, p); acb_lgamma(r, r, p); acb_expm1(r, r, p);
}
static void f_factorial(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p)
{
    acb_add_ui(r, x, 1, p); acb_gamma(r, r, p);
}
/* x!! = 2^(x/2) (pi/2)^((cos(pi x)-1)/4) Gamma(x/2+1) */
static void f_doublefactorial(acb_t r, const acb_t x, const acb_t b, const acb_t c, int f, slong p)
{
    acb_t h, t, u;
    acb_init(h); acb_init(t); acb_init(u);
    acb_mul_2exp_si(h, x, -1); acb_add_ui(r, h, 1, p); acb_gamma(r, r, p);
    acb_set_ui(t, 2); acb_pow(t, t, h, p); acb_mul(r, r, t, p);
    acb_cos_pi(t, x, p); acb_sub_ui(t, t, 1, p); acb_mul_2exp_si(t, t, -2);
    acb_const_pi(u, p); acb_mul_2exp_si(u, u, -1); acb_pow(t, u, t, p); acb_mul(r, r, t, p);
    acb_clear(h); acb_clear(t); acb_clear(u);
}
/* a (a-1) ... (a-n+1) = rising(a-n+1, n) */
static void f_falling_factorial(acb_t r, const acb_t a, const acb_t n, const acb_t c, int f, slong p)
{
    acb_t t; acb_init(t); acb_sub(t, a, n, p); acb_add_ui(t, t, 1, p); acb_hypgeom_rising(r, t, n, p); acb_clear(t);
}
static void f_gamma_ratio(acb_t r, const acb_t a, const acb_t b, const acb_t c, int f, slong p)
{
    acb_t t; acb_init(t); acb_gamma(r, a, p); acb_rgamma(t, b, p); acb_mul(r, r, t, p); acb_clear(t);
}
/* Gamma(a) / Gamma(a+delta) = 1 / rising(a, delta) */
static void f_gamma_delta_ratio(acb_t r, const acb_t a, const acb_t d, const acb_t c, int f, slong p)
{
    acb_hypgeom_rising(r, a, d, p); acb_inv(r, r, p);
}
/* (n k) = falling(n, k) / Gamma(k+1) */
static void f_binomial(acb_t r, const acb_t n, const acb_t k, const acb_t c, int f, slong p)
{
    acb_t t; acb_init(t);
    f_falling_factorial(r, n, k, c, f, p); acb_add_ui(t, k, 1, p); acb_rgamma(t, t, p); acb_mul(r, r, t, p);
    acb_clear(t);
}

/* ---- evaluation and entries ---- */

/* res = f rounded to arbprec_prec, the precision doubled while fewer bits are right */
static void eval(acb_t res, sfun f, const acb_t a, const acb_t b, const acb_t c, int flag)
{
    slong prec = arbprec_prec + 32;
    acb_t t; acb_init(t);
    for (;;)
    {
        f(t, a, b, c, flag, prec);
        if (!acb_is_finite(t) || acb_rel_accuracy_bits(t) >= arbprec_prec - 16 || prec > 8 * arbprec_prec) break;
        prec *= 2;
    }
    acb_set_round(res, t, arbprec_prec);
    acb_clear(t);
}

/* the real part where the value is real, else NaN */
static void eval_real(arb_t res, sfun f, const arb_t a, const arb_t b, const arb_t c, int flag)
{
    acb_t r, x, y, z;
    acb_init(r); acb_init(x); acb_init(y); acb_init(z);
    if (a) acb_set_arb(x, a);
    if (b) acb_set_arb(y, b);
    if (c) acb_set_arb(z, c);
    eval(r, f, x, y, z, flag);
    if (acb_is_finite(r) && arb_contains_zero(acb_imagref(r))) arb_set(res, acb_realref(r));
    else arb_indeterminate(res);
    acb_clear(r); acb_clear(x); acb_clear(y); acb_clear(z);
}

#define E1(N, f) \
EXPORT void Lib_Acb_##N(acb_t r, const acb_t x) { eval(r, f, x, NULL, NULL, 0); } \
EXPORT void Lib_Arb_##N(arb_t r, const arb_t x) { eval_real(r, f, x, NULL, NULL, 0); }
#define E1B(N, f) \
EXPORT void Lib_Acb_##N(acb_t r, const acb_t x, int s) { eval(r, f, x, NULL, NULL, s); } \
EXPORT void Lib_Arb_##N(arb_t r, const arb_t x, int s) { eval_real(r, f, x, NULL, NULL, s); }
#define E2(N, f) \
EXPORT void Lib_Acb_##N(acb_t r, const acb_t a, const acb_t x) { eval(r, f, a, x, NULL, 0); } \
EXPORT void Lib_Arb_##N(arb_t r, const arb_t a, const arb_t x) { eval_real(r, f, a, x, NULL, 0); }
#define E2B(N, f) \
EXPORT void Lib_Acb_##N(acb_t r, const acb_t a, const acb_t x, int s) { eval(r, f, a, x, NULL, s); } \
EXPORT void Lib_Arb_##N(arb_t r, const arb_t a, const arb_t x, int s) { eval_real(r, f, a, x, NULL, s); }
#define E3(N, f) \
EXPORT void Lib_Acb_##N(acb_t r, const acb_t a, const acb_t b, const acb_t x) { eval(r, f, a, b, x, 0); } \
EXPORT void Lib_Arb_##N(arb_t r, const arb_t a, const arb_t b, const arb_t x) { eval_real(r, f, a, b, x, 0); }
#define E3I(N, f) \
EXPORT void Lib_Acb_##N(acb_t r, const acb_t a, const acb_t b, const acb_t x, int t) { eval(r, f, a, b, x, t); } \
EXPORT void Lib_Arb_##N(arb_t r, const arb_t a, const arb_t b, const arb_t x, int t) { eval_real(r, f, a, b, x, t); }

E1B(AiryAi, f_airy_ai) E1B(AiryAiPrime, f_airy_ai_prime) E1B(AiryBi, f_airy_bi) E1B(AiryBiPrime, f_airy_bi_prime)
E1(AiryGi, f_airy_gi) E1(AiryGiPrime, f_airy_gi_prime) E1(AiryHi, f_airy_hi) E1(AiryHiPrime, f_airy_hi_prime)
E2B(BesselJ, f_bessel_j) E2B(BesselY, f_bessel_y) E2B(BesselI, f_bessel_i) E2B(BesselK, f_bessel_k)
E2B(BesselJPrime, f_bessel_j_prime) E2B(BesselYPrime, f_bessel_y_prime)
E2B(BesselIPrime, f_bessel_i_prime) E2B(BesselKPrime, f_bessel_k_prime)
E2B(BesselPoly, f_bessel_j) E2B(BesselTheta, f_bessel_theta) E2B(HankelH1, f_hankel_h1) E2B(HankelH2, f_hankel_h2)
E2B(SphHankelH1, f_sph_h1) E2B(SphHankelH2, f_sph_h2)
E2B(SphBesselJ, f_sph_j) E2B(SphBesselY, f_sph_y) E2B(SphBesselI, f_sph_i) E2B(SphBesselK, f_sph_k)
E2B(SphBesselJPrime, f_sph_j_prime) E2B(SphBesselYPrime, f_sph_y_prime)
E2B(SphBesselIPrime, f_sph_i_prime) E2B(SphBesselKPrime, f_sph_k_prime)
E2B(KelvinBer, f_ber) E2B(KelvinBei, f_bei) E2B(KelvinKer, f_ker) E2B(KelvinKei, f_kei)
E2B(KelvinBerPrime, f_ber_prime) E2B(KelvinBeiPrime, f_bei_prime)
E2B(KelvinKerPrime, f_ker_prime) E2B(KelvinKeiPrime, f_kei_prime)
E2(StruveH, f_struve_h) E2(StruveL, f_struve_l) E2(StruveK, f_struve_k) E2(StruveM, f_struve_m)
E2(AngerJ, f_anger_j) E2(WeberE, f_weber_e)
E3(LommelS1, f_lommel_s1) E3(LommelS2, f_lommel_s2) E3(WhittakerM, f_whittaker_m) E3(WhittakerW, f_whittaker_w)
E2(PcfD, f_pcfd) E2(PcfU, f_pcfu) E2(PcfV, f_pcfv) E2(PcfW, f_pcfw)
E2(LegendreP, f_legendre_p) E2(LegendreQ, f_legendre_q)
E3I(LegendrePlm, f_legendre_plm) E3I(LegendreQlm, f_legendre_qlm)
E3(ToroidalPlm, f_toroidal_plm) E3(ToroidalQlm, f_toroidal_qlm)
E2(ChebyshevV, f_chebyshev_v) E2(ChebyshevW, f_chebyshev_w)
E1(Dawson, f_dawson) E1(Faddeeva, f_faddeeva)
E1(Gamma1pm1, f_gamma1pm1) E1(Factorial, f_factorial) E1(DoubleFactorial, f_doublefactorial)
E2(FallingFactorial, f_falling_factorial) E2(GammaRatio, f_gamma_ratio)
E2(GammaDeltaRatio, f_gamma_delta_ratio) E2(Binomial, f_binomial)

/* constants at the working precision: 0 pi, 1 e, 2 Euler's gamma, 3 Catalan, 4 Khinchin,
   5 Glaisher, 6 Apery zeta(3), 7 golden ratio, 8 ln 2, 9 ln 10, 10 pi/180 */
EXPORT void Lib_Arb_Const(arb_t res, int which)
{
    slong p = arbprec_prec;
    switch (which)
    {
        case 0: arb_const_pi(res, p); break;
        case 1: arb_const_e(res, p); break;
        case 2: arb_const_euler(res, p); break;
        case 3: arb_const_catalan(res, p); break;
        case 4: arb_const_khinchin(res, p); break;
        case 5: arb_const_glaisher(res, p); break;
        case 6: arb_const_apery(res, p); break;
        case 7: arb_sqrt_ui(res, 5, p); arb_add_ui(res, res, 1, p); arb_mul_2exp_si(res, res, -1); break;
        case 8: arb_const_log2(res, p); break;
        case 9: arb_const_log10(res, p); break;
        case 10: arb_const_pi(res, p); arb_div_ui(res, res, 180, p); break;
        default: arb_indeterminate(res);
    }
}
