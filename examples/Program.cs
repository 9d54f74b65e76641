using System;
using ArbPrecNet;

// A short tour of the library, as a caller would use it.
class Program
{
    static void Main()
    {
        // Numbers print through ToString; "text" + number would read the text as a number.
        // Arb: a ball with its radius, and a complex product.
        Arb third = aflint.t(1) / aflint.t(3);
        Console.WriteLine($"Arb 1/3          = {third}");
        Console.WriteLine($"  midpoint       = {third.MidOnlyToString()}, radius {third.Rad.MidOnlyToString()}");
        ArbC z = aflintc.t(1, 2) * aflintc.t(3, -1);
        Console.WriteLine($"ArbC (1+2i)(3-i) = {z}");

        // Mpfr at the working precision, in decimal, binary and hex.
        Mpfr q = mreal.t(2) / 3 + mreal.t(1) / 7;
        Console.WriteLine($"Mpfr 2/3 + 1/7   = {q}");
        Console.WriteLine($"  binary         = {q.AsBinaryString()}");
        Console.WriteLine($"  hex            = {q.AsHexString()}");
        MpfrC w = mcplx.t(1, 1) / mcplx.t(0, 2);
        Console.WriteLine($"MpfrC (1+i)/2i   = {w}");

        // A vector of Mpfr values.
        var v = new MpfrVec(3);
        v[1] = q * q;
        Console.WriteLine($"MpfrVec[1]       = {v[1]} of {v.Size}");

        // A scalar added to a 1x1 matrix.
        MpfrMat m = mreal.mat_t(mreal.t("1.5"));
        Console.Write("0.25 + [1.5]     = ");
        (mreal.t(0.25) + m).Print();
    

        // ---- double precision (dflint, dflintc) ----
        Console.WriteLine($"dflint gamma(4.5) = {dflint.gamma(4.5):R}, zeta(3) = {dflint.zeta(3.0):R}");
        Console.WriteLine($"dflint erf(0.5) = {dflint.erf(0.5):R}, hyperg_2f1(0.5,1,1.5,0.25) = {dflint.hyperg_2f1(0.5, 1.0, 1.5, 0.25):R}");
        Console.WriteLine($"dflintc gamma(1+i) = {dflintc.fmt(dflintc.gamma(new System.Numerics.Complex(1, 1)))}");
        Console.WriteLine($"dflintc erf(1+i) = {dflintc.fmt(dflintc.erf(new System.Numerics.Complex(1, 1)))}");

        // ---- single precision (sflint, sflintc) ----
        Console.WriteLine($"sflint gamma(0.5) = {sflint.fmt(sflint.gamma(0.5f))}, pi = {sflint.fmt(sflint.pi)}");
        Console.WriteLine($"sflintc gamma(1+i) = {sflintc.fmt(sflintc.gamma(FixedPrecNet.scplx.t(1, 1)))}");

        // ---- Extended (eflint, eflintc) ----
        FixedPrecNet.Extended g = eflint.gamma(FixedPrecNet.ereal.t("0.5"));
        Console.WriteLine($"Extended gamma(1/2) = {g}");
        Console.WriteLine($"ExtendedC gamma(1+i) = {eflintc.gamma(FixedPrecNet.ecplx.t(1, 1))}");

        // ---- Quadruple (qflint, qflintc) ----
        FixedPrecNet.Quadruple qj = qflint.bessel_jv(FixedPrecNet.qreal.t(0), FixedPrecNet.qreal.t(1));
        Console.WriteLine($"Quadruple J0(1) = {qj}");
        Console.WriteLine($"QuadrupleC zeta(1/2+i) = {qflintc.zeta(FixedPrecNet.qcplx.t(0.5, 1))}");

        // ---- Octuple (oflint, oflintc) ----
        Console.WriteLine($"Octuple gamma(1/2)^2 = {oflint.gamma(FixedPrecNet.oreal.t("0.5")) * oflint.gamma(0.5)}");
        Console.WriteLine($"OctupleC zeta(1/2+i) = {oflintc.zeta(FixedPrecNet.ocplx.t("0.5", 1))}");

        // ---- Mpfr functions (mflint, mflintc) ----
        Console.WriteLine($"Mpfr gamma(1/2)   = {mflint.gamma(mreal.t(1) / 2)}");
        Console.WriteLine($"MpfrC zeta(1/2+i) = {mflintc.zeta(mcplx.t(0.5, 1))}");

        // ---- sparse matrices (MpfrSpMat) ----
        // The tridiagonal system [2 -1 0; -1 2 -1; 0 -1 2] x = (1, 1, 1), solved with SparseLU.
        var A = new MpfrSpMat(3, 3);
        A.setIdentity(3, 3);
        A = A + A;
        A.set_diagonal(1, new MpfrSpMat(-mreal.mat_t(mreal.t(1))).replicate_rowwise(2));
        A.set_diagonal(-1, A.get_diagonal(1));
        var rhs = new MpfrSpMat(3, 1);
        rhs.setOnes(3, 1);
        A.Print("A", 3);
        new MpfrSpMat(A.SparseLU_Solver(rhs.ToDense())).Print("x with A*x = (1, 1, 1)", 20);

        // ---- dense matrices (factories, decompositions, polynomials) ----
        MpfrMat a = MpfrMatFactory.FillLinear(2, 2);   // [[1, 2], [3, 4]]
        Console.WriteLine($"det [[1,2],[3,4]] = {a.Det()}");
        MatResults<MpfrMat> lu = a.PartialPivLU("P,L,U", MpfrMatFactory.Ones(2, 1));
        Console.Write("LU: U =\n" + lu["U"]);
        Console.Write("roots of x^3 - 6x^2 + 11x - 6 =\n" + (MpfrMatFactory.FillLinear(3, 1).RootsToMonicPolynomial()).PolynomialSolver());
    }
}
