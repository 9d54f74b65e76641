using ArbPrecNet;
using FixedPrecNet;
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        /// <summary>Computes the exponential integral of$z$, $E_n(z)$.</summary>	
        public static OctupleC exp_integral_en(dynamic s, dynamic z)
        {
            // Both arguments go through ocplx.t first, so plain numbers and complex values alike
            // arrive at the overload that takes two complex values.
            return oflintc.exp_integral_en(ocplx.t( s), ocplx.t( z));
        }
        /// <summary>Computes the exponential integral of$z$, $E_1(z)$.</summary>	
        public static OctupleC exp_integral_e1(OctupleC z)
        {
            // E_1 is E_n with the order fixed at 1, converted to a complex value like any other
            // argument.
            return oflintc.exp_integral_en(ocplx.t( 1), z);
        }
        /// <summary>Computes the exponential integral of$z$, $E_1(z)$.</summary>	
        public static OctupleC exp_integral_e1(dynamic z)
        {
            // A caller whose argument is statically typed OctupleC binds to the typed overload at
            // compile time; this overload only handles other types, which it converts first.
            return oflintc.exp_integral_e1(ocplx.t( z));
        }
        /// <summary>Computes the exponential integral of$z$, Ei$(z)$.</summary>	
        public static OctupleC exp_integral_ei(OctupleC x)
        {
            // The result object must exist before the native call, because the library writes into
            // the memory behind its mpPtr instead of returning a new value.
            OctupleC octupleC = new OctupleC();
            // The int status returned by the native routine is discarded, so the caller never sees
            // a failure code.
            oflintc.Lib_OCplx_Acb_ExpIntegralEi(octupleC.mpPtr, x.mpPtr);
            return octupleC;
        }
        /// <summary>Computes the exponential integral of$z$, Ei$(z)$.</summary>	
        public static OctupleC exp_integral_ei(dynamic x)
        {
            return oflintc.exp_integral_ei(ocplx.t( x));
        }
        /// <summary>Computes the sine integral of$z$.</summary>	
        public static OctupleC sin_integral(OctupleC x)
        {
            OctupleC octupleC = new OctupleC();
            // Same pattern as Ei: allocate the result, let the native routine fill it through the
            // pointer, then return it.
            oflintc.Lib_OCplx_Acb_SinIntegral(octupleC.mpPtr, x.mpPtr);
            return octupleC;
        }
        /// <summary>Computes the sine integral of$z$.</summary>	
        public static OctupleC sin_integral(dynamic x)
        {
            return oflintc.sin_integral(ocplx.t( x));
        }
        /// <summary>Computes the cos integral of$z$.</summary>	
        public static OctupleC cos_integral(OctupleC x)
        {
            OctupleC octupleC = new OctupleC();
            oflintc.Lib_OCplx_Acb_CosIntegral(octupleC.mpPtr, x.mpPtr);
            return octupleC;
        }
        /// <summary>Computes the cos integral of$z$.</summary>	
        public static OctupleC cos_integral(dynamic x)
        {
            return oflintc.cos_integral(ocplx.t( x));
        }
        /// <summary>Computes the hyperbolic sine integral of$z$.</summary>	
        public static OctupleC sinh_integral(OctupleC x)
        {
            OctupleC octupleC = new OctupleC();
            oflintc.Lib_OCplx_Acb_SinhIntegral(octupleC.mpPtr, x.mpPtr);
            return octupleC;
        }
        /// <summary>Computes the hyperbolic sine integral of$z$.</summary>	
        public static OctupleC sinh_integral(dynamic x)
        {
            return oflintc.sinh_integral(ocplx.t( x));
        }
        /// <summary>Computes the hyperbolic cosine integral of$z$.</summary>	
        public static OctupleC cosh_integral(OctupleC x)
        {
            OctupleC octupleC = new OctupleC();
            oflintc.Lib_OCplx_Acb_CoshIntegral(octupleC.mpPtr, x.mpPtr);
            return octupleC;
        }
        /// <summary>Computes the hyperbolic cosine integral of$z$.</summary>	
        public static OctupleC cosh_integral(dynamic x)
        {
            return oflintc.cosh_integral(ocplx.t( x));
        }
        /// <summary>Computes the logarithmic integral of$z$, $ 	operatorname{li}(z)= 	int_0^z frac{dt}{log( t)}$.</summary>	
        public static OctupleC log_integral(OctupleC x)
        {
            OctupleC octupleC = new OctupleC();
            oflintc.Lib_OCplx_Acb_LogIntegral(octupleC.mpPtr, x.mpPtr);
            return octupleC;
        }
    }
}
