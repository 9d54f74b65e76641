/* Shared declarations of the native library ArbPrecNetGCCK8: the working precision of
   Mpfr, MpfrC, Arb and ArbC, and the native form of dflintc's fcplx_t. */
#ifndef ARBPREC_H
#define ARBPREC_H
#include <arb.h>
#include <acb.h>
#include <mpfr.h>
#include <mpc.h>

#ifdef __cplusplus
extern "C" {
#endif

#define EXPORT __attribute__((visibility("default")))

/* working precision in bits, set once by Lib_ArbPrec_Init */
extern slong arbprec_prec;

typedef struct { double re, im; } fcplx_struct;

#ifdef __cplusplus
}
#endif
#endif
