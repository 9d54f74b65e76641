/*
 * Exposes Fresnel sine and cosine integrals, the ndens and ndis functions, and the generalized and
 * Ei exponential integrals as static methods that return System.Numerics.Complex, backed by native
 * entry points. Each Complex overload follows the same sequence: it initializes the
 * arbitrary-precision layer, builds an empty result fcplx_t plus one fcplx_t per argument, passes
 * their native pointers to the library, and copies the result's real and imaginary parts into a
 * new Complex. Each dynamic overload first converts its argument with dcplx.t and then forwards to
 * the Complex version.
 */
using System.Numerics;
using static FixedPrecNet.dcplx;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflintc
    {
        /// <summary>
        /// Native entry points take the result pointer first and the input pointers after it, using
        /// the Cdecl convention. Their int return values are not read by any method below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_FresnelS(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_FresnelC(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Ndens(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Ndis(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_ExpIntegralE(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_ExpIntegralEi(System.IntPtr res, System.IntPtr x1);
        /// <summary>
        /// Converts the argument with dcplx.t and forwards it to the faddeeva overload that takes
        /// the converted value.
        /// </summary>
        public static Complex faddeeva(dynamic x)
        {
            return faddeeva(FixedPrecNet.dcplx.t(x));
        }

        public static Complex fresnel_s(Complex x)
        {
            // Runs before any fcplx_t is built so that the arbitrary-precision layer is ready when
            // the native objects are allocated.
            ArbPrec.Init();            
            fcplx_t z = new fcplx_t();
            fcplx_t xz = new fcplx_t(x);
            // The empty z is passed as the output, and xz holds the input converted from x.
            Lib_FCplx_Acb_FresnelS(z.mpPtr, xz.mpPtr);
            // Only the real and imaginary parts are copied out, so the result has the precision of
            // Complex's doubles.
            return new Complex(z.real, z.imag);
        }
        /// <summary>
        /// Lets callers pass any value that dcplx.t can convert, such as an integer or a double,
        /// instead of building a Complex first.
        /// </summary>
        public static Complex fresnel_s(dynamic x)
        {
			return fresnel_s(FixedPrecNet.dcplx.t(x));
		}

        public static Complex fresnel_c(Complex x)
        {
            ArbPrec.Init();            
            fcplx_t z = new fcplx_t();
            fcplx_t xz = new fcplx_t(x);
            Lib_FCplx_Acb_FresnelC(z.mpPtr, xz.mpPtr);
            return new Complex(z.real, z.imag);
        }
        public static Complex fresnel_c(dynamic x)
        {
			return fresnel_c(FixedPrecNet.dcplx.t(x));
		}

        public static Complex ndens(Complex x)
        {
            ArbPrec.Init();            
            fcplx_t z = new fcplx_t();
            fcplx_t xz = new fcplx_t(x);
            Lib_FCplx_Acb_Ndens(z.mpPtr, xz.mpPtr);
            return new Complex(z.real, z.imag);
        }
        public static Complex ndens(dynamic x)
        {
			return ndens(FixedPrecNet.dcplx.t(x));
		}

        public static Complex ndis(Complex x)
        {
            ArbPrec.Init();            
            fcplx_t z = new fcplx_t();
            fcplx_t xz = new fcplx_t(x);
            Lib_FCplx_Acb_Ndis(z.mpPtr, xz.mpPtr);
            return new Complex(z.real, z.imag);
        }
        public static Complex ndis(dynamic x)
        {
			return ndis(FixedPrecNet.dcplx.t(x));
		}

        public static Complex exp_integral_en(Complex s, Complex z)
        {
            ArbPrec.Init();            
            fcplx_t res = new fcplx_t();
            fcplx_t ss = new fcplx_t(s);
            fcplx_t zz = new fcplx_t(z);
            // The order s is passed before the argument z, matching E_s(z).
            Lib_FCplx_Acb_ExpIntegralE(res.mpPtr, ss.mpPtr, zz.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex exp_integral_en(dynamic s, dynamic z)
        {
            return exp_integral_en(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z));
        }

        /// <summary>
        /// Uses the identity E1(z) = E_s(z) with s fixed at 1, so E1 gets the same native path and
        /// precision as exp_integral_en.
        /// </summary>
        public static Complex exp_integral_e1(Complex z)
        {
            return exp_integral_en(FixedPrecNet.dcplx.t(1), z);
        }
        public static Complex exp_integral_e1(dynamic z)
        {
			return exp_integral_e1(FixedPrecNet.dcplx.t(z));
		}

        public static Complex exp_integral_ei(Complex x)
        {
            ArbPrec.Init();            
            fcplx_t z = new fcplx_t();
            fcplx_t xz = new fcplx_t(x);
            Lib_FCplx_Acb_ExpIntegralEi(z.mpPtr, xz.mpPtr);
            return new Complex(z.real, z.imag);
        }    } // end dflintc
} // end ArbPrecNet
