/*
 * Single-precision wrappers for the zeta family and related functions. Most float overloads box
 * the argument, call the matching sflintc method and return the .real of its result. zeta instead
 * calls the native Arb routine directly. Each object overload converts its argument with sreal.t
 * and then passes it to the float overload.
 */
using FixedPrecNet;
using System.Runtime.InteropServices;
namespace ArbPrecNet
{
    public partial class sflint
    {
        /* SReal functions */

        // Riemann Zeta(SReal)
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Zeta(ref float res, ref float x);

        /* object functions, converted to SReal and dispatched at run time */
        #region object
        public static float logbarnes_g(object x) => logbarnes_g(sreal.t((dynamic)x));
        public static float hyperfactorial(float x)
        {
            return sflintc.hyperfactorial((object)x).real;
        }
        /// <summary>
        /// Because sreal.t gets a dynamic argument, this call is bound at run time by the type
        /// sreal.t actually returns, so that result must be a float to reach the float overload.
        /// </summary>
        public static float hyperfactorial(object x) => hyperfactorial(sreal.t((dynamic)x));
        public static float superfactorial(float x)
        {
            return sflintc.superfactorial((object)x).real;
        }
        public static float superfactorial(object x) => superfactorial(sreal.t((dynamic)x));
        /// <summary>
        /// ArbPrec.Init runs before every native call, and the native routine writes the value into
        /// result through the ref.
        /// </summary>
        public static float zeta(float x) { ArbPrec.Init(); float result = 0; Lib_SReal_Arb_Zeta(ref result, ref x); return result; }
        public static float zeta(object x) => zeta(sreal.t((dynamic)x));
        public static float zetam1(float x) { return sflintc.zetam1((object)x).real; }
        public static float zetam1(object x) => zetam1(sreal.t((dynamic)x));
        public static float hardy_theta(float x)
        {
            return sflintc.hardy_theta((object)x).real;
        }
        public static float hardy_theta(object x) => hardy_theta(sreal.t((dynamic)x));
        public static float hardy_z(float x)
        {
            return sflintc.hardy_z((object)x).real;
        }
        public static float hardy_z(object x) => hardy_z(sreal.t((dynamic)x));
        public static float riemann_xi(float x) { return sflintc.riemann_xi((object)x).real; }
        public static float riemann_xi(object x) => riemann_xi(sreal.t((dynamic)x));
        /// <summary>
        /// No object overload of dirichlet_eta follows.
        /// </summary>
        public static float dirichlet_eta(float x)
        {
            return sflintc.dirichlet_eta((object)x).real;
        }
        #endregion
    }
}
