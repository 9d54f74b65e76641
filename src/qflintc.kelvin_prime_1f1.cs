/*
 * Provides Kelvin-function derivatives and the hypergeometric 1F1 on QuadrupleC values. Each
 * derivative has a QuadrupleC overload and a dynamic overload. The QuadrupleC overload wraps the
 * matching aflintc method in a cb1SArbC2SBool delegate and passes it, the two arguments and the
 * scaled flag to aflintc.QCplxViaArbCS2Bool1. The dynamic overload passes each argument through t
 * with typeof(qcplx) and then calls the QuadrupleC overload. hyperg_1f1 calls the native library
 * directly.
 */
using System;

using static System.Runtime.InteropServices.CallingConvention;
using System.Runtime.InteropServices;

using FixedPrecNet;


namespace ArbPrecNet {
    public partial class qflintc {

        /// <summary>
        /// Cdecl native entry point. It takes the result pointer first and the a, b and x pointers
        /// after it, and hyperg_1f1 reads its value from the result pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint= "Lib_QCplx_Acb_Hypgeom1F1", CallingConvention = Cdecl)]
        internal static extern Int32           
          Lib_QCplx_Acb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);



        public static QuadrupleC kelvin_kei(dynamic v, dynamic x, 
          Boolean scaled=false) {
            // Both arguments are converted with the same target type, and scaled is passed on
            // unchanged.
            return kelvin_kei(t(typeof(qcplx),v),
               t(typeof(qcplx),x), scaled);
        }

        public static QuadrupleC kelvin_ber_prime(QuadrupleC v, 
          QuadrupleC x, Boolean scaled=false) {
            return aflintc.QCplxViaArbCS2Bool1
              (new cb1SArbC2SBool(aflintc.kelvin_ber_prime),v,x, scaled);
        }
        public static QuadrupleC kelvin_ber_prime(dynamic v, 
          dynamic x, Boolean scaled=false) {
            return kelvin_ber_prime(t(typeof(qcplx),v),
               t(typeof(qcplx),x), scaled);
        }

        public static QuadrupleC kelvin_bei_prime(QuadrupleC v, 
          QuadrupleC x, Boolean scaled=false) {
            return aflintc.QCplxViaArbCS2Bool1
              (new cb1SArbC2SBool(aflintc.kelvin_bei_prime),v,x, scaled);
        }
        public static QuadrupleC kelvin_bei_prime(dynamic v, 
          dynamic x, Boolean scaled=false) {
            return kelvin_bei_prime(t(typeof(qcplx),v),
               t(typeof(qcplx),x), scaled);
        }

        public static QuadrupleC kelvin_ker_prime(QuadrupleC v, 
          QuadrupleC x, Boolean scaled=false) {
            return aflintc.QCplxViaArbCS2Bool1
              (new cb1SArbC2SBool(aflintc.kelvin_ker_prime),v,x, scaled);
        }
        public static QuadrupleC kelvin_ker_prime(dynamic v, 
          dynamic x, Boolean scaled=false) {
            return kelvin_ker_prime(t(typeof(qcplx),v),
               t(typeof(qcplx),x), scaled);
        }

        public static QuadrupleC kelvin_kei_prime(QuadrupleC v, 
          QuadrupleC x, Boolean scaled=false) {
            return aflintc.QCplxViaArbCS2Bool1
              (new cb1SArbC2SBool(aflintc.kelvin_kei_prime),v,x, scaled);
        }
        public static QuadrupleC kelvin_kei_prime(dynamic v, 
          dynamic x, Boolean scaled=false) {
            return kelvin_kei_prime(t(typeof(qcplx),v),
               t(typeof(qcplx),x), scaled);
        }
        public static QuadrupleC hyperg_1f1(
          QuadrupleC a,
          QuadrupleC b,
          QuadrupleC x
        ) {
          // rv is created before the call so that its mpPtr can serve as the result target that
          // the native call fills in place.
          var rv = new QuadrupleC();
          Lib_QCplx_Acb_Hypgeom1F1(rv.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
          return rv;
        }

    }
}
