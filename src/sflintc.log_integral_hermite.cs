using System; // for Int64, UInt64, Boolean, String
using System.Collections.Generic; // for static List<string>
using System.Linq; // for static string.Join
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
		// Sinh_integral (complex)

        [System.Runtime.InteropServices.DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_SinhIntegral", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_SinhIntegral(IntPtr res, IntPtr x);

        public static SingleC cos_integral(dynamic x)
        {
            return sflintc.cos_integral(scplx.t(x));
        }

        public static SingleC sinh_integral(SingleC x)
        {
            SingleC res = new SingleC();
            // The int status is discarded here and in each wrapper below, so only res reaches the
            // caller.
            Lib_SCplx_Acb_SinhIntegral(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static SingleC sinh_integral(dynamic x)
        {
            return sflintc.sinh_integral(scplx.t(x));
        }


		// Cosh_integral (complex)

        [System.Runtime.InteropServices.DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_CoshIntegral", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_CoshIntegral(IntPtr res, IntPtr x);

        public static SingleC cosh_integral(SingleC x)
        {
            SingleC res = new SingleC();
            // Chi has a logarithmic singularity at zero. No check is made before the native call.
            Lib_SCplx_Acb_CoshIntegral(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static SingleC cosh_integral(dynamic x)
        {
            return sflintc.cosh_integral(scplx.t(x));
        }


		// Log_integral (complex)

        [System.Runtime.InteropServices.DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_LogIntegral", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_LogIntegral(IntPtr res, IntPtr x);

        public static SingleC log_integral(SingleC x)
        {
            SingleC res = new SingleC();
            // li has a logarithmic singularity at x = 1. It is not screened on this side.
            Lib_SCplx_Acb_LogIntegral(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static SingleC log_integral(dynamic x)
        {
            return sflintc.log_integral(scplx.t(x));
        }


		// Log_integral_offset (complex)

        [System.Runtime.InteropServices.DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_LogIntegralOffset", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_LogIntegralOffset(IntPtr res, IntPtr x);

        public static SingleC log_integral_offset(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_LogIntegralOffset(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static SingleC log_integral_offset(dynamic x)
        {
            return sflintc.log_integral_offset(scplx.t(x));
        }


		// Hermite_H (complex)

        [System.Runtime.InteropServices.DllImportAttribute("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_HermiteH", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_HermiteH(IntPtr res, IntPtr n, IntPtr x);

        /* Hermite's polynomials Hₙ(x).
*/
        public static SingleC hermite_h(SingleC n, SingleC x)
        {
            SingleC res = new SingleC();
            // n is a SingleC, so a non-integer degree reaches the native routine unchanged. n must
            // come before x.
            Lib_SCplx_Acb_HermiteH(res.mpPtr, n.mpPtr, x.mpPtr);
            return (res);
        }

        public static SingleC hermite_h(dynamic n, dynamic x)
        {
            return sflintc.hermite_h(scplx.t(n), scplx.t(x));
        }


		// Hermite_He (complex)

        public static SingleC hermite_he(SingleC n, SingleC x)
        {
            // He_n(x) = 2^(-n/2) H_n(x/sqrt 2). For n = 2, H_2(y) = 4y^2 - 2 gives 2x^2 - 2 at y =
            // x/sqrt 2, and halving that gives x^2 - 1. The cast to object sends 2 through the
            // object overload of sqrt.
            return sflintc.exp2(-n / 2f) * sflintc.hermite_h(n, x / sflintc.sqrt((object)2));
        }

        public static SingleC hermite_he(dynamic n, dynamic x)
        {
            return sflintc.hermite_he(scplx.t(n), scplx.t(x));
        }

    }
}
