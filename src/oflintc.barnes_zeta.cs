/*
 * Exposes Barnes G, its logarithm, hyperfactorial, superfactorial, zeta, zeta minus one and a xi
 * function as static methods on OctupleC values, each backed by a native export. Each typed
 * wrapper creates a fresh result and passes the native routine two pointers: the result's mpPtr as
 * the output and the argument's mpPtr as the input. It then returns that result. The object
 * overloads first turn their argument into an OctupleC through ocplx.t and then call the typed
 * overload.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        /// <summary>
        /// Cdecl has to match how the native library exports these functions; each one takes the
        /// output pointer first and the input pointer second.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_BarnesG(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_LogBarnesG(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Hyperfactorial(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Superfactorial(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Zeta(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Zetam1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_DirichletXi(IntPtr res, IntPtr tau);

        public static OctupleC harmonic2(object z, object r)
        {
            // The dynamic cast makes ocplx.t choose its overload from each argument's runtime
            // type, so an argument type with no matching overload fails at run time with a binder
            // exception.
            return harmonic2(ocplx.t((dynamic)z), ocplx.t((dynamic)r));
        }

        public static OctupleC barnes_g(OctupleC x)
        {
            // A new OctupleC is made for each call, so the value written by the native routine
            // lands in a separate object from x.
            OctupleC ret = new OctupleC();
            Lib_OCplx_Acb_BarnesG(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static OctupleC barnes_g(object x)
        {
            return barnes_g(ocplx.t((dynamic)x));
        }

        public static OctupleC logbarnes_g(OctupleC x)
        {
            OctupleC ret = new OctupleC();
            Lib_OCplx_Acb_LogBarnesG(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static OctupleC logbarnes_g(object x)
        {
            return logbarnes_g(ocplx.t((dynamic)x));
        }

        public static OctupleC hyperfactorial(OctupleC x)
        {
            OctupleC ret = new OctupleC();
            Lib_OCplx_Acb_Hyperfactorial(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static OctupleC hyperfactorial(object x)
        {
            return hyperfactorial(ocplx.t((dynamic)x));
        }

        public static OctupleC superfactorial(OctupleC x)
        {
            OctupleC ret = new OctupleC();
            Lib_OCplx_Acb_Superfactorial(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static OctupleC superfactorial(object x)
        {
            return superfactorial(ocplx.t((dynamic)x));
        }

        public static OctupleC zeta(OctupleC x)
        {
            OctupleC ret = new OctupleC();
            Lib_OCplx_Acb_Zeta(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static OctupleC zeta(object x)
        {
            return zeta(ocplx.t((dynamic)x));
        }

        public static OctupleC zetam1(OctupleC x)
        {
            OctupleC ret = new OctupleC();
            // Zetam1 fills ret the same way zeta does, from the same single input pointer.
            Lib_OCplx_Acb_Zetam1(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static OctupleC zetam1(object x)
        {
            return zetam1(ocplx.t((dynamic)x));
        }

        public static OctupleC riemann_xi(OctupleC tau)
        {
            OctupleC ret = new OctupleC();
            // The xi routine writes into ret, with tau as its only input.
            Lib_OCplx_Acb_DirichletXi(ret.mpPtr, tau.mpPtr);
            return ret;
        }
    }
}
