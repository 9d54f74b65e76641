/*
 * Tests dense MPFR matrix factories, decompositions, determinants, eigen solvers, polynomial
 * helpers and FFTs by reading matrices back from their printed text. E parses a matrix's ToString
 * output into an MpfrC array. Mul, Tr, Diag and SortByReal build expected products from such
 * arrays, and Close compares two matrices entry by entry against a tolerance. Most helpers take
 * either a matrix object, which they parse, or an MpfrC array used as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ArbPrecNet;
using Xunit;

// Dense MPFR matrices. Reconstructions are multiplied out here with MpfrC arithmetic from the
// printed entries; reference values computed with mpmath at 300 bits.
public class DenseTests
{
    static MpfrC[,] E(object m)
    {
        // Rows are lines of the printed text; a row holding '(' is read as complex pairs (re, im),
        // and any other row as space-separated reals with zero imaginary part.
        string[] rows = m.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        var cells = rows.Select(r => r.Contains('(')
            ? Regex.Matches(r, @"\(([^,]+), ([^)]+)\)").Select(x => mcplx.t(x.Groups[1].Value, x.Groups[2].Value)).ToArray()
            : r.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(x => mcplx.t(x, 0)).ToArray()).ToArray();
        // The column count comes from the first row, and empty text gives a 0x0 array.
        var a = new MpfrC[rows.Length, rows.Length == 0 ? 0 : cells[0].Length];
        for (int i = 0; i < a.GetLength(0); i++) for (int j = 0; j < a.GetLength(1); j++) a[i, j] = cells[i][j];
        return a;
    }

    static MpfrC[,] Mul(params object[] ms)
    {
        // The first factor always goes through E, so it must be a matrix object; later factors may
        // also be arrays, such as the results of Tr or Diag.
        MpfrC[,] r = E(ms[0]);
        foreach (object o in ms.Skip(1))
        {
            MpfrC[,] b = o as MpfrC[,] ?? E(o);
            var c = new MpfrC[r.GetLength(0), b.GetLength(1)];
            for (int i = 0; i < c.GetLength(0); i++)
                for (int j = 0; j < c.GetLength(1); j++)
                {
                    c[i, j] = mcplx.t(0);
                    // k runs over the rows of b, so each factor's row count has to match the
                    // column count of the product so far.
                    for (int k = 0; k < b.GetLength(0); k++) c[i, j] = c[i, j] + r[i, k] * b[k, j];
                }
            r = c;
        }
        return r;
    }

    static MpfrC[,] Tr(object m, bool conj = true)
    {
        MpfrC[,] a = m as MpfrC[,] ?? E(m);
        var r = new MpfrC[a.GetLength(1), a.GetLength(0)];
        // conj true gives the conjugate transpose used for unitary factors and self-adjoint
        // checks; false gives the plain transpose for complex symmetric matrices.
        for (int i = 0; i < a.GetLength(0); i++) for (int j = 0; j < a.GetLength(1); j++) r[j, i] = conj ? mcplx.t(a[i, j].real, -a[i, j].imag) : a[i, j];
        return r;
    }

    static void Close(object expected, object actual, string tol = "1e-70")
    {
        MpfrC[,] a = expected as MpfrC[,] ?? E(expected), b = actual as MpfrC[,] ?? E(actual);
        Assert.Equal(a.GetLength(0), b.GetLength(0));
        Assert.Equal(a.GetLength(1), b.GetLength(1));
        Mpfr t = mreal.t(tol);
        for (int i = 0; i < a.GetLength(0); i++)
            for (int j = 0; j < a.GetLength(1); j++)
            {
                MpfrC d = a[i, j] - b[i, j];
                // Comparing the squared modulus of the difference with the squared tolerance
                // avoids a square root: with the default 1e-70, entries must agree to within 1e-70
                // in absolute value.
                Assert.True(d.real * d.real + d.imag * d.imag < t * t, $"({i},{j}): {a[i, j]} vs {b[i, j]}");
            }
    }

    static MpfrC[,] Vals(int rows, params string[] v)
    {
        var a = new MpfrC[rows, v.Length / rows];
        // Values fill row by row, so Vals(2) with the six entries 1 to 6 is [[1, 2, 3], [4, 5,
        // 6]]; an entry written re,im gives a complex number.
        for (int k = 0; k < v.Length; k++) a[k / a.GetLength(1), k % a.GetLength(1)] = v[k].Contains(',') ? mcplx.t(v[k].Split(',')[0], v[k].Split(',')[1]) : mcplx.t(v[k], 0);
        return a;
    }

    [Fact]
    public void FactoriesGiveTheMatricesTheyName()
    {
        Close(Vals(2, "0", "0", "0", "0", "0", "0"), MpfrMatFactory.Zeros(2, 3));
        Close(Vals(3, "1", "1", "1", "1", "1", "1"), MpfrMatCFactory.Ones(3, 2));
        // Identity on a non-square shape puts ones on the leading diagonal only: [[1, 0, 0], [0,
        // 1, 0]].
        Close(Vals(2, "1", "0", "0", "0", "1", "0"), MpfrMatFactory.Identity(2, 3));
        Close(E(MpfrMatCFactory.Identity(2, 2)), MpfrMatCFactory.Eye(2, 2));
        Close(Vals(2, "1", "2", "3", "4", "5", "6"), MpfrMatFactory.FillLinear(2, 3));
        MpfrC[,] r = E(MpfrMatFactory.Random(3, 4));
        Assert.True(r.Cast<MpfrC>().All(x => x.real * x.real <= 1) && r.Cast<MpfrC>().Distinct().Count() > 1);
        MpfrMatC h = MpfrMatCFactory.RandomSelfAdjoint(3), s = MpfrMatCFactory.MatRandomSymmetric(3);
        Close(Tr(h), h);
        Close(Tr(s, false), s);
        // A nonzero imaginary part off the diagonal shows the self-adjoint matrix is truly
        // complex, so the conjugate-transpose check above is more than a plain symmetry test.
        Assert.NotEqual(E(h)[0, 1].imag, mreal.t(0));
        MpfrMat rs = MpfrMatFactory.RandomSymmetric(4);
        Close(Tr(rs), rs);
        Assert.Single(MpfrMatFactory.RandomSelfAdjointPosDef(4).LLT("L", MpfrMatFactory.Ones(4, 1)));
    }

    static MpfrC[,] Diag(object v)
    {
        MpfrC[,] a = E(v);
        // a.Length counts every entry, so a column of n eigenvalues becomes an n x n diagonal
        // matrix.
        var r = new MpfrC[a.Length, a.Length];
        for (int i = 0; i < a.Length; i++) for (int j = 0; j < a.Length; j++) r[i, j] = i == j ? a[i, 0] : mcplx.t(0);
        return r;
    }

    [Fact]
    public void RealDecompositionsReconstructTheInput()
    {
        MpfrMat a = MpfrMatFactory.Random(4, 4), w = MpfrMatFactory.Random(3, 4), p = MpfrMatFactory.RandomSelfAdjointPosDef(4);
        MpfrMat s = MpfrMatFactory.RandomSymmetric(4), b = MpfrMatFactory.Ones(4, 1);
        var r = a.PartialPivLU("P,L,U,x", b);
        // Each decomposition is checked by multiplying its factors back in the order it defines;
        // here A = P L U.
        Close(a, Mul(r["P"], r["L"], r["U"]));
        Close(b, Mul(a, r["x"]));
        r = w.FullPivLU("P L U Q rank", b);
        Close(w, Mul(r["P"], r["L"], r["U"], r["Q"]));
        Close(Vals(1, "3"), r["rank"]);
        Close(a, Mul((r = a.HouseholderQR("Q,R", b))["Q"], r["R"]));
        Close(Mul(r["Q"], Tr(r["Q"])), MpfrMatFactory.Identity(4, 4));
        Close(a, Mul((r = a.ColPivHouseholderQR("Q,R,P", b))["Q"], r["R"], r["P"]));
        Close(w, Mul((r = w.FullPivHouseholderQR("Q,R,P", b))["Q"], r["R"], r["P"]));
        Close(w, Mul((r = w.COD("Q,T,Z,P", b))["Q"], r["T"], r["Z"], r["P"]));
        Close(p, Mul((r = p.LLT("L,U", b))["L"], r["U"]));
        Close(Tr(r["L"]), r["U"]);
        // LDLT is rebuilt as P L D L^T P^T; the conjugation in Tr changes nothing for these real
        // entries.
        Close(s, Mul((r = s.LDLT("P,L,D", b))["P"], r["L"], r["D"], Tr(r["L"]), Tr(r["P"])));
        Close(w, Mul((r = w.JacobiSVD("U,S,V"))["U"], r["S"], Tr(r["V"])));
        Close(w, Mul((r = w.JacobiSvdThin("U,S,V", b))["U"], r["S"], Tr(r["V"])));
        Close(a, Mul((r = a.Hessenberg("Q,H"))["Q"], r["H"], Tr(r["Q"])));
        Close(a, Mul((r = a.Schur("U,T"))["U"], r["T"], Tr(r["U"])));
        Close(s, Mul((r = s.Tridiag("Q,T,diag,subdiag"))["Q"], r["T"], Tr(r["Q"])));
        var e = s.SelfAdjointEigenSystem("values,vectors");
        Close(Mul(s, e["vectors"]), Mul(e["vectors"], Diag(e["values"])));
        // The diagonal and subdiagonal from Tridiag must give the same eigenvalues as the full
        // self-adjoint solver.
        Close(e["values"], r["diag"].SelfAdjointEigenSystemFromTridiag("values", r["subdiag"])["values"]);
        e = s.GeneralizedSelfAdjointEigenSolver("values,vectors", p);
        Close(Mul(s, e["vectors"]), Mul(p, e["vectors"], Diag(e["values"])));
        // QZ shares Q and Z between the two matrices: a = Q S Z and p = Q T Z.
        r = a.RealQZ("Q,S,Z,T", p);
        Close(a, Mul(r["Q"], r["S"], r["Z"]));
        Close(p, Mul(r["Q"], r["T"], r["Z"]));
        Close(Mul(a, (r = a.PseudoEigenSystem("D,V"))["V"]), Mul(r["V"], r["D"]));
        MatResults<MpfrMatC> c = a.EigenSystem("values,vectors");
        Close(Mul(a, c["vectors"]), Mul(c["vectors"], Diag(c["values"])));
        // The generalized eigenproblem a V = p V D is checked with the looser tolerance 1e-60.
        Close(Mul(a, (c = a.GenEigenSystem("values,vectors", p))["vectors"]), Mul(p, c["vectors"], Diag(c["values"])), "1e-60");
    }

    [Fact]
    public void ComplexDecompositionsReconstructTheInput()
    {
        MpfrMatC a = MpfrMatCFactory.Random(3, 3), p = MpfrMatCFactory.RandomSelfAdjointPosDef(3), b = MpfrMatCFactory.Ones(3, 1);
        var r = a.PartialPivLU("P,L,U", b);
        Close(a, Mul(r["P"], r["L"], r["U"]));
        Close(a, Mul((r = a.HouseholderQR("Q,R", b))["Q"], r["R"]));
        Close(a, Mul((r = a.JacobiSvdFull("U,S,V", b))["U"], r["S"], Tr(r["V"])));
        Close(a, Mul((r = a.Schur("U,T"))["U"], r["T"], Tr(r["U"])));
        Close(p, Mul((r = p.LLT("L,U", b))["L"], r["U"]));
        Close(Mul(a, (r = a.EigenSystem("values,vectors"))["vectors"]), Mul(r["vectors"], Diag(r["values"])));
        Close(Mul(p, (r = p.SelfAdjointEigenSystem("values,vectors"))["vectors"]), Mul(r["vectors"], Diag(r["values"])));
    }

    [Fact]
    public void DetRcondInverseSolveAgreeWithHandValues()
    {
        MpfrMat a = MpfrMatFactory.FillLinear(2, 2);   // [[1, 2], [3, 4]]
        Close(Vals(1, "-2"), a.Det());
        Close(new[,] { { mcplx.t(mreal.t(1) / 21, 0) } }, a.Rcond());   // 1 / (|A|_1 |A^-1|_1) = 1 / (6 * 3.5)
        Close(Vals(2, "-2", "1", "1.5", "-0.5"), a.Inverse());
        // Solve with b = [1, 2] gives x = [0, 0.5], since 1 * 0 + 2 * 0.5 = 1 and 3 * 0 + 4 * 0.5
        // = 2.
        Close(Vals(2, "0", "0.5"), a.Solve(MpfrMatFactory.FillLinear(2, 1)));
        // Scaling a 2x2 matrix by i scales its determinant by i^2 = -1, turning -2 into 2.
        Close(Vals(1, "2"), (mcplx.t(0, 1) * MpfrMatCFactory.FillLinear(2, 2)).Det());
        MpfrMat singular = MpfrMatFactory.FillLinear(3, 3);
        Close(Vals(1, "0"), singular.Det());
        Close(Vals(1, "0"), singular.Rcond());
    }

    [Fact]
    public void EigenvaluesOfARealMatrixComeBackComplex()
    {
        MatResults<MpfrMatC> e = MpfrMatFactory.FillLinear(2, 2).EigenValues("values");
        // Even for a real input the eigenvalues print as complex pairs, which the leading '('
        // shows.
        Assert.StartsWith("(", e["values"].ToString());
        // The eigenvalues of [[1, 2], [3, 4]] are (5 - sqrt(33)) / 2 and (5 + sqrt(33)) / 2,
        // compared after sorting by real part.
        Close(Vals(2, "-0.3722813232690143299253057341094646591101322289913961838499387352829503607287023135136",
                      "5.372281323269014329925305734109464659110132228991396183849938735282950360728702313514"), SortByReal(e["values"]));
    }

    static MpfrC[,] SortByReal(object m)
    {
        // The comparer uses the < and > operators of Mpfr, so entries are ordered by real part
        // alone.
        MpfrC[] v = E(m).Cast<MpfrC>().OrderBy(z => z.real, Comparer<Mpfr>.Create((x, y) => x < y ? -1 : x > y ? 1 : 0)).ToArray();
        var r = new MpfrC[v.Length, 1];
        for (int i = 0; i < v.Length; i++) r[i, 0] = v[i];
        return r;
    }

    [Fact]
    public void RootsPolynomialAndSolverRoundTrip()
    {
        MpfrMat roots = MpfrMatFactory.FillLinear(3, 1);   // 1, 2, 3
        MpfrMat p = roots.RootsToMonicPolynomial();
        // (x - 1)(x - 2)(x - 3) = x^3 - 6x^2 + 11x - 6, with coefficients listed from the constant
        // term up.
        Close(Vals(4, "-6", "11", "-6", "1"), p);
        Close(Vals(3, "0", "0", "0"), p.PolyEval(roots));
        // At x = i: i^3 - 6i^2 + 11i - 6 = -i + 6 + 11i - 6 = 10i.
        Close(Vals(1, "0,10"), p.PolyEval(mcplx.mat_t(mcplx.t(0, 1))));
        Close(Vals(3, "1", "2", "3"), SortByReal(p.PolynomialSolver()));
        MpfrMatC croots = mcplx.t(0, 1) * MpfrMatCFactory.FillLinear(2, 1);   // i, 2i
        MpfrMatC q = croots.RootsToMonicPolynomial();
        // (x - i)(x - 2i) = x^2 - 3i x - 2, giving the coefficients -2, -3i and 1.
        Close(Vals(3, "-2", "0,-3", "1"), q);
        Close(Vals(2, "0", "0"), q.PolyEval(q.PolynomialSolver()));
    }

    [Fact]
    public void FftForwardThenInverseReturnsTheInput()
    {
        MpfrMat x = MpfrMatFactory.FillLinear(4, 1);
        MpfrMatC f = x.FFTFwd();
        // The forward transform uses e^(-2 pi i k n / N): for [1, 2, 3, 4], X1 = 1 - 2i - 3 + 4i =
        // -2 + 2i.
        Close(Vals(4, "10", "-2,2", "-2", "-2,-2"), f);
        Close(x, f.FFTRealInv());
        MpfrMatC z = mcplx.t(1, 1) * f;
        Close(z, z.FFTFwd().FFTCplxInv());
        // sizes other than powers of two, to the working precision
        const string h = "0.8660254037844386467637231707529361834714026269051903140279034897259665084544";   // sqrt(3) / 2
        // For N = 3, X1 = 1 + 2w + 3w^2 with w = -1/2 - i sqrt(3)/2, which is -1.5 + i sqrt(3)/2.
        Close(Vals(3, "6", "-1.5," + h, "-1.5,-" + h), MpfrMatFactory.FillLinear(3, 1).FFTFwd());
        Close(MpfrMatFactory.FillLinear(5, 1), MpfrMatFactory.FillLinear(5, 1).FFTFwd().FFTRealInv());
    }

    [Fact]
    public void RealAndImagPartsReadAndWrite()
    {
        MpfrMatC z = mcplx.t(2, 3) * MpfrMatCFactory.FillLinear(1, 2);
        Close(Vals(1, "2", "4"), z.real);
        Close(Vals(1, "3", "6"), z.imag);
        z.imag = MpfrMatFactory.Ones(1, 2);
        z.real = MpfrMatFactory.Zeros(1, 2);
        Close(Vals(1, "0,1", "0,1"), z);
        // Setting only the imaginary part of an empty matrix gives zero real parts of the same
        // shape.
        var fresh = new MpfrMatC();
        fresh.imag = MpfrMatFactory.FillLinear(1, 2);
        Close(Vals(1, "0,1", "0,2"), fresh);
    }

    [Fact]
    public void BadInputsAndNamesThrow()
    {
        MpfrMat wide = MpfrMatFactory.Random(2, 3), singular = MpfrMatFactory.FillLinear(3, 3), b = MpfrMatFactory.Ones(3, 1);
        // Non-square, singular and non-positive-definite inputs each throw ArgumentException.
        Assert.Throws<ArgumentException>(() => wide.Det());
        Assert.Throws<ArgumentException>(() => wide.PartialPivLU("L", b));
        Assert.Throws<ArgumentException>(() => wide.EigenValues("values"));
        Assert.Throws<ArgumentException>(() => singular.Inverse());
        Assert.Throws<ArgumentException>(() => singular.Solve(b));
        Assert.Throws<ArgumentException>(() => singular.PartialPivLU("x", b));
        Assert.Throws<ArgumentException>(() => MpfrMatFactory.FillLinear(2, 2).LLT("L", b));
        // Asking for a result name the method does not produce throws, and the message holds the
        // quoted name.
        Assert.Contains("'values'", Assert.Throws<ArgumentException>(() => singular.PartialPivLU("L,values", b)).Message);
        Assert.Contains("'vectors'", Assert.Throws<ArgumentException>(() => singular.EigenValues("vectors")).Message);
        Assert.Contains("'values'", Assert.Throws<ArgumentException>(() => singular.PseudoEigenSystem("values,D,V")).Message);
    }
}
