/*
 * Exposes complex special functions as static wrappers over native routines. Each typed overload
 * allocates a fresh ExtendedC, passes its native pointer and the argument's pointer to a native
 * routine that writes the result into it, and returns that object. Each dynamic overload converts
 * its argument with t(typeof(ecplx), ...) and forwards to the typed overload of the same name.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        /// <summary>
        /// Both arguments are converted to ExtendedC first, so binding selects the typed overload;
        /// a value that t cannot convert fails here before any native call.
        /// </summary>
        public static ExtendedC harmonic2(dynamic z, dynamic r) { return harmonic2(t(typeof(ecplx), z), t(typeof(ecplx), r)); }

        /// <summary>
        /// res is constructed before the call because the native routine needs a destination
        /// pointer to write into, and the caller receives that new object.
        /// </summary>
        public static ExtendedC barnes_g(ExtendedC x) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_BarnesG(res.mpPtr, x.mpPtr); return res; }
        public static ExtendedC barnes_g(dynamic x) { return barnes_g(t(typeof(ecplx), x)); }
        public static ExtendedC logbarnes_g(ExtendedC x) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_LogBarnesG(res.mpPtr, x.mpPtr); return res; }
        public static ExtendedC logbarnes_g(dynamic x) { return logbarnes_g(t(typeof(ecplx), x)); }
        public static ExtendedC hyperfactorial(ExtendedC x) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_Hyperfactorial(res.mpPtr, x.mpPtr); return res; }
        public static ExtendedC hyperfactorial(dynamic x) { return hyperfactorial(t(typeof(ecplx), x)); }
        public static ExtendedC superfactorial(ExtendedC x) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_Superfactorial(res.mpPtr, x.mpPtr); return res; }
        public static ExtendedC superfactorial(dynamic x) { return superfactorial(t(typeof(ecplx), x)); }
        /// <summary>
        /// zeta and zetam1 call separate native routines, so neither result is computed from the
        /// other.
        /// </summary>
        public static ExtendedC zeta(ExtendedC x) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_Zeta(res.mpPtr, x.mpPtr); return res; }
        public static ExtendedC zeta(dynamic x) { return zeta(t(typeof(ecplx), x)); }
        public static ExtendedC zetam1(ExtendedC x) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_Zetam1(res.mpPtr, x.mpPtr); return res; }
        public static ExtendedC zetam1(dynamic x) { return zetam1(t(typeof(ecplx), x)); }
        /// <summary>
        /// The result is built the same way, with tau's pointer passed to
        /// Lib_XCplx_Acb_DirichletXi.
        /// </summary>
        public static ExtendedC riemann_xi(ExtendedC tau) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_DirichletXi(res.mpPtr, tau.mpPtr); return res; }
    }
}
