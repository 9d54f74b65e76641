/*
 * Provides real-valued special functions and integer-indexed values as Extended numbers, using
 * three routes. The integer and 0F1 methods create an empty Extended and pass its mpPtr to a
 * native Arb entry point that writes the result into it. The Dirichlet methods call the complex
 * versions in eflintc and keep only the real part. bessel_jv hands the work to an aflint helper,
 * and each dynamic overload converts its arguments with ereal.t and calls again.
 */
using System;
using System.Numerics;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class eflint
    {
        /// <summary>
        /// Each import takes the destination pointer first, followed by the inputs, and uses the
        /// Cdecl calling convention.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Bell_ui", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_XReal_Arb_Bell_ui(IntPtr res, Int32 n);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Partitions_ui", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_XReal_Arb_Partitions_ui(IntPtr res, Int32 n);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Primorial_ui", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_XReal_Arb_Primorial_ui(IntPtr res, Int32 n);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Hypgeom0F1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_XReal_Arb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Hypgeom0F1r", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_XReal_Arb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);
    
        public static Extended dirichlet_eta(dynamic x)
        {
            // ereal.t converts the dynamic argument, and the call is then resolved again on the
            // converted value.
            return dirichlet_eta(ereal.t(x));
        }

        public static Extended dirichlet_etam1(Extended x)
        {
            // x is cast to object for the eflintc call, and any imaginary part of the complex
            // result is dropped.
            return eflintc.dirichlet_etam1((object)x).real;
        }

        public static Extended dirichlet_etam1(dynamic x)
        {
            return dirichlet_etam1(ereal.t(x));
        }

        public static Extended dirichlet_beta(Extended x)
        {
            return eflintc.dirichlet_beta((object)x).real;
        }

        public static Extended dirichlet_beta(dynamic x)
        {
            return dirichlet_beta(ereal.t(x));
        }

        public static Extended dirichlet_lambda(Extended x)
        {
            return eflintc.dirichlet_lambda((object)x).real;
        }

        public static Extended dirichlet_lambda(dynamic x)
        {
            return dirichlet_lambda(ereal.t(x));
        }

        public static Extended bell(Int32 n)
        {
            // The new Extended is the output buffer the native call fills through mpPtr.
            Extended res = new Extended();
            // The Int32 the native call returns is not read here.
            Lib_XReal_Arb_Bell_ui(res.mpPtr, n);
            return res;
        }

        public static Extended partitions(Int32 n)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Partitions_ui(res.mpPtr, n);
            return res;
        }

        public static Extended primorial(Int32 n)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Primorial_ui(res.mpPtr, n);
            return res;
        }

        public static Extended hyperg_0f1(Extended a, Extended x)
        {
            Extended res = new Extended();
            // a and x are passed only as pointers, and res is a separate object, so the result
            // never shares storage with either input.
            Lib_XReal_Arb_Hypgeom0F1(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended hyperg_0f1(dynamic a, dynamic x)
        {
            return hyperg_0f1(ereal.t(a), ereal.t(x));
        }

        public static Extended hyperg_0f1r(Extended a, Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Hypgeom0F1r(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended hyperg_0f1r(dynamic a, dynamic x)
        {
            return hyperg_0f1r(ereal.t(a), ereal.t(x));
        }

        public static Extended bessel_jv(Extended nu, Extended x, Boolean scaled = false)
        {
            // nu, x and scaled go to aflint.ERealViaArbS2Bool1 along with aflint.bessel_jv wrapped
            // as a cb1SArb2SBool delegate, and that helper returns the Extended result.
            return aflint.ERealViaArbS2Bool1(new cb1SArb2SBool(aflint.bessel_jv), nu, x, scaled);
        }
    }
}
