/* dflintc's fcplx_t (a pair of doubles) from ArbC and MpfrC: each part rounded to double. */
#include "arbprec.h"

EXPORT void Lib_FCplx_Set_Acb(fcplx_struct *res, const acb_t x)
{
    res->re = arf_get_d(arb_midref(acb_realref(x)), ARF_RND_NEAR);
    res->im = arf_get_d(arb_midref(acb_imagref(x)), ARF_RND_NEAR);
}
EXPORT void Lib_FCplx_Set_MpfrC(fcplx_struct *res, mpc_srcptr x)
{
    res->re = mpfr_get_d(mpc_realref(x), MPFR_RNDN);
    res->im = mpfr_get_d(mpc_imagref(x), MPFR_RNDN);
}
