using System.Numerics;

namespace ArbPrecNet
{
    /// <summary>
    ///  This class is based on flint library.
    /// </summary>
    public partial class dflintc
    {
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Expjpi(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Exp10(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Exp2(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Expm1(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Exp10m1(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Exp2m1(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_ExpRel(System.IntPtr res, System.IntPtr x1);
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Expj(System.IntPtr res, System.IntPtr x);
        public static System.Numerics.Complex expj(System.Numerics.Complex x) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_Expj(r, p[0]), x);
        /// <summary>
        /// Converts z1 to a complex value and evaluates expj on it.
        /// </summary>
        /// <param name="z1"></param>
        /// <returns></returns>
        public static Complex expj(object z1)
        {
            // The dynamic cast makes the choice of dcplx.t overload happen at run time from the
            // argument's actual type, so an argument type with no matching overload fails at run
            // time, not at compile time.
            return expj(FixedPrecNet.dcplx.t((dynamic)z1));
        }

        /// <summary>
        /// Sets res to exp(i * pi * x).
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Complex expjpi(Complex x)
        {
            // Init runs before any fcplx_t is built, so the native library is set up before these
            // values are created or passed to it.
            ArbPrec.Init();
            fcplx_t rstr = new fcplx_t();
            fcplx_t xstr = new fcplx_t(x);

            // The native routine writes the result into rstr and reads x from xstr. The output
            // pointer comes first, as in the other wrappers here.
            Lib_FCplx_Acb_Expjpi(rstr.mpPtr, xstr.mpPtr);

            // Only the real and imaginary parts of the result are copied into the returned
            // Complex.
            return new Complex(rstr.real, rstr.imag);
        }

        /// <summary>
        /// Sets res to exp(i * pi * x).
        /// </summary>
        /// <param name="z1"></param>
        /// <returns></returns>
        public static Complex expjpi(dynamic z1)
        {
            // Because z1 is dynamic, the call to dcplx.t and the call to expjpi are both bound at
            // run time. If dcplx.t returns Complex, the Complex overload is chosen and the call
            // does not loop back into this one.
            return expjpi(FixedPrecNet.dcplx.t(z1));
        }

        /// <summary>
        /// Sets z to 10^z.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Complex exp10(Complex x)
        {
            ArbPrec.Init();
            fcplx_t rstr = new fcplx_t();
            fcplx_t xstr = new fcplx_t(x);

            Lib_FCplx_Acb_Exp10(rstr.mpPtr, xstr.mpPtr);

            return new Complex(rstr.real, rstr.imag);
        }

        /// <summary>
        /// Sets z to 10^z.
        /// </summary>
        /// <param name="z1"></param>
        /// <returns></returns>
        public static Complex exp10(dynamic z1)
        {
            return exp10(FixedPrecNet.dcplx.t(z1));
        }

        /// <summary>
        /// Sets z to 2^z.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Complex exp2(Complex x)
        {
            ArbPrec.Init();
            fcplx_t rstr = new fcplx_t();
            fcplx_t xstr = new fcplx_t(x);

            Lib_FCplx_Acb_Exp2(rstr.mpPtr, xstr.mpPtr);

            return new Complex(rstr.real, rstr.imag);
        }

        /// <summary>
        /// Sets z to 2^z.
        /// </summary>
        /// <param name="z1"></param>
        /// <returns></returns>
        public static Complex exp2(dynamic z1)
        {
            return exp2(FixedPrecNet.dcplx.t(z1));
        }

        /// <summary>
        /// Sets  y  to \exp(x) - 1, but evaluated in a way that is accurate when \exp(x) \approx 1.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Complex expm1(Complex x)
        {
            // expm1 follows the same steps as expjpi: Init, then a result holder and an argument
            // holder, then the native call, then a copy back to Complex.
            ArbPrec.Init();
            fcplx_t rstr = new fcplx_t();
            fcplx_t xstr = new fcplx_t(x);

            // For a small x such as 1e-10, forming exp(x) first and then subtracting 1 would leave
            // mostly rounding error. The native routine is documented as accurate in that range.
            Lib_FCplx_Acb_Expm1(rstr.mpPtr, xstr.mpPtr);

            return new Complex(rstr.real, rstr.imag);
        }

        /// <summary>
        /// Sets  y  to \exp(x) - 1, but evaluated in a way that is accurate when \exp(x) \approx 1.
        /// </summary>
        /// <param name="z1"></param>
        /// <returns></returns>
        public static Complex expm1(dynamic z1)
        {
            return expm1(FixedPrecNet.dcplx.t(z1));
        }

        /// <summary>
        /// Sets  y  to 10^x - 1, but evaluated in a way that is accurate when 10^x \approx 1.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Complex exp10m1(Complex x)
        {
            ArbPrec.Init();
            fcplx_t rstr = new fcplx_t();
            fcplx_t xstr = new fcplx_t(x);

            Lib_FCplx_Acb_Exp10m1(rstr.mpPtr, xstr.mpPtr);

            return new Complex(rstr.real, rstr.imag);
        }

        /// <summary>
        /// Sets  y  to 10^x - 1, but evaluated in a way that is accurate when 10^x \approx 1.
        /// </summary>
        /// <param name="z1"></param>
        /// <returns></returns>
        public static Complex exp10m1(dynamic z1)
        {
            return exp10m1(FixedPrecNet.dcplx.t(z1));
        }

        /// <summary>
        ///  Sets  y  to 2^x - 1, but evaluated in a way that is accurate when 2^x \approx 1.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Complex exp2m1(Complex x)
        {
            ArbPrec.Init();
            fcplx_t rstr = new fcplx_t();
            fcplx_t xstr = new fcplx_t(x);

            Lib_FCplx_Acb_Exp2m1(rstr.mpPtr, xstr.mpPtr);

            return new Complex(rstr.real, rstr.imag);
        }

        /// <summary>
        ///  Sets  y  to 2^x - 1, but evaluated in a way that is accurate when 2^x \approx 1.
        /// </summary>
        /// <param name="z1"></param>
        /// <returns></returns>
        public static Complex exp2m1(dynamic z1)
        {
            return exp2m1(FixedPrecNet.dcplx.t(z1));
        }

        /// <summary>
        /// Evaluates the relative exponential of x with the native library.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Complex exprel(Complex x)
        {
            ArbPrec.Init();
            fcplx_t rstr = new fcplx_t();
            fcplx_t xstr = new fcplx_t(x);

            Lib_FCplx_Acb_ExpRel(rstr.mpPtr, xstr.mpPtr);

            return new Complex(rstr.real, rstr.imag);
        }

    }
}
