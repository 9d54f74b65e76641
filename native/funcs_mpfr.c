/* Plain MPFR / MPC entries on handles of any precision (results round to the result's own
   precision, to nearest). */
#include <limits.h>
#include "funcs.h"

#define RN MPFR_RNDN
#define M1(N, f) EXPORT int Lib_Mpfr_##N(mpfr_ptr r, mpfr_srcptr x) { return f(r, x, RN); }
#define M2(N, f) EXPORT int Lib_Mpfr_##N(mpfr_ptr r, mpfr_srcptr x, mpfr_srcptr y) { return f(r, x, y, RN); }
#define M1I(N, f) EXPORT int Lib_Mpfr_##N(mpfr_ptr r, mpfr_srcptr x, int n) { return f(r, x, n, RN); }
#define TEST(N, expr) EXPORT int Lib_Mpfr_##N(mpfr_srcptr x) { return (expr) != 0; }
#define C1(N, f) EXPORT int Lib_Mpfc_##N(mpc_ptr r, mpc_srcptr x) { return f(r, x, MPC_RNDNN); }

M1(Sqrt, mpfr_sqrt) M1(Rsqrt, mpfr_rec_sqrt) M1(Cbrt, mpfr_cbrt) M1(Square, mpfr_sqr) M1(Fabs, mpfr_abs)
M1(Exp, mpfr_exp) M1(Exp2, mpfr_exp2) M1(Exp10, mpfr_exp10) M1(Expm1, mpfr_expm1) M1(Exp2m1, mpfr_exp2m1) M1(Exp10m1, mpfr_exp10m1)
M1(Log, mpfr_log) M1(Log2, mpfr_log2) M1(Log10, mpfr_log10) M1(Log1p, mpfr_log1p) M1(Log2p1, mpfr_log2p1) M1(Log10p1, mpfr_log10p1)
M1(Sin, mpfr_sin) M1(Cos, mpfr_cos) M1(Tan, mpfr_tan) M1(Sec, mpfr_sec) M1(Csc, mpfr_csc) M1(Cot, mpfr_cot)
M1(SinPi, mpfr_sinpi) M1(CosPi, mpfr_cospi) M1(TanPi, mpfr_tanpi)
M1(Sinh, mpfr_sinh) M1(Cosh, mpfr_cosh) M1(Tanh, mpfr_tanh) M1(Sech, mpfr_sech) M1(Csch, mpfr_csch) M1(Coth, mpfr_coth)
M1(Asin, mpfr_asin) M1(Acos, mpfr_acos) M1(Atan, mpfr_atan) M1(Asinh, mpfr_asinh) M1(Acosh, mpfr_acosh) M1(Atanh, mpfr_atanh)
M2(Atan2, mpfr_atan2) M2(Hypot, mpfr_hypot) M2(Pow, mpfr_pow) M2(Fdim, mpfr_dim) M2(Fmax, mpfr_max) M2(Fmin, mpfr_min)
M2(Fmod, mpfr_fmod) M2(Remainder, mpfr_remainder) M2(Copysign, mpfr_copysign)
M1I(Pow_Si, mpfr_pow_si) M1I(Root_Si, mpfr_rootn_si) M1I(Compound_Si, mpfr_compound_si)
M1I(Ldexp, mpfr_mul_2si) M1I(Scalbn, mpfr_mul_2si) M1I(Scalbln, mpfr_mul_2si)
M1(Rint, mpfr_rint) M1(Nearbyint, mpfr_rint)
EXPORT int Lib_Mpfr_Ceil(mpfr_ptr r, mpfr_srcptr x) { return mpfr_ceil(r, x); }
EXPORT int Lib_Mpfr_Floor(mpfr_ptr r, mpfr_srcptr x) { return mpfr_floor(r, x); }
EXPORT int Lib_Mpfr_Trunc(mpfr_ptr r, mpfr_srcptr x) { return mpfr_trunc(r, x); }
EXPORT int Lib_Mpfr_Round(mpfr_ptr r, mpfr_srcptr x) { return mpfr_round(r, x); }
EXPORT int Lib_Mpfr_Fma(mpfr_ptr r, mpfr_srcptr x, mpfr_srcptr y, mpfr_srcptr z) { return mpfr_fma(r, x, y, z, RN); }

/* forms MPFR lacks: the function table's evaluation */
int Lib_Mpfr_Arb_Pow1p(mpfr_ptr, mpfr_ptr, mpfr_ptr);
int Lib_Mpfr_Arb_Pow1pm1(mpfr_ptr, mpfr_ptr, mpfr_ptr);
int Lib_Mpfr_Arb_Powm1(mpfr_ptr, mpfr_ptr, mpfr_ptr);
int Lib_Mpfr_Arb_Sqrt1pm1(mpfr_ptr, mpfr_ptr);
EXPORT int Lib_Mpfr_Pow1p(mpfr_ptr r, mpfr_ptr x, mpfr_ptr y) { return Lib_Mpfr_Arb_Pow1p(r, x, y); }
EXPORT int Lib_Mpfr_Pow1pm1(mpfr_ptr r, mpfr_ptr x, mpfr_ptr y) { return Lib_Mpfr_Arb_Pow1pm1(r, x, y); }
EXPORT int Lib_Mpfr_Powm1(mpfr_ptr r, mpfr_ptr x, mpfr_ptr y) { return Lib_Mpfr_Arb_Powm1(r, x, y); }
EXPORT int Lib_Mpfr_Sqrt1pm1(mpfr_ptr r, mpfr_ptr x) { return Lib_Mpfr_Arb_Sqrt1pm1(r, x); }

/* significand in [1/2, 1) and exponent */
EXPORT void Lib_Mpfr_Frexp(mpfr_ptr r, mpfr_srcptr x, int *e) { mpfr_exp_t k = 0; mpfr_frexp(&k, r, x, RN); *e = (int)k; }
/* remainder of x / y with the quotient nearest, and the low bits of that quotient */
EXPORT void Lib_Mpfr_Remquo(mpfr_ptr r, mpfr_srcptr x, mpfr_srcptr y, int *q) { long k = 0; mpfr_remquo(r, &k, x, y, RN); *q = (int)k; }
/* fractional part into f, integral part into i */
EXPORT void Lib_Mpfr_Modf(mpfr_ptr f, mpfr_srcptr x, mpfr_ptr i) { mpfr_modf(i, f, x, RN); }
/* floor(log2 |x|) */
EXPORT int Lib_Mpfr_Ilogb(mpfr_srcptr x) { return mpfr_regular_p(x) ? (int)(mpfr_get_exp(x) - 1) : mpfr_zero_p(x) ? INT_MIN : INT_MAX; }
EXPORT void Lib_Mpfr_Logb(mpfr_ptr r, mpfr_srcptr x)
{
    if (mpfr_regular_p(x)) mpfr_set_si(r, mpfr_get_exp(x) - 1, RN);
    else if (mpfr_zero_p(x)) mpfr_set_inf(r, -1);
    else if (mpfr_inf_p(x)) mpfr_set_inf(r, 1);
    else mpfr_set_nan(r);
}
EXPORT void Lib_Mpfr_Sign(mpfr_ptr r, mpfr_srcptr x) { if (mpfr_nan_p(x)) mpfr_set_nan(r); else mpfr_set_si(r, mpfr_sgn(x), RN); }
EXPORT int Lib_Mpfr_Signbit(mpfr_srcptr x) { return mpfr_signbit(x) != 0; }
EXPORT int Lib_Mpfr_Lrint(mpfr_srcptr x) { return (int)mpfr_get_si(x, RN); }
EXPORT int Lib_Mpfr_Lround(mpfr_srcptr x) { return (int)mpfr_get_si(x, MPFR_RNDNA); }
EXPORT long Lib_Mpfr_Llrint(mpfr_srcptr x) { return mpfr_get_si(x, RN); }
EXPORT long Lib_Mpfr_Llround(mpfr_srcptr x) { return mpfr_get_si(x, MPFR_RNDNA); }
EXPORT int Lib_Mpfr_ToInt32(mpfr_srcptr x) { return (int)mpfr_get_si(x, RN); }
TEST(FitsInt32, mpfr_fits_sint_p(x, RN)) TEST(FitsInt64, mpfr_fits_slong_p(x, RN))
TEST(Finite, mpfr_number_p(x)) TEST(Isnumber, mpfr_number_p(x)) TEST(Isnan, mpfr_nan_p(x)) TEST(Isinf, mpfr_inf_p(x))
TEST(Isposinf, mpfr_inf_p(x) && mpfr_sgn(x) > 0) TEST(Isneginf, mpfr_inf_p(x) && mpfr_sgn(x) < 0)
TEST(Iszero, mpfr_zero_p(x)) TEST(Isone, mpfr_number_p(x) && mpfr_cmp_ui(x, 1) == 0) TEST(Isinteger, mpfr_integer_p(x))
TEST(Isnormal, mpfr_regular_p(x)) TEST(Isregular, mpfr_regular_p(x))
EXPORT int Lib_Mpfr_Isunordered(mpfr_srcptr x, mpfr_srcptr y) { return mpfr_unordered_p(x, y) != 0; }

/* constants at the result's precision */
EXPORT void Lib_Mpfr_Nan(mpfr_ptr r) { mpfr_set_nan(r); }
EXPORT void Lib_Mpfr_Inf(mpfr_ptr r) { mpfr_set_inf(r, 1); }
EXPORT void Lib_Mpfr_NegInf(mpfr_ptr r) { mpfr_set_inf(r, -1); }
EXPORT void Lib_Mpfr_Zero(mpfr_ptr r) { mpfr_set_zero(r, 1); }
EXPORT void Lib_Mpfr_NegZero(mpfr_ptr r) { mpfr_set_zero(r, -1); }
EXPORT void Lib_Mpfr_One(mpfr_ptr r) { mpfr_set_ui(r, 1, RN); }
/* the distance from 1 to the next larger number: 2^(1 - precision) */
EXPORT void Lib_Mpfr_Epsilon(mpfr_ptr r) { mpfr_set_ui_2exp(r, 1, 1 - (mpfr_exp_t)mpfr_get_prec(r), RN); }
/* the largest finite number, the smallest positive one, the most negative finite one */
EXPORT void Lib_Mpfr_Max(mpfr_ptr r) { mpfr_set_inf(r, 1); mpfr_nextbelow(r); }
EXPORT void Lib_Mpfr_Min(mpfr_ptr r) { mpfr_set_zero(r, 1); mpfr_nextabove(r); }
EXPORT void Lib_Mpfr_Lowest(mpfr_ptr r) { mpfr_set_inf(r, -1); mpfr_nextabove(r); }
/* the weight of x's last bit */
EXPORT void Lib_Mpfr_Ulp(mpfr_ptr r, mpfr_srcptr x)
{
    if (mpfr_regular_p(x)) mpfr_set_ui_2exp(r, 1, mpfr_get_exp(x) - (mpfr_exp_t)mpfr_get_prec(x), RN);
    else if (mpfr_zero_p(x)) Lib_Mpfr_Min(r);
    else mpfr_set_nan(r);
}
EXPORT void Lib_Mpfr_Nextabove(mpfr_ptr r, mpfr_srcptr x) { mpfr_set(r, x, RN); mpfr_nextabove(r); }
EXPORT void Lib_Mpfr_Nextbelow(mpfr_ptr r, mpfr_srcptr x) { mpfr_set(r, x, RN); mpfr_nextbelow(r); }
EXPORT void Lib_Mpfr_Nexttoward(mpfr_ptr r, mpfr_srcptr x, mpfr_srcptr y) { mpfr_set(r, x, RN); mpfr_nexttoward(r, y); }

/* MPC */
C1(Sqrt, mpc_sqrt) C1(Exp, mpc_exp) C1(Log, mpc_log) C1(Log10, mpc_log10)
C1(Sin, mpc_sin) C1(Cos, mpc_cos) C1(Tan, mpc_tan) C1(Sinh, mpc_sinh) C1(Cosh, mpc_cosh) C1(Tanh, mpc_tanh)
C1(Asin, mpc_asin) C1(Acos, mpc_acos) C1(Atan, mpc_atan) C1(Asinh, mpc_asinh) C1(Acosh, mpc_acosh) C1(Atanh, mpc_atanh)
EXPORT int Lib_Mpfc_Pow(mpc_ptr r, mpc_srcptr x, mpc_srcptr y) { return mpc_pow(r, x, y, MPC_RNDNN); }
