using System;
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
        string[] rows = m.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        var cells = rows.Select(r => r.Contains('(')
            ? Regex.Matches(r, @"\(([^,]+), ([^)]+)\)").Select(x => mcplx.t(x.Groups[1].Value, x.Groups[2].Value)).ToArray()
            : r.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(x => mcplx.t(x, 0)).ToArray()).ToArray();
        var a = new MpfrC[rows.Length, rows.Length == 0 ? 0 : cells[0].Length];
        for (int i = 0; i < a.GetLength(0); i++) for (int j = 0; j < a.GetLength(1); j++) a[i, j] = cells[i][j];
        return a;
    }

    static MpfrC[,] Mul(params object[] ms)
    {
        MpfrC[,] r = E(ms[0]);
        foreach (object o in ms.Skip(1))
        {
            MpfrC[,] b = o as MpfrC[,] ?? E(o);
            var c = new MpfrC[r.GetLength(0), b.GetLength(1)];
            for (int i = 0; i < c.GetLength(0); i++)
                for (int j = 0; j < c.GetLength(1); j++)
                {
                    c[i, j] = mcplx.t(0);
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
                Assert.True(d.real * d.real + d.imag * d.imag < t * t, $"({i},{j}): {a[i, j]} vs {b[i, j]}");
            }
    }

    static MpfrC[,] Vals(int rows, params string[] v)
    {
        var a = new MpfrC[rows, v.Length / rows];
        for (int k = 0; k < v.Length; k++) a[k / a.GetLength(1), k % a.GetLength(1)] = v[k].Contains(',') ? mcplx.t(v[k].Split(',')[0], v[k].Split(',')[1]) : mcplx.t(v[k], 0);
        return a;
    }

    [Fact]
    public void FactoriesGiveTheMatricesTheyName()
    {
        Close(Vals(2, "0", "0", "0", "0", "0", "0"), MpfrMatFactory.Zeros(2, 3));
        Close(Vals(3, "1", "1", "1", "1", "1", "1"), MpfrMatCFactory.Ones(3, 2));
        Close(Vals(2, "1", "0", "0", "0", "1", "0"), MpfrMatFactory.Identity(2, 3));
        Close(E(MpfrMatCFactory.Identity(2, 2)), MpfrMatCFactory.Eye(2, 2));
        Close(Vals(2, "1", "2", "3", "4", "5", "6"), MpfrMatFactory.FillLinear(2, 3));
        MpfrC[,] r = E(MpfrMatFactory.Random(3, 4));
        Assert.True(r.Cast<MpfrC>().All(x => x.real * x.real <= 1) && r.Cast<MpfrC>().Distinct().Count() > 1);
        MpfrMatC h = MpfrMatCFactory.RandomSelfAdjoint(3), s = MpfrMatCFactory.MatRandomSymmetric(3);
        Close(Tr(h), h);
        Close(Tr(s, false), s);
        Assert.NotEqual(E(h)[0, 1].imag, mreal.t(0));
        MpfrMat rs = MpfrMatFactory.RandomSymmetric(4);
        Close(Tr(rs), rs);
        Assert.Single(MpfrMatFactory.RandomSelfAdjointPosDef(4).LLT("L", MpfrMatFactory.Ones(4, 1)));
    }
}
