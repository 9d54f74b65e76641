namespace ArbPrecNet
{
    /// <summary>The sparse solver of A x = b; the iterative ones run to a relative residual of 2^(8 - working precision).</summary>
    public enum SpSolverKind { SimplicialLLT_Solver = 1, SimplicialLDLT_Solver = 2, SparseLU_Solver = 3, SolveSparseQR = 4, ConjugateGradient_Solver = 5, LeastSquaresConjugateGradient_Solver = 6, BiCGSTAB_Solver = 7 }
}
