/* Core entries of ArbPrecNetGCCK8: working precision, Arb (arb_t), ArbC (acb_t),
   Mpfr (mpfr_t), MpfrC (mpc_t), MpfrVec and fcplx_t. */
#include <stdlib.h>
#include <string.h>
#include "arbprec.h"

slong arbprec_prec = 272;

EXPORT void Lib_ArbPrec_Init(unsigned int prec) { arbprec_prec = prec; }

/* === Arb === */
EXPORT arb_ptr Lib_Arb_Init_Func(void) { arb_ptr x = flint_malloc(sizeof(arb_struct)); arb_init(x); return x; }
EXPORT void Lib_Arb_Clear(arb_ptr x) { if (x) { arb_clear(x); flint_free(x); } }
EXPORT void Lib_Arb_Get_Infimum(arb_t res, const arb_t x) { arb_get_lbound_arf(arb_midref(res), x, arbprec_prec); mag_zero(arb_radref(res)); }
EXPORT void Lib_Arb_Get_Supremum(arb_t res, const arb_t x) { arb_get_ubound_arf(arb_midref(res), x, arbprec_prec); mag_zero(arb_radref(res)); }
EXPORT void Lib_Arb_Get_Mid(arb_t res, const arb_t x) { arb_set_arf(res, arb_midref(x)); }
EXPORT void Lib_Arb_Set_Mid(arb_t res, const arb_t x) { arf_set(arb_midref(res), arb_midref(x)); }
EXPORT void Lib_Arb_Get_Rad(arb_t res, const arb_t x) { arf_set_mag(arb_midref(res), arb_radref(x)); mag_zero(arb_radref(res)); }
EXPORT void Lib_Arb_Set_Rad(arb_t res, const arb_t x) { arb_get_mag(arb_radref(res), x); }
EXPORT unsigned int Lib_Arb_SizeInBase10(unsigned int n, unsigned int flags, const arb_t x)
{
    char *s = arb_get_str(x, n, flags);
    unsigned int len = strlen(s);
    flint_free(s);
    return len;
}
EXPORT long Lib_Arb_Get_Str(char *sb, const arb_t x, unsigned int n, unsigned int flags)
{
    char *s = arb_get_str(x, n, flags);
    long len = strlen(s);
    memcpy(sb, s, len + 1);
    flint_free(s);
    return len;
}
EXPORT int Lib_Arb_EQ(const arb_t x, const arb_t y) { return arb_eq(x, y); }
EXPORT int Lib_Arb_NE(const arb_t x, const arb_t y) { return arb_ne(x, y); }
EXPORT int Lib_Arb_LE(const arb_t x, const arb_t y) { return arb_le(x, y); }
EXPORT int Lib_Arb_LT(const arb_t x, const arb_t y) { return arb_lt(x, y); }
EXPORT int Lib_Arb_GE(const arb_t x, const arb_t y) { return arb_ge(x, y); }
EXPORT int Lib_Arb_GT(const arb_t x, const arb_t y) { return arb_gt(x, y); }
EXPORT void Lib_Arb_Set(arb_t res, const arb_t x) { arb_set(res, x); }
EXPORT void Lib_Arb_Neg(arb_t res, const arb_t x) { arb_neg(res, x); }
EXPORT void Lib_Arb_Inv(arb_t res, const arb_t x) { arb_inv(res, x, arbprec_prec); }
EXPORT void Lib_Arb_Add(arb_t res, const arb_t x, const arb_t y) { arb_add(res, x, y, arbprec_prec); }
EXPORT void Lib_Arb_Sub(arb_t res, const arb_t x, const arb_t y) { arb_sub(res, x, y, arbprec_prec); }
EXPORT void Lib_Arb_Mul(arb_t res, const arb_t x, const arb_t y) { arb_mul(res, x, y, arbprec_prec); }
EXPORT void Lib_Arb_Div(arb_t res, const arb_t x, const arb_t y) { arb_div(res, x, y, arbprec_prec); }
/* conversions used by aflint.t */
EXPORT void Lib_Arb_Set_D(arb_t res, double x) { arb_set_d(res, x); }
EXPORT void Lib_Arb_Set_Si(arb_t res, long x) { arb_set_si(res, x); }
EXPORT int Lib_Arb_Set_Str(arb_t res, const char *s) { return arb_set_str(res, s, arbprec_prec); }
EXPORT void Lib_Arb_Set_Mpfr(arb_t res, const mpfr_t x) { arf_set_mpfr(arb_midref(res), x); mag_zero(arb_radref(res)); }
EXPORT int Lib_Arb_Is_Zero(const arb_t x) { return arb_is_zero(x); }
EXPORT void Lib_Arb_Pos_Inf(arb_t res) { arb_pos_inf(res); }

/* === ArbC: the complex operand comes first in the mixed entries === */
EXPORT acb_ptr Lib_Acb_Init_Func(void) { acb_ptr x = flint_malloc(sizeof(acb_struct)); acb_init(x); return x; }
EXPORT void Lib_Acb_Clear(acb_ptr x) { if (x) { acb_clear(x); flint_free(x); } }
EXPORT void Lib_Acb_Real(arb_t res, const acb_t z) { arb_set(res, acb_realref(z)); }
EXPORT void Lib_Acb_Imag(arb_t res, const acb_t z) { arb_set(res, acb_imagref(z)); }
EXPORT int Lib_Acb_EQ(const acb_t x, const acb_t y) { return acb_eq(x, y); }
EXPORT int Lib_Acb_NE(const acb_t x, const acb_t y) { return acb_ne(x, y); }
EXPORT void Lib_Acb_Set(acb_t res, const acb_t x) { acb_set(res, x); }
EXPORT void Lib_Acb_Neg(acb_t res, const acb_t x) { acb_neg(res, x); }
EXPORT void Lib_Acb_Inv(acb_t res, const acb_t x) { acb_inv(res, x, arbprec_prec); }
EXPORT void Lib_Acb_Add(acb_t res, const acb_t x, const acb_t y) { acb_add(res, x, y, arbprec_prec); }
EXPORT void Lib_Acb_Sub(acb_t res, const acb_t x, const acb_t y) { acb_sub(res, x, y, arbprec_prec); }
EXPORT void Lib_Acb_Mul(acb_t res, const acb_t x, const acb_t y) { acb_mul(res, x, y, arbprec_prec); }
EXPORT void Lib_Acb_Div(acb_t res, const acb_t x, const acb_t y) { acb_div(res, x, y, arbprec_prec); }
EXPORT void Lib_Acb_Add_Arb(acb_t res, const acb_t z, const arb_t x) { acb_add_arb(res, z, x, arbprec_prec); }
EXPORT void Lib_Acb_Sub_Arb(acb_t res, const acb_t z, const arb_t x) { acb_sub_arb(res, z, x, arbprec_prec); }
EXPORT void Lib_Acb_Arb_Sub(acb_t res, const acb_t z, const arb_t x) { acb_sub_arb(res, z, x, arbprec_prec); }
EXPORT void Lib_Acb_Mul_Arb(acb_t res, const acb_t z, const arb_t x) { acb_mul_arb(res, z, x, arbprec_prec); }
EXPORT void Lib_Acb_Div_Arb(acb_t res, const acb_t z, const arb_t x) { acb_div_arb(res, z, x, arbprec_prec); }
/* x / z */
EXPORT void Lib_Acb_Arb_Div(acb_t res, const acb_t z, const arb_t x)
{
    acb_t t;
    acb_init(t);
    acb_set_arb(t, x);
    acb_div(res, t, z, arbprec_prec);
    acb_clear(t);
}
EXPORT void Lib_Acb_Set_Arb_Arb(acb_t res, const arb_t re, const arb_t im) { acb_set_arb_arb(res, re, im); }

/* === Mpfr === */
EXPORT mpfr_ptr Lib_Mpfr_Init_Func(void) { mpfr_ptr x = malloc(sizeof(__mpfr_struct)); mpfr_init2(x, arbprec_prec); mpfr_set_zero(x, 1); return x; }
EXPORT void Lib_Mpfr_Clear(mpfr_ptr x) { if (x) { mpfr_clear(x); free(x); } }
EXPORT int Lib_Mpfr_SizeInBase10(const char *template, mpfr_srcptr x) { return mpfr_snprintf(NULL, 0, template, x); }
EXPORT int Lib_Mpfr_Get_Str(char *sb, unsigned int digits, const char *template, mpfr_srcptr x) { return mpfr_snprintf(sb, digits, template, x); }
EXPORT int Lib_Mpfr_EQ(mpfr_srcptr x, mpfr_srcptr y) { return mpfr_equal_p(x, y); }
EXPORT int Lib_Mpfr_NE(mpfr_srcptr x, mpfr_srcptr y) { return !mpfr_equal_p(x, y); }
EXPORT int Lib_Mpfr_LE(mpfr_srcptr x, mpfr_srcptr y) { return mpfr_lessequal_p(x, y); }
EXPORT int Lib_Mpfr_LT(mpfr_srcptr x, mpfr_srcptr y) { return mpfr_less_p(x, y); }
EXPORT int Lib_Mpfr_GE(mpfr_srcptr x, mpfr_srcptr y) { return mpfr_greaterequal_p(x, y); }
EXPORT int Lib_Mpfr_GT(mpfr_srcptr x, mpfr_srcptr y) { return mpfr_greater_p(x, y); }
EXPORT void Lib_Mpfr_Set(mpfr_ptr res, mpfr_srcptr x) { mpfr_set(res, x, MPFR_RNDN); }
EXPORT void Lib_Mpfr_Neg(mpfr_ptr res, mpfr_srcptr x) { mpfr_neg(res, x, MPFR_RNDN); }
EXPORT void Lib_Mpfr_Add(mpfr_ptr res, mpfr_srcptr x, mpfr_srcptr y) { mpfr_add(res, x, y, MPFR_RNDN); }
EXPORT void Lib_Mpfr_Sub(mpfr_ptr res, mpfr_srcptr x, mpfr_srcptr y) { mpfr_sub(res, x, y, MPFR_RNDN); }
EXPORT void Lib_Mpfr_Mul(mpfr_ptr res, mpfr_srcptr x, mpfr_srcptr y) { mpfr_mul(res, x, y, MPFR_RNDN); }
EXPORT void Lib_Mpfr_Div(mpfr_ptr res, mpfr_srcptr x, mpfr_srcptr y) { mpfr_div(res, x, y, MPFR_RNDN); }
/* conversions used by mreal.t */
EXPORT void Lib_Mpfr_Set_D(mpfr_ptr res, double x) { mpfr_set_d(res, x, MPFR_RNDN); }
EXPORT void Lib_Mpfr_Set_Si(mpfr_ptr res, long x) { mpfr_set_si(res, x, MPFR_RNDN); }
EXPORT int Lib_Mpfr_Set_Str(mpfr_ptr res, const char *s) { return mpfr_set_str(res, s, 10, MPFR_RNDN); }
EXPORT void Lib_Mpfr_Set_Arb(mpfr_ptr res, const arb_t x) { arf_get_mpfr(res, arb_midref(x), MPFR_RNDN); }

/* === MpfrC: the complex operand comes first in the mixed entries === */
EXPORT mpc_ptr Lib_Mpfc_Init_Func(void) { mpc_ptr x = malloc(sizeof(__mpc_struct)); mpc_init2(x, arbprec_prec); mpc_set_ui(x, 0, MPC_RNDNN); return x; }
EXPORT void Lib_Mpfc_Clear(mpc_ptr x) { if (x) { mpc_clear(x); free(x); } }
EXPORT void Lib_Mpfc_Real(mpfr_ptr res, mpc_srcptr z) { mpfr_set(res, mpc_realref(z), MPFR_RNDN); }
EXPORT void Lib_Mpfc_Imag(mpfr_ptr res, mpc_srcptr z) { mpfr_set(res, mpc_imagref(z), MPFR_RNDN); }
EXPORT int Lib_Mpfc_Cmp(mpc_srcptr x, mpc_srcptr y) { return mpc_cmp(x, y); }
EXPORT void Lib_Mpfc_Set(mpc_ptr res, mpc_srcptr x) { mpc_set(res, x, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Neg(mpc_ptr res, mpc_srcptr x) { mpc_neg(res, x, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Add(mpc_ptr res, mpc_srcptr x, mpc_srcptr y) { mpc_add(res, x, y, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Sub(mpc_ptr res, mpc_srcptr x, mpc_srcptr y) { mpc_sub(res, x, y, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Mul(mpc_ptr res, mpc_srcptr x, mpc_srcptr y) { mpc_mul(res, x, y, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Div(mpc_ptr res, mpc_srcptr x, mpc_srcptr y) { mpc_div(res, x, y, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Add_Mpfr(mpc_ptr res, mpc_srcptr z, mpfr_srcptr x) { mpc_add_fr(res, z, x, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Sub_Mpfr(mpc_ptr res, mpc_srcptr z, mpfr_srcptr x) { mpc_sub_fr(res, z, x, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Mul_Mpfr(mpc_ptr res, mpc_srcptr z, mpfr_srcptr x) { mpc_mul_fr(res, z, x, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Div_Mpfr(mpc_ptr res, mpc_srcptr z, mpfr_srcptr x) { mpc_div_fr(res, z, x, MPC_RNDNN); }
/* x - z and x / z */
EXPORT void Lib_Mpfc_Mpfr_Sub(mpc_ptr res, mpc_srcptr z, mpfr_srcptr x) { mpc_fr_sub(res, x, z, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Mpfr_Div(mpc_ptr res, mpc_srcptr z, mpfr_srcptr x) { mpc_fr_div(res, x, z, MPC_RNDNN); }
EXPORT void Lib_Mpfc_Set_Mpfr_Mpfr(mpc_ptr res, mpfr_srcptr re, mpfr_srcptr im) { mpc_set_fr_fr(res, re, im, MPC_RNDNN); }

/* === MpfrVec: a counted array of mpfr_t at the working precision === */
typedef struct { int n; mpfr_t *v; } mpfr_vec_struct;
EXPORT mpfr_vec_struct *Lib_Mpfr_StateInit_Func_N(int n, unsigned int digits)
{
    mpfr_vec_struct *s = malloc(sizeof(mpfr_vec_struct));
    s->n = n;
    s->v = malloc(sizeof(mpfr_t) * (n > 0 ? n : 1));
    for (int i = 0; i < n; i++) { mpfr_init2(s->v[i], arbprec_prec); mpfr_set_zero(s->v[i], 1); }
    (void)digits;
    return s;
}
EXPORT void Lib_Mpfr_StateClear(mpfr_vec_struct *s)
{
    if (!s) return;
    for (int i = 0; i < s->n; i++) mpfr_clear(s->v[i]);
    free(s->v);
    free(s);
}
EXPORT int Lib_Mpfr_StateGetSize(int *result, mpfr_vec_struct *s) { *result = s->n; return s->n; }
EXPORT void Lib_Mpfr_StateGetCoeff(mpfr_ptr res, int row, mpfr_vec_struct *s, unsigned int digits) { (void)digits; mpfr_set(res, s->v[row], MPFR_RNDN); }
EXPORT void Lib_Mpfr_StateSetCoeff(mpfr_vec_struct *s, mpfr_srcptr x, int row, unsigned int digits) { (void)digits; mpfr_set(s->v[row], x, MPFR_RNDN); }

/* === fcplx_t: a pair of doubles === */
EXPORT fcplx_struct *Lib_FCplx_Init_Func(void) { fcplx_struct *z = malloc(sizeof(fcplx_struct)); z->re = z->im = 0; return z; }
EXPORT void Lib_FCplx_Clear(fcplx_struct *z) { free(z); }
EXPORT void Lib_FCplx_Set2(fcplx_struct *z, const double *re, const double *im) { z->re = *re; z->im = *im; }
EXPORT void Lib_FCplx_Real(double *res, const fcplx_struct *z) { *res = z->re; }
EXPORT void Lib_FCplx_Imag(double *res, const fcplx_struct *z) { *res = z->im; }

/* === fixed-precision values: Extended, Quadruple, Octuple are mpfr_t of 64, 113, 237 bits;
   SingleC, ExtendedC, QuadrupleC, OctupleC are mpc_t of 24, 64, 113, 237 bits === */
EXPORT mpfr_ptr Lib_Mpfr_Init2(int prec) { mpfr_ptr x = malloc(sizeof(__mpfr_struct)); mpfr_init2(x, prec); mpfr_set_zero(x, 1); return x; }
EXPORT mpc_ptr Lib_Mpfc_Init2(int prec) { mpc_ptr x = malloc(sizeof(__mpc_struct)); mpc_init2(x, prec); mpc_set_ui(x, 0, MPC_RNDNN); return x; }
EXPORT void Lib_Acb_Set_Mpc(acb_t res, mpc_srcptr z)
{
    arf_set_mpfr(arb_midref(acb_realref(res)), mpc_realref(z)); mag_zero(arb_radref(acb_realref(res)));
    arf_set_mpfr(arb_midref(acb_imagref(res)), mpc_imagref(z)); mag_zero(arb_radref(acb_imagref(res)));
}
/* rounding of an Arb midpoint or an Mpfr to each type */
EXPORT void Lib_FReal_Set_Arb(double *res, const arb_t x) { *res = arf_get_d(arb_midref(x), ARF_RND_NEAR); }
EXPORT void Lib_FReal_Set_Mpfr(double *res, mpfr_srcptr x) { *res = mpfr_get_d(x, MPFR_RNDN); }
EXPORT void Lib_SReal_Set_Arb(float *res, const arb_t x)
{
    mpfr_t t;
    mpfr_init2(t, 24);
    arf_get_mpfr(t, arb_midref(x), MPFR_RNDN);
    *res = mpfr_get_flt(t, MPFR_RNDN);
    mpfr_clear(t);
}
EXPORT void Lib_SReal_Set_Mpfr(float *res, mpfr_srcptr x) { *res = mpfr_get_flt(x, MPFR_RNDN); }
static void set_arb(mpfr_ptr res, const arb_t x) { arf_get_mpfr(res, arb_midref(x), MPFR_RNDN); }
static void set_mpfr(mpfr_ptr res, mpfr_srcptr x) { mpfr_set(res, x, MPFR_RNDN); }
static void set_acb(mpc_ptr res, const acb_t x) { set_arb(mpc_realref(res), acb_realref(x)); set_arb(mpc_imagref(res), acb_imagref(x)); }
static void set_mpc(mpc_ptr res, mpc_srcptr x) { mpc_set(res, x, MPC_RNDNN); }
EXPORT void Lib_XReal_Set_Arb(mpfr_ptr res, const arb_t x) { set_arb(res, x); }
EXPORT void Lib_QReal_Set_Arb(mpfr_ptr res, const arb_t x) { set_arb(res, x); }
EXPORT void Lib_OReal_Set_Arb(mpfr_ptr res, const arb_t x) { set_arb(res, x); }
EXPORT void Lib_XReal_Set_Mpfr(mpfr_ptr res, mpfr_srcptr x) { set_mpfr(res, x); }
EXPORT void Lib_QReal_Set_Mpfr(mpfr_ptr res, mpfr_srcptr x) { set_mpfr(res, x); }
EXPORT void Lib_OReal_Set_Mpfr(mpfr_ptr res, mpfr_srcptr x) { set_mpfr(res, x); }
EXPORT void Lib_SCplx_Set_Acb(mpc_ptr res, const acb_t x) { set_acb(res, x); }
EXPORT void Lib_XCplx_Set_Acb(mpc_ptr res, const acb_t x) { set_acb(res, x); }
EXPORT void Lib_QCplx_Set_Acb(mpc_ptr res, const acb_t x) { set_acb(res, x); }
EXPORT void Lib_OCplx_Set_Acb(mpc_ptr res, const acb_t x) { set_acb(res, x); }
EXPORT void Lib_SCplx_Set_MpfrC(mpc_ptr res, mpc_srcptr x) { set_mpc(res, x); }
EXPORT void Lib_XCplx_Set_MpfrC(mpc_ptr res, mpc_srcptr x) { set_mpc(res, x); }
EXPORT void Lib_QCplx_Set_MpfrC(mpc_ptr res, mpc_srcptr x) { set_mpc(res, x); }
EXPORT void Lib_OCplx_Set_MpfrC(mpc_ptr res, mpc_srcptr x) { set_mpc(res, x); }
