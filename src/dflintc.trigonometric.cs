/*
 * Exposes complex trigonometric functions by calling cdecl exports of a native library through
 * P/Invoke. Most wrappers follow the same steps. They call ArbPrec.Init, wrap the input in an
 * fcplx_t, and allocate a second fcplx_t for the result. They then pass both native pointers,
 * result first, and copy the result's real and imaginary parts into a System.Numerics.Complex. The
 * tan wrapper delegates those steps to fcplx_t.Eval instead. Overloads taking dynamic convert
 * their argument with dcplx.t and forward to the Complex version.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using FixedPrecNet;

namespace ArbPrecNet
{
    /// <summary>
    /// Provides calls to the unmanaged libary.
    /// </summary>
    public partial class dflintc
    {
        /// <summary>
        /// Each import in this file takes the result pointer first and the argument pointer second.
        /// The wrappers below pass them in that order, and the int the native call returns is not
        /// read by them.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Cot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern /** const int */ int Lib_FCplx_Acb_Cot(
            nint res, 
            nint x);

        
            
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Sec", CallingConvention = CallingConvention.Cdecl)]

        
        
        internal static extern /** const int */ int Lib_FCplx_Acb_Sec(
            nint res, 
            nint x);
        
            
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Csc", CallingConvention = CallingConvention.Cdecl)]

        
        
        internal static extern /** const int */ int Lib_FCplx_Acb_Csc(
            nint res, 
            nint x);
        
            
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Sinc", CallingConvention = CallingConvention.Cdecl)]

        
        
        internal static extern /** const int */ int Lib_FCplx_Acb_Sinc(
            nint res, 
            nint x);
        
            
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_SinPi", CallingConvention = CallingConvention.Cdecl)]

        
        
        internal static extern /** const int */ int Lib_FCplx_Acb_SinPi(
            nint res, 
            nint x);
        
            
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_CosPi", CallingConvention = CallingConvention.Cdecl)]

        
        
        internal static extern /** const int */ int Lib_FCplx_Acb_CosPi(
            nint res, 
            nint x);
        
            
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_TanPi", CallingConvention = CallingConvention.Cdecl)]

        
        
        internal static extern /** const int */ int Lib_FCplx_Acb_TanPi(
            nint res, 
            nint x);
        
        /// <summary>
        /// No EntryPoint is given here, so the runtime looks up an export whose name matches the
        /// method name, Lib_FCplx_Acb_Tan.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Tan(System.IntPtr res, System.IntPtr x);
        /// <summary>
        /// Eval receives the lambda and the input. The lambda gets the result pointer r and an
        /// array p of input pointers, and p[0] is used as the single argument for x.
        /// </summary>
        public static System.Numerics.Complex tan(System.Numerics.Complex x) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_Tan(r, p[0]), x);
        /// <summary>
        /// The dynamic argument goes through dcplx.t, which picks the conversion at run time, and
        /// the resulting Complex takes the Eval-based path above.
        /// </summary>
        public static System.Numerics.Complex tan(dynamic z1){return tan(dcplx.t(z1));}
        
        public static System.Numerics.Complex cot(System.Numerics.Complex x)
        {
            ArbPrec.Init();
            // The result starts as a fresh fcplx_t and is filled only by the native call writing
            // through its mpPtr.
            fcplx_t _res = new fcplx_t();
            fcplx_t _x = new fcplx_t(x);
            // Swapping these arguments would make the native code overwrite the input and leave
            // the returned value unset.
            Lib_FCplx_Acb_Cot(_res.mpPtr, _x.mpPtr);
            // The parts are read only after the native call has returned, so they reflect what it
            // wrote into _res.
            return new System.Numerics.Complex(_res.real, _res.imag);
        }

        /// <summary>
        /// The same dynamic-to-Complex conversion as for tan, followed by the explicit
        /// Init/allocate/call sequence in cot.
        /// </summary>
        public static System.Numerics.Complex cot(dynamic z1){return cot(dcplx.t(z1));}
        
        public static System.Numerics.Complex sec(System.Numerics.Complex x)
        {
            ArbPrec.Init();
            fcplx_t _res = new fcplx_t();
            fcplx_t _x = new fcplx_t(x);
            Lib_FCplx_Acb_Sec(_res.mpPtr, _x.mpPtr);
            return new System.Numerics.Complex(_res.real, _res.imag);
        }

        /// <summary>
        /// Converts with dcplx.t and forwards to the Complex overload of sec.
        /// </summary>
        public static System.Numerics.Complex sec(dynamic z1){return sec(dcplx.t(z1));}
        
        public static System.Numerics.Complex csc(System.Numerics.Complex x)
        {
            ArbPrec.Init();
            fcplx_t _res = new fcplx_t();
            fcplx_t _x = new fcplx_t(x);
            Lib_FCplx_Acb_Csc(_res.mpPtr, _x.mpPtr);
            return new System.Numerics.Complex(_res.real, _res.imag);
        }

        /// <summary>
        /// Converts with dcplx.t and forwards to the Complex overload of csc.
        /// </summary>
        public static System.Numerics.Complex csc(dynamic z1){return csc(dcplx.t(z1));}
        
        public static System.Numerics.Complex sinc(System.Numerics.Complex x)
        {
            ArbPrec.Init();
            fcplx_t _res = new fcplx_t();
            fcplx_t _x = new fcplx_t(x);
            // The sinc export follows the same result-then-argument order as the others.
            Lib_FCplx_Acb_Sinc(_res.mpPtr, _x.mpPtr);
            return new System.Numerics.Complex(_res.real, _res.imag);
        }

        /// <summary>
        /// Converts with dcplx.t and forwards to the Complex overload of sinc.
        /// </summary>
        public static System.Numerics.Complex sinc(dynamic z1){return sinc(dcplx.t(z1));}
        
        public static System.Numerics.Complex sinpi(System.Numerics.Complex x)
        {
            ArbPrec.Init();
            fcplx_t _res = new fcplx_t();
            fcplx_t _x = new fcplx_t(x);
            Lib_FCplx_Acb_SinPi(_res.mpPtr, _x.mpPtr);
            return new System.Numerics.Complex(_res.real, _res.imag);
        }

        /// <summary>
        /// Converts with dcplx.t and forwards to the Complex overload of sinpi.
        /// </summary>
        public static System.Numerics.Complex sinpi(dynamic z1){return sinpi(dcplx.t(z1));}
        
        public static System.Numerics.Complex cospi(System.Numerics.Complex x)
        {
            ArbPrec.Init();
            fcplx_t _res = new fcplx_t();
            fcplx_t _x = new fcplx_t(x);
            Lib_FCplx_Acb_CosPi(_res.mpPtr, _x.mpPtr);
            return new System.Numerics.Complex(_res.real, _res.imag);
        }

        /// <summary>
        /// Converts with dcplx.t and forwards to the Complex overload of cospi.
        /// </summary>
        public static System.Numerics.Complex cospi(dynamic z1){return cospi(dcplx.t(z1));}
        
        public static System.Numerics.Complex tanpi(System.Numerics.Complex x)
        {
            ArbPrec.Init();
            fcplx_t _res = new fcplx_t();
            fcplx_t _x = new fcplx_t(x);
            // Same pattern as the other wrappers, and callable only with a Complex argument.
            Lib_FCplx_Acb_TanPi(_res.mpPtr, _x.mpPtr);
            return new System.Numerics.Complex(_res.real, _res.imag);
        }
    }
}
