/*
 * Provides complex special functions on OctupleC values. These are the hypergeometric 2F1 and its
 * regularized form, Chebyshev T and U, spherical Bessel functions and their derivatives, pcfw, and
 * spherical_y. Some methods call the native library directly: they create a new OctupleC, hand its
 * mpPtr to the native routine as the destination, pass the operands' mpPtr values after it, and
 * return that object. The other methods delegate to aflintc helpers. Each dynamic overload passes
 * every argument through t with typeof(ocplx) and forwards to the OctupleC overload of the same
 * name.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc 
    {	
		/// <summary>
		/// Every native entry point here takes the destination pointer first, followed by the input
		/// pointers. The wrappers in this class discard the returned int.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
      
		/// <summary>
		/// The argument layout matches the entry above; hyperg_2f1r calls this one.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);
      
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);
      
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_ChebyshevU(IntPtr res, IntPtr n, IntPtr x);
      

        /// <summary>
        /// Wraps aflintc.pcfw in the cb1SArbC2S delegate and gives it, with both operands, to
        /// aflintc.OCplxViaArbCS2, which produces the result.
        /// </summary>
        public static OctupleC pcfw(OctupleC a, OctupleC x)
            => aflintc.OCplxViaArbCS2(new cb1SArbC2S(aflintc.pcfw), a, x);
        public static OctupleC pcfw(dynamic a, dynamic x)
        {
            return pcfw(t(typeof(ocplx), a), t(typeof(ocplx), x));
        }
        public static OctupleC hyperg_2f1(OctupleC a, OctupleC b, OctupleC c, OctupleC x)
        {
            // RES must exist before the native call so that its mpPtr is a valid place for the
            // result to be written.
            OctupleC RES = new OctupleC();
            Lib_OCplx_Acb_Hypgeom2F1(RES.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr);
            return RES;
        }
        public static OctupleC hyperg_2f1(dynamic a, dynamic b, dynamic c, dynamic x)
        {
            return hyperg_2f1(t(typeof(ocplx), a), t(typeof(ocplx), b), t(typeof(ocplx), c), t(typeof(ocplx), x));
        }
        public static OctupleC hyperg_2f1r(OctupleC a, OctupleC b, OctupleC c, OctupleC x)
        {
            // This follows the same allocate, call and return steps as hyperg_2f1, but uses the
            // regularized native entry.
            OctupleC RES = new OctupleC();
            Lib_OCplx_Acb_Hypgeom2F1r(RES.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr);
            return RES;
        }
        public static OctupleC hyperg_2f1r(dynamic a, dynamic b, dynamic c, dynamic x)
        {
            return hyperg_2f1r(t(typeof(ocplx), a), t(typeof(ocplx), b), t(typeof(ocplx), c), t(typeof(ocplx), x));
        }
        public static OctupleC chebyshev_t(OctupleC n, OctupleC x)
        {
            // n is an OctupleC rather than an integer, so the degree reaches the native routine as
            // a complex value.
            OctupleC RES = new OctupleC();
            Lib_OCplx_Acb_ChebyshevT(RES.mpPtr, n.mpPtr, x.mpPtr);
            return RES;
        }
        public static OctupleC chebyshev_t(dynamic n, dynamic x)
        {
            return chebyshev_t(t(typeof(ocplx), n), t(typeof(ocplx), x));
        }
        public static OctupleC chebyshev_u(OctupleC n, OctupleC x)
        {
            OctupleC RES = new OctupleC();
            Lib_OCplx_Acb_ChebyshevU(RES.mpPtr, n.mpPtr, x.mpPtr);
            return RES;
        }
        /// <summary>
        /// The scaled flag goes unchanged, with n and x, to aflintc.OCplxViaArbCS2Bool1 along with
        /// aflintc.sph_bessel_jn. The other five sph_bessel methods below differ only in the
        /// aflintc routine they pass.
        /// </summary>
        public static OctupleC sph_bessel_jn(OctupleC n, OctupleC x, bool scaled = false)
            => aflintc.OCplxViaArbCS2Bool1(aflintc.sph_bessel_jn, n, x, scaled);
        /// <summary>
        /// scaled also defaults to false here, so omitting it behaves the same as in the OctupleC
        /// overload.
        /// </summary>
        public static OctupleC sph_bessel_jn(dynamic n, dynamic x, bool scaled = false)
            => sph_bessel_jn(t(typeof(ocplx), n), t(typeof(ocplx), x), scaled);
        public static OctupleC sph_bessel_yn(OctupleC n, OctupleC x, bool scaled = false)
            => aflintc.OCplxViaArbCS2Bool1(aflintc.sph_bessel_yn, n, x, scaled);
        public static OctupleC sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
            => sph_bessel_yn(t(typeof(ocplx), n), t(typeof(ocplx), x), scaled);
        public static OctupleC sph_bessel_in(OctupleC n, OctupleC x, bool scaled = false)
            => aflintc.OCplxViaArbCS2Bool1(aflintc.sph_bessel_in, n, x, scaled);
        public static OctupleC sph_bessel_in(dynamic n, dynamic x, bool scaled = false)
            => sph_bessel_in(t(typeof(ocplx), n), t(typeof(ocplx), x), scaled);
        public static OctupleC sph_bessel_kn(OctupleC n, OctupleC x, bool scaled = false)
            => aflintc.OCplxViaArbCS2Bool1(aflintc.sph_bessel_kn, n, x, scaled);
        public static OctupleC sph_bessel_kn(dynamic n, dynamic x, bool scaled = false)
            => sph_bessel_kn(t(typeof(ocplx), n), t(typeof(ocplx), x), scaled);
        public static OctupleC sph_bessel_jn_prime(OctupleC n, OctupleC x, bool scaled = false)
            => aflintc.OCplxViaArbCS2Bool1(aflintc.sph_bessel_jn_prime, n, x, scaled);
        public static OctupleC sph_bessel_jn_prime(dynamic n, dynamic x, bool scaled = false)
            => sph_bessel_jn_prime(t(typeof(ocplx), n), t(typeof(ocplx), x), scaled);
        public static OctupleC sph_bessel_yn_prime(OctupleC n, OctupleC x, bool scaled = false)
            => aflintc.OCplxViaArbCS2Bool1(aflintc.sph_bessel_yn_prime, n, x, scaled);
        public static OctupleC sph_bessel_yn_prime(dynamic n, dynamic x, bool scaled = false)
            => sph_bessel_yn_prime(t(typeof(ocplx), n), t(typeof(ocplx), x), scaled);
        public static OctupleC spherical_y(OctupleC n, OctupleC m, OctupleC theta, OctupleC phi)
        {
            // Allocates RES first, then passes the four operand pointers to the native routine in
            // the order n, m, theta, phi.
            OctupleC RES = new OctupleC();
            Lib_OCplx_Acb_SphericalY(RES.mpPtr, n.mpPtr, m.mpPtr, theta.mpPtr, phi.mpPtr);
            return RES;
        }
    }
}
