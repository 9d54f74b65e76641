/*
 * Computes complex logarithms (natural, base 10, base 2, any base, and the log of 1+x variants) by
 * wrapping System.Numerics.Complex values in fcplx_t objects and calling routines in
 * ArbPrecNetGCCK8.dll. Each Complex overload calls ArbPrec.Init, builds an empty fcplx_t for the
 * result and one per argument, and passes their mpPtr handles to the native function, which fills
 * the result. The real and imag parts are then read back into a new Complex. The dynamic overloads
 * convert their argument with FixedPrecNet.dcplx.t and cast whatever the runtime-chosen overload
 * returns to Complex.
 */
using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet
{
    /// <summary>
    /// Special mathematical functions
    /// </summary>
    public partial class dflintc
    {
        // Logarithmic functions
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] static internal extern int Lib_FCplx_Acb_Logbase(IntPtr res, IntPtr x, IntPtr b);  // logbase complex(x,b)
        /// <summary>
        /// Every import here takes the output handle first, then the input handles, and uses the
        /// Cdecl convention.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] static internal extern int Lib_FCplx_Acb_Log(IntPtr res, IntPtr x); // log complex(z)
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] static internal extern int Lib_FCplx_Acb_Log10(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] static internal extern int Lib_FCplx_Acb_Log2(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] static internal extern int Lib_FCplx_Acb_Log1p(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] static internal extern int Lib_FCplx_Acb_Log10p1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] static internal extern int Lib_FCplx_Acb_Log2p1(IntPtr res, IntPtr x);

        #region Utility Functions
        /// <summary>
        /// exponential relative to z^-1(ez - 1)
        /// </summary>
        /// 
        /// <param name="z1">complex</param>
        /// 
        /// <returns>complex</returns>
        public static Complex exprel(dynamic z1) { return (Complex)dflintc.exprel(FixedPrecNet.dcplx.t(z1)); }   // (exp(z)-1)/z
        #endregion Utility Functions

        /// <summary>
        /// Log : y = logb(x)
        /// </summary>
        /// 
        /// <param name="x">complex argument.</param>
        /// <param name="b">base.</param>
        /// 
        /// <returns>complex y</returns>

        #region Logarithmic Combinatorial Functions
        public static Complex logbase(Complex x, Complex b)   //  logbase(x,b)
        {
            // Runs before any fcplx_t is built or handed to the native library.
            ArbPrec.Init();

            // Starts empty and serves only as the output slot that the native call writes into.
            fcplx_t result = new fcplx_t();

            fcplx_t bigx = new fcplx_t(x);
            fcplx_t bigb = new fcplx_t(b);

            // The value goes in first and the base second, so logbase(8, 2) yields 3 and
            // logbase(100, 10) yields 2.
            Lib_FCplx_Acb_Logbase(result.mpPtr, bigx.mpPtr, bigb.mpPtr);

            // Only the real and imaginary parts are copied out, so the returned value keeps the
            // precision of Complex's double components.
            return new Complex(result.real, result.imag);
        }

        public static Complex logbase(dynamic x, dynamic b)   //  logbase(x,b)
        {
            // Because x and b are dynamic, this call is bound at run time against the types that
            // dcplx.t returns rather than at compile time.
            return (Complex)dflintc.logbase(FixedPrecNet.dcplx.t(x), FixedPrecNet.dcplx.t(b));
        }
        #endregion Logarithmic Combinatorial Functions
        #region Logarithmic Trigonometric Transcendental Functions
        public static Complex log(Complex x)    // log(x)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();

            fcplx_t bigx = new fcplx_t(x);

            // Handing over only mpPtr keeps the marshalling to two raw pointers.
            Lib_FCplx_Acb_Log(result.mpPtr, bigx.mpPtr);

            return new Complex(result.real, result.imag);
        }

        /// <summary>
        /// Lets callers pass any value that dcplx.t accepts, not only a Complex.
        /// </summary>
        public static Complex log(dynamic z1) { return (Complex)dflintc.log(FixedPrecNet.dcplx.t(z1)); }
        #endregion Logarithmic Trigonometric Transcendental Functions

        #region Logarithmic Hyperbolic Transcendental Functions
        public static Complex log10(Complex x)  // log10(x)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();


            fcplx_t y = new fcplx_t(x);

            // Uses the same pattern as log: an empty result, a wrapped input, one native call,
            // then a copy back to Complex.
            Lib_FCplx_Acb_Log10(result.mpPtr, y.mpPtr);


            return new Complex(result.real, result.imag);
        }

        public static Complex log10(dynamic z1) { return (Complex)dflintc.log10(FixedPrecNet.dcplx.t(z1)); }


        public static Complex log2(Complex x)   // log2(x)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();

            fcplx_t y = new fcplx_t(x);

            // Same pattern as log10, with the native base-2 routine.
            Lib_FCplx_Acb_Log2(result.mpPtr, y.mpPtr);


            return new Complex(result.real, result.imag);
        }

        public static Complex log2(dynamic z1) { return (Complex)dflintc.log2(FixedPrecNet.dcplx.t(z1)); }



        public static Complex log1p(Complex x) // log(1+x)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();


            fcplx_t y = new fcplx_t(x);

            // Passes x itself rather than 1+x. A tiny x such as 1e-20 would make 1+x round to
            // exactly 1 in double arithmetic, but here it reaches the native routine unchanged.
            Lib_FCplx_Acb_Log1p(result.mpPtr, y.mpPtr);


            return new Complex(result.real, result.imag);
        }

        public static Complex log1p(dynamic z1) { return (Complex)dflintc.log1p(FixedPrecNet.dcplx.t(z1)); }


        public static Complex log10p1(Complex x) // log10(1+x)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();


            fcplx_t bx = new fcplx_t(x);

            // Receives x unshifted for the same reason as log1p, with the result taken in base 10.
            Lib_FCplx_Acb_Log10p1(result.mpPtr, bx.mpPtr);


            return new Complex(result.real, result.imag);
        }

        public static Complex log10p1(dynamic z1) { return (Complex)dflintc.log10p1(FixedPrecNet.dcplx.t(z1)); }

        public static Complex log2p1(Complex x) // log2(1+x)
        {
            ArbPrec.Init();
            fcplx_t result = new fcplx_t();


            fcplx_t bx = new fcplx_t(x);

            // Receives x unshifted as in log1p; the result is the base-2 logarithm of 1+x.
            Lib_FCplx_Acb_Log2p1(result.mpPtr, bx.mpPtr);


            return new Complex(result.real, result.imag);
        }

        #endregion Logarithmic Hyperbolic Transcendental Functions
    }


}
