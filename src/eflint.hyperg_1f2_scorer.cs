/*
 * Exposes the hypergeometric 1F2 function (plain and regularized) and the Airy Gi and Hi functions
 * as static members of the partial eflint class. The Extended overloads of 1F2 allocate a fresh
 * result and hand its pointer, with the inputs' pointers, to native routines. Object overloads
 * convert each argument with a dynamic ereal.t call, then forward to the Extended overload. Airy
 * wrappers pass the matching aflint function and x to ERealViaArbS1.
 */
using System;
using System.Runtime.InteropServices;
using static ArbPrecNet.aflint;

namespace ArbPrecNet
{
    public partial class eflint
    {
        /// <summary>
        /// Cdecl native entry points; res is the destination pointer, and the wrappers pass a1, b1,
        /// b2 and x in this same order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Hypgeom1F2r(IntPtr res,IntPtr  a1,IntPtr b1,IntPtr b2, IntPtr x);

        /// <summary>
        /// Accepts any numeric type. The dynamic cast picks the ereal.t overload from the
        /// argument's runtime type, so an unsupported type fails at run time rather than compile
        /// time.
        /// </summary>
        public static FixedPrecNet.Extended ibeta_prime(Object a, Object b, Object x)
        {
            return ibeta_prime(FixedPrecNet.ereal.t((dynamic)a), FixedPrecNet.ereal.t((dynamic)b), FixedPrecNet.ereal.t((dynamic)x));
        }

        // Hypergeometric 1F2

        public static FixedPrecNet.Extended hyperg_1f2(FixedPrecNet.Extended a1,FixedPrecNet.Extended b1,FixedPrecNet.Extended b2,FixedPrecNet.Extended x)
        {
            // The result is created first so its mpPtr exists for the native routine to write
            // into.
            FixedPrecNet.Extended result = new FixedPrecNet.Extended();
            Lib_XReal_Arb_Hypgeom1F2(result.mpPtr, a1.mpPtr, b1.mpPtr, b2.mpPtr, x.mpPtr);
            return result;
        }
        public static FixedPrecNet.Extended hyperg_1f2(object a1, object b1, object b2, object x)
        {
            // Conversion happens per argument at run time, so the arguments may be of different
            // numeric types.
            return hyperg_1f2(FixedPrecNet.ereal.t((dynamic)a1), FixedPrecNet.ereal.t((dynamic)b1), FixedPrecNet.ereal.t((dynamic)b2), FixedPrecNet.ereal.t((dynamic)x));
        }

        // Regularized Hypergeometric 1F2

        public static FixedPrecNet.Extended hyperg_1f2r(FixedPrecNet.Extended a1, FixedPrecNet.Extended b1, FixedPrecNet.Extended b2, FixedPrecNet.Extended x)
        {
            // Same pattern as hyperg_1f2, but calls the regularized native routine.
            FixedPrecNet.Extended result = new FixedPrecNet.Extended();
            Lib_XReal_Arb_Hypgeom1F2r(result.mpPtr, a1.mpPtr, b1.mpPtr, b2.mpPtr, x.mpPtr);
            return result;
        }
        public static FixedPrecNet.Extended hyperg_1f2r(object a1, object b1, object b2, object x) 
        {
            return hyperg_1f2r(FixedPrecNet.ereal.t((dynamic)a1), FixedPrecNet.ereal.t((dynamic)b1), FixedPrecNet.ereal.t((dynamic)b2), FixedPrecNet.ereal.t((dynamic)x));
        }

        // Airy GI

        public static FixedPrecNet.Extended airy_gi(FixedPrecNet.Extended x)
        {
            // aflint.airy_gi is passed as a method group, not called here.
            return ERealViaArbS1(aflint.airy_gi, x);
        }
        public static FixedPrecNet.Extended airy_gi(Object x)
        {
            return airy_gi(FixedPrecNet.ereal.t((dynamic)x));
        }

        // Airy HI
        public static FixedPrecNet.Extended airy_hi(FixedPrecNet.Extended x)
        {
            // Only an Extended overload exists for airy_hi, so other numeric types must be
            // converted by the caller.
            return ERealViaArbS1(aflint.airy_hi, x);
        }
    }
}
