/*
 * Exposes trigonometric functions with a pi in their names and hyperbolic functions on OctupleC
 * values as static members of oflintc. Each OctupleC overload creates a fresh result object, hands
 * its mpPtr and the argument's mpPtr to a native Lib_OCplx_Acb routine, and returns that object.
 * Each dynamic overload passes its argument through ocplx.t and calls the same-named function with
 * the outcome.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        // function
        public static OctupleC tanpi(dynamic x)
        {
            // With a dynamic argument, the tanpi overload is chosen at run time from the type that
            // ocplx.t returns.
            return tanpi(ocplx.t(x));
        }
         
        // function
        public static OctupleC cotpi(OctupleC x)
        {
            // A new object on every call means the returned value is never the same object as x.
            OctupleC res = new OctupleC();
            // The result pointer comes first and the argument pointer second, the same order as
            // every native call in this file.
            Lib_OCplx_Acb_CotPi(res.mpPtr, x.mpPtr);
            return res;
        }
 
        // function
        public static OctupleC cotpi(dynamic x)
        {
            return cotpi(ocplx.t(x));
        }
         
        // function
        public static OctupleC cscpi(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_CscPi(res.mpPtr, x.mpPtr);
            return res;
        }
 
        // function
        public static OctupleC cscpi(dynamic x)
        {
            return cscpi(ocplx.t(x));
        }
         
        // function
        public static OctupleC secpi(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_SecPi(res.mpPtr, x.mpPtr);
            return res;
        }
 
        // function
        public static OctupleC secpi(dynamic x)
        {
            return secpi(ocplx.t(x));
        }
         
        // function
        public static OctupleC sincpi(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_SincPi(res.mpPtr, x.mpPtr);
            return res;
        }
 
        // function
        public static OctupleC sincpi(dynamic x)
        {
            return sincpi(ocplx.t(x));
        }
         
        // function
        public static OctupleC cosh(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Cosh(res.mpPtr, x.mpPtr);
            return res;
        }
 
        // function
        public static OctupleC cosh(dynamic x)
        {
            return cosh(ocplx.t(x));
        }
         
        // function
        public static OctupleC sinh(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Sinh(res.mpPtr, x.mpPtr);
            return res;
        }
 
        // function
        public static OctupleC sinh(dynamic x)
        {
            return sinh(ocplx.t(x));
        }
         
        // function
        public static OctupleC tanh(OctupleC x)
        {
            OctupleC res = new OctupleC();
            // tanh follows the cosh and sinh pattern: allocate, have the native routine write
            // through res.mpPtr, then return res.
            Lib_OCplx_Acb_Tanh(res.mpPtr, x.mpPtr);
            return res;
        }
         
    }
}
