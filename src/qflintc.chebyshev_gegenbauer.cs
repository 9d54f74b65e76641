/*
 * Evaluates complex Chebyshev and Gegenbauer functions on QuadrupleC values. The T, U and C
 * overloads allocate a result object and pass its native pointer, with the argument pointers, to a
 * Cdecl export of ArbPrecNetGCCK8.dll that fills the result in place. The V and W overloads hand
 * their arguments and an aflintc callback to aflintc.QCplxViaArbCS2. The dynamic and int overloads
 * first convert each argument with qcplx.t and then forward to the typed overload.
 */
using FixedPrecNet;
using System;
namespace ArbPrecNet
{
public partial class qflintc
{
    // "Lib_QCplx_Acb_ChebyshevT"  // /* Wrapper */
    [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_ChebyshevT")]
    internal static extern int
        Lib_QCplx_Acb_ChebyshevT(nint res, nint n, nint x);
    // "Lib_QCplx_Acb_ChebyshevU"  // /* Wrapper */
    [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_ChebyshevU")]
    internal static extern int
        Lib_QCplx_Acb_ChebyshevU(nint res, nint n, nint x);
    // "Lib_QCplx_Acb_GegenbauerC"  // /* Wrapper */
    [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_GegenbauerC")]
    internal static extern int
        Lib_QCplx_Acb_GegenbauerC(nint res, nint n, nint m, nint x);
    
    /// Hypergeometric 2F1 regularized; complex version dispatching on argument type
    public static QuadrupleC hyperg_2f1r(dynamic a, dynamic b, dynamic c, dynamic x)  =>
        hyperg_2f1r(qcplx.t(a), qcplx.t(b), qcplx.t(c), qcplx.t(x));

    
    /// Chebyshev T function
    public static QuadrupleC chebyshev_t(QuadrupleC n, QuadrupleC x) // /* Wrapper */  
    {
        // The result must exist before the call, since the native routine writes into the memory
        // behind res.mpPtr rather than returning a value.
        var res = new QuadrupleC();
        // Argument order follows the extern signature: output first, then n, then x.
        Lib_QCplx_Acb_ChebyshevT(res.mpPtr, n.mpPtr, x.mpPtr);
        // The object returned is the same one the native call filled.
        return res;
    }
    /// Chebyshev T function public wrapper dispatching complex
    public static QuadrupleC chebyshev_t(dynamic n, dynamic x)  =>
        chebyshev_t(qcplx.t(n), qcplx.t(x));

    /// Chebyshev U function
    public static QuadrupleC chebyshev_u(QuadrupleC n, QuadrupleC x) // /* Wrapper */  
    {
        // The result is created first, so the native routine has a target to write into.
        var res = new QuadrupleC();
        // Same output-first pointer convention as chebyshev_t, but calling the U entry point.
        Lib_QCplx_Acb_ChebyshevU(res.mpPtr, n.mpPtr, x.mpPtr);
        return res;
    }
    /// Chebyshev U function public wrapper dispatching complex
    public static QuadrupleC chebyshev_u(dynamic n, dynamic x)  =>
        chebyshev_u(qcplx.t(n), qcplx.t(x));

    
    /// Chebyshev V function
    public static QuadrupleC chebyshev_v(QuadrupleC n, QuadrupleC x, bool scaled = false) => 
        aflintc.QCplxViaArbCS2(new cb1SArbC2S(aflintc.chebyshev_v), n, x);
    /// Chebyshev V function
    public static QuadrupleC chebyshev_v(int n, dynamic y)  =>
        chebyshev_v(qcplx.t(n), qcplx.t(y));

    /// Chebyshev W function
    public static QuadrupleC chebyshev_w(QuadrupleC n, QuadrupleC x, bool scaled = false) => 
        aflintc.QCplxViaArbCS2(new cb1SArbC2S(aflintc.chebyshev_w), n, x);
    /// Chebyshev W function
    public static QuadrupleC chebyshev_w(int n, dynamic y)  =>
        chebyshev_w(qcplx.t(n), qcplx.t(y));

    
    /// Gegenbauer C function
    public static QuadrupleC gegenbauer_c(QuadrupleC n, QuadrupleC m, QuadrupleC x) // /* Wrapper */  
    {
        // Allocated up front as the output target, as in the Chebyshev wrappers.
        var res = new QuadrupleC();
        // The four pointers go to the native routine in the order res, n, m, x, matching its
        // extern declaration.
        Lib_QCplx_Acb_GegenbauerC(res.mpPtr, n.mpPtr, m.mpPtr, x.mpPtr);
        // Hands back the filled QuadrupleC.
        return res;
    }
}
}
