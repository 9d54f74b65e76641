// Dense MPFR matrices (MpfrMat = MatR, MpfrMatC = MatC): special fills, det/rcond/inverse/solve,
// the decompositions of Call_Eigen_MultipleResults, polynomials and FFT, real and imaginary parts.
// Every entry returns 0, or a status the managed side turns into an exception: 1 the input is
// not square, 2 it is singular (or not positive definite), 3 + k the k-th results name is one
// the operation does not produce.
#include <string>
#include <vector>
#include <functional>
#include "matrix.h"
#include <unsupported/Eigen/Polynomials>

using mpfr::mpreal;
typedef std::complex<mpreal> cplx;
template <class S> using Mat = Eigen::Matrix<S, Eigen::Dynamic, Eigen::Dynamic>;
template <class S> struct is_cplx : std::false_type {};
template <class S> struct is_cplx<std::complex<S>> : std::true_type {};

// Stores a matrix into a handle of kind type (16 MatR, 15 MatC); a complex value stored into a
// real matrix keeps its real part.
template <class D>
static void store(void *o, int type, const Eigen::MatrixBase<D> &e)
{
    typedef typename D::Scalar S;
    if (type == 16) {
        if constexpr (is_cplx<S>::value) *(MatR *)o = e.real(); else *(MatR *)o = e;
    } else {
        if constexpr (is_cplx<S>::value) *(MatC *)o = e; else *(MatC *)o = e.template cast<cplx>();
    }
}

template <class S> static Mat<S> scalar(const S &x) { return Mat<S>::Constant(1, 1, x); }
template <class S, class P> static Mat<S> dense(const P &p) { return p * Mat<S>::Identity(p.rows(), p.rows()); }

// The results asked for by name: set() stores the value only when the name was asked for.
struct Results {
    std::vector<std::string> names;
    std::vector<bool> done;
    void **outs; int type;
    Results(const char *list, void **o, int t) : outs(o), type(t)
    {
        std::string s(list ? list : "");
        for (size_t i = 0; i <= s.size(); i++) {
            size_t j = s.find_first_of(", ;", i);
            if (j == std::string::npos) j = s.size();
            if (j > i) names.push_back(s.substr(i, j - i));
            i = j;
        }
        done.assign(names.size(), false);
    }
    template <class F> void set(const char *name, F f)
    {
        for (size_t i = 0; i < names.size(); i++)
            if (!done[i] && names[i] == name) { store(outs[i], type, f()); done[i] = true; }
    }
    bool asks(const char *name)
    {
        for (auto &s : names) if (s == name) return true;
        return false;
    }
    int status()
    {
        for (size_t i = 0; i < names.size(); i++) if (!done[i]) return 3 + (int)i;
        return 0;
    }
};

template <class S>
static int decompose(Results &r, int op, const Mat<S> &A, const Mat<S> &B, bool same)
{
    typedef typename Eigen::NumTraits<S>::Real R;
    const Eigen::Index n = A.rows(), m = A.cols();
    bool square = n == m;
    switch (op) {
    case 2: { // A = P*L*U
        if (!square) return 1;
        Eigen::PartialPivLU<Mat<S>> d(A);
        r.set("P", [&] { return dense<S>(d.permutationP().transpose()); });
        r.set("L", [&] { return Mat<S>(Mat<S>(d.matrixLU()).template triangularView<Eigen::UnitLower>()); });
        r.set("U", [&] { return Mat<S>(Mat<S>(d.matrixLU()).template triangularView<Eigen::Upper>()); });
        r.set("det", [&] { return scalar<S>(d.determinant()); });
        if (r.asks("x") && !Eigen::FullPivLU<Mat<S>>(A).isInvertible()) return 2;
        r.set("x", [&] { return Mat<S>(d.solve(B)); });
        break;
    }
    case 3: { // A = P*L*U*Q
        Eigen::FullPivLU<Mat<S>> d(A);
        Eigen::Index k = std::min(n, m);
        r.set("P", [&] { return dense<S>(d.permutationP().transpose()); });
        r.set("Q", [&] { return dense<S>(d.permutationQ().transpose()); });
        r.set("L", [&] { return Mat<S>(Mat<S>(d.matrixLU().leftCols(k)).template triangularView<Eigen::UnitLower>()); });
        r.set("U", [&] { return Mat<S>(Mat<S>(d.matrixLU().topRows(k)).template triangularView<Eigen::Upper>()); });
        r.set("rank", [&] { return scalar<S>(S(d.rank())); });
        r.set("det", [&] { return scalar<S>(square ? d.determinant() : S(0)); });
        if (r.asks("x") && !square) return 1;
        if (r.asks("x") && !d.isInvertible()) return 2;
        r.set("x", [&] { return Mat<S>(d.solve(B)); });
        break;
    }
    case 4: case 5: case 6: { // A = Q*R (*P)
        auto qr = [&](auto &d) {
            r.set("Q", [&] { return Mat<S>(d.householderQ() * Mat<S>::Identity(n, n)); });
            r.set("R", [&] { return Mat<S>(Mat<S>(d.matrixQR()).template triangularView<Eigen::Upper>()); });
            r.set("x", [&] { return Mat<S>(d.solve(B)); });
        };
        if (op == 4) { Eigen::HouseholderQR<Mat<S>> d(A); qr(d); }
        else if (op == 5) {
            Eigen::ColPivHouseholderQR<Mat<S>> d(A); qr(d);
            r.set("P", [&] { return dense<S>(d.colsPermutation().transpose()); });
            r.set("rank", [&] { return scalar<S>(S(d.rank())); });
        } else {
            Eigen::FullPivHouseholderQR<Mat<S>> d(A);
            r.set("Q", [&] { return Mat<S>(d.matrixQ()); });
            r.set("R", [&] { return Mat<S>(Mat<S>(d.matrixQR()).template triangularView<Eigen::Upper>()); });
            r.set("x", [&] { return Mat<S>(d.solve(B)); });
            r.set("P", [&] { return dense<S>(d.colsPermutation().transpose()); });
            r.set("rank", [&] { return scalar<S>(S(d.rank())); });
        }
        break;
    }
    case 7: { // A = L*U, U = L^*
        if (!square) return 1;
        Eigen::LLT<Mat<S>> d(A);
        if (d.info() != Eigen::Success) return 2;
        r.set("L", [&] { return Mat<S>(d.matrixL()); });
        r.set("U", [&] { return Mat<S>(d.matrixU()); });
        r.set("x", [&] { return Mat<S>(d.solve(B)); });
        break;
    }
    case 8: { // A = P*L*D*L^* *P^T
        if (!square) return 1;
        Eigen::LDLT<Mat<S>> d(A);
        if (d.info() != Eigen::Success) return 2;
        r.set("P", [&] { return Mat<S>((d.transpositionsP().transpose() * Mat<S>::Identity(n, n))); });
        r.set("L", [&] { return Mat<S>(d.matrixL()); });
        r.set("D", [&] { return Mat<S>(d.vectorD().asDiagonal()); });
        r.set("x", [&] { return Mat<S>(d.solve(B)); });
        break;
    }
    case 9: case 14: case 15: { // A = U*S*V^*
        Eigen::JacobiSVD<Mat<S>> d(A, op == 14 ? Eigen::ComputeThinU | Eigen::ComputeThinV : Eigen::ComputeFullU | Eigen::ComputeFullV);
        r.set("U", [&] { return Mat<S>(d.matrixU()); });
        r.set("V", [&] { return Mat<S>(d.matrixV()); });
        r.set("S", [&] {
            Mat<S> s = Mat<S>::Zero(d.matrixU().cols(), d.matrixV().cols());
            for (Eigen::Index i = 0; i < d.singularValues().size(); i++) s(i, i) = d.singularValues()(i);
            return s; });
        r.set("values", [&] { return Mat<S>(d.singularValues().template cast<S>()); });
        r.set("rank", [&] { return scalar<S>(S(d.rank())); });
        r.set("x", [&] { return Mat<S>(d.solve(B)); });
        break;
    }
    case 13: { // A = Q*T*Z*P
        Eigen::CompleteOrthogonalDecomposition<Mat<S>> d(A);
        Eigen::Index k = d.rank();
        r.set("Q", [&] { return Mat<S>(d.householderQ() * Mat<S>::Identity(n, n)); });
        r.set("T", [&] {
            Mat<S> t = Mat<S>::Zero(n, m);
            t.topLeftCorner(k, k) = d.matrixT().topLeftCorner(k, k).template triangularView<Eigen::Upper>();
            return t; });
        r.set("Z", [&] { return Mat<S>(d.matrixZ()); });
        r.set("P", [&] { return dense<S>(d.colsPermutation().transpose()); });
        r.set("rank", [&] { return scalar<S>(S(k)); });
        r.set("x", [&] { return Mat<S>(d.solve(B)); });
        break;
    }
    case 100: { // A = Q*H*Q^*
        if (!square) return 1;
        Eigen::HessenbergDecomposition<Mat<S>> d(A);
        r.set("Q", [&] { return Mat<S>(d.matrixQ()); });
        r.set("H", [&] { return Mat<S>(d.matrixH()); });
        break;
    }
    case 101: { // A = U*T*U^*
        if (!square) return 1;
        typename std::conditional<is_cplx<S>::value, Eigen::ComplexSchur<Mat<S>>, Eigen::RealSchur<Mat<S>>>::type d(A);
        if (d.info() != Eigen::Success) return 2;
        r.set("U", [&] { return Mat<S>(d.matrixU()); });
        r.set("T", [&] { return Mat<S>(d.matrixT()); });
        break;
    }
    case 103: { // A = Q*T*Q^*
        if (!square) return 1;
        Eigen::Tridiagonalization<Mat<S>> d(A);
        r.set("Q", [&] { return Mat<S>(d.matrixQ()); });
        r.set("T", [&] { return Mat<S>(Mat<S>(d.matrixT())); });
        r.set("diag", [&] { return Mat<S>(d.diagonal().template cast<S>()); });
        r.set("subdiag", [&] { return Mat<S>(d.subDiagonal().template cast<S>()); });
        break;
    }
    case 104: case 105: case 106: case 107: case 108: case 109: { // A*V = B*V*diag(values)
        Eigen::SelfAdjointEigenSolver<Mat<S>> d;
        Eigen::GeneralizedSelfAdjointEigenSolver<Mat<S>> g;
        bool vec = op == 105 || op == 107 || op == 109;
        int opt = vec ? Eigen::ComputeEigenvectors : Eigen::EigenvaluesOnly;
        Eigen::SelfAdjointEigenSolver<Mat<S>> *e = &d;
        if (op <= 105) { // this holds the diagonal, b the subdiagonal
            Eigen::Matrix<R, Eigen::Dynamic, 1> dg = A.real().reshaped(), sd = B.real().reshaped();
            if (sd.size() + 1 != dg.size()) return 1;
            d.computeFromTridiagonal(dg, sd, opt);
        } else if (!square) return 1;
        else if (op <= 107) d.compute(A, opt);
        else { if (B.rows() != n || B.cols() != n) return 1; g.compute(A, B, opt); e = &g; }
        if (e->info() != Eigen::Success) return 2;
        r.set("values", [&] { return Mat<S>(e->eigenvalues().template cast<S>()); });
        if (vec) r.set("vectors", [&] { return Mat<S>(e->eigenvectors()); });
        break;
    }
    case 110: case 111: case 112: case 113: case 115: case 117: case 102: {
        if (!square) return 1;
        if constexpr (is_cplx<S>::value) {
            if (op != 110 && op != 111) return r.status() ? r.status() : 3;
            Eigen::ComplexEigenSolver<Mat<S>> d(A, op == 111);
            if (d.info() != Eigen::Success) return 2;
            r.set("values", [&] { return Mat<S>(d.eigenvalues()); });
            if (op == 111) r.set("vectors", [&] { return Mat<S>(d.eigenvectors()); });
        } else if (op == 102) { // A = Q*S*Z, B = Q*T*Z
            if (B.rows() != n || B.cols() != n) return 1;
            Eigen::RealQZ<Mat<S>> d(A, B);
            if (d.info() != Eigen::Success) return 2;
            r.set("Q", [&] { return Mat<S>(d.matrixQ()); });
            r.set("Z", [&] { return Mat<S>(d.matrixZ()); });
            r.set("S", [&] { return Mat<S>(d.matrixS()); });
            r.set("T", [&] { return Mat<S>(d.matrixT()); });
        } else if ((op == 112 && !same) || op == 117) { // A*v = lambda*B*v, lambda = alpha/beta
            if (B.rows() != n || B.cols() != n) return 1;
            Eigen::GeneralizedEigenSolver<Mat<S>> d(A, B, op == 117);
            if (d.info() != Eigen::Success) return 2;
            r.set("values", [&] { return Mat<cplx>(d.eigenvalues()); });
            r.set("alphas", [&] { return Mat<cplx>(d.alphas()); });
            r.set("betas", [&] { return Mat<S>(d.betas()); });
            if (op == 117) r.set("vectors", [&] { return Mat<cplx>(d.eigenvectors()); });
        } else if (op == 112 || op == 113 || op == 115) { // A*V = V*D
            Eigen::EigenSolver<Mat<S>> d(A, op != 112);
            if (d.info() != Eigen::Success) return 2;
            if (op != 115) r.set("values", [&] { return Mat<cplx>(d.eigenvalues()); });
            if (op == 113) r.set("vectors", [&] { return Mat<cplx>(d.eigenvectors()); });
            if (op == 115) {
                r.set("D", [&] { return Mat<S>(d.pseudoEigenvalueMatrix()); });
                r.set("V", [&] { return Mat<S>(d.pseudoEigenvectors()); });
            }
        } else return r.status() ? r.status() : 3;
        break;
    }
    default: return r.status() ? r.status() : 3;
    }
    return r.status();
}

// type is the kind of the results, akind that of the operands; outs[k] receives names[k].
extern "C" EXPORT int Lib_Eigen_MultipleResults(int optype, int type, int akind, int op, const char *names, void *a, void *b, void **outs)
{
    (void)optype;
    set_working_prec();
    Results r(names, outs, type);
    if (akind == 16) return decompose<mpreal>(r, op, *(MatR *)a, *(MatR *)b, a == b);
    return decompose<cplx>(r, op, *(MatC *)a, *(MatC *)b, a == b);
}

// Codes 1 zeros, 2 ones, 3 identity, 9 random in [-1, 1], 10 the numbers 1 .. n*m row by row,
// 15 random symmetric, 16 random self-adjoint, 17 random self-adjoint positive definite.
template <class S>
static void fill(Mat<S> &r, int code, int n, int m)
{
    switch (code) {
    case 1: r = Mat<S>::Zero(n, m); break;
    case 2: r = Mat<S>::Ones(n, m); break;
    case 3: r = Mat<S>::Identity(n, m); break;
    case 9: r = Mat<S>::Random(n, m); break;
    case 10: r.resize(n, m); for (int i = 0; i < n; i++) for (int j = 0; j < m; j++) r(i, j) = S(i * m + j + 1); break;
    case 15: { Mat<S> x = Mat<S>::Random(n, n); r = x + x.transpose(); break; }
    case 16: { Mat<S> x = Mat<S>::Random(n, n); r = x + x.adjoint(); break; }
    case 17: { Mat<S> x = Mat<S>::Random(n, n); r = x * x.adjoint() + S(n) * Mat<S>::Identity(n, n); break; }
    }
}

extern "C" EXPORT void Lib_Eigen_SetSpecialValue(int optype, int type, void *res, int code, int n, int m)
{
    (void)optype;
    set_working_prec();
    if (type == 16) fill(*(MatR *)res, code, n, m); else fill(*(MatC *)res, code, n, m);
}

// Codes 11 det, 12 rcond = 1/(|A|_1 |A^-1|_1), 13 inverse, 14 solve A x = b (all 1x1 but 13, 14).
template <class S>
static int linalg(Mat<S> &r, const Mat<S> &a, const Mat<S> &b, int op)
{
    if (a.rows() != a.cols()) return 1;
    Eigen::FullPivLU<Mat<S>> d(a);
    switch (op) {
    case 11: r = scalar<S>(d.determinant()); break;
    case 12: {
        if (!d.isInvertible()) { r = scalar<S>(S(0)); break; }
        auto norm1 = [](const Mat<S> &x) { return x.cwiseAbs().colwise().sum().maxCoeff(); };
        r = scalar<S>(S(1 / (norm1(a) * norm1(d.inverse()))));
        break;
    }
    case 13: if (!d.isInvertible()) return 2; r = d.inverse(); break;
    case 14: if (!d.isInvertible()) return 2; if (b.rows() != a.rows()) return 1; r = d.solve(b); break;
    }
    return 0;
}

int dense_linalg(int type, void *res, int op, void *a, void *b)
{
    if (type == 16) return linalg(*(MatR *)res, *(MatR *)a, *(MatR *)b, op);
    return linalg(*(MatC *)res, *(MatC *)a, *(MatC *)b, op);
}

// Polynomials (coefficients from the constant term up, as a vector) and FFT. type is the kind of
// a; rkind and bkind those of res and b. Codes: 1 monic polynomial of the roots a, 2 the
// polynomial a at the points b, 3 the roots of a, 4 forward FFT of a, 5 inverse FFT of a.
template <class S>
static Eigen::Matrix<S, Eigen::Dynamic, 1> vec(const Mat<S> &x) { return x.reshaped(); }
static Mat<cplx> to_cplx(void *x, int kind) { return kind == 16 ? Mat<cplx>(((MatR *)x)->cast<cplx>()) : *(MatC *)x; }

// The discrete Fourier transform at the working precision (Eigen's FFT makes its twiddle factors
// in double): sign -1 forward, +1 inverse, which also divides by n.
static Eigen::Matrix<cplx, Eigen::Dynamic, 1> dft(const Eigen::Matrix<cplx, Eigen::Dynamic, 1> &v, int sign)
{
    Eigen::Index n = v.size();
    std::vector<cplx> w(n);
    for (Eigen::Index k = 0; k < n; k++) { mpreal t = 2 * sign * mpfr::const_pi() * k / n; w[k] = cplx(mpfr::cos(t), mpfr::sin(t)); }
    Eigen::Matrix<cplx, Eigen::Dynamic, 1> f = Eigen::Matrix<cplx, Eigen::Dynamic, 1>::Zero(n);
    for (Eigen::Index k = 0; k < n; k++)
        for (Eigen::Index j = 0; j < n; j++) f(k) += v(j) * w[j * k % n];
    if (sign > 0) f /= cplx(mpreal(n));
    return f;
}

extern "C" EXPORT void Lib_Eigen_PolyFFT(int op, int type, void *res, int rkind, void *a, void *b, int bkind)
{
    set_working_prec();
    if (type == 16) {
        const MatR &p = *(MatR *)a;
        Eigen::Matrix<mpreal, Eigen::Dynamic, 1> v = vec<mpreal>(p), c;
        switch (op) {
        case 1: Eigen::roots_to_monicPolynomial(v, c); store(res, rkind, c); return;
        case 2:
            if (bkind == 16) { MatR x = *(MatR *)b; for (auto &e : x.reshaped()) e = Eigen::poly_eval(v, e); store(res, rkind, x); }
            else { MatC x = *(MatC *)b; for (auto &e : x.reshaped()) e = Eigen::poly_eval(v.cast<cplx>().eval(), e); store(res, rkind, x); }
            return;
        case 3: { Eigen::PolynomialSolver<mpreal, Eigen::Dynamic> s(v); store(res, rkind, s.roots()); return; }
        }
    }
    Eigen::Matrix<cplx, Eigen::Dynamic, 1> v = vec<cplx>(to_cplx(a, type)), c;
    switch (op) {
    case 1: Eigen::roots_to_monicPolynomial(v, c); store(res, rkind, c); return;
    case 2: { MatC x = to_cplx(b, bkind); for (auto &e : x.reshaped()) e = Eigen::poly_eval(v, e); store(res, rkind, x); return; }
    case 3: { Eigen::PolynomialSolver<cplx, Eigen::Dynamic> s(v); store(res, rkind, s.roots()); return; }
    case 4: store(res, rkind, dft(v, -1)); return;
    case 5: store(res, rkind, dft(v, 1)); return;
    }
}

// Codes 5 set the real parts of the complex dst from src, 6 get them, 7 and 8 the same for the
// imaginary parts. A complex dst of another size becomes zeros of src's size first.
extern "C" EXPORT void Lib_ConvertMatrixAndPoly(void *dst, int code, int dsttype, int srctype, void *src)
{
    (void)dsttype; (void)srctype;
    set_working_prec();
    if (code == 6) *(MatR *)dst = ((MatC *)src)->real();
    else if (code == 8) *(MatR *)dst = ((MatC *)src)->imag();
    else {
        MatC &d = *(MatC *)dst; const MatR &s = *(MatR *)src;
        if (d.rows() != s.rows() || d.cols() != s.cols()) d = MatC::Zero(s.rows(), s.cols());
        if (code == 5) d.real() = s; else d.imag() = s;
    }
}
