using FixedPrecNet;

namespace ArbPrecNet
{
    /// <summary>
    /// Class giving native speed for single-float ArbPrecNet. Requires native libraries!
    /// </summary>
    public partial class sflint
    {

        /// <summary>
        /// Return incomplete elliptic integral of the third kind
        /// </summary>
        /// <param name="n">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="phi">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="m">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float m_elliptic_pi_inc(dynamic n, dynamic phi, dynamic m)
        {
            // Forwards to a float overload of m_elliptic_pi_inc; each argument first goes through
            // sreal.t, and the dynamic binder picks the target at run time from the types sreal.t
            // returns.
            return m_elliptic_pi_inc(sreal.t(n), sreal.t(phi), sreal.t(m));
        }

        /// <summary>
        /// Return complete elliptic integral of modulus k
        /// </summary>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_k(float k)
        {
            // Init runs before every native call, so any entry point can be the first one used;
            // the native routine must not be reached before it.
            ArbPrec.Init();
            // The native routine writes the result through this reference; the starting 0.0f is
            // only what comes back if nothing is written.
            float r = 0.0f;
            // Inputs go by ref because the native entry point takes pointers; k is a local copy,
            // so the caller's variable is untouched.
            Lib_SReal_Arb_EllipticK(ref r, ref k);
            return r;
        }

        /// <summary>
        /// Return complete elliptic integral of modulus k
        /// </summary>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_k(dynamic k)
        {
            // The dynamic overload only converts through sreal.t and then calls the float
            // overload, so conversion failures surface here at run time, before any native work.
            return elliptic_k(sreal.t(k));
        }

        /// <summary>
        /// Return complete elliptic integral of the second kind of modulus k
        /// </summary>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_e(float k)
        {
            // Same order as elliptic_k: initialise first, then call the native routine.
            ArbPrec.Init();
            float r = 0.0f;
            Lib_SReal_Arb_EllipticE(ref r, ref k);
            return r;
        }

        /// <summary>
        /// Return complete elliptic integral of the second kind of modulus k
        /// </summary>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_e(dynamic k)
        {
            return elliptic_e(sreal.t(k));
        }

        /// <summary>
        /// Return complete elliptic integral of the third kind of modulus k and n
        /// </summary>
        /// <param name="n">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_pi(float n, float k)
        {
            ArbPrec.Init();
            float r = 0.0f;
            // Argument order matters: the native routine receives the result, then n, then k, with
            // no names to catch a swap.
            Lib_SReal_Arb_EllipticPi(ref r, ref n, ref k);
            return r;
        }

        /// <summary>
        /// Return complete elliptic integral of the third kind of modulus k and n
        /// </summary>
        /// <param name="n">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_pi(dynamic n, dynamic k)
        {
            // Each argument is converted on its own, so n and k may arrive as different loose
            // types.
            return elliptic_pi(sreal.t(n), sreal.t(k));
        }

        /// <summary>
        /// Return elliptic integral of the first kind
        /// </summary>
        /// <param name="phi">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_f(float phi, float k)
        {
            ArbPrec.Init();
            float r = 0.0f;
            // The native routine receives the result, then phi, then k; swapping phi and k still
            // compiles because both are float.
            Lib_SReal_Arb_EllipticF(ref r, ref phi, ref k);
            return r;
        }

        /// <summary>
        /// Return elliptic integral of the first kind
        /// </summary>
        /// <param name="phi">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_f(dynamic phi, dynamic k)
        {
            return elliptic_f(sreal.t(phi), sreal.t(k));
        }

        /// <summary>
        /// Return elliptic integral of the second kind
        /// </summary>
        /// <param name="phi">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_e_inc(float phi, float k)
        {
            ArbPrec.Init();
            float r = 0.0f;
            // Order is result, phi, k, the same layout as elliptic_f.
            Lib_SReal_Arb_EllipticEInc(ref r, ref phi, ref k);
            return r;
        }

        /// <summary>
        /// Return elliptic integral of the second kind
        /// </summary>
        /// <param name="phi">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_e_inc(dynamic phi, dynamic k)
        {
            return elliptic_e_inc(sreal.t(phi), sreal.t(k));
        }


        /// <summary>
        /// Return elliptic integral of the third kind.
        /// </summary>
        /// <param name="n">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="phi">Elliptic integral parameter in Mathematica notation</param>
        /// <param name="k">Elliptic integral parameter in Mathematica notation</param>
        /// <returns></returns>
        public static float elliptic_pi_inc(float n, float phi, float k)
        {
            ArbPrec.Init();
            float r = 0.0f;
            // Order is result, n, phi, k; all three inputs are float, so a misplaced argument is
            // not caught at compile time.
            Lib_SReal_Arb_EllipticPiInc(ref r, ref n, ref phi, ref k);
            return r;
        }
    }
}
