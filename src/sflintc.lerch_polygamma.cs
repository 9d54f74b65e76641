using System;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        #region LerchZeta
        // Computes the Hurwitz-Lerch zeta function, generalizing both the Hurwitz zeta function and the polylogarithm.
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_LerchZeta(System.IntPtr res, System.IntPtr lambda1, System.IntPtr alpha, System.IntPtr s);

        public static SingleC lerch_phi(dynamic s, dynamic z, dynamic a)
        {
            return lerch_phi(scplx.t(s), scplx.t(z), scplx.t(a));
        }

        // Computes the Hurwitz-Lerch zeta function.
        public static SingleC lerch_zeta(SingleC lambda1, SingleC alpha, SingleC s)
        {
            // A fresh result is allocated first because the native routine writes its output into
            // the memory behind the first pointer.
            var result = new SingleC();
            // Arguments go in the order the native signature declares them (result, lambda1,
            // alpha, s), so swapping them silently computes a different value.
            Lib_SCplx_Acb_LerchZeta(result.mpPtr, lambda1.mpPtr, alpha.mpPtr, s.mpPtr);
            return result;
        }

        public static SingleC lerch_zeta(dynamic lambda1, dynamic alpha, dynamic s)
        {
            // Because the arguments are dynamic, each scplx.t call is bound at run time, so the
            // SingleC overload is chosen only after conversion.
            return lerch_zeta(scplx.t(lambda1), scplx.t(alpha), scplx.t(s));
        }
        #endregion

        #region Polygamma
        // Computes the polygamma function.
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Polygamma(System.IntPtr res, System.IntPtr s, System.IntPtr z);

        public static SingleC polygamma(dynamic s, dynamic z)
        {
            // The overload is resolved at run time once both values are converted; s selects the
            // polygamma order and z is the point.
            return polygamma(scplx.t(s), scplx.t(z));
        }

        // Calculates the polygamma function.
        public static SingleC polygamma(SingleC s, SingleC z)
        {
            var result = new SingleC();
            // The native routine writes into result, so it must not share memory with s or z.
            Lib_SCplx_Acb_Polygamma(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }
        #endregion

        #region Trigamma
        // Computes the trigamma function of x, defined as ψ1(x)= 
        //   dψ(x)/dx where ψ(x) is the digamma function.
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Trigamma(System.IntPtr res, System.IntPtr x);

        public static SingleC trigamma(dynamic x)
        {
            // Conversion happens before dispatch, so any type scplx.t accepts can be passed.
            return trigamma(scplx.t(x));
        }

        // Calculates the first derivative of the digamma function.
        public static SingleC trigamma(SingleC x)
        {
            var result = new SingleC();
            // The native status code is discarded, and the caller receives only the value written
            // into result.
            Lib_SCplx_Acb_Trigamma(result.mpPtr, x.mpPtr);
            return result;
        }
        #endregion

        #region Digamma
        // Computes the digamma function , i.e. the logarithmic derivative of the gamma function.
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Digamma(System.IntPtr res, System.IntPtr x);

        public static SingleC digamma(dynamic x)
        {
            // Conversion happens before dispatch, so any type scplx.t accepts can be passed.
            return digamma(scplx.t(x));
        }

        // Calculates the digamma function. 

        public static SingleC digamma(SingleC x)
        {
            var result = new SingleC();
            Lib_SCplx_Acb_Digamma(result.mpPtr, x.mpPtr);
            return result;
        }
        #endregion

        #region Polylog
        // Computes the polylogarithm Li s (z)
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Polylog(System.IntPtr res, System.IntPtr s, System.IntPtr z);

        // Calculates the polylogarithm function.
        public static SingleC polylog(SingleC s, SingleC z)
        {
            var result = new SingleC();
            // Order is s first, then z, matching Li_s(z).
            Lib_SCplx_Acb_Polylog(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }
        #endregion

    }
}
