/* The evaluation loop shared by every entry of the function table (funcs.h). */
#include "funcs.h"

/* 1: rounds correctly to prec bits, 2: no value (NaN midpoint), 0: ball still too wide */
static int roundable(const arb_t y, slong prec)
{
    if (arf_is_nan(arb_midref(y))) return 2;
    return arb_is_exact(y) || arb_can_round_arf(y, prec, ARF_RND_NEAR);
}

#define CAP(prec) (8 * (prec) + 512)

int funcs_eval_r(rfun f, arb_t y, arb_srcptr x, slong n, slong prec)
{
    slong wp;
    for (wp = prec + 32; ; wp *= 2)
    {
        f(y, x, n, wp);
        int s = roundable(y, prec);
        if (s) return s == 1;
        if (wp > CAP(prec)) return 0;
    }
}

int funcs_eval_c(cfun f, acb_t y, acb_srcptr x, slong n, slong prec)
{
    slong wp;
    for (wp = prec + 32; ; wp *= 2)
    {
        f(y, x, n, wp);
        int a = roundable(acb_realref(y), prec), b = roundable(acb_imagref(y), prec);
        if (a == 2 || b == 2) { acb_indeterminate(y); return 0; }
        if (a && b) return 1;
        if (wp > CAP(prec)) return 0;
    }
}

/* a real function through its complex one: real inputs, the real part when the imaginary
   part can be zero, else outside the real domain (NaN) */
void funcs_real_via(cfun f, arb_ptr r, arb_srcptr x, slong n, slong prec)
{
    acb_struct z[5];
    int i;
    for (i = 0; i < 5; i++) acb_init(z + i);
    for (i = 0; i < 4; i++) acb_set_arb(z + 1 + i, x + i);
    f(z, z + 1, n, prec);
    if (arb_contains_zero(acb_imagref(z)) && !arf_is_nan(arb_midref(acb_realref(z))))
        arb_set(r, acb_realref(z));
    else
        arb_indeterminate(r);
    for (i = 0; i < 5; i++) acb_clear(z + i);
}
