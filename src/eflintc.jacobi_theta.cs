/*
 * Static wrappers expose native theta routines, some taking a q argument and some a tau argument.
 * Each typed overload creates a new ExtendedC, passes its native pointer along with the inputs'
 * pointers to a native routine that fills it in, and returns it. The object overloads route both
 * arguments through ecplx.t first, then call the typed form.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        /// <summary>
        /// res must exist before the call because the native routine writes the result through
        /// res.mpPtr instead of returning a value.
        /// </summary>
        public static ExtendedC jacobi_theta3(ExtendedC x, ExtendedC q) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_Theta3Q(res.mpPtr, x.mpPtr, q.mpPtr); return res; }
        public static ExtendedC jacobi_theta3(object x, object q)
        {
            // The dynamic casts make ecplx.t's overload be chosen at run time from each argument's
            // actual type; with no matching overload, a runtime binder exception is thrown.
            return jacobi_theta3(ecplx.t((dynamic)x), ecplx.t((dynamic)q));
        }

        public static ExtendedC jacobi_theta4(ExtendedC x, ExtendedC q)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Theta4Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }

        public static ExtendedC jacobi_theta4(object x, object q)
        {
            return jacobi_theta4(ecplx.t((dynamic)x), ecplx.t((dynamic)q));
        }

        public static ExtendedC JacobiTheta1Tau(ExtendedC z, ExtendedC tau)
        {
            ExtendedC res = new ExtendedC();
            // The result pointer goes first, then z, then tau, so swapping the inputs silently
            // changes the result.
            Lib_XCplx_Acb_Theta1QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }

        public static ExtendedC JacobiTheta1Tau(object z, object tau)
        {
            return JacobiTheta1Tau(ecplx.t((dynamic)z), ecplx.t((dynamic)tau));
        }

        public static ExtendedC JacobiTheta2Tau(ExtendedC z, ExtendedC tau)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Theta2QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }

        public static ExtendedC JacobiTheta2Tau(object z, object tau)
        {
            return JacobiTheta2Tau(ecplx.t((dynamic)z), ecplx.t((dynamic)tau));
        }

        public static ExtendedC JacobiTheta3Tau(ExtendedC z, ExtendedC tau)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Theta3QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }

        public static ExtendedC JacobiTheta3Tau(object z, object tau)
        {
            return JacobiTheta3Tau(ecplx.t((dynamic)z), ecplx.t((dynamic)tau));
        }

        public static ExtendedC JacobiTheta4Tau(ExtendedC z, ExtendedC tau)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Theta4QTau(res.mpPtr, z.mpPtr, tau.mpPtr);
            return res;
        }
    }

}
