/*
 * Evaluates pi-scaled cotangent, cosecant and secant, sincpi and the hyperbolic functions of
 * complex SingleC values by handing each to a native routine. Each SingleC overload creates a new
 * result, passes its mpPtr as the output argument ahead of the input's mpPtr, and returns it. The
 * object overloads route their argument through scplx.t and then into the matching SingleC
 * overload.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        //----------TanPi----------
        public static SingleC tanpi(object x)
        {
            // Casting to dynamic defers the choice of scplx.t overload to run time, so it depends
            // on the actual type x holds; an argument type with no matching overload fails at run
            // time rather than at compile time.
            return tanpi(scplx.t((dynamic)x));
        }

        //----------CotPi----------

        //--CotPi(SingleC x)--
        public static SingleC cotpi(SingleC x)
        {
            // A fresh SingleC per call gives the native routine a destination separate from x, so
            // the caller's argument is never written to.
            SingleC res = new SingleC();
            // The output pointer comes first and the input second, the same order every native
            // call in this file uses.
            Lib_SCplx_Acb_CotPi(res.mpPtr, x.mpPtr);
            return res;
        }

        //--CotPi(object x)--
        public static SingleC cotpi(object x)
        {
            return cotpi(scplx.t((dynamic)x));
        }

        //----------CscPi----------

        //--CscPi(SingleC x)--
        public static SingleC cscpi(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_CscPi(res.mpPtr, x.mpPtr);
            return res;
        }

        //--CscPi(object x)--
        public static SingleC cscpi(object x)
        {
            return cscpi(scplx.t((dynamic)x));
        }

        //----------SecPi----------

        //--SecPi(SingleC x)--
        public static SingleC secpi(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_SecPi(res.mpPtr, x.mpPtr);
            return res;
        }

        //--SecPi(object x)--
        public static SingleC secpi(object x)
        {
            return secpi(scplx.t((dynamic)x));
        }

        //----------SincPi----------

        //--SincPi(SingleC x)--
        public static SingleC sincpi(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_SincPi(res.mpPtr, x.mpPtr);
            return res;
        }

        //--SincPi(object x)--
        public static SingleC sincpi(object x)
        {
            return sincpi(scplx.t((dynamic)x));
        }

        //----------Cosh----------

        //--Cosh(SingleC x)--
        public static SingleC cosh(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Cosh(res.mpPtr, x.mpPtr);
            return res;
        }

        //--Cosh(object x)--
        public static SingleC cosh(object x)
        {
            return cosh(scplx.t((dynamic)x));
        }

        //----------Sinh----------

        //--Sinh(SingleC x)--
        public static SingleC sinh(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Sinh(res.mpPtr, x.mpPtr);
            return res;
        }

        //--Sinh(object x)--
        public static SingleC sinh(object x)
        {
            return sinh(scplx.t((dynamic)x));
        }

        //----------Tanh----------

        //--Tanh(SingleC x)--
        public static SingleC tanh(SingleC x)
        {
            SingleC res = new SingleC();
            // Same pattern as the other wrappers: a new result is filled in place and returned.
            Lib_SCplx_Acb_Tanh(res.mpPtr, x.mpPtr);
            return res;
        }


    }
    
}
