/*
 * Evaluates complex special functions (an inverse tangent integral, the Hurwitz zeta function,
 * Stieltjes constants, Bernoulli and Euler polynomials and harmonic numbers) by handing ExtendedC
 * values to native library routines. Each typed method creates an empty ExtendedC for the result
 * and passes its pointer first, followed by the operand pointers. The routine fills that result
 * and the method returns it. The dynamic overloads convert their complex arguments with ecplx.t
 * and then call the typed method of the same name.
 */
using FixedPrecNet;

namespace ArbPrecNet
{    
    public partial class eflintc
    {
        // legendre_chi

        public static ExtendedC legendre_chi(dynamic s, dynamic z)
        {
            // The dynamic overload converts both arguments through ecplx.t and forwards them.
            return (ExtendedC)(eflintc.legendre_chi(ecplx.t(s), ecplx.t(z)));
        }


        public static ExtendedC inverse_tan_integral(ExtendedC s, ExtendedC z)
        {
            // Each call allocates a new result object, so the returned value never aliases s or z.
            var res = new ExtendedC();

            // An unsafe block is needed because mpPtr exposes raw pointers that are passed
            // straight to native code.
            unsafe {
                Lib_XCplx_Acb_InverseTanIntegral(res.mpPtr, s.mpPtr, z.mpPtr);
            }

            return res;
        }

        public static ExtendedC inverse_tan_integral(dynamic s, dynamic z)
        {
            // Both arguments are converted before delegating, and the cast turns the dynamic
            // result back into ExtendedC.
            return (ExtendedC)(eflintc.inverse_tan_integral(ecplx.t(s), ecplx.t(z)));
        }


        public static ExtendedC hurwitz_zeta(ExtendedC s, ExtendedC z)
        {
            var res = new ExtendedC();

            unsafe {
                Lib_XCplx_Acb_HurwitzZeta(res.mpPtr, s.mpPtr, z.mpPtr);
            }

            return res;
        }

        public static ExtendedC hurwitz_zeta(dynamic s, dynamic z)
        {
            return (ExtendedC)(eflintc.hurwitz_zeta(ecplx.t(s), ecplx.t(z)));
        }


        // stieltjes(x,n) := acb_stieltjes(x,n);

        public static ExtendedC stieltjes(ExtendedC x, int n)
        {
            var res = new ExtendedC();

            unsafe {
                Lib_XCplx_Acb_Stieltjes_ui(res.mpPtr, x.mpPtr, n);
            }

            return res;
        }


        // bernpoly(x,n) := acb_bernoulli_poly(x,n);

        public static ExtendedC bernpoly(ExtendedC x, int n)
        {
            var res = new ExtendedC();

            unsafe {
                Lib_XCplx_Acb_BernoulliPoly_ui(res.mpPtr, x.mpPtr, n);
            }

            return res;
        }

        public static ExtendedC bernpoly(dynamic x, int n)
        {
            // Only x goes through ecplx.t; the index n is passed on unchanged as an int.
            return (ExtendedC)(eflintc.bernpoly(ecplx.t(x), n));
        }


        // eulerpoly(x,n) := acb_euler_poly(x,n);

        public static ExtendedC eulerpoly(ExtendedC x, int n)
        {
            var res = new ExtendedC();

            unsafe {
                Lib_XCplx_Acb_EulerPoly_ui(res.mpPtr, x.mpPtr, n);
            }

            return res;
        }

        public static ExtendedC eulerpoly(dynamic x, int n)
        {
            return (ExtendedC)(eflintc.eulerpoly(ecplx.t(x), n));
        }
      

        // harmonic(x) := acb_harmonic(x);

        public static ExtendedC harmonic(ExtendedC x)
        {
            var res = new ExtendedC();

            unsafe {
                Lib_XCplx_Acb_Harmonic(res.mpPtr, x.mpPtr);
            }

            return res;
        }

        public static ExtendedC harmonic(dynamic x)
        {
            return (ExtendedC)(eflintc.harmonic(ecplx.t(x)));
        }


        public static ExtendedC harmonic2(ExtendedC z, ExtendedC r)
        {
            var res = new ExtendedC();

            unsafe
            {
                // The result pointer comes first, then z and r in the same order as the
                // parameters.
                Lib_XCplx_Acb_Harmonic2(res.mpPtr, z.mpPtr, r.mpPtr);
            }

            return res;
        }

    }
}
