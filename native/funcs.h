/* The native function table: every Lib_<T>_Arb_<F> / Lib_<T>_Acb_<F> entry.
   Each function F is written once as rf_F (arb_t) and/or cf_F (acb_t) with the shape
   f(result, inputs[0..3], integer argument n, working precision); the macros below read the
   inputs of a type T exactly, evaluate F with guard bits, raise the precision while the ball
   is too wide to round, and round the midpoint to T.  An entry returns 1 when correctly rounded. */
#ifndef FUNCS_H
#define FUNCS_H
#include "arbprec.h"

typedef void (*rfun)(arb_ptr r, arb_srcptr x, slong n, slong prec);
typedef void (*cfun)(acb_ptr r, acb_srcptr x, slong n, slong prec);

int funcs_eval_r(rfun f, arb_t y, arb_srcptr x, slong n, slong prec);
int funcs_eval_c(cfun f, acb_t y, acb_srcptr x, slong n, slong prec);
void funcs_real_via(cfun f, arb_ptr r, arb_srcptr x, slong n, slong prec);

/* ---- how each type is read, rounded and how precise it is ---- */
#define RT_FReal double *
#define RIN_FReal(a, p) arb_set_d(a, *(p))
#define RPREC_FReal(p) 53
#define ROUT_FReal(p, a) (*(p) = arf_get_d(arb_midref(a), ARF_RND_NEAR))
#define RT_SReal float *
#define RIN_SReal(a, p) arb_set_d(a, (double)*(p))
#define RPREC_SReal(p) 24
#define ROUT_SReal(p, a) (arf_set_round(arb_midref(a), arb_midref(a), 24, ARF_RND_NEAR), *(p) = (float)arf_get_d(arb_midref(a), ARF_RND_NEAR))
#define RT_MP mpfr_ptr
#define RIN_MP(a, p) (arf_set_mpfr(arb_midref(a), p), mag_zero(arb_radref(a)))
#define RPREC_MP(p) mpfr_get_prec(p)
#define ROUT_MP(p, a) arf_get_mpfr(p, arb_midref(a), MPFR_RNDN)
#define RT_XReal RT_MP
#define RIN_XReal RIN_MP
#define RPREC_XReal RPREC_MP
#define ROUT_XReal ROUT_MP
#define RT_QReal RT_MP
#define RIN_QReal RIN_MP
#define RPREC_QReal RPREC_MP
#define ROUT_QReal ROUT_MP
#define RT_OReal RT_MP
#define RIN_OReal RIN_MP
#define RPREC_OReal RPREC_MP
#define ROUT_OReal ROUT_MP
#define RT_Mpfr RT_MP
#define RIN_Mpfr RIN_MP
#define RPREC_Mpfr RPREC_MP
#define ROUT_Mpfr ROUT_MP

#define CT_FCplx fcplx_struct *
#define CIN_FCplx(a, p) (arb_set_d(acb_realref(a), (p)->re), arb_set_d(acb_imagref(a), (p)->im))
#define CPREC_FCplx(p) 53
#define COUT_FCplx(p, a) ((p)->re = arf_get_d(arb_midref(acb_realref(a)), ARF_RND_NEAR), \
                          (p)->im = arf_get_d(arb_midref(acb_imagref(a)), ARF_RND_NEAR))
#define CT_MP mpc_ptr
#define CIN_MP(a, p) (RIN_MP(acb_realref(a), mpc_realref(p)), RIN_MP(acb_imagref(a), mpc_imagref(p)))
#define CPREC_MP(p) mpfr_get_prec(mpc_realref(p))
#define COUT_MP(p, a) (ROUT_MP(mpc_realref(p), acb_realref(a)), ROUT_MP(mpc_imagref(p), acb_imagref(a)))
#define CT_SCplx CT_MP
#define CIN_SCplx CIN_MP
#define CPREC_SCplx CPREC_MP
#define COUT_SCplx COUT_MP
#define CT_XCplx CT_MP
#define CIN_XCplx CIN_MP
#define CPREC_XCplx CPREC_MP
#define COUT_XCplx COUT_MP
#define CT_QCplx CT_MP
#define CIN_QCplx CIN_MP
#define CPREC_QCplx CPREC_MP
#define COUT_QCplx COUT_MP
#define CT_OCplx CT_MP
#define CIN_OCplx CIN_MP
#define CPREC_OCplx CPREC_MP
#define COUT_OCplx COUT_MP
#define CT_Mpfc CT_MP
#define CIN_Mpfc CIN_MP
#define CPREC_Mpfc CPREC_MP
#define COUT_Mpfc COUT_MP

/* ---- one entry: result, K inputs of the type and/or an int (shape 0N, 1, 1N, 2, 3, 4) ---- */
#define RFN(T, F, ARGS, LOADS, N) EXPORT int Lib_##T##_Arb_##F ARGS \
    { arb_struct in[4], y; int ok, i; for (i = 0; i < 4; i++) arb_init(in + i); arb_init(&y); LOADS; \
      ok = funcs_eval_r(rf_##F, &y, in, N, RPREC_##T(r)); ROUT_##T(r, &y); \
      for (i = 0; i < 4; i++) arb_clear(in + i); arb_clear(&y); return ok; }
#define CFN(T, F, ARGS, LOADS, N) EXPORT int Lib_##T##_Acb_##F ARGS \
    { acb_struct in[4], y; int ok, i; for (i = 0; i < 4; i++) acb_init(in + i); acb_init(&y); LOADS; \
      ok = funcs_eval_c(cf_##F, &y, in, N, CPREC_##T(r)); COUT_##T(r, &y); \
      for (i = 0; i < 4; i++) acb_clear(in + i); acb_clear(&y); return ok; }

#define R_0N(T, F) RFN(T, F, (RT_##T r, int n), (void)0, n)
#define R_1(T, F)  RFN(T, F, (RT_##T r, RT_##T a), RIN_##T(in, a), 0)
#define R_1N(T, F) RFN(T, F, (RT_##T r, RT_##T a, int n), RIN_##T(in, a), n)
#define R_2(T, F)  RFN(T, F, (RT_##T r, RT_##T a, RT_##T b), (RIN_##T(in, a), RIN_##T(in + 1, b)), 0)
#define R_3(T, F)  RFN(T, F, (RT_##T r, RT_##T a, RT_##T b, RT_##T c), \
    (RIN_##T(in, a), RIN_##T(in + 1, b), RIN_##T(in + 2, c)), 0)
#define R_4(T, F)  RFN(T, F, (RT_##T r, RT_##T a, RT_##T b, RT_##T c, RT_##T d), \
    (RIN_##T(in, a), RIN_##T(in + 1, b), RIN_##T(in + 2, c), RIN_##T(in + 3, d)), 0)
#define C_0N(T, F) CFN(T, F, (CT_##T r, int n), (void)0, n)
#define C_1(T, F)  CFN(T, F, (CT_##T r, CT_##T a), CIN_##T(in, a), 0)
#define C_1N(T, F) CFN(T, F, (CT_##T r, CT_##T a, int n), CIN_##T(in, a), n)
#define C_2(T, F)  CFN(T, F, (CT_##T r, CT_##T a, CT_##T b), (CIN_##T(in, a), CIN_##T(in + 1, b)), 0)
#define C_3(T, F)  CFN(T, F, (CT_##T r, CT_##T a, CT_##T b, CT_##T c), \
    (CIN_##T(in, a), CIN_##T(in + 1, b), CIN_##T(in + 2, c)), 0)
#define C_4(T, F)  CFN(T, F, (CT_##T r, CT_##T a, CT_##T b, CT_##T c, CT_##T d), \
    (CIN_##T(in, a), CIN_##T(in + 1, b), CIN_##T(in + 2, c), CIN_##T(in + 3, d)), 0)

#endif
