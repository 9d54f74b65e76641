/*
 * Evaluates the confluent hypergeometric 1F1, its regularized form, Tricomi U and Hermite
 * polynomials on Mpfr values. Each Mpfr overload except hermite_he creates a new result Mpfr,
 * passes its pointer and the argument pointers to a native routine, and returns it. The dynamic
 * overloads pass each argument through t and delegate to the Mpfr overload. hermite_he is computed
 * from hermite_h rather than from its own native call.
 */
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflint
    {
        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll",CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_HermiteH(IntPtr res, IntPtr n, IntPtr x);

        public static Mpfr hyperg_1f1(Mpfr a, Mpfr b, Mpfr x)
        {
            // The native routine writes into this freshly created value, so each call returns a
            // separate result object.
            Mpfr rv = new Mpfr();
            Lib_Mpfr_Arb_Hypgeom1F1(rv.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return rv;
        }
        
        public static Mpfr hyperg_1f1(dynamic a, dynamic b, dynamic x)
            => mflint.hyperg_1f1(t(a), t(b), t(x));

        public static Mpfr hyperg_1f1r(Mpfr a, Mpfr b, Mpfr x)
        {
            Mpfr rv = new Mpfr();
            Lib_Mpfr_Arb_Hypgeom1F1r(rv.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return rv;
        }
        public static Mpfr hyperg_1f1r(dynamic a, dynamic b, dynamic x)
            => mflint.hyperg_1f1r(t(a), t(b), t(x));
        public static Mpfr hyperg_u(Mpfr a, Mpfr b, Mpfr x)
        {
            Mpfr rv = new Mpfr();
            Lib_Mpfr_Arb_HypgeomU(rv.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return rv;
        }
        public static Mpfr hyperg_u(dynamic a, dynamic b, dynamic x)
            => mflint.hyperg_u(t(a), t(b), t(x));

        public static Mpfr hermite_h(Mpfr n, Mpfr x)
        {
            Mpfr rv = new Mpfr();
            Lib_Mpfr_Arb_HermiteH(rv.mpPtr, n.mpPtr, x.mpPtr);
            return rv;
        }
        public static Mpfr hermite_h(dynamic n, dynamic x)
            => mflint.hermite_h(t(n), t(x));


        public static Mpfr hermite_he(Mpfr n, Mpfr x)
        {
            // Applies He_n(x) = 2^(-n/2) H_n(x/√2); for n=2, H_2(y)=4y²−2 gives 2x²−2 at y=x/√2,
            // and halving that gives x²−1.
            return exp2(-n / 2) * hermite_h(n, x / sqrt(2));
        }
        /// <summary>
        /// Unlike the other dynamic overloads, these arguments are converted with mreal.t.
        /// </summary>
        public static Mpfr hermite_he(dynamic n, dynamic x)
            => mflint.hermite_he(mreal.t(n), mreal.t(x));
    }
}
