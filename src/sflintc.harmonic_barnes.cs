/*
 * Binds native complex routines from ArbPrecNetGCCK8.dll (Euler polynomial, harmonic, two-argument
 * harmonic, Barnes G, log Barnes G, hyperfactorial, superfactorial entry points) and wraps them as
 * static SingleC methods. Each typed wrapper creates a new SingleC, hands its mpPtr to the native
 * routine as the output slot followed by the input pointers, and returns that object. The dynamic
 * overloads pass their arguments through t with typeof(FixedPrecNet.scplx) and cast the outcome to
 * SingleC.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        /// <summary>
        /// Each native entry here uses the Cdecl convention and takes the result pointer first,
        /// then the inputs; n crosses as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_EulerPoly_ui", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_EulerPoly_ui(IntPtr res, IntPtr x, int n);


        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Harmonic", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Harmonic(IntPtr res, IntPtr x);

        /// <summary>
        /// Both operands and the result cross as untyped IntPtr, so the compiler cannot catch
        /// swapped z and r at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Harmonic2", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Harmonic2(IntPtr res, IntPtr z, IntPtr r);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_BarnesG", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_BarnesG(IntPtr res, IntPtr x);


        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_LogBarnesG", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_LogBarnesG(IntPtr res, IntPtr x);


        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Hyperfactorial", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Hyperfactorial(IntPtr res, IntPtr x);


        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SCplx_Acb_Superfactorial", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_SCplx_Acb_Superfactorial(IntPtr res, IntPtr x);


        /* 
            Bernoulli polynomials 
        */
        public static SingleC bernpoly(dynamic x, int n) { return (SingleC)bernpoly(t(typeof(FixedPrecNet.scplx), x), n); }

        /* 
            Euler polynomials 
        */

        public static SingleC eulerpoly(SingleC x, int n)
        {
            // A fresh SingleC is required as the destination because the native routine writes
            // into the object behind res.mpPtr instead of returning a value.
            SingleC res = new SingleC();
            // The int the native call returns is not read, so res is returned as the library left
            // it.
            Lib_SCplx_Acb_EulerPoly_ui(res.mpPtr, x.mpPtr, n);
            return res;
        }

        /// <summary>
        /// Since x is dynamic, the call to t and the choice of eulerpoly overload are bound at
        /// runtime from the actual type t returns; the outer cast then types the result as SingleC.
        /// </summary>
        public static SingleC eulerpoly(dynamic x, int n) { return (SingleC)eulerpoly(t(typeof(FixedPrecNet.scplx), x), n); }

        /*
            Harmonic numbers and generalizations
        */

        public static SingleC harmonic(SingleC x)
        {
            // Same pattern: output object first, input pointer second.
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Harmonic(res.mpPtr, x.mpPtr);
            return res;
        }


        public static SingleC harmonic(dynamic x) { return (SingleC)harmonic(t(typeof(FixedPrecNet.scplx), x)); }

        public static SingleC harmonic2(SingleC z, SingleC r)
        {
            SingleC res = new SingleC();
            // Order must match the native signature exactly: result, then z, then r.
            Lib_SCplx_Acb_Harmonic2(res.mpPtr, z.mpPtr, r.mpPtr);
            return res;
        }

        /// <summary>
        /// z and r each go through t separately before the overload is picked at runtime.
        /// </summary>
        public static SingleC harmonic2(dynamic z, dynamic r) { return (SingleC)harmonic2(t(typeof(FixedPrecNet.scplx), z), t(typeof(FixedPrecNet.scplx), r)); }


        /*
            Barnes G-function
        */

        public static SingleC barnes_g(SingleC x)
        {
            SingleC res = new SingleC();
            // The result object is written by the native routine and returned.
            Lib_SCplx_Acb_BarnesG(res.mpPtr, x.mpPtr);
            return res;
        }

        public static SingleC barnes_g(dynamic x) { return (SingleC)barnes_g(t(typeof(FixedPrecNet.scplx), x)); }


        /* 
            Log-Barnes G-function
        */
        public static SingleC logbarnes_g(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_LogBarnesG(res.mpPtr, x.mpPtr);
            return res;
        }


        /// <summary>
        /// Runtime-bound like the other dynamic overloads in this class.
        /// </summary>
        public static SingleC logbarnes_g(dynamic x) { return (SingleC)logbarnes_g(t(typeof(FixedPrecNet.scplx), x)); }


        /* 
            Hyperfactorials 
        */

        public static SingleC hyperfactorial(SingleC x)
        {
            SingleC res = new SingleC();
            Lib_SCplx_Acb_Hyperfactorial(res.mpPtr, x.mpPtr);
            return res;
        }



        public static SingleC hyperfactorial(dynamic x) { return (SingleC)hyperfactorial(t(typeof(FixedPrecNet.scplx), x)); }

        /* 
            Superfactorials
        */

        public static SingleC superfactorial(SingleC x)
        {
            SingleC res = new SingleC();
            // As with the other wrappers, only the object passed as res receives the result.
            Lib_SCplx_Acb_Superfactorial(res.mpPtr, x.mpPtr);
            return res;
        }
    }



}
