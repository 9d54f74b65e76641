/*
 * Computes complex confluent hypergeometric and gamma-related values at OctupleC precision by
 * calling native routines. Each typed method creates a new OctupleC, passes its native pointer as
 * the output slot with the inputs' pointers, and returns that object once the native call has
 * written into it. Each object overload converts every argument through ocplx.t and forwards to
 * the typed method.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc {
        // === C Library Interface for Confluent Hypergeometric Functions ===

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_GammaQ(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// The inputs are only read through their pointers, and the result goes to a fresh object,
        /// so a caller's values are never overwritten by this call.
        /// </summary>
        public static OctupleC hyperg_1f1(OctupleC a, OctupleC b, OctupleC x) {
            OctupleC c = new OctupleC();
            Lib_OCplx_Acb_Hypgeom1F1(c.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return c;
        }

        /// <summary>
        /// The dynamic casts defer the choice of ocplx.t overload to run time, based on each
        /// argument's actual type; a type with no matching overload fails at run time, not at
        /// compile time.
        /// </summary>
        public static OctupleC hyperg_1f1(object a, object b, object x) {
            return hyperg_1f1(ocplx.t((dynamic)a), ocplx.t((dynamic)b), ocplx.t((dynamic)x));
        }

        public static OctupleC hyperg_1f1r(OctupleC a, OctupleC b, OctupleC x) {
            OctupleC c = new OctupleC();
            Lib_OCplx_Acb_Hypgeom1F1r(c.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);

            return c;
        }

        public static OctupleC hyperg_1f1r(object a, object b, object x) {
            return hyperg_1f1r(ocplx.t((dynamic)a), ocplx.t((dynamic)b), ocplx.t((dynamic)x));
        }


        /// <summary>
        /// Uses the same output-first pointer order as the other wrappers, so the native routine
        /// fills c before c is returned.
        /// </summary>
        public static OctupleC hyperg_u(OctupleC a, OctupleC b, OctupleC x) {
            OctupleC c = new OctupleC();
            Lib_OCplx_Acb_HypgeomU(c.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);

            return c;
        }

        public static OctupleC hyperg_u(object a, object b, object x) {
            return hyperg_u(ocplx.t((dynamic)a), ocplx.t((dynamic)b), ocplx.t((dynamic)x));
        }

        /// <summary>
        /// s is passed before z, in the order the native declaration lists them, and result is the
        /// output slot.
        /// </summary>
        public static OctupleC gamma_upper(OctupleC s, OctupleC z) {
            OctupleC result = new OctupleC();
            Lib_OCplx_Acb_GammaUpper(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }

        public static OctupleC gamma_upper(object s, object z) {
            return gamma_upper(ocplx.t((dynamic)s), ocplx.t((dynamic)z));
        }

        /// <summary>
        /// Unlike the other functions here, this one has only the typed OctupleC form, so callers
        /// must convert arguments themselves.
        /// </summary>
        public static OctupleC gamma_q(OctupleC s, OctupleC z) {
            OctupleC result = new OctupleC();
            Lib_OCplx_Acb_GammaQ(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }

    }
}
