/*
 * Tests for the sparse real and complex matrix types covering construction, reading and writing
 * parts, bounds checks, transposes and reversals, arithmetic, statistics, every solver kind, and
 * printing. Sp and SpC build a matrix from a row-major list, and the D overloads turn a result
 * back into doubles or Complex values by parsing its dense text. Every assertion therefore
 * compares plain double values, except where a value is checked by the prefix of its printed text
 * or against a tolerance. The Print test swaps Console.Out and restores it afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;
using ArbPrecNet;
using Xunit;

// Tests run one at a time: Print is read from the console, which other tests also write to.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Reference values computed with mpmath at 400 bits.
public class SparseTests
{
    // A sparse matrix from row-major values, written one coefficient at a time through set_block.
    static MpfrSpMat Sp(int r, int c, params double[] v)
    {
        var m = new MpfrSpMat(r, c);
        // Zero entries are never written, so they stay unstored, and a later read must still
        // report them as 0. Index k maps to row k / c and column k % c: with c = 3, k = 4 lands at
        // (1, 1).
        for (int k = 0; k < v.Length; k++)
            if (v[k] != 0) m.set_block(k / c, k % c, 1, 1, new MpfrSpMat(mreal.mat_t(mreal.t(v[k]))));
        return m;
    }

    static MpfrSpMatC SpC(int r, int c, params Complex[] v)
    {
        var m = new MpfrSpMatC(r, c);
        for (int k = 0; k < v.Length; k++)
            if (v[k] != 0) m.set_block(k / c, k % c, 1, 1, new MpfrSpMatC(mcplx.mat_t(mcplx.t(mreal.t(v[k].Real), mreal.t(v[k].Imaginary)))));
        return m;
    }

    /// <summary>
    /// The separators are whitespace, parentheses and commas, so "(-0.667, 0)" yields the two
    /// tokens -0.667 and 0. Invariant culture keeps '.' as the decimal point on any locale.
    /// </summary>
    static double[] D(string s) => Regex.Matches(s, @"[^\s(),]+").Select(t => double.Parse(t.Value, CultureInfo.InvariantCulture)).ToArray();
    /// <summary>
    /// The expected arrays in these tests are row-major, so they depend on the dense text listing
    /// the matrix row by row.
    /// </summary>
    static double[] D(MpfrSpMat m) => D(m.ToDense().ToString());
    /// <summary>
    /// The tokens alternate real and imaginary parts, and pair k takes d[2k] and d[2k+1].
    /// </summary>
    static Complex[] D(MpfrSpMatC m) { var d = D(m.ToDense().ToString()); return Enumerable.Range(0, d.Length / 2).Select(k => new Complex(d[2 * k], d[2 * k + 1])).ToArray(); }

    [Fact]
    public void ConstructAndFill()
    {
        var e = new MpfrSpMat();
        Assert.Equal((0, 0, 0), (e.rows, e.cols, e.size));
        var a = Sp(2, 3, 1, 0, 2, 0, 3, 0);
        // size is rows times columns (6 here), not the count of stored entries, which is 3.
        Assert.Equal((2, 3, 6), (a.rows, a.cols, a.size));
        var copy = new MpfrSpMat(a);
        // copy still holds the old values after a changes, so the copy constructor does not share
        // storage with a.
        a.setZero(2, 2);
        Assert.Equal(new double[] { 1, 0, 2, 0, 3, 0 }, D(copy));
        Assert.Equal(new double[] { 0, 0, 0, 0 }, D(a));
        a.setIdentity(2, 3); Assert.Equal(new double[] { 1, 0, 0, 0, 1, 0 }, D(a));
        a.setOnes(1, 2); Assert.Equal(new double[] { 1, 1 }, D(a));
        // A 2x2 fill reads 1, 3, 2, 4 row by row, so the values 1 to 4 run down the columns first.
        a.FillLinear(2, 2); Assert.Equal(new double[] { 1, 3, 2, 4 }, D(a));
        // From [1 3; 2 4], the first column 1, 2 is kept and the new third row is padded with 0.
        a.conservative_resize(3, 1); Assert.Equal(new double[] { 1, 2, 0 }, D(a));
        // Unlike conservative_resize, resize keeps no values.
        a.resize(1, 2); Assert.Equal(new double[] { 0, 0 }, D(a));
        a.ResizeLike(copy); Assert.Equal((2, 3), (a.rows, a.cols));
        a.Random(3, 4);
        Assert.All(D(a), x => Assert.InRange(x, 0, 1));
        // A 3x4 matrix has 12 entries, so every entry is distinct.
        Assert.Equal(12, D(a).Distinct().Count());
        a.RandomSymmetric(3);
        Assert.Equal(D(a), D(a.transpose()));
        var c = new MpfrSpMatC(2, 2);
        c.setIdentity(2, 2);
        Assert.Equal(new Complex[] { 1, 0, 0, 1 }, D(c));
    }

    // Each accessor reaches its own part of a non-symmetric matrix, read and written back.
    [Fact]
    public void AccessorsReachTheirPart()
    {
        var a = Sp(3, 3, 1, 2, 3, 4, 5, 6, 7, 8, 9);
        // The arguments are start row, start column, row count and column count, so (1, 1, 2, 2)
        // gives the bottom-right 2x2.
        Assert.Equal(new double[] { 5, 6, 8, 9 }, D(a.get_block(1, 1, 2, 2)));
        Assert.Equal(new double[] { 4, 5, 6 }, D(a.get_row(1)));
        Assert.Equal(new double[] { 2, 5, 8 }, D(a.get_col(1)));
        Assert.Equal(new double[] { 1, 5, 9 }, D(a.get_diagonal()));
        // A positive offset selects a diagonal above the main one and a negative offset one below
        // it: +1 gives 2, 6 and -2 gives 7.
        Assert.Equal(new double[] { 2, 6 }, D(a.get_diagonal(1)));
        Assert.Equal(new double[] { 7 }, D(a.get_diagonal(-2)));
        // With no flag, the view is the lower triangle including the diagonal.
        Assert.Equal(new double[] { 1, 0, 0, 4, 5, 0, 7, 8, 9 }, D(a.get_triangularView()));
        Assert.Equal(new double[] { 0, 2, 3, 0, 0, 6, 0, 0, 0 }, D(a.get_triangularView((int)SpViewMatFlag.sView_StrictlyUpper)));
        // The unit view keeps the strict upper part and reads the diagonal as 1.
        Assert.Equal(new double[] { 1, 2, 3, 0, 1, 6, 0, 0, 1 }, D(a.get_triangularView((int)SpViewMatFlag.sView_UnitUpper)));
        var z = new MpfrSpMat(3, 3);
        z.set_block(0, 1, 2, 2, a.get_block(1, 1, 2, 2));
        z.set_row(2, a.get_row(0));
        Assert.Equal(new double[] { 0, 5, 6, 0, 8, 9, 1, 2, 3 }, D(z));
        // Column 0 becomes 3, 6, 9. Diagonal -1 then overwrites (1,0) with -1 and (2,1) with -2.
        z.set_col(0, a.get_col(2));
        z.set_diagonal(-1, Sp(2, 1, -1, -2));
        Assert.Equal(new double[] { 3, 5, 6, -1, 8, 9, 9, -2, 3 }, D(z));
        // Writing a zero matrix through the upper view clears the diagonal and everything above
        // it, leaving only the strict lower part.
        z.set_triangularView((int)SpViewMatFlag.sView_Upper, new MpfrSpMat(3, 3));
        Assert.Equal(new double[] { 0, 0, 0, -1, 0, 0, 9, -2, 0 }, D(z));
        var c = SpC(2, 2, new Complex(1, 1), 2, 3, new Complex(0, -4));
        Assert.Equal(new Complex[] { 3, new Complex(0, -4) }, D(c.get_row(1)));
        c.set_col(0, c.get_col(1));
        Assert.Equal(new Complex[] { 2, 2, new Complex(0, -4), new Complex(0, -4) }, D(c));
    }

    [Fact]
    public void PartsOutsideTheMatrixAreRejected()
    {
        var a = Sp(2, 3, 1, 2, 3, 4, 5, 6);
        // A 2x2 block starting at (1, 1) would need row 2, which a 2x3 matrix lacks.
        Assert.Throws<ArgumentOutOfRangeException>(() => a.get_block(1, 1, 2, 2));
        Assert.Throws<ArgumentOutOfRangeException>(() => a.get_row(2));
        Assert.Throws<ArgumentOutOfRangeException>(() => a.get_col(-1));
        // A 2x3 matrix has diagonals above the main one only up to offset 2.
        Assert.Throws<ArgumentOutOfRangeException>(() => a.get_diagonal(3));
        Assert.Throws<ArgumentOutOfRangeException>(() => new MpfrSpMatC(2, 2).set_row(5, new MpfrSpMatC(1, 2)));
        // A wrong shape, here 1x2 written into 3 columns, is an ArgumentException rather than
        // out-of-range.
        Assert.Throws<ArgumentException>(() => a.set_row(0, Sp(1, 2, 1, 1)));
        Assert.Throws<ArgumentException>(() => a + Sp(3, 2, 1, 2, 3, 4, 5, 6));
        // The inner sizes differ, 3 columns against 2 rows.
        Assert.Throws<ArgumentException>(() => a * a);
        // None of the rejected calls changed a.
        Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, D(a));
    }

    [Fact]
    public void TransposeReplicateReverse()
    {
        var a = Sp(2, 3, 1, 2, 0, 0, 5, 6);
        Assert.Equal(new double[] { 1, 0, 2, 5, 0, 6 }, D(a.transpose()));
        Assert.Equal(D(a.transpose()), D(a.adjoint()));
        Assert.Equal(D(a), D(a.conjugate()));
        // Full reversal reverses both directions, reverse_rowwise reverses each row's contents,
        // and reverse_colwise reverses the order of the rows.
        Assert.Equal(new double[] { 6, 5, 0, 0, 2, 1 }, D(a.reverse_full()));
        Assert.Equal(new double[] { 0, 2, 1, 6, 5, 0 }, D(a.reverse_rowwise()));
        Assert.Equal(new double[] { 0, 5, 6, 1, 2, 0 }, D(a.reverse_colwise()));
        var r = a.replicate_full(2, 2);
        Assert.Equal((4, 6), (r.rows, r.cols));
        // Row 3 is the second copy of row 1, that is 0, 5, 6, 0, 5, 6. Its first entry is skipped
        // in the comparison.
        Assert.Equal(new double[] { 5, 6, 0, 5, 6 }, D(r.get_row(3)).Skip(1));
        // replicate_rowwise stacks copies vertically, while replicate_colwise places them side by
        // side.
        Assert.Equal((4, 3), (a.replicate_rowwise(2).rows, a.replicate_rowwise(2).cols));
        Assert.Equal(new double[] { 1, 2, 0, 1, 2, 0, 1, 2, 0 }, D(a.replicate_colwise(3).get_row(0)));
        Assert.Equal(new double[] { 1, 0, 0, 2 }, D(Sp(1, 2, 1, 2).asDiagonal()));
        var c = SpC(1, 2, new Complex(1, 2), new Complex(3, -4));
        Assert.Equal(new Complex[] { new Complex(1, 2), new Complex(3, -4) }, D(c.transpose()));
        // D flattens the result, so only the conjugated values show, not the change from row to
        // column.
        Assert.Equal(new Complex[] { new Complex(1, -2), new Complex(3, 4) }, D(c.adjoint()));
        Assert.Equal(new Complex[] { new Complex(1, -2), new Complex(3, 4) }, D(c.conjugate()));
        Assert.Equal(new Complex[] { new Complex(3, -4), new Complex(1, 2), new Complex(3, -4), new Complex(1, 2) }, D(c.reverse_full().replicate_rowwise(2)));
    }

    [Fact]
    public void Arithmetic()
    {
        var a = Sp(2, 2, 1, 2, 3, 4);
        var b = Sp(2, 2, 2, 0, 1, 8);
        Assert.Equal(new double[] { 3, 2, 4, 12 }, D(a + b));
        Assert.Equal(new double[] { -1, 2, 2, -4 }, D(a - b));
        // Row 0 is 1*2+2*1 = 4 and 1*0+2*8 = 16. Row 1 is 3*2+4*1 = 10 and 3*0+4*8 = 32.
        Assert.Equal(new double[] { 4, 16, 10, 32 }, D(a * b));
        Assert.Equal(new double[] { 2, 0, 3, 32 }, D(a.cwiseProduct(b)));
        Assert.Equal(new double[] { 2, 0, 1 / 3.0, 2 }, D(b.cwiseQuotient(a)));
        // The result is a 1x1 matrix holding the sum of elementwise products, 2 + 0 + 3 + 32.
        Assert.Equal(new double[] { 2 + 3 + 32 }, D(a.dotProduct(b)));
        var c = SpC(1, 2, new Complex(0, 1), 2);
        var d = SpC(1, 2, 1, new Complex(0, 1));
        // The left operand is conjugated: conj(i)*1 + conj(2)*i = -i + 2i = i. Conjugating d
        // instead would give -i.
        Assert.Equal(new Complex[] { new Complex(0, -1) + new Complex(0, 2) }, D(c.dotProduct(d)));
        Assert.Equal(new Complex[] { new Complex(1, 1), new Complex(2, 1) }, D(c + d));
        Assert.Equal(new Complex[] { new Complex(-1, 1), new Complex(2, -1) }, D(c - d));
        Assert.Equal(new Complex[] { new Complex(0, 1), new Complex(0, 2) }, D(c.cwiseProduct(d)));
        Assert.Equal(new Complex[] { new Complex(0, -1), new Complex(0, 0.5) }, D(d.cwiseQuotient(c)));
        // This is an outer product of a 2x1 and a 1x2 with no conjugation, e.g. i*i = -1 at (0,1).
        Assert.Equal(new Complex[] { new Complex(0, 1), -1, 2, new Complex(0, 2) }, D(c.transpose() * d));
    }

    [Fact]
    public void Statistics()
    {
        var a = Sp(2, 2, 1, 2, 3, 4);
        // Flag 0 gives the whole-matrix total, flag 2 one value per column and flag 3 one value
        // per row. prod with flag 1 returns the single product 1*2*3*4.
        Assert.Equal(new double[] { 10 }, D(a.sum(0)));
        Assert.Equal(new double[] { 4, 6 }, D(a.sum(2)));
        Assert.Equal(new double[] { 3, 7 }, D(a.sum(3)));
        Assert.Equal(new double[] { 24 }, D(a.prod(1)));
        Assert.Equal(new double[] { 2.5 }, D(a.mean(0)));
        Assert.Equal(new double[] { 1, 3 }, D(a.minCoeff(3)));
        // The 0 is unstored, yet it still counts as the minimum.
        Assert.Equal(new double[] { 0 }, D(Sp(1, 2, 0, 5).minCoeff(0)));
        Assert.Equal(new double[] { 3, 4 }, D(a.maxCoeff(2)));
        Assert.Equal(new double[] { 30 }, D(a.squaredNorm(0)));
        // The norm is sqrt(30), checked to about 75 printed digits, beyond what a double could
        // hold.
        Assert.StartsWith("5.4772255750516611345696978280080213395274469499798325422689444973249327712", a.Norm(0).ToDense().ToString());
        Assert.StartsWith("5.4772255750516611345696978280080213395274469499798325422689444973249327712", a.stableNorm(0).ToDense().ToString());
    }

    // Every solver kind on a symmetric positive definite system: x = (2/9, 1/9, 13/9), and
    // A*x - b vanishes to the working precision; the complex one is Hermitian positive definite.
    [Fact]
    public void EverySolverSolves()
    {
        var a = Sp(3, 3, 4, 1, 0, 1, 3, 1, 0, 1, 2);
        var b = Sp(3, 1, 1, 2, 3);
        // c is Hermitian: (0,1) = 1+i mirrors (1,0) = 1-i, and (1,2) = i mirrors (2,1) = -i.
        var c = SpC(3, 3, 4, new Complex(1, 1), 0, new Complex(1, -1), 3, new Complex(0, 1), 0, new Complex(0, -1), 2);
        var bc = SpC(3, 1, 1, new Complex(0, 2), 3);
        // Each method group is bound to a; it takes a dense right-hand side and returns a dense
        // solution.
        Func<MpfrMat, MpfrMat>[] solvers = { a.solve, a.SimplicialLLT_Solver, a.SimplicialLDLT_Solver, a.SparseLU_Solver, a.SparseQR_Solver,
            a.ConjugateGradient_Solver, a.LeastSquaresConjugateGradient_Solver, a.BiCGSTAB_Solver };
        Func<MpfrMatC, MpfrMatC>[] csolvers = { c.solve, c.SimplicialLLT_Solver, c.SimplicialLDLT_Solver, c.SparseLU_Solver, c.SparseQR_Solver,
            c.ConjugateGradient_Solver, c.LeastSquaresConjugateGradient_Solver, c.BiCGSTAB_Solver };
        foreach (var s in solvers)
        {
            MpfrMat x = s(b.ToDense());
            Assert.StartsWith("0.2222222222222222222222222222222222222222222222222222222222222222222222222", x.ToString());
            // x is wrapped back into a sparse matrix so the residual can be formed with sparse
            // multiplication.
            Assert.InRange(D((a * new MpfrSpMat(x) - b).Norm(0))[0], 0, 1e-75);
        }
        foreach (var s in csolvers)
        {
            var x = new MpfrSpMatC(s(bc.ToDense()));
            // Both parts, 3/8 and -1/16, are binary fractions, so the exact double comparison can
            // hold.
            Assert.Equal(new Complex(0.375, -0.0625), D(x)[0]);
            // r^H r is the squared residual norm, so the bound 1e-150 is the square of the real
            // case's 1e-75.
            Assert.InRange(D((c * x - bc).adjoint() * (c * x - bc))[0].Magnitude, 0, 1e-150);
        }
    }

    [Fact]
    public void SolversRejectSingularAndNonSquare()
    {
        // The second row is twice the first, so the determinant is 1*4 - 2*2 = 0.
        var s = Sp(2, 2, 1, 2, 2, 4);
        var b = Sp(2, 1, 1, 1).ToDense();
        Assert.Throws<ArithmeticException>(() => s.SparseLU_Solver(b));
        Assert.Throws<ArithmeticException>(() => s.SparseQR_Solver(b));
        // diag(1, -1) is not positive definite, so the LLT factorization fails.
        Assert.Throws<ArithmeticException>(() => Sp(2, 2, 1, 0, 0, -1).SimplicialLLT_Solver(b));
        // The determinant is 1*(-1) - i*i = 0.
        Assert.Throws<ArithmeticException>(() => SpC(2, 2, 1, Complex.ImaginaryOne, Complex.ImaginaryOne, -1).SparseLU_Solver(SpC(2, 1, 1, 1).ToDense()));
        var r = Sp(3, 2, 1, 0, 0, 1, 1, 1);
        var b3 = Sp(3, 1, 1, 2, 3).ToDense();
        Assert.Throws<ArgumentException>(() => r.SparseLU_Solver(b3));
        Assert.Throws<ArgumentException>(() => r.BiCGSTAB_Solver(b3));
        // The matrix is square, but the 3-row right-hand side does not match its 2 rows.
        Assert.Throws<ArgumentException>(() => Sp(2, 2, 1, 0, 0, 1).SimplicialLDLT_Solver(b3));
        // A rectangular system is a least-squares problem for QR: x = (4/3, 7/3).
        Assert.Equal(new[] { 4 / 3.0, 7 / 3.0 }, D(new MpfrSpMat(r.SparseQR_Solver(Sp(3, 1, 1, 2, 4).ToDense()))), new Tol());
    }

    class Tol : System.Collections.Generic.IEqualityComparer<double>
    {
        /// <summary>
        /// The tolerance is absolute, 1e-14. The constant hash sends every pair to Equals, so
        /// values that differ only within the tolerance still compare equal.
        /// </summary>
        public bool Equals(double x, double y) => Math.Abs(x - y) < 1e-14;
        public int GetHashCode(double x) => 0;
    }

    [Fact]
    public void PrintShowsTheValuesToTheDigitsAsked()
    {
        var w = new StringWriter();
        var old = Console.Out;
        // Restoring the old writer in finally keeps later tests writing to the real console even
        // if Print throws.
        Console.SetOut(w);
        try
        {
            var m = new MpfrSpMat(mreal.mat_t(mreal.t(1) / mreal.t(3)));
            m.replicate_colwise(2).Print("M", 4);
            new MpfrSpMatC(mcplx.mat_t(mcplx.t(mreal.t(-2) / mreal.t(3), mreal.t(0)))).Print("C", 3);
        }
        finally { Console.SetOut(old); }
        // The name comes on its own line, then each row with values two spaces apart, at 4 or 3
        // significant digits. A complex value prints as (re, im) with a zero imaginary part shown
        // as 0.
        Assert.Equal("M\n0.3333  0.3333\nC\n(-0.667, 0)\n", w.ToString());
    }
}
