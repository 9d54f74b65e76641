/*
 * Evaluates complex special functions by handing each computation to another routine. Five
 * functions (gamma_p, gamma_p_prime, erf, erfc, erfi) go to native exports of ArbPrecNetGCCK8.dll.
 * Their Complex overloads share one path: call ArbPrec.Init, wrap each argument in an fcplx_t,
 * pass the native pointers with the result slot first, then copy its real and imaginary parts into
 * a new Complex. The object overloads first convert each argument through dcplx.t. dawson and
 * faddeeva instead pass a cb1SArbC1S delegate to aflintc.DCplxViaArbCS1.
 */
namespace ArbPrecNet
{
    using System;
    using System.Numerics;
    using System.Runtime.InteropServices;
    using FixedPrecNet;

    public partial class dflintc
    {
        /* Missing complex error functions, etc, are here. */
        
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_GammaP(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// Two-argument version of the shared path: s and z are each wrapped in their own fcplx_t,
        /// and r starts empty to receive the result.
        /// </summary>
        public static Complex gamma_p(Complex s, Complex z)
        {
            // Init runs before any fcplx_t is built, here and in every other native wrapper in
            // this class.
            ArbPrec.Init();
            fcplx_t r = new fcplx_t();
            fcplx_t s_fc = new fcplx_t(s);
            fcplx_t z_fc = new fcplx_t(z);

            // The native function gets r's pointer as res and writes the value there; s_fc and
            // z_fc are only read.
            Lib_FCplx_Acb_GammaP(r.mpPtr, s_fc.mpPtr, z_fc.mpPtr);
            // The result goes back through r.real and r.imag as a new Complex, so the caller gets
            // a .NET value, not the fcplx_t.
            return new Complex(r.real, r.imag);
        }

        // If an argument is typed 'object', then it can accept both
        // a 'dcplx' object or a '.NET Complex' object.
        public static Complex gamma_p(object s, object z)
        {
            // The dynamic casts make dcplx.t pick its overload from each argument's runtime type;
            // a type with no matching overload fails only at run time.
            return gamma_p(dcplx.t((dynamic)s), dcplx.t((dynamic)z));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);

        /// <summary>
        /// Follows the same steps as gamma_p(Complex, Complex), but calls the GammaPPrime export.
        /// </summary>
        public static Complex gamma_p_prime(Complex s, Complex z)
        {
            ArbPrec.Init();
            fcplx_t r = new fcplx_t();
            fcplx_t s_fc = new fcplx_t(s);
            fcplx_t z_fc = new fcplx_t(z);

            Lib_FCplx_Acb_GammaPPrime(r.mpPtr, s_fc.mpPtr, z_fc.mpPtr);
            return new Complex(r.real, r.imag);
        }

        public static Complex gamma_p_prime(object s, object z)
        {
            return gamma_p_prime(dcplx.t((dynamic)s), dcplx.t((dynamic)z));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Erf(IntPtr res, IntPtr x);

        /// <summary>
        /// One-argument form of the shared path: only x is wrapped before the call.
        /// </summary>
        public static Complex erf(Complex x)
        {
            ArbPrec.Init();
            fcplx_t r = new fcplx_t();
            fcplx_t x_fc = new fcplx_t(x);

            Lib_FCplx_Acb_Erf(r.mpPtr, x_fc.mpPtr);
            return new Complex(r.real, r.imag);
        }

        public static Complex erf(object x)
        {
            return erf(dcplx.t((dynamic)x));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Erfc(IntPtr res, IntPtr x);

        public static Complex erfc(Complex x)
        {
            ArbPrec.Init();
            fcplx_t r = new fcplx_t();
            fcplx_t x_fc = new fcplx_t(x);

            Lib_FCplx_Acb_Erfc(r.mpPtr, x_fc.mpPtr);
            return new Complex(r.real, r.imag);
        }

        public static Complex erfc(object x)
        {
            return erfc(dcplx.t((dynamic)x));
        }


        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Erfi(IntPtr res, IntPtr x);

        public static Complex erfi(Complex x)
        {
            ArbPrec.Init();
            fcplx_t r = new fcplx_t();
            fcplx_t x_fc = new fcplx_t(x);

            Lib_FCplx_Acb_Erfi(r.mpPtr, x_fc.mpPtr);
            return new Complex(r.real, r.imag);
        }

        public static Complex erfi(object x)
        {
            return erfi(dcplx.t((dynamic)x));
        }


        // This is written in 'AflintC', not by arb.
        public static Complex dawson(Complex x)
        {
            // Complex in, Complex out; DCplxViaArbCS1 applies aflintc.dawson through the delegate.
            return aflintc.DCplxViaArbCS1(
                new cb1SArbC1S(aflintc.dawson), x);
        }
        public static Complex dawson(object x)
        {
            return dawson(dcplx.t((dynamic)x));
        }

        // This is written in 'AflintC', not by arb.
        public static Complex faddeeva(Complex x)
        {
            // This works like dawson: aflintc.faddeeva is wrapped in a delegate and run through
            // DCplxViaArbCS1.
            return aflintc.DCplxViaArbCS1(
                new cb1SArbC1S(aflintc.faddeeva), x);
        }

    }
}
