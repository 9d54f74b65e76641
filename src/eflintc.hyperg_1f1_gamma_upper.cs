/*
 * Each typed method creates a fresh ExtendedC, passes its mpPtr first, followed by the inputs'
 * pointers, to a native routine that fills it, then returns it. The dynamic overloads pass each
 * argument through ecplx.t and forward to the matching typed method.
 */
using FixedPrecNet;
namespace ArbPrecNet;

public partial class eflintc {

    /// <summary>
    /// The casts to dynamic defer overload choice to runtime, based on the type ecplx.t returns.
    /// </summary>
    public static ExtendedC hyperg_1f1(dynamic a, dynamic b, dynamic x) =>
        eflintc.hyperg_1f1((dynamic) ecplx.t(a), (dynamic) ecplx.t(b), (dynamic) ecplx.t(x));
    
    public static ExtendedC hyperg_1f1r(ExtendedC a, ExtendedC b, ExtendedC x) {
        ExtendedC result = new ExtendedC();
        // The output pointer comes first and belongs to a new object, so it never aliases a, b or
        // x.
        eflintc.Lib_XCplx_Acb_Hypgeom1F1r(result.mpPtr , a.mpPtr , b.mpPtr , x.mpPtr  );
        return result;
    }
    
    public static ExtendedC hyperg_1f1r(dynamic a, dynamic b, dynamic x) =>
        eflintc.hyperg_1f1r((dynamic) ecplx.t(a), (dynamic) ecplx.t(b), (dynamic) ecplx.t(x));
    
    public static ExtendedC hyperg_u(ExtendedC a, ExtendedC b, ExtendedC x) {
        ExtendedC result = new ExtendedC();
        eflintc.Lib_XCplx_Acb_HypgeomU(result.mpPtr , a.mpPtr , b.mpPtr , x.mpPtr  );
        return result;
    }
    
    public static ExtendedC hyperg_u(dynamic a, dynamic b, dynamic x) =>
        eflintc.hyperg_u((dynamic) ecplx.t(a), (dynamic) ecplx.t(b), (dynamic) ecplx.t(x));
    public static ExtendedC gamma_upper(ExtendedC s, ExtendedC z) {
        ExtendedC result = new ExtendedC();
        eflintc.Lib_XCplx_Acb_GammaUpper(result.mpPtr, s.mpPtr, z.mpPtr);
        return result;
    }
    public static ExtendedC gamma_upper(dynamic s, dynamic z) =>
        eflintc.gamma_upper(ecplx.t(s), ecplx.t(z));
    /// <summary>
    /// Accepts only ExtendedC arguments, so other values must be converted first, such as with
    /// ecplx.t.
    /// </summary>
    public static ExtendedC gamma_q(ExtendedC s, ExtendedC z) {
        ExtendedC result = new ExtendedC();
        eflintc.Lib_XCplx_Acb_GammaQ(result.mpPtr, s.mpPtr, z.mpPtr);
        return result;
    }

}
