using System.Linq;
using System.Numerics;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace ArbPrecNet
{
    public partial class mflint
    {
        // This is a wrapper for functions from Arb library
        //------------------------------------------------------------

        // Tangent function over π
        public static Mpfr tanpi(dynamic x) => mflint.tanpi(mflint.t(x));
        // Cotangent function over π
        public static Mpfr cotpi(Mpfr x) // CotPi(x) = Cot(π * x)
        {
            // A fresh result is allocated on each call, so the native routine writes only into res
            // and the caller's x keeps its value.
            Mpfr res = new Mpfr();
            // The destination pointer comes first and the source second. Swapping them would
            // overwrite x with whatever res holds.
            Lib_Mpfr_Arb_CotPi(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Because x is dynamic, this call binds at run time on the type t returns. If that type is
        /// Mpfr, it reaches the Mpfr overload above rather than this one.
        /// </summary>
        public static Mpfr cotpi(dynamic x) => mflint.cotpi(mflint.t(x));

        // Cosecant function over π
        public static Mpfr cscpi(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_CscPi(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// The argument is converted with t first, so any value t accepts can be passed.
        /// </summary>
        public static Mpfr cscpi(dynamic x) => mflint.cscpi(mflint.t(x));

        // Secant function over π
        public static Mpfr secpi(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_SecPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr secpi(dynamic x) => mflint.secpi(mflint.t(x));

        // Sinc function over π
        public static Mpfr sincpi(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_SincPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr sincpi(dynamic x) => mflint.sincpi(mflint.t(x));

        //------------------------------------------------------------

        /// <summary>
        /// Computes the hyperbolic sine.
        /// </summary>
        /// <param name="x">Input parameter argument.</param>
        public static Mpfr sinh(Mpfr x)
        {
            // As in the π-scaled functions, the output handle is created before the native call
            // fills it.
            Mpfr res = new Mpfr();
            Lib_Mpfr_Sinh(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Computes the hyperbolic sine.
        /// </summary>
        /// <param name="x">Input parameter argument.</param>
        public static Mpfr sinh(dynamic x) => mflint.sinh(mflint.t(x));

        /// <summary>
        /// Computes the hyperbolic cosine.
        /// </summary>
        /// <param name="x">Input parameter argument.</param>
        public static Mpfr cosh(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Cosh(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Computes the hyperbolic cosine.
        /// </summary>
        /// <param name="x">Input parameter argument.</param>
        public static Mpfr cosh(dynamic x) => mflint.cosh(mflint.t(x));

        /// <summary>
        /// Computes the hyperbolic tangent.
        /// </summary>
        /// <param name="x">Input parameter argument.</param>
        public static Mpfr tanh(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Tanh(res.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// The string overload needs no extra handling: t converts it before dispatch.
        /// </summary>
        public static Mpfr tanh(dynamic x) => mflint.tanh(mflint.t(x));

        /// <summary>
        /// Computes the hyperbolic cosecant.
        /// </summary>
        /// <param name="x">Input parameter argument.</param>
        public static Mpfr csch(Mpfr x)
        {
            // Near zero, csch grows without bound, and the result is whatever the native routine
            // produces.
            Mpfr res = new Mpfr();
            Lib_Mpfr_Csch(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
