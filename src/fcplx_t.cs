/*
 * Moves complex numbers between managed code and native FCplx handles. Eval makes a result handle
 * and one handle per argument, passes the raw pointers to the given delegate, then reads the
 * result's real and imaginary parts back. Each wrapper allocates its handle when constructed and
 * frees it when finalized.
 */
using static ArbPrecNet.ArbPrec;
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    internal class fcplx_t
    {
        // fcplx_t member field

        public IntPtr mpPtr = IntPtr.Zero;

        // fcplx_t DL member functions

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_FCplx_Init_Func();

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Clear(IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Set2", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Set2(IntPtr res, ref double re, ref double im);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Real(ref double res, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FCplx_Imag(ref double res, IntPtr z);

        // fcplx_t member functions

        private void Init()
        {
            ArbPrec.Init();
            mpPtr = Lib_FCplx_Init_Func();
        }

        ~fcplx_t()
        {
            Lib_FCplx_Clear(mpPtr);
        }

        // Evaluates a native FCplx entry: the result first, then the arguments in order.
        internal static Complex Eval(Action<IntPtr, IntPtr[]> f, params Complex[] args)
        {
            fcplx_t res = new fcplx_t();
            // Each argument gets its own handle, in order, so two Complex args become a
            // two-pointer array.
            fcplx_t[] a = Array.ConvertAll(args, z => new fcplx_t(z));
            f(res.mpPtr, Array.ConvertAll(a, z => z.mpPtr));
            // Only raw pointers reach f, so without this the argument wrappers could be finalized
            // during the call, freeing handles still in use.
            GC.KeepAlive(a);
            // res stays reachable through these reads, so its handle is valid until both parts are
            // copied out.
            return new Complex(res.real, res.imag);
        }

        public fcplx_t()
        {
            Init();
        }

        public fcplx_t(Complex z)
        {
            Init();
            var re = z.Real;
            var im = z.Imaginary;
            // The parts go in by ref because the native setter takes pointers.
            Lib_FCplx_Set2(mpPtr, ref re, ref im);
        }

        public double real
        {
            get
            {
                var res = 0.0;
                Lib_FCplx_Real(ref res, mpPtr);
                return res;
            }
        }
        public double imag
        {
            get
            {
                var res = 0.0;
                Lib_FCplx_Imag(ref res, mpPtr);
                return res;
            }
        }
    }
}
