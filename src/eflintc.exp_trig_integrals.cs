/*
 * Computes complex exponential, sine, cosine, hyperbolic sine and cosine, and logarithmic
 * integrals. Each typed overload allocates a fresh ExtendedC and passes its native pointer, with
 * the argument's pointer, to a native routine that writes the result in place. The dynamic
 * overloads convert their input with ecplx.t and forward it.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        public static ExtendedC exp_integral_en(dynamic s, dynamic z)
        {
            // Both arguments pass through ecplx.t; because they are dynamic, this call is bound at
            // runtime to the overload that matches the converted types.
            return exp_integral_en(ecplx.t(s), ecplx.t(z));
        }
        public static ExtendedC exp_integral_e1(ExtendedC z)
        {
            // E1 is En with order one, so the order is supplied as the complex value 1.
            return exp_integral_en(ecplx.t(1), z);
        }
        public static ExtendedC exp_integral_e1(dynamic z)
        {
            return exp_integral_e1(ecplx.t(z));
        }


        public static ExtendedC exp_integral_ei(ExtendedC x)
        {
            // The native routine fills res through its pointer, so res must exist before the call.
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_ExpIntegralEi(res.mpPtr, x.mpPtr);
            return res;
        }
        public static ExtendedC exp_integral_ei(dynamic x)
        {
            return exp_integral_ei(ecplx.t(x));
        }
        public static ExtendedC sin_integral(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_SinIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
        public static ExtendedC sin_integral(dynamic x)
        {
            return sin_integral(ecplx.t(x));
        }
        public static ExtendedC cos_integral(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_CosIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
        public static ExtendedC cos_integral(dynamic x)
        {
            return cos_integral(ecplx.t(x));
        }
        public static ExtendedC sinh_integral(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_SinhIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
        public static ExtendedC sinh_integral(dynamic x)
        {
            return sinh_integral(ecplx.t(x));
        }
        public static ExtendedC cosh_integral(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_CoshIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
        public static ExtendedC cosh_integral(dynamic x)
        {
            return cosh_integral(ecplx.t(x));
        }
        public static ExtendedC log_integral(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_LogIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
