/*
 * Exposes static entry points on the partial eflintc class. Each typed method creates a fresh
 * ExtendedC and passes its mpPtr as the destination, followed by the mpPtr of every input, to one
 * Lib_XCplx_Acb_* routine, then returns that object. Most methods also have an overload that takes
 * dynamic arguments, runs each one through ecplx.t, and calls the method of the same name with the
 * converted values. No state is kept between calls, and each result object is new to the caller.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {//eflints

        #region Documentation 6:
        /// <summary>
        /// EFLINT
        /// uses
        /// eflint_elliptic_rj
        /// The user is advised to consult the special mathematical functions chapter
        /// for the calculating algorithms and for more information.
        /// </summary>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="z">z</param>
        /// <param name="w">w</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC elliptic_rj(FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y, FixedPrecNet.ExtendedC z, FixedPrecNet.ExtendedC w) { var res = new FixedPrecNet.ExtendedC(); Lib_XCplx_Acb_Elliptic_RJ(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr, w.mpPtr); return res; }
        public static FixedPrecNet.ExtendedC elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic w)
        {
            // C# evaluates arguments left to right, so the conversions run in x, y, z, w order,
            // and an exception in an earlier conversion stops the call before the later arguments
            // are converted.
            return elliptic_rj(ecplx.t(x), ecplx.t(y), ecplx.t(z), ecplx.t(w));
        }
        #region Documentation 8:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="m">x</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_k(FixedPrecNet.ExtendedC m)
        {
            // A new object is made on every call, so the destination pointer is never m's own
            // storage and the caller gets a value no other call writes into.
            FixedPrecNet.ExtendedC result = new FixedPrecNet.ExtendedC();
            // The destination pointer comes first and the input second, the same order every
            // native call here uses.
            Lib_XCplx_Acb_MEllipticK(result.mpPtr, m.mpPtr);
            return result;
        }
        #region Documentation 9:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="x">x</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_k(dynamic x)
        {
            // The single argument is converted with ecplx.t before dispatch to m_elliptic_k.
            return m_elliptic_k(ecplx.t(x));
        }
        #region Documentation 11:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="m">x</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_e(FixedPrecNet.ExtendedC m)
        {
            FixedPrecNet.ExtendedC result = new FixedPrecNet.ExtendedC();
            // The layout is the same as m_elliptic_k: the output pointer, then m.
            Lib_XCplx_Acb_MEllipticE(result.mpPtr, m.mpPtr);
            return result;
        }
        #region Documentation 12:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="x">x</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_e(dynamic x)
        {
            return m_elliptic_e(ecplx.t(x));
        }
        #region Documentation 14:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="m">x</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_pi(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC m)
        {
            FixedPrecNet.ExtendedC result = new FixedPrecNet.ExtendedC();
            // n is passed before m, matching the parameter order, so swapping the two arguments at
            // a call site goes unnoticed by the types but changes the result.
            Lib_XCplx_Acb_MEllipticPi(result.mpPtr, n.mpPtr, m.mpPtr);
            return result;
        }
        #region Documentation 15:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_pi(dynamic x, dynamic y)
        {
            // x is converted into the first argument, n, and y into the second, m, by position.
            return m_elliptic_pi(ecplx.t(x), ecplx.t(y));
        }
        #region Documentation 17:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="m">x</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_f(FixedPrecNet.ExtendedC phi, FixedPrecNet.ExtendedC m)
        {
            FixedPrecNet.ExtendedC result = new FixedPrecNet.ExtendedC();
            // phi comes before m in the native call, mirroring the signature.
            Lib_XCplx_Acb_MEllipticF(result.mpPtr, phi.mpPtr, m.mpPtr);
            return result;
        }
        #region Documentation 18:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="phi">x</param>
        /// <param name="m">x</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_f(dynamic phi, dynamic m)
        {
            // phi is converted before m, and the results are passed in that order.
            return m_elliptic_f(ecplx.t(phi), ecplx.t(m));
        }
        #region Documentation 20:
        /// <summary>
        /// EFLINT
        /// </summary>
        /// <param name="m">x</param>
        #endregion Documentation
        public static FixedPrecNet.ExtendedC m_elliptic_e_inc(FixedPrecNet.ExtendedC phi, FixedPrecNet.ExtendedC m)
        {
            FixedPrecNet.ExtendedC result = new FixedPrecNet.ExtendedC();
            // The two-argument layout is the same as m_elliptic_f, phi then m, and the native
            // routine writes into the freshly allocated result.
            Lib_XCplx_Acb_MEllipticEInc(result.mpPtr, phi.mpPtr, m.mpPtr);
            return result;
        }
    } //eflints
} //EOF
