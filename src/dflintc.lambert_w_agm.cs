/*
 * Provides complex special functions (gamma delta ratio, binomial, Lambert W, arithmetic-geometric
 * mean and an elliptic K function) as System.Numerics.Complex methods. The code uses two routes.
 * gamma_delta_ratio and binomial hand their arguments and an aflintc function to
 * aflintc.DCplxViaArbCS2. lambert_wk, agm and m_elliptic_k call entry points in
 * ArbPrecNetGCCK8.dll directly: they call ArbPrec.Init, wrap the inputs and an empty result in
 * fcplx_t, pass their mpPtr handles, then read real and imag back. Each object overload converts
 * its arguments with FixedPrecNet.dcplx.t through dynamic.
 */
namespace ArbPrecNet
{
    public partial class dflintc
    {
        /*
        *        BEGIN ULP REQUIRED FUNCTIONS
        */
        public static global::System.Numerics.Complex gamma_delta_ratio(global::System.Numerics.Complex a, global::System.Numerics.Complex delta) => aflintc.DCplxViaArbCS2(aflintc.gamma_delta_ratio, a, delta);
        /// <summary>
        /// Casting to dynamic makes the dcplx.t overload be picked at run time from the argument's
        /// actual type. Because the converted value is dynamic, the call back into
        /// gamma_delta_ratio is also bound at run time.
        /// </summary>
        public static global::System.Numerics.Complex gamma_delta_ratio(object a, object delta)
        {
            return gamma_delta_ratio(global::FixedPrecNet.dcplx.t((dynamic)a), global::FixedPrecNet.dcplx.t((dynamic)delta));
        }


        /// <summary>
        /// Calculates the binomial coefficient n over k for complex inputs
        /// ULP(Re): 0-1472 rel Error: +-1.2e-16-6.9e-67
        /// ULP(Im): 8-478 rel Error: +-0.7-2.3e-66
        /// </summary>
        /// <param name="n"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public static global::System.Numerics.Complex binomial(global::System.Numerics.Complex n, global::System.Numerics.Complex k)
        {
            // Passes aflintc.binomial as a method group, so DCplxViaArbCS2 decides how n and k are
            // evaluated.
            return aflintc.DCplxViaArbCS2(aflintc.binomial, n, k);
        }


        public static global::System.Numerics.Complex binomial(object n, object k)
        {
            return binomial(global::FixedPrecNet.dcplx.t((dynamic)n), global::FixedPrecNet.dcplx.t((dynamic)k));
        }


        /// <summary>
        /// The Cdecl convention and entry name must match the native export exactly, or binding or
        /// the call fails at run time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_LambertW_ui", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_LambertW_ui(global::System.IntPtr res, global::System.IntPtr x, int branch);

        /// <summary>
        /// branch is passed unchanged as an int. lambert_w0 uses 0 for the principal branch and
        /// lambert_wm1 uses -1.
        /// </summary>
        public static global::System.Numerics.Complex lambert_wk(global::System.Numerics.Complex x, int branch)
        {
            // Init runs before any fcplx_t is built, in the same order as agm and m_elliptic_k.
            global::ArbPrecNet.ArbPrec.Init();
            var res = new global::ArbPrecNet.fcplx_t();
            var xc = new global::ArbPrecNet.fcplx_t(x);
            // The native routine writes its answer into res through res.mpPtr. xc supplies the
            // input only.
            Lib_FCplx_Acb_LambertW_ui(res.mpPtr, xc.mpPtr, branch);
            // The parts are read from res after the native call returns, so they hold the value
            // that was written into it.
            return new global::System.Numerics.Complex(res.real, res.imag);
        }

        public static global::System.Numerics.Complex lambert_wk(object z1, int branch)
        {
            return lambert_wk(global::FixedPrecNet.dcplx.t((dynamic)z1), branch);
        }

        public static global::System.Numerics.Complex lambert_w0(global::System.Numerics.Complex x)
        {
            // Branch 0 is the principal branch, which is real for real x of at least -1/e.
            return lambert_wk(global::FixedPrecNet.dcplx.t(x), 0);
        }

        public static global::System.Numerics.Complex lambert_w0(object x)
        {
            return lambert_w0(global::FixedPrecNet.dcplx.t((dynamic)x));
        }

        public static global::System.Numerics.Complex lambert_wm1(global::System.Numerics.Complex x)
        {
            // Branch -1 is the second real branch, which is real for x in [-1/e, 0).
            return lambert_wk(global::FixedPrecNet.dcplx.t(x), -1);
        }

        public static global::System.Numerics.Complex lambert_wm1(object x)
        {
            return lambert_wm1(global::FixedPrecNet.dcplx.t((dynamic)x));
        }

        /// <summary>
        /// Returns the arithmetic-geometric mean of 1 and `z`. By definition, it is the limit of the sequence `z_0 = 1`, `z_{n+1} = (z_n + x)/2`. (For now `0` is treated as the limit of this sequence)\n
        /// ULP(Re): 0-212 rel Error: +-6.9e-17-6.2e-68\n
        /// ULP(Im): 8-585 rel Error: +-0.1-2.8e-69\n
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Agm", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Agm(global::System.IntPtr res, global::System.IntPtr x, global::System.IntPtr y);

        /// <summary>
        /// Both x and y go to the native call as separate handles, in the same order as the
        /// parameters.
        /// </summary>
        public static global::System.Numerics.Complex agm(global::System.Numerics.Complex x, global::System.Numerics.Complex y)
        {
            global::ArbPrecNet.ArbPrec.Init();
            var res = new global::ArbPrecNet.fcplx_t();
            var xc = new global::ArbPrecNet.fcplx_t(x);
            var yc = new global::ArbPrecNet.fcplx_t(y);
            Lib_FCplx_Acb_Agm(res.mpPtr, xc.mpPtr, yc.mpPtr);
            return new global::System.Numerics.Complex(res.real, res.imag);
        }

        public static global::System.Numerics.Complex agm(object x, object y)
        {
            // Converts each argument at run time exactly as the other object overloads do.
            return agm(global::FixedPrecNet.dcplx.t((dynamic)x), global::FixedPrecNet.dcplx.t((dynamic)y));
        }

        /// <summary>
        /// ULP(Re): 0-85 rel Error: +-1.1e-16-3e-67\n
        /// ULP(Im): 0-146 rel Error: +-3.2e-16-1.9e-66\n
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_MEllipticK", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Acb_MEllipticK(global::System.IntPtr res, global::System.IntPtr x);

        /// <summary>
        /// Follows the same order as agm, with one input handle in place of two.
        /// </summary>
        public static global::System.Numerics.Complex m_elliptic_k(global::System.Numerics.Complex m)
        {
            global::ArbPrecNet.ArbPrec.Init();
            var res = new global::ArbPrecNet.fcplx_t();
            var mc = new global::ArbPrecNet.fcplx_t(m);
            Lib_FCplx_Acb_MEllipticK(res.mpPtr, mc.mpPtr);
            return new global::System.Numerics.Complex(res.real, res.imag);
        }
    }
}
