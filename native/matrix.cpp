// Dense matrices of ArbPrecNetGCCK8. The handle's kind is the GMITypes code the managed side
// passes: 1 ArbMat (arb_mat_t), 0 ArbMatC (acb_mat_t), 16 MpfrMat (Eigen matrix of mpreal),
// 15 MpfrMatC (Eigen matrix of std::complex<mpreal>).
#include <complex>
#include <sstream>
#include <cstring>
#include <Eigen/Dense>
#include <mpreal.h>
#include <arb_mat.h>
#include <acb_mat.h>
#include "matrix.h"

using mpfr::mpreal;

static char *dup_string(const std::string &s)
{
    char *p = (char *)malloc(s.size() + 1);
    memcpy(p, s.c_str(), s.size() + 1);
    return p;
}

void set_working_prec() { mpreal::set_default_prec(arbprec_prec); }

extern "C" EXPORT void *Lib_Eigen_Init(int type)
{
    set_working_prec();
    switch (type) {
    case 1: { arb_mat_struct *m = (arb_mat_struct *)flint_malloc(sizeof(arb_mat_struct)); arb_mat_init(m, 0, 0); return m; }
    case 0: { acb_mat_struct *m = (acb_mat_struct *)flint_malloc(sizeof(acb_mat_struct)); acb_mat_init(m, 0, 0); return m; }
    case 16: return new MatR();
    default: return new MatC();
    }
}

extern "C" EXPORT void Lib_Eigen_Clear(int type, void *p)
{
    if (!p) return;
    switch (type) {
    case 1: arb_mat_clear((arb_mat_struct *)p); flint_free(p); break;
    case 0: acb_mat_clear((acb_mat_struct *)p); flint_free(p); break;
    case 16: delete (MatR *)p; break;
    default: delete (MatC *)p; break;
    }
}

// A 1x1 matrix holding the scalar (mat_t).
extern "C" EXPORT void Lib_Eigen_FromScalar(int type, void *res, void *x)
{
    set_working_prec();
    switch (type) {
    case 1: arb_mat_clear((arb_mat_struct *)res); arb_mat_init((arb_mat_struct *)res, 1, 1); arb_set(arb_mat_entry((arb_mat_struct *)res, 0, 0), (arb_srcptr)x); break;
    case 0: acb_mat_clear((acb_mat_struct *)res); acb_mat_init((acb_mat_struct *)res, 1, 1); acb_set(acb_mat_entry((acb_mat_struct *)res, 0, 0), (acb_srcptr)x); break;
    case 16: *(MatR *)res = MatR::Constant(1, 1, mpreal((mpfr_srcptr)x)); break;
    default: {
        mpc_srcptr z = (mpc_srcptr)x;
        *(MatC *)res = MatC::Constant(1, 1, std::complex<mpreal>(mpreal(mpc_realref(z)), mpreal(mpc_imagref(z))));
    }
    }
}

// MpfrMatC from MpfrMat.
extern "C" EXPORT void Lib_Eigen_RealToComplex(void *res, void *x)
{
    set_working_prec();
    *(MatC *)res = ((MatR *)x)->cast<std::complex<mpreal>>();
}

extern "C" EXPORT char *Lib_Eigen_ToString(int type, void *p)
{
    set_working_prec();
    std::ostringstream os;
    int digits = (int)(arbprec_prec * 0.30103);
    switch (type) {
    case 1: case 0: {
        slong r = type == 1 ? arb_mat_nrows((arb_mat_struct *)p) : acb_mat_nrows((acb_mat_struct *)p);
        slong c = type == 1 ? arb_mat_ncols((arb_mat_struct *)p) : acb_mat_ncols((acb_mat_struct *)p);
        for (slong i = 0; i < r; i++) {
            for (slong j = 0; j < c; j++) {
                char *s = type == 1 ? arb_get_str(arb_mat_entry((arb_mat_struct *)p, i, j), digits, 0)
                                    : NULL;
                if (type == 1) { os << (j ? "  " : "") << s; flint_free(s); }
                else {
                    acb_srcptr z = acb_mat_entry((acb_mat_struct *)p, i, j);
                    char *a = arb_get_str(acb_realref(z), digits, 0), *b = arb_get_str(acb_imagref(z), digits, 0);
                    os << (j ? "  " : "") << "(" << a << ", " << b << ")";
                    flint_free(a); flint_free(b);
                }
            }
            os << "\n";
        }
        break;
    }
    case 16: {
        MatR &m = *(MatR *)p;
        for (Eigen::Index i = 0; i < m.rows(); i++) {
            for (Eigen::Index j = 0; j < m.cols(); j++) os << (j ? "  " : "") << m(i, j).toString(digits);
            os << "\n";
        }
        break;
    }
    default: {
        MatC &m = *(MatC *)p;
        for (Eigen::Index i = 0; i < m.rows(); i++) {
            for (Eigen::Index j = 0; j < m.cols(); j++)
                os << (j ? "  " : "") << "(" << m(i, j).real().toString(digits) << ", " << m(i, j).imag().toString(digits) << ")";
            os << "\n";
        }
    }
    }
    return dup_string(os.str());
}

extern "C" EXPORT void Lib_Eigen_FreeString(char *s) { free(s); }

// Codes 7 add, 8 subtract, 9 multiply, 10 divide; a 1x1 second operand acts as a scalar on
// every coefficient of the first, and for 10 a 1x1 first operand is divided by every coefficient
// of the second.
template <class M>
static void eigen_arith(M &r, const M &a, const M &b, int op)
{
    bool scalar = b.rows() == 1 && b.cols() == 1;
    switch (op) {
    case 7: if (scalar) r = a.array() + b(0, 0); else r = a + b; break;
    case 8: if (scalar) r = a.array() - b(0, 0); else r = a - b; break;
    case 9: if (scalar) r = a * b(0, 0); else r = a * b; break;
    case 10:
        if (scalar) r = a / b(0, 0);
        else if (a.rows() == 1 && a.cols() == 1) r = M::Constant(b.rows(), b.cols(), a(0, 0)).cwiseQuotient(b);
        else r = a.cwiseQuotient(b);
        break;
    }
}

static void arb_arith(arb_mat_struct *r, const arb_mat_struct *a, const arb_mat_struct *b, int op)
{
    slong prec = arbprec_prec;
    bool scalar = arb_mat_nrows(b) == 1 && arb_mat_ncols(b) == 1;
    arb_mat_t t;
    arb_mat_init(t, arb_mat_nrows(a), op == 9 && !scalar ? arb_mat_ncols(b) : arb_mat_ncols(a));
    for (slong i = 0; i < arb_mat_nrows(t); i++)
        for (slong j = 0; j < arb_mat_ncols(t); j++) {
            arb_ptr e = arb_mat_entry(t, i, j);
            arb_srcptr x = arb_mat_entry(a, i, j);
            arb_srcptr y = scalar ? arb_mat_entry(b, 0, 0) : arb_mat_entry(b, i, j);
            if (op == 9 && !scalar) continue;
            if (op == 7) arb_add(e, x, y, prec);
            else if (op == 8) arb_sub(e, x, y, prec);
            else if (op == 9) arb_mul(e, x, y, prec);
            else arb_div(e, x, y, prec);
        }
    if (op == 9 && !scalar) arb_mat_mul(t, a, b, prec);
    arb_mat_swap(r, t);
    arb_mat_clear(t);
}

static void acb_arith(acb_mat_struct *r, const acb_mat_struct *a, const acb_mat_struct *b, int op)
{
    slong prec = arbprec_prec;
    bool scalar = acb_mat_nrows(b) == 1 && acb_mat_ncols(b) == 1;
    acb_mat_t t;
    acb_mat_init(t, acb_mat_nrows(a), op == 9 && !scalar ? acb_mat_ncols(b) : acb_mat_ncols(a));
    for (slong i = 0; i < acb_mat_nrows(t); i++)
        for (slong j = 0; j < acb_mat_ncols(t); j++) {
            acb_ptr e = acb_mat_entry(t, i, j);
            acb_srcptr x = acb_mat_entry(a, i, j);
            acb_srcptr y = scalar ? acb_mat_entry(b, 0, 0) : acb_mat_entry(b, i, j);
            if (op == 9 && !scalar) continue;
            if (op == 7) acb_add(e, x, y, prec);
            else if (op == 8) acb_sub(e, x, y, prec);
            else if (op == 9) acb_mul(e, x, y, prec);
            else acb_div(e, x, y, prec);
        }
    if (op == 9 && !scalar) acb_mat_mul(t, a, b, prec);
    acb_mat_swap(r, t);
    acb_mat_clear(t);
}

int dense_linalg(int type, void *res, int op, void *a, void *b); // codes 11-14, dense.cpp

extern "C" EXPORT int Lib_Eigen_BasicArithmetic(int optype, int type, void *res, int op, void *a, void *b)
{
    (void)optype;
    set_working_prec();
    if (op >= 11) return dense_linalg(type, res, op, a, b);
    switch (type) {
    case 1: arb_arith((arb_mat_struct *)res, (arb_mat_struct *)a, (arb_mat_struct *)b, op); break;
    case 0: acb_arith((acb_mat_struct *)res, (acb_mat_struct *)a, (acb_mat_struct *)b, op); break;
    case 16: eigen_arith(*(MatR *)res, *(MatR *)a, *(MatR *)b, op); break;
    default: eigen_arith(*(MatC *)res, *(MatC *)a, *(MatC *)b, op); break;
    }
    return 0;
}
