// Sparse matrices of ArbPrecNetGCCK8 (AnyLibSparse): Eigen::SparseMatrix of mpreal (MpfrSpMat)
// and of std::complex<mpreal> (MpfrSpMatC). Every entry is written once as a template and
// exported twice, Lib_EigenSparse_MpAny_* for the real and Lib_EigenSparse_MpAny_Cplx_* for the
// complex matrix. The codes are those of the managed enums (src/AnyLibSparse.cs, src/Sp*.cs, ...).
// Entries that can fail return a status the managed side turns into an exception:
// 0 ok, 1 block or index outside the matrix, 2 shapes that do not fit, 3 the solver failed.
#include <complex>
#include <vector>
#include <Eigen/Sparse>
#include <Eigen/SparseLU>
#include <Eigen/SparseQR>
#include <Eigen/OrderingMethods>
#include <Eigen/IterativeLinearSolvers>
#include <Eigen/SparseCholesky>
#include "matrix.h"

using mpfr::mpreal;
using Eigen::Index;
typedef std::complex<mpreal> cplx;
typedef Eigen::SparseMatrix<mpreal> SpR;
typedef Eigen::SparseMatrix<cplx> SpC;
template <class S> using Sp = Eigen::SparseMatrix<S>;
template <class S> using Dense = Eigen::Matrix<S, Eigen::Dynamic, Eigen::Dynamic>;
template <class S> using Trips = std::vector<Eigen::Triplet<S>>;

enum { OK = 0, OUT_OF_RANGE = 1, BAD_SHAPE = 2, FAILED = 3 };

// MpfrMatFlag
enum { setZero = 1, setConstant = 2, setIdentity = 3, Resize = 4, conservativeResize = 5,
       transpose = 6, adjoint = 7, conjugate = 8, setRandom = 9, setLinSpaced = 10,
       asDiagonal = 11, reverse = 12, replicate = 13, setRandomSymmetric = 15 };
// SpGetMatFlag, SpViewMatFlag, MpfrReverseKind, SpReplicateKind
enum { sAll = 0, sGetblock = 1, sRow = 2, sCol = 3, sDiagonaloffset = 4, sTriangularView = 5 };
enum { sView_Lower = 1, sView_Upper = 2, sView_StrictlyLower = 3, sView_StrictlyUpper = 4,
       sView_UnitLower = 5, sView_UnitUpper = 6 };
enum { ReverseFull = 1, ReverseByRow = 2, ReverseByCol = 3 };
enum { ReplicateFull = 1, ReplicateByRow = 2, ReplicateByCol = 3 };
// MatrixBasicArithmetic, Stats, MatrixStatistics, SpSolverKind
enum { Addition = 7, Subtraction = 8, MatrixMultiply = 9, cwiseQuotient = 10, cwiseProduct = 15, dot = 16 };
enum { rows = 1, cols = 2, size = 3 };
enum { sum = 1, prod = 2, mean = 3, minCoeff = 4, maxCoeff = 5, squaredNorm = 6, Norm = 7, stableNorm = 8 };
enum { SimplicialLLT_Solver = 1, SimplicialLDLT_Solver = 2, SparseLU_Solver = 3, SolveSparseQR = 4,
       ConjugateGradient_Solver = 5, LeastSquaresConjugateGradient_Solver = 6, BiCGSTAB_Solver = 7 };

static gmp_randstate_t rstate;
static mpreal urand()
{
    static bool seeded = false;
    if (!seeded) { gmp_randinit_default(rstate); seeded = true; }
    mpreal x;
    mpfr_urandomb(x.mpfr_ptr(), rstate);
    return x;
}
static void rnd(mpreal &x) { x = urand(); }
static void rnd(cplx &x) { mpreal re = urand(); x = cplx(re, urand()); }

template <class S> static void put_all(Sp<S> &m, const Trips<S> &t) { m.setFromTriplets(t.begin(), t.end()); m.makeCompressed(); }

// The region an accessor reaches: from source (i, j) to block (r, c) and back.
struct Region {
    int flag, i, j, p, q;
    Index R, C;  // rows and cols of the block
    bool in(Index si, Index sj, Index &r, Index &c) const
    {
        switch (flag) {
        case sAll: r = si; c = sj; return true;
        case sGetblock: r = si - i; c = sj - j; return r >= 0 && r < p && c >= 0 && c < q;
        case sRow: r = 0; c = sj; return si == p;
        case sCol: r = si; c = 0; return sj == p;
        case sDiagonaloffset: r = q >= 0 ? si : sj; c = 0; return sj - si == q;
        default:
            r = si; c = sj;
            switch (q) {
            case sView_Lower: return si >= sj;
            case sView_Upper: return si <= sj;
            case sView_StrictlyLower: case sView_UnitLower: return si > sj;
            default: return si < sj;
            }
        }
    }
    void out(Index r, Index c, Index &si, Index &sj) const
    {
        switch (flag) {
        case sGetblock: si = r + i; sj = c + j; break;
        case sRow: si = p; sj = c; break;
        case sCol: si = r; sj = p; break;
        case sDiagonaloffset: si = q >= 0 ? r : r - q; sj = q >= 0 ? r + q : r; break;
        default: si = r; sj = c;
        }
    }
};

// Checks the region against a rows x cols matrix and gives the block's shape.
static int region(Region &g, Index rows, Index cols)
{
    switch (g.flag) {
    case sAll: g.R = rows; g.C = cols; return OK;
    case sGetblock:
        if (g.i < 0 || g.j < 0 || g.p < 0 || g.q < 0 || g.i + g.p > rows || g.j + g.q > cols) return OUT_OF_RANGE;
        g.R = g.p; g.C = g.q; return OK;
    case sRow: if (g.p < 0 || g.p >= rows) return OUT_OF_RANGE; g.R = 1; g.C = cols; return OK;
    case sCol: if (g.p < 0 || g.p >= cols) return OUT_OF_RANGE; g.R = rows; g.C = 1; return OK;
    case sDiagonaloffset:
        if (g.q > 0 ? g.q >= cols : -g.q >= rows) return OUT_OF_RANGE;
        g.R = g.q >= 0 ? std::min(rows, cols - g.q) : std::min(rows + g.q, cols); g.C = 1; return OK;
    case sTriangularView:
        if (g.q < sView_Lower || g.q > sView_UnitUpper) return OUT_OF_RANGE;
        g.R = rows; g.C = cols; return OK;
    }
    return OUT_OF_RANGE;
}

template <class S> static int get_block(Sp<S> &res, int flag, int i, int j, int p, int q, const Sp<S> &a)
{
    Region g{flag, i, j, p, q, 0, 0};
    if (int e = region(g, a.rows(), a.cols())) return e;
    Trips<S> t;
    Index r, c;
    for (Index k = 0; k < a.outerSize(); k++)
        for (typename Sp<S>::InnerIterator it(a, k); it; ++it)
            if (g.in(it.row(), it.col(), r, c)) t.emplace_back(r, c, it.value());
    if (flag == sTriangularView && (q == sView_UnitLower || q == sView_UnitUpper))
        for (Index d = 0; d < std::min(a.rows(), a.cols()); d++) t.emplace_back(d, d, S(1));
    res.resize(g.R, g.C);
    put_all(res, t);
    return OK;
}

// Writes v into the region of m; the rest of m stays. A unit view writes only the strict part.
template <class S> static int put_block(Sp<S> &m, int flag, int i, int j, int p, int q, const Sp<S> &v)
{
    if (flag == sAll) { m = v; return OK; }
    Region g{flag, i, j, p, q, 0, 0};
    if (int e = region(g, m.rows(), m.cols())) return e;
    if (v.rows() != g.R || v.cols() != g.C) return BAD_SHAPE;
    Trips<S> t;
    Index r, c, si, sj;
    for (Index k = 0; k < m.outerSize(); k++)
        for (typename Sp<S>::InnerIterator it(m, k); it; ++it)
            if (!g.in(it.row(), it.col(), r, c)) t.emplace_back(it.row(), it.col(), it.value());
    for (Index k = 0; k < v.outerSize(); k++)
        for (typename Sp<S>::InnerIterator it(v, k); it; ++it) {
            g.out(it.row(), it.col(), si, sj);
            if (g.in(si, sj, r, c)) t.emplace_back(si, sj, it.value());
        }
    put_all(m, t);
    return OK;
}

template <class S> static int set_special(Sp<S> &m, int flag, int n, int k)
{
    if (n < 0 || k < 0) return BAD_SHAPE;
    if (flag == conservativeResize) { m.conservativeResize(n, k); return OK; }
    m.resize(n, k);
    Trips<S> t;
    S x;
    switch (flag) {
    case setConstant: for (Index j = 0; j < k; j++) for (Index i = 0; i < n; i++) t.emplace_back(i, j, S(1)); break;
    case setIdentity: for (Index i = 0; i < std::min(n, k); i++) t.emplace_back(i, i, S(1)); break;
    case setLinSpaced: for (Index j = 0; j < k; j++) for (Index i = 0; i < n; i++) t.emplace_back(i, j, S(mpreal(j * n + i + 1))); break;
    case setRandom: for (Index j = 0; j < k; j++) for (Index i = 0; i < n; i++) { rnd(x); t.emplace_back(i, j, x); } break;
    case setRandomSymmetric:
        for (Index j = 0; j < k; j++) for (Index i = j; i < n; i++) { rnd(x); t.emplace_back(i, j, x); if (i != j) t.emplace_back(j, i, x); }
        break;
    }
    put_all(m, t);
    return OK;
}

template <class S> static int set_special2(Sp<S> &res, int flag, int v, int h, int kind, const Sp<S> &a)
{
    Trips<S> t;
    Index R = a.rows(), C = a.cols();
    switch (flag) {
    case Resize: res.resize(R, C); return OK;
    case transpose: { Sp<S> r = a.transpose(); res = r; return OK; }
    case adjoint: { Sp<S> r = a.adjoint(); res = r; return OK; }
    case conjugate: { Sp<S> r = a.conjugate(); res = r; return OK; }
    case asDiagonal:
        if (R != 1 && C != 1) return BAD_SHAPE;
        for (Index k = 0; k < a.outerSize(); k++)
            for (typename Sp<S>::InnerIterator it(a, k); it; ++it) t.emplace_back(it.row() + it.col(), it.row() + it.col(), it.value());
        res.resize(R * C, R * C);
        break;
    case reverse:
        for (Index k = 0; k < a.outerSize(); k++)
            for (typename Sp<S>::InnerIterator it(a, k); it; ++it)
                t.emplace_back(kind == ReverseByRow ? it.row() : R - 1 - it.row(), kind == ReverseByCol ? it.col() : C - 1 - it.col(), it.value());
        res.resize(R, C);
        break;
    case replicate: {
        if (kind == ReplicateByCol) v = 1;
        if (kind == ReplicateByRow) h = 1;
        if (v < 0 || h < 0) return BAD_SHAPE;
        for (Index k = 0; k < a.outerSize(); k++)
            for (typename Sp<S>::InnerIterator it(a, k); it; ++it)
                for (int y = 0; y < v; y++) for (int x = 0; x < h; x++) t.emplace_back(it.row() + y * R, it.col() + x * C, it.value());
        res.resize(R * v, C * h);
        break;
    }
    default: return BAD_SHAPE;
    }
    put_all(res, t);
    return OK;
}

// Addition, subtraction and the product take (a, b) in order; the coefficient-wise ops and
// dot are called as (x, this) and compute this op x: this ./ x, and dot = sum conj(this) x.
template <class S> static int arith(Sp<S> &res, int op, const Sp<S> &a, const Sp<S> &b)
{
    bool same = a.rows() == b.rows() && a.cols() == b.cols();
    if (op == MatrixMultiply ? a.cols() != b.rows() : !same) return BAD_SHAPE;
    Sp<S> r;
    switch (op) {
    case Addition: r = a + b; break;
    case Subtraction: r = a - b; break;
    case MatrixMultiply: r = a * b; break;
    case cwiseProduct: r = b.cwiseProduct(a); break;
    case cwiseQuotient:
        r = b;
        for (Index k = 0; k < r.outerSize(); k++)
            for (typename Sp<S>::InnerIterator it(r, k); it; ++it) it.valueRef() /= a.coeff(it.row(), it.col());
        break;
    case dot: r.resize(1, 1); r.insert(0, 0) = b.conjugate().cwiseProduct(a).sum(); break;
    default: return BAD_SHAPE;
    }
    r.makeCompressed();
    res = r;
    return OK;
}

// PartialMode 0 or 1: the whole matrix; 2: one value per column; 3: one value per row.
template <class V> static mpreal stat(const V &v, int kind)
{
    switch (kind) {
    case sum: return v.sum();
    case prod: return v.prod();
    case mean: return v.mean();
    case minCoeff: return v.minCoeff();
    case maxCoeff: return v.maxCoeff();
    case squaredNorm: return v.squaredNorm();
    case Norm: return v.norm();
    default: return v.stableNorm();
    }
}

static int stats(SpR &res, int kind, int mode, const SpR &a)
{
    MatR d = MatR(a);
    MatR r;
    if (mode == 2) { r.resize(1, d.cols()); for (Index j = 0; j < d.cols(); j++) r(0, j) = stat(d.col(j), kind); }
    else if (mode == 3) { r.resize(d.rows(), 1); for (Index i = 0; i < d.rows(); i++) r(i, 0) = stat(d.row(i), kind); }
    else { r.resize(1, 1); r(0, 0) = stat(Eigen::Map<Eigen::Matrix<mpreal, Eigen::Dynamic, 1>>(d.data(), d.size()), kind); }
    res = r.sparseView(mpreal(0), mpreal(0));
    return OK;
}

template <class Solver, class S> static int run(Solver &s, Dense<S> &x, const Sp<S> &a, const Dense<S> &b)
{
    s.compute(a);
    if (s.info() != Eigen::Success) return FAILED;
    x = s.solve(b);
    return s.info() == Eigen::Success ? OK : FAILED;
}

template <class Solver, class S> static int run_iter(Solver &s, Dense<S> &x, const Sp<S> &a, const Dense<S> &b)
{
    s.setTolerance(mpfr::ldexp(mpreal(1), 8 - (int)arbprec_prec));
    s.setMaxIterations(10 * (a.cols() + 10));
    return run(s, x, a, b);
}

static int bicgstab(MatR &x, const SpR &a, const MatR &b) { Eigen::BiCGSTAB<SpR> s; return run_iter(s, x, a, b); }

// Eigen's BiCGSTAB does not build for std::complex<mpreal> (it sets Scalar from an int), so
// the complex system runs as the real one [Re -Im; Im Re] [xr; xi] = [br; bi].
static int bicgstab(MatC &x, const SpC &a, const MatC &b)
{
    Index n = a.rows(), m = a.cols();
    Trips<mpreal> t;
    for (Index k = 0; k < a.outerSize(); k++)
        for (SpC::InnerIterator it(a, k); it; ++it) {
            Index i = it.row(), j = it.col();
            t.emplace_back(i, j, it.value().real()); t.emplace_back(i + n, j + m, it.value().real());
            t.emplace_back(i, j + m, -it.value().imag()); t.emplace_back(i + n, j, it.value().imag());
        }
    SpR ar(2 * n, 2 * m);
    put_all(ar, t);
    MatR br(2 * n, b.cols()), xr;
    br << b.real(), b.imag();
    int e = bicgstab(xr, ar, br);
    if (e == OK) { x.resize(m, b.cols()); for (Index i = 0; i < m; i++) for (Index j = 0; j < b.cols(); j++) x(i, j) = cplx(xr(i, j), xr(i + m, j)); }
    return e;
}

template <class S> static int solve(Dense<S> &x, Sp<S> a, const Dense<S> &b, int kind)
{
    a.makeCompressed();
    if (a.rows() != b.rows()) return BAD_SHAPE;
    if (kind != SolveSparseQR && kind != LeastSquaresConjugateGradient_Solver && a.rows() != a.cols()) return BAD_SHAPE;
    switch (kind) {
    case SimplicialLLT_Solver: { Eigen::SimplicialLLT<Sp<S>> s; return run(s, x, a, b); }
    case SimplicialLDLT_Solver: { Eigen::SimplicialLDLT<Sp<S>> s; return run(s, x, a, b); }
    case SparseLU_Solver: { Eigen::SparseLU<Sp<S>, Eigen::COLAMDOrdering<int>> s; return run(s, x, a, b); }
    case SolveSparseQR: {
        Eigen::SparseQR<Sp<S>, Eigen::COLAMDOrdering<int>> s;
        s.compute(a);
        if (s.info() != Eigen::Success || s.rank() < a.cols()) return FAILED;
        x = s.solve(b);
        return s.info() == Eigen::Success ? OK : FAILED;
    }
    case ConjugateGradient_Solver: { Eigen::ConjugateGradient<Sp<S>, Eigen::Lower | Eigen::Upper> s; return run_iter(s, x, a, b); }
    case LeastSquaresConjugateGradient_Solver: { Eigen::LeastSquaresConjugateGradient<Sp<S>> s; return run_iter(s, x, a, b); }
    case BiCGSTAB_Solver: return bicgstab(x, a, b);
    }
    return BAD_SHAPE;
}

template <class S> static void from_dense(Sp<S> &m, const Dense<S> &d)
{
    Trips<S> t;
    for (Index j = 0; j < d.cols(); j++)
        for (Index i = 0; i < d.rows(); i++)
            if (d(i, j) != S(0)) t.emplace_back(i, j, d(i, j));
    m.resize(d.rows(), d.cols());
    put_all(m, t);
}

template <class S> static int info(const Sp<S> &m, int type) { return type == rows ? m.rows() : type == cols ? m.cols() : m.rows() * m.cols(); }

#define SPARSE_ENTRIES(P, SP, MT)                                                                                     \
    extern "C" EXPORT void *Lib_EigenSparse_MpAny_##P##Init_Func(int sel) { (void)sel; set_working_prec(); return new SP(); } \
    extern "C" EXPORT void Lib_EigenSparse_MpAny_##P##Clear(int sel, void *m) { (void)sel; delete (SP *)m; }                \
    extern "C" EXPORT int Lib_EigenSparse_MpAny_##P##GetInfo(int sel, int type, void *m) { (void)sel; return info(*(SP *)m, type); } \
    extern "C" EXPORT int Lib_EigenSparse_MpAny_##P##SetSpecialValue(int sel, void *m, int flag, int n, int k)          \
    { (void)sel; set_working_prec(); return set_special(*(SP *)m, flag, n, k); }                                          \
    extern "C" EXPORT int Lib_EigenSparse_MpAny_##P##SetSpecialValue2(int sel, void *r, int flag, int v, int h, int kind, void *a) \
    { (void)sel; set_working_prec(); return set_special2(*(SP *)r, flag, v, h, kind, *(SP *)a); }                        \
    extern "C" EXPORT int Lib_EigenSparse_MpAny_##P##Get_Block(int sel, void *r, int flag, int i, int j, int p, int q, void *a) \
    { (void)sel; set_working_prec(); return get_block(*(SP *)r, flag, i, j, p, q, *(SP *)a); }                           \
    extern "C" EXPORT int Lib_EigenSparse_MpAny_##P##Put_Block(int sel, void *m, int flag, int i, int j, int p, int q, void *v) \
    { (void)sel; set_working_prec(); return put_block(*(SP *)m, flag, i, j, p, q, *(SP *)v); }                           \
    extern "C" EXPORT int Lib_EigenSparse_MpAny_##P##BasicArithmetic(int sel, void *r, int op, void *a, void *b)        \
    { (void)sel; set_working_prec(); return arith(*(SP *)r, op, *(SP *)a, *(SP *)b); }                                   \
    extern "C" EXPORT void EigenSparseLib_MpAny_##P##SparseFromDense(int sel, void *m, void *d)                         \
    { (void)sel; set_working_prec(); from_dense(*(SP *)m, *(MT *)d); }                                                    \
    extern "C" EXPORT void EigenSparseLib_MpAny_##P##DenseFromSparse(int sel, void *d, void *m)                         \
    { (void)sel; set_working_prec(); *(MT *)d = MT(*(SP *)m); }                                                           \
    extern "C" EXPORT int EigenSparseLib_MpAny_##P##Solve(int sel, void *x, void *a, void *b, int kind)                 \
    { (void)sel; set_working_prec(); return solve(*(MT *)x, *(SP *)a, *(MT *)b, kind); }

SPARSE_ENTRIES(, SpR, MatR)
SPARSE_ENTRIES(Cplx_, SpC, MatC)

extern "C" EXPORT int Lib_EigenSparse_MpAny_Stats(int sel, void *r, int kind, int mode, void *a)
{
    (void)sel;
    set_working_prec();
    return stats(*(SpR *)r, kind, mode, *(SpR *)a);
}
