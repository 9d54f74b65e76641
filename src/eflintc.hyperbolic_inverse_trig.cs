/*
 * Evaluates complex hyperbolic and inverse trigonometric functions on ExtendedC values. Each
 * ExtendedC overload creates a new result and passes the result and argument pointers to a native
 * routine, which writes into the result. Each object overload converts its argument with ecplx.t
 * and then forwards to the matching typed overload.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        public static ExtendedC tanh(object x)
        {
            // The dynamic cast makes ecplx.t's overload be chosen at run time from the argument's
            // actual type, so an unsupported type fails at run time rather than at compile time.
            return tanh(ecplx.t((dynamic)x));
        }

        public static ExtendedC csch(ExtendedC x)
        {
            // A fresh result is allocated so the native call writes its output there and leaves x
            // untouched.
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Csch(res.mpPtr, x.mpPtr);
            return res;
        }

        public static ExtendedC csch(object x)
        {
            return csch(ecplx.t((dynamic)x));
        }

        public static ExtendedC sech(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Sech(res.mpPtr, x.mpPtr);
            return res;
        }

        public static ExtendedC sech(object x)
        {
            return sech(ecplx.t((dynamic)x));
        }

        public static ExtendedC coth(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Coth(res.mpPtr, x.mpPtr);
            return res;
        }

        public static ExtendedC coth(object x)
        {
            return coth(ecplx.t((dynamic)x));
        }

        public static ExtendedC asin(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Asin(res.mpPtr, x.mpPtr);
            return res;
        }

        public static ExtendedC asin(object x)
        {
            return asin(ecplx.t((dynamic)x));
        }

        public static ExtendedC acos(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Acos(res.mpPtr, x.mpPtr);
            return res;
        }

        public static ExtendedC acos(object x)
        {
            return acos(ecplx.t((dynamic)x));
        }

        public static ExtendedC atan(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Atan(res.mpPtr, x.mpPtr);
            return res;
        }

        public static ExtendedC atan(object x)
        {
            return atan(ecplx.t((dynamic)x));
        }

        public static ExtendedC acsc(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_Acsc(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
